/*
 * Builds the heart panel of level 1. The pliers and the holder are each a visible tool paired with
 * a hidden sprite at the same spot, which carries a cursor and a thorn child. The tagged thorns
 * and the seven tagged stitch colliders are what the tools' scripts find. The needle is reached
 * through the pulsing Stiches sprite. The needle script receives the three open and closed wound
 * pairs, the particles and both panels for the ending. All three scripts share one "Away" target.
 */
using UnityEngine;
using static Scene;

/// <summary>
/// The heart panel of level 1, as its scene would be: the pliers onto the big thorn, the holder
/// onto the second, the end holder, then the needle over the seven stitch points.
/// </summary>
static class Heart
{
	public static void Build (GameObject ui, GameObject selectionUI)
	{
		Transform away = Make ("Away", ui, 2.5f, 1.5f).transform;
		UISprite hint = Sprite ("CircalIndication", ui, -0.3f, 0.5f);
		Sprite ("CircalIndication2", ui, 0.3f, 0.5f, false);
		Sprite ("CircalIndication3", ui, 0.3f, -0.2f, false);

		PlassTrigger pliers = Tool<PlassTrigger> ("Plass", ui, -1.3f, 0.6f);
		pliers.plass = pliers.GetComponent<UISprite> ();
		// Only the pliers pulse from the start, as the first hint.
		pliers.Pulse ();
		pliers.OnTap (pliers.PlassFunc);
		// Plass2 sits hidden where the pliers are and has a cursor that stays off. NewKanta1 is
		// its child, so the thorn follows it once the cursor runs.
		pliers.plass2 = Sprite ("Plass2", ui, -1.3f, 0.6f, false);
		pliers.plass2.Cursor ();
		pliers.Newkanta1 = Sprite ("NewKanta1", pliers.plass2.gameObject, 0f, 0f, false);
		// The tag "Bigkanta1" is what the pliers' target thorn carries.
		pliers.PreKanta = Sprite ("Bigkanta1", ui, -0.3f, 0.5f);
		pliers.PreKanta.Collide ("Bigkanta1");
		pliers.target = away;

		HolderTrigger holder = Tool<HolderTrigger> ("Holder", ui, -1.3f, 0.1f);
		holder.Holder = holder.GetComponent<UISprite> ();
		holder.OnTap (holder.PlassFunc);
		holder.Holder2 = Sprite ("Holder2", ui, -1.3f, 0.1f, false);
		holder.Holder2.Cursor ();
		holder.Newkanta1 = Sprite ("NewKanta3", holder.Holder2.gameObject, 0f, 0f, false);
		holder.PreKanta = Sprite ("kanta3", ui, 0.3f, 0.5f);
		holder.PreKanta.Collide ("kanta3");
		// The hidden end holder slides to (0.3, -0.2), the spot shared by EndHolder1, EndKanta1
		// and the visible EndPreKanta.
		holder.EndHolder = Sprite ("EndHolder", ui, -1.3f, -0.3f, false);
		holder.EndHolder.Slide (0.3f, -0.2f);
		holder.EndHolder.OnTap (holder.EndHolderFunc);
		holder.EndHolder1 = Sprite ("EndHolder1", ui, 0.3f, -0.2f, false);
		holder.EndKanta1 = Sprite ("EndKanta1", ui, 0.3f, -0.2f, false);
		holder.EndPreKanta = Sprite ("EndPreKanta", ui, 0.3f, -0.2f);
		holder.target = away;

		UISprite stitches = Sprite ("Stiches", ui, -1.3f, -0.8f);
		stitches.Pulse (false);
		// The needle tool starts with its sprite hidden. Taps land on the pulsing Stiches sprite
		// and run StichFuch.
		StichesTrigger needle = Tool<StichesTrigger> ("StichNidel", ui, -1.3f, -0.8f, false);
		needle.StichNidel = needle.GetComponent<UISprite> ();
		needle.PreStichnidel = stitches;
		needle.Tween<TweenRotation> ();
		stitches.OnTap (needle.StichFuch);
		needle.OpenWound = Sprite ("OpenWound", ui, 0f, -0.5f);
		needle.CloseWound = Sprite ("CloseWound", ui, 0f, -0.5f);
		needle.OpenWound2 = Sprite ("OpenWound2", ui, 0.6f, -0.8f);
		needle.CloseWound2 = Sprite ("CloseWound2", ui, 0.6f, -0.8f);
		needle.OpenWound3 = Sprite ("OpenWound3", ui, 0.6f, -1.1f);
		needle.CloseWound3 = Sprite ("CloseWound3", ui, 0.6f, -1.1f);
		// The three closed wounds start at fill 0, while the open wounds stay shown over them.
		needle.CloseWound.fillAmount = needle.CloseWound2.fillAmount = needle.CloseWound3.fillAmount = 0f;
		// Row n of places is the (x, y) of point n, and the tag is Stiches n + 1. For example, n =
		// 3 gives ColoderSt4 at (0.45, -0.8) tagged Stiches4.
		string[] points = { "ColiderSt1", "ColiderSt2", "ColoderSt3", "ColoderSt4", "ColoderSt5", "ColoderSt6", "ColoderSt7" };
		float[,] places = { { -0.3f, -0.5f }, { 0f, -0.5f }, { 0.3f, -0.5f }, { 0.45f, -0.8f }, { 0.75f, -0.8f }, { 0.45f, -1.1f }, { 0.75f, -1.1f } };
		for (int n = 0; n < 7; n++)
			Make (points[n], ui, places[n, 0], places[n, 1]).transform.Collide ("Stiches" + (n + 1));
		needle.target = away;
		needle.Particals = Particles (ui);
		needle.ThisUI = ui;
		needle.SelectionUI = selectionUI;
		Balloons (ui);
	}
}
