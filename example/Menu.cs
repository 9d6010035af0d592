using UnityEngine;
using static Scene;

/// <summary>
/// Level 0, as its scene would be: the menu with the blinking eyes, particles and music, its four
/// buttons, and the ads object.
/// </summary>
static class Menu
{
	public static void Build ()
	{
		GameObject root = Make ("UIRoot", null);
		GameObject music = Make ("MusicSound", null);
		MainMenu menu = Make ("MainMenu", root).AddComponent<MainMenu> ();
		menu.particals = Particles (root, true);
		menu.MusicSound = music;
		Sprite ("CloseEyes", root, 0f, 0.4f, false);
		Sprite ("Play", root, 0f, -0.2f).OnTap (menu.PlayFunc);
		Sprite ("MoreGames", root, -0.6f, -0.7f).OnTap (menu.MoreGameFunc);
		Sprite ("RateUs", root, 0f, -0.7f).OnTap (menu.RateUsFunc);
		Sprite ("Privacy", root, 0.6f, -0.7f).OnTap (menu.Privacy);
		GameObject ads = Make ("Adds", null);
		ads.AddComponent<AdMobPlugin> ();
		ads.AddComponent<Adds> ();
	}
}
