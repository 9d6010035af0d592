/*
 * Builds the ear panel of level 1 under the given panel object, placing every piece at a local
 * position and wiring it to the operation scripts. Each tap on a sprite runs the script methods
 * that OnTap adds to its button. One "Away" transform is shared as the target of the scissor,
 * tweezers, injection, solution and tube scripts. Pieces set up hidden or stopped wait for those
 * scripts to show or play them. The tube script also receives the particles, this panel and the
 * selection panel, which end the operation.
 */
using UnityEngine;
using static Scene;

/// <summary>
/// The ear panel of level 1, as its scene would be: three hairs cut, two flies caught, three
/// injections, the dropper, the solution over four wounds and the tube over two germs.
/// </summary>
static class Ear
{
	public static void Build (GameObject ui, GameObject selectionUI)
	{
		// This transform is local to the panel at (2.5, -1.5). The same one is handed to five
		// scripts below, so moving it moves all of their targets.
		Transform away = Make ("Away", ui, 2.5f, -1.5f).transform;

		// The scissor tool is created with its sprite hidden and has no tap of its own. Taps reach
		// it through the pulsing dummy sprite at the same spot, which runs ScissorGarssFunc.
		GrassScissorTrigger scissor = Tool<GrassScissorTrigger> ("Scissor", ui, -1.4f, 0.8f, false);
		// Tool passes no sprite name, so the name is set here after the component exists.
		scissor.ScissorSp = scissor.GetComponent<UISprite> ();
		scissor.ScissorSp.spriteName = "toolsanim2_06";
		scissor.Target = away;
		UISprite dummyScissor = Sprite ("DammyScissor", ui, -1.4f, 0.8f);
		dummyScissor.Pulse ();
		dummyScissor.OnTap (scissor.ScissorGarssFunc);
		// The hint names are indexed by n. The loop puts hint and hair n at x = -0.6, -0.3 and
		// 0.0, tags the hairs Grass1 to Grass3 and gives each hair a Rigidbody.
		string[] hints = { "CirclaIndicationGrass1", "CirclaIndicationGrass2", "CirclaIndicationGrass" };
		for (int n = 0; n < 3; n++) {
			Sprite (hints[n], ui, -0.6f + n * 0.3f, 0.7f);
			UISprite hair = Sprite ("Grass" + (n + 1), ui, -0.6f + n * 0.3f, 0.7f, true, "ear_mao1");
			hair.Collide ("Grass" + (n + 1));
			hair.Add<Rigidbody> ();
		}

		FlayerPicker tweezers = Tool<FlayerPicker> ("TwizerPicker", ui, -1.4f, 0.4f);
		tweezers.Picker = tweezers.GetComponent<UISprite> ();
		tweezers.Pulse (false);
		tweezers.OnTap (tweezers.TwizerFunc);
		// Both fly sprites are children of the tweezers, 0.05 left and right of it. They move with
		// the tweezers while its cursor follows the pointer.
		tweezers.TwizerFlyer = Sprite ("TwizerFlyer", tweezers.gameObject, 0.05f, 0f, false);
		tweezers.TwizerFlyer2 = Sprite ("TwizerFlyer2", tweezers.gameObject, -0.05f, 0f, false);
		tweezers.pos = away;
		// Both flies share these four points through Fly, each starting toward FlyPoint1.
		Transform[] flight = {
			Make ("FlyPoint1", ui, 0.7f, 0.5f).transform, Make ("FlyPoint2", ui, 1f, 0.8f).transform,
			Make ("FlyPoint3", ui, 1.1f, 0.5f).transform, Make ("FlyPoint4", ui, 0.8f, 0.8f).transform
		};
		FlyesMovementScript fly1 = Fly ("Flyer1", ui, 0.7f, 0.6f, flight);
		FlyesMovementScript fly2 = Fly ("Flyer2", ui, 1f, 0.6f, flight);
		// Each fly's SecondFlayes points at the other fly's sprite.
		fly1.SecondFlayes = fly2.GetComponent<UISprite> ();
		fly2.SecondFlayes = fly1.GetComponent<UISprite> ();

		// The syringe is not a Tool, so it gets its collider and cursor one by one. Its slide has
		// both from and to at its starting point (-1.4, 0), so playing the slide puts it back
		// there.
		UISprite syringe = Sprite ("Injection", ui, -1.4f, 0f);
		syringe.Collide ();
		syringe.Pulse (false);
		syringe.Slide (-1.4f, 0f);
		syringe.Cursor ();
		// The trigger is a child of the syringe and carries its own untagged collider plus the
		// InjectionForEar script. A tap on the syringe still runs that script's InjectionFunc.
		GameObject trigger = Make ("InjectionTrigger", syringe.gameObject);
		trigger.transform.Collide ();
		InjectionForEar injection = trigger.AddComponent<InjectionForEar> ();
		injection.Target = away;
		injection.Handindication = Make ("HandIndication", ui, -1.4f, 0f);
		syringe.OnTap (injection.InjectionFunc);
		// Make with active false leaves this object inactive, with a sprite added afterwards. The
		// next two circles use Sprite with shown false instead, so their objects stay active and
		// only their sprites are hidden.
		tweezers.CirclaIndicationInjection = Make ("CirclaIndicationInjection", ui, -0.6f, 0.2f, false);
		tweezers.CirclaIndicationInjection.AddComponent<UISprite> ();
		Sprite ("CirclaIndicationInjection2", ui, 0f, 0.2f, false);
		Sprite ("CirclaIndicationInjection3", ui, -0.3f, 0.2f, false);
		// Handler n - 1 goes to dummy n. Wound, dummy and germ n sit at x = -0.6, -0.3 and 0.0. A
		// dummy's sprite starts hidden, but UICamera.Tap checks only that the object is active and
		// the collider is on, so the dummy still takes taps.
		System.Action[] presses = { injection.PressFunc1, injection.PressFunc2, injection.PressFunc3 };
		for (int n = 1; n <= 3; n++) {
			float x = -0.9f + n * 0.3f;
			Make ("EarWound" + n, ui, x, 0.2f).transform.Collide ("EarWound" + n);
			Sprite ("InjecionDummy" + n, ui, x, 0.2f, false, "toolsanim2_10").OnTap (presses[n - 1]);
			Sprite ("InjectionDumyIndication" + n, ui, x, 0.35f, false);
			UISprite germ = Sprite ("GermsHard" + n, ui, x, -0.1f);
			germ.Collide ();
			germ.Tween<TweenAlpha> ();
		}

		// The dropper slides to (0.6, -0.2), where DroperPress sits. Its taps go to the scissor
		// script, which also keeps a reference to it.
		UISprite droper = Sprite ("Droper", ui, -1.4f, -0.4f, true, "toolsanim2_03");
		droper.Collide ();
		droper.Pulse (false);
		droper.Slide (0.6f, -0.2f);
		droper.Tween<TweenRotation> ();
		droper.OnTap (scissor.DroperFunc);
		scissor.Droper = droper;
		// Both handlers run on every tap that reaches DroperPress: first the press, then the
		// release.
		Sprite ("DroperPress", ui, 0.6f, -0.2f).OnTap (scissor.DroperPressFunc, scissor.DroperReleaseFunc);
		Sprite ("DroperIndication", ui, 0.6f, -0.05f, false);
		Sprite ("water", ui, 0.6f, -0.5f, true, "ear_shui2");

		SolutionTrigger solution = Tool<SolutionTrigger> ("Solution", ui, -1.4f, -0.8f);
		solution.Pulse (false);
		solution.OnTap (solution.SolutionDargFunc);
		solution.pos = away;
		// Wound n sits at x = -0.6, -0.3, 0.0 and 0.3, with its hint found by n - 1.
		string[] woundHints = { "CirclaIndicationWound1", "CirclaIndicationWound2", "CirclaIndicationwound3", "CirclaIndicationWound4" };
		for (int n = 1; n <= 4; n++) {
			float x = -0.9f + n * 0.3f;
			Make ("TubeWound" + n, ui, x, -0.6f).transform.Collide ("TubeWound" + n);
			Sprite (woundHints[n - 1], ui, x, -0.6f, false);
			Sprite ("WoundTube" + n, ui, x, -0.6f, false);
		}
		// All four germs share the same spot, each with a stopped alpha tween.
		foreach (string name in new[] { "GreenGerm1", "GreenGerm2", "RedGerm1", "RedGerm2" })
			Sprite (name, ui, -0.3f, -0.75f).Tween<TweenAlpha> ();

		TubeTrigger tube = Tool<TubeTrigger> ("Tube", ui, -1.4f, -1.2f);
		tube.Pulse (false);
		tube.OnTap (tube.TubeDargFunc);
		tube.pos = away;
		// Germ n sits at x = 0.6 and 0.9. Its rotation loops from the start, while its alpha tween
		// waits. MoveGerm n is a child of the tube, 0.05 × n above it, so it travels with the
		// tube.
		for (int n = 1; n <= 2; n++) {
			UISprite germ = Sprite ("EarSurgeryGerm" + n, ui, 0.3f + n * 0.3f, -1f);
			germ.Collide ("EarSurgeyGerm" + n);
			germ.Tween<TweenRotation> (true, UITweener.Style.Loop);
			germ.Tween<TweenAlpha> ();
			Sprite ("MoveGerm" + n, tube.gameObject, 0f, 0.05f * n, false);
		}
		// Particles starts inactive by default.
		tube.Particals = Particles (ui);
		tube.ThisUI = ui;
		tube.SelectionUI = selectionUI;
		Balloons (ui);
	}

	/// <summary>
	/// Requires a non-empty flight array. For "Flyer1" the collider tag becomes "Flayer1" and the
	/// indicator child becomes "IndicaionFlyes1". The first move heads for the world position of
	/// FlyPoint1.
	/// </summary>
	static FlyesMovementScript Fly (string name, GameObject ui, float x, float y, Transform[] flight)
	{
		UISprite fly = Sprite (name, ui, x, y);
		fly.Collide (name.Replace ("Flyer", "Flayer"));
		Sprite (name.Replace ("Flyer", "IndicaionFlyes"), fly.gameObject, 0f, 0f, false);
		FlyesMovementScript movement = fly.Add<FlyesMovementScript> ();
		movement.positions = flight;
		movement.NextPos = flight[0].position;
		return movement;
	}
}
