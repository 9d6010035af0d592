using Xunit;
using static Player;

public class StomachTests
{
	static void ToPicking ()
	{
		Start (4);
		Play ("tap Play", "tap StomicIcon", "tap Next");
		Assert.Contains ("The tap on Laser does nothing", Play ("tap Laser"));
		// The laser is refused until the scissor is tapped and 4.3 s have passed.
		Play ("tap Scissor", "wait 4.3", "tap Laser", "wait 2");
		Assert.True (Find ("StomicUI2").activeInHierarchy);
		Play ("tap Picker");
	}

	[Fact]
	public void StomachOperationEndsOnTheEndingPanel ()
	{
		ToPicking ();
		Play ("drag Coins1", "wait 1", "drag Try2", "drag Cane", "drag CaneTrigger", "drag Coins2", "wait 3.5");
		Assert.True (Shown ("TryCoin") && Shown ("TryCane") && Shown ("TryCoin2"));
		Play ("tap Droper", "tap DroperPress", "tap DroperPress", "tap DroperPress");
		Assert.False (Shown ("water"));
		string ending = Play ("wait 7.1");
		Assert.Contains ("Chartboost: interstitial shown", ending);
		Assert.Contains ("AdMob: interstitial shown", ending);
		// Both interstitials fire once and do not repeat a second later.
		Assert.DoesNotContain ("interstitial", Play ("wait 1"));
		Assert.True (Find ("EndingUI").activeInHierarchy);
		Assert.Contains ("Loaded level 0", Play ("tap Home"));
	}

	[Fact]
	public void CaneWaitsForCoinOneOnItsTray ()
	{
		ToPicking ();
		// The cane is refused alone and after coin one alone. It is taken only once the tray has
		// come in.
		Play ("drag Cane");
		Assert.True (Shown ("Cane"));
		Play ("drag Coins1", "drag Cane");
		Assert.True (Shown ("Cane"));
		Play ("drag Try2", "drag Cane");
		Assert.False (Shown ("Cane"));
		Assert.True (Shown ("DupicateCane"));
	}
}
