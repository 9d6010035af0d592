/*
 * Builds the stomach operation as three panels in a row. The cut script on the given panel handles
 * the scissors, wound and laser, and holds the picking panel as its NextUI. The picker on the
 * picking panel carries the coin and cane scripts, the trays, the dropper and the celebration, and
 * holds the ending panel and the root. The ending panel offers Home. Both scripts share one "Away"
 * transform under the root.
 */
using UnityEngine;
using static Scene;

/// <summary>
/// The stomach panels of level 1, as their scene would be: the cut and the laser; the coins and the
/// cane carried to their trays and the dropper; then the ending panel.
/// </summary>
static class Stomach
{
	public static void Build (GameObject root, GameObject ui)
	{
		Transform away = Make ("Away", root, 2.5f, 1.5f).transform;
		GameObject picking = Panel ("StomicUI2", root, false);
		GameObject ending = Panel ("EndingUI", root, false);

		// The cut script sits on the panel object that the selection screen shows for the fifth
		// icon.
		StomicSurgeryScript cut = ui.AddComponent<StomicSurgeryScript> ();
		cut.ThisUI = ui;
		cut.NextUI = picking;
		cut.Target = away;
		cut.ScissorSp = Sprite ("Scissor", ui, -1.2f, 0.5f);
		cut.ScissorSp.Pulse ();
		cut.ScissorSp.Slide (0f, 0.2f);
		cut.ScissorSp.Tween<TweenRotation> ();
		// Each tap runs both handlers in turn: ScissorFunc, then scissorChangeFunc.
		cut.ScissorSp.OnTap (cut.ScissorFunc, cut.scissorChangeFunc);
		// Scissor2 waits hidden at (0, 0.2), the first scissor's slide end, and slides on to (0.4,
		// 0.2).
		cut.ScissorSp2 = Sprite ("Scissor2", ui, 0f, 0.2f, false);
		cut.ScissorSp2.Slide (0.4f, 0.2f);
		cut.Wound = Sprite ("Wound", ui, 0.2f, 0.2f, false);
		cut.Wound.Tween<TweenAlpha> ();
		// The laser slides from (1.2, 0.5) onto the wound at (0.2, 0.2).
		UISprite laser = Sprite ("Laser", ui, 1.2f, 0.5f);
		laser.Slide (0.2f, 0.2f);
		laser.OnTap (cut.LaserFunc);

		// One picker object carries three scripts, and its taps go only to PickerDargFunc.
		StomicSurgeryTrigger picker = Tool<StomicSurgeryTrigger> ("Picker", picking, -1.3f, 0.6f);
		picker.Add<CoinDropTriger> ();
		picker.Add<CaneTrigger> ();
		picker.Pulse ();
		picker.OnTap (picker.PickerDargFunc);
		// The duplicate coin and cane are hidden children of the picker, so they move with it.
		Sprite ("DupicateCoin1", picker.gameObject, 0f, 0f, false);
		Sprite ("DupicateCane", picker.gameObject, 0f, 0f, false);
		// The tags Coin1, Cane and Coin2 mark the three items that the picker can carry.
		Sprite ("Coins1", picking, -0.4f, 0.4f).Collide ("Coin1");
		Sprite ("CoinIndicaion", picking, 0.8f, -0.2f, false);
		Sprite ("Cane", picking, 0f, 0.4f).Collide ("Cane");
		Sprite ("Coins2", picking, 0.4f, 0.4f).Collide ("Coin2");
		UISprite tray = Sprite ("Try2", picking, 1.6f, -0.4f);
		tray.Collide ("Tray2");
		// The tray slide plays from the start: a single pass from (1.6, -0.4) to (0.8, -0.4) over
		// the default one second, then it stops.
		tray.Slide (0.8f, -0.4f, true);
		Sprite ("TryCoin", tray.gameObject, -0.05f, 0f, false);
		Sprite ("TryCoin2", tray.gameObject, 0.05f, 0f, false);
		UISprite caneTrayObject = Sprite ("CaneTrigger", picking, -0.4f, -0.4f);
		caneTrayObject.Collide ("Tray1Trigger");
		Sprite ("TryCane", caneTrayObject.gameObject, 0f, 0f, false);

		// Unlike the ear dropper, this one has its own cursor.
		UISprite droper = Sprite ("Droper", picking, -1.3f, -0.6f, true, "toolsanim2_03");
		droper.Collide ();
		droper.Cursor ();
		droper.Pulse (false);
		droper.Slide (0.2f, -0.9f);
		droper.Tween<TweenRotation> ();
		droper.OnTap (picker.DroperFunc);
		// Each tap on DroperPress runs the press, then the release.
		Sprite ("DroperPress", picking, 0.2f, -0.9f).OnTap (picker.DroperPressFunc, picker.ReleaseDroper);
		Sprite ("IndicationDroper", picking, 0.2f, -0.75f, false);
		Sprite ("water", picking, 0.2f, -1.2f, true, "stomich-water-4_02");
		picker.target = away;
		picker.Particals = Particles (picking);
		picker.ThisUI = picking;
		picker.NextEndingUI = ending;
		picker.MainMenuRoot = root;
		Balloons (picking);

		// The ending panel carries CHartiCall and a Home button.
		ending.AddComponent<CHartiCall> ();
		HomeButtonScript home = Sprite ("Home", ending, 0f, -0.5f).Add<HomeButtonScript> ();
		home.OnTap (home.HomeButtonFunc);
	}
}
