/*
 * Builds the lung panel of level 1 around a LungSugeryScript placed on the panel object itself.
 * That script holds the knife, cream, celebration objects and three target points. The injection's
 * own script holds the three press sprites and the three wound layers that it fades.
 */
using UnityEngine;
using static Scene;

/// <summary>
/// The lung panel of level 1, as its scene would be: the knife, the syringe dragged onto the wound,
/// the three syringes pressed in turn, the cream and the celebration.
/// </summary>
static class Lung
{
	public static void Build (GameObject ui, GameObject selectionUI)
	{
		// The script sits on the panel object itself, so it lives and stops with the panel.
		LungSugeryScript lung = ui.AddComponent<LungSugeryScript> ();
		lung.ThisUI = ui;
		lung.SelectionUI = selectionUI;
		lung.Particals = Particles (ui);
		Balloons (ui);
		// There are three targets: the knife's cut point, an off-panel "Away" point and the wound
		// centre.
		lung.target = Make ("KnifeCut", ui, 0.2f, 0.1f).transform;
		lung.target2 = Make ("Away", ui, 2.5f, -1.5f).transform;
		lung.target3 = Make ("OnWound", ui, 0f, 0f).transform;

		lung.Knife = Sprite ("Knife", ui, -1.2f, 0.5f);
		lung.Knife.Pulse ();
		lung.Knife.Slide (-0.2f, 0.3f);
		lung.Knife.Tween<TweenRotation> ();
		lung.Knife.OnTap (lung.KnifeFunc);
		Sprite ("LungPiece", ui, 0f, 0.3f).Add<Rigidbody> ();
		Sprite ("WoundIndication", ui, 0f, 0f, false);
		Make ("Wound", ui, 0f, 0f).transform.Collide ("Wound1");

		InjectionScript injection = Sprite ("Injection", ui, -1.2f, -0.2f).Add<InjectionScript> ();
		injection.InjectionSp = injection.GetComponent<UISprite> ();
		// Pulse returns the stopped scale tween, which the lung script keeps as InjectionMove. The
		// injection has no collider until OnTap adds one.
		lung.InjectionMove = injection.Pulse (false);
		injection.Cursor ();
		injection.OnTap (lung.InjectionFunc);
		// Both injection targets are the same "Away" transform.
		injection.target = lung.target2;
		injection.target2 = lung.target2;
		// The three press sprites are stacked hidden at (0.1, 0.1), with press n wired to the
		// sprite named n + 1.
		injection.injectionSp2 = Sprite ("Injection2", ui, 0.1f, 0.1f, false, "toolsanim2_10");
		injection.injectionSp2.OnTap (injection.injection1Press);
		injection.injection3 = Sprite ("Injection3", ui, 0.1f, 0.1f, false, "toolsanim2_10");
		injection.injection3.OnTap (injection.injection2Press);
		injection.injection4 = Sprite ("Injection4", ui, 0.1f, 0.1f, false, "toolsanim2_10");
		injection.injection4.OnTap (injection.injection3Press);
		for (int n = 1; n <= 3; n++)
			Sprite ("Arrow" + n, ui, 0.1f, 0.4f, false);
		// Tween returns the stopped alpha tween of each layer, which the injection script keeps.
		injection.Woundtw1 = Sprite ("WoundLayer1", ui, 0f, 0f).Tween<TweenAlpha> ();
		injection.Woundtw2 = Sprite ("WoundLayer2", ui, 0f, 0f).Tween<TweenAlpha> ();
		injection.Woundtw3 = Sprite ("WoundLayer3", ui, 0f, 0f).Tween<TweenAlpha> ();

		lung.Cream = Sprite ("Cream", ui, 1.2f, -0.2f);
		lung.Cream.Slide (0.4f, 0.1f);
		lung.Cream.Tween<TweenRotation> ();
		lung.Cream.Pulse (false);
		lung.Cream.OnTap (lung.CreamFunc);
		lung.FillCream = Sprite ("FillCream", ui, 0f, 0f);
		// The cream's fill starts at 0.
		lung.FillCream.fillAmount = 0f;
	}
}
