using Xunit;
using static Player;

public class SelectionTests
{
	static readonly string[] Icons = { "LungIcon", "HeartIcon", "KneeIcon", "EarIcon", "StomicIcon" };
	/// <summary>
	/// Lung has no lock, so the loop checks locks from index 1 on.
	/// </summary>
	static readonly string[] Locks = { null, "LockHeart", "LockKnee", "LockEar", "LockStomic" };

	[Theory]
	[InlineData (0)]
	[InlineData (1)]
	[InlineData (2)]
	[InlineData (3)]
	[InlineData (4)]
	public void ProgressOpensTheIconsUpToIt (int progress)
	{
		Start (progress);
		Play ("tap Play");
		for (int n = 0; n < 5; n++) {
			// Icons 0 to progress open, and later ones stay locked.
			Assert.Equal (n <= progress, Open (Icons[n]));
			if (n > 0)
				Assert.Equal (n > progress, Shown (Locks[n]));
		}
	}

	[Fact]
	public void APickShowsItsTickAloneAndNextOpensItsPanel ()
	{
		Start (4);
		string opening = Play ("tap Play", "wait 1");
		Assert.Single (System.Text.RegularExpressions.Regex.Matches (opening, "interstitial requested"));
		Assert.Contains ("AdMob: interstitial shown", opening);
		Play ("tap LungIcon", "tap EarIcon");
		// The last pick wins: the ear makes the count 4.
		Assert.Equal (4, HelperClass.Count);
		Assert.True (Shown ("Next"));
		for (int n = 1; n <= 5; n++)
			Assert.Equal (n == 4, Shown ("Tick" + n));
		Play ("tap Next");
		Assert.True (Find ("NextUI4").activeInHierarchy);
		Assert.Null (Find ("SelectionUI"));
	}

	[Fact]
	public void NextBeforeAPickAndALockedIconDoNothing ()
	{
		Start ();
		Play ("tap Play");
		Assert.Contains ("The tap on HeartIcon does nothing", Play ("tap HeartIcon"));
		Assert.False (Shown ("Tick2"));
		Assert.False (Shown ("Next"));
		// A Next tap before any pick leaves the count at 0 and opens no panel.
		Play ("tap Next");
		Assert.Equal (0, HelperClass.Count);
		Assert.NotNull (Find ("SelectionUI"));
		Assert.Null (Find ("NextUI1"));
	}
}
