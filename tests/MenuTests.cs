using UnityEngine;
using Xunit;
using static Player;

public class MenuTests
{
	[Fact]
	public void MenuShowsAdsAndOpensItsButtons ()
	{
		string start = Start ();
		Assert.Contains ("AdMob: banner requested", start);
		Assert.Contains ("AdMob: banner shown", start);
		Assert.Contains ("Chartboost: interstitial cached", start);
		Assert.True (Find ("Particals").GetComponent<ParticleEmitter> ().emit);
		Assert.Contains ("OpenURL: https://play.google.com/store/apps/developer", Play ("tap MoreGames"));
		Assert.Contains ("OpenURL: https://play.google.com/store/apps/details", Play ("tap RateUs"));
		Assert.Contains ("OpenURL: http://jalritro2413.blogspot.com/", Play ("tap Privacy"));
		Assert.Contains ("Loaded level 1", Play ("tap Play"));
		Assert.NotNull (Find ("SelectionUI"));
	}

	[Fact]
	public void EyesShutForAThirdOfASecondEveryOneToTwoSeconds ()
	{
		Start ();
		int shut = 0, open = 0, blinks = 0;
		// The loop runs 600 frames. The test's name pairs 17 to 19 shut frames with a third of a
		// second, and 58 to 121 open frames with one to two seconds, so about 60 frames to the
		// second.
		for (int frame = 0; frame < 600; frame++) {
			Engine.Frame ();
			if (Shown ("CloseEyes")) {
				if (shut == 0) {
					// The open run is checked only when a blink begins, so the first run counts as
					// well.
					Assert.InRange (open, 58, 121);
					blinks++;
				}
				shut++;
				open = 0;
			} else {
				if (shut > 0)
					Assert.InRange (shut, 17, 19);
				shut = 0;
				open++;
			}
		}
		// 600 frames with one blink every one to two seconds gives 4 to 8 blinks.
		Assert.InRange (blinks, 4, 8);
	}

	[Fact]
	public void HomeGoesBackToTheMenuWithOneMusicObject ()
	{
		Start ();
		Play ("tap Play", "tap LungIcon", "tap Next");
		Assert.Contains ("Loaded level 0", Play ("tap Home"));
		Assert.Equal (10, HelperClass.Count);
		// AddsCount grows by one each time Home is used.
		Assert.Equal (1, HelperClassTrigger.AddsCount);
		Assert.NotNull (Find ("MainMenu"));
		Play ("tap Play", "tap Home");
		Assert.Equal (2, HelperClassTrigger.AddsCount);
		// After two trips home there is still one music object.
		Assert.Equal (1, Count ("MusicSound"));
	}
}
