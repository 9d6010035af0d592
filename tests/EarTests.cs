using System.Text.RegularExpressions;
using Xunit;
using static Player;

public class EarTests
{
	/// <summary>
	/// Progress 3 opens icons up to the ear.
	/// </summary>
	static void ToInjections ()
	{
		Start (3);
		Play ("tap Play", "tap EarIcon", "tap Next", "tap DammyScissor");
		for (int n = 1; n <= 3; n++)
			Play ("drag Grass" + n, "wait 0.3");
		Assert.Equal ("ear_mao2", Find ("Grass3").GetComponent<UISprite> ().spriteName);
		Assert.False (Find ("Scissor").GetComponent<UICursor> ().enabled);
		// The injection hint stays out of the scene until both flies are caught.
		Assert.Null (Find ("CirclaIndicationInjection"));
		Play ("tap TwizerPicker", "drag Flyer1", "drag Flyer2");
		Assert.True (Shown ("TwizerFlyer") && Shown ("TwizerFlyer2"));
		Assert.NotNull (Find ("CirclaIndicationInjection"));
		Assert.False (Find ("TwizerPicker").GetComponent<UICursor> ().enabled);
		// The first two injections each need 4.5 s. The third, in the callers, needs 2.5 s.
		Play ("tap Injection", "drag EarWound1", "tap InjecionDummy1", "wait 4.5", "tap Injection", "drag EarWound2", "tap InjecionDummy2", "wait 4.5");
	}

	[Fact]
	public void EarOperationRecordsProgressFour ()
	{
		ToInjections ();
		string third = Play ("tap Injection", "drag EarWound3", "tap InjecionDummy3", "wait 2.5");
		// The third injection shows one interstitial.
		Assert.Contains ("AdMob: interstitial shown", third);
		Play ("tap Droper");
		string[] water = { "ear_shui3", "ear_shui4", "ear_shui5" };
		foreach (string step in water) {
			Play ("tap DroperPress");
			Assert.Equal (step, Find ("water").GetComponent<UISprite> ().spriteName);
		}
		// A fourth press, after the three water frames, hides the water.
		Play ("tap DroperPress");
		Assert.False (Shown ("water"));
		// Exactly one interstitial is shown on the solution tap.
		Assert.Single (Regex.Matches (Play ("tap Solution"), "interstitial shown"));
		Play ("drag TubeWound1", "drag TubeWound2", "drag TubeWound3", "drag TubeWound4");
		Assert.True (Find ("RedGerm2").GetComponent<TweenAlpha> ().enabled);
		Play ("tap Tube", "drag EarSurgeryGerm1");
		Assert.False (Find ("EarSurgeryGerm1").GetComponent<TweenRotation> ().enabled);
		Assert.True (Find ("EarSurgeryGerm2").GetComponent<TweenRotation> ().enabled);
		Play ("drag EarSurgeryGerm2");
		Assert.False (Find ("EarSurgeryGerm2").GetComponent<TweenRotation> ().enabled);
		Assert.Contains ("Loaded level 1", Play ("wait 10"));
		Assert.Equal (4, HelperClassTrigger.Count);
		Assert.True (Open ("StomicIcon"));
	}

	[Fact]
	public void DroperWaitsForTheThirdInjection ()
	{
		ToInjections ();
		Assert.Contains ("The tap on Droper does nothing", Play ("tap Droper"));
		// At 2.4 s the dropper still refuses, and 0.1 s more opens it.
		Play ("tap Injection", "drag EarWound3", "tap InjecionDummy3", "wait 2.4");
		Assert.Contains ("The tap on Droper does nothing", Play ("tap Droper"));
		Assert.DoesNotContain ("does nothing", Play ("wait 0.1", "tap Droper"));
	}
}
