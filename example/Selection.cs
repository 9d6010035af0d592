/*
 * Builds level 1 and links the operation panels to the selection screen. A root holds the ad
 * caller and the selection panel, whose SelectionSurgery script keeps each icon, tick, padlock,
 * Next and the five operation panels. Every operation panel starts inactive, so taps can't reach
 * its pieces until it is shown. Each operation builder receives the selection panel to return to.
 */
using UnityEngine;
using static Scene;

/// <summary>
/// Level 1, as its scene would be: the selection panel with its five icons, their locks and ticks,
/// Next and Home, the interstitial call, and the five operation panels, hidden until picked.
/// </summary>
static class Selection
{
	public static void Build ()
	{
		GameObject root = Make ("UIRoot", null);
		Make ("AdCallin", root).AddComponent<AdCallin> ();
		GameObject panel = Panel ("SelectionUI", root, true);
		SelectionSurgery selection = panel.AddComponent<SelectionSurgery> ();
		selection.ThisUI1 = panel;
		selection.Particals = Particles (root);
		// Icons sit at x = -1, -0.5, 0, 0.5 and 1. The lung icon has no lock, so its padlock
		// output is discarded.
		selection.LungIcon = Icon ("LungIcon", panel, -1f, selection.LungSurgery, 1, out selection.Tick1, null, out _);
		selection.HeartIcon = Icon ("HeartIcon", panel, -0.5f, selection.HeartSurgery, 2, out selection.Tick2, "LockHeart", out selection.lockHeart);
		selection.KneeIcon = Icon ("KneeIcon", panel, 0f, selection.KneeSurgery, 3, out selection.Tick3, "LockKnee", out selection.lockKnee);
		selection.EarIcon = Icon ("EarIcon", panel, 0.5f, selection.EarSurgery, 4, out selection.Tick4, "LockEar", out selection.lockEar);
		selection.StomicIcon = Icon ("StomicIcon", panel, 1f, selection.StomicSurgery, 5, out selection.Tick5, "LockStomic", out selection.lockStomic);
		// Next starts with its sprite hidden, but its object is active, so taps still reach it.
		selection.NextButton = Sprite ("Next", panel, 0f, -0.6f, false);
		selection.NextButton.OnTap (selection.Next);
		HomeButtonScript home = Sprite ("Home", root, -1.4f, 0.8f).Add<HomeButtonScript> ();
		home.OnTap (home.HomeButtonFunc);
		// These panels are made inactive, so every piece built under them is outside the
		// hierarchy's active part until SelectionSurgery turns the panel on.
		selection.NextUI1 = Panel ("NextUI1", root, false);
		Lung.Build (selection.NextUI1, panel);
		selection.NextUI2 = Panel ("NextUI2", root, false);
		Heart.Build (selection.NextUI2, panel);
		selection.NextUI3 = Panel ("NextUI3", root, false);
		Knee.Build (selection.NextUI3, panel);
		selection.NextUI4 = Panel ("NextUI4", root, false);
		Ear.Build (selection.NextUI4, panel);
		selection.NextUI5 = Panel ("NextUI5", root, false);
		// Stomach takes the root first and its panel second, because it also adds its own panels
		// under the root.
		Stomach.Build (root, selection.NextUI5);
	}

	/// <summary>
	/// The icon's tap runs pick. Tick n is a hidden child. The padlock is a shown child, or null
	/// when lockName is null. The returned button is the one OnTap added.
	/// </summary>
	static UIButton Icon (string name, GameObject panel, float x, System.Action pick, int number, out UISprite tick, string lockName, out UISprite padlock)
	{
		UISprite icon = Sprite (name, panel, x, 0.3f);
		icon.OnTap (pick);
		tick = Sprite ("Tick" + number, icon.gameObject, 0f, 0f, false);
		padlock = lockName != null ? Sprite (lockName, icon.gameObject, 0f, 0f) : null;
		return icon.GetComponent<UIButton> ();
	}
}
