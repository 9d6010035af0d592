using Xunit;
using static Player;

public class LungTests
{
	[Fact]
	public void LungOperationRecordsProgressOne ()
	{
		Start ();
		// 5.1 s after the knife, the lung piece falls and the wound hint shows.
		Play ("tap Play", "tap LungIcon", "tap Next", "tap Knife", "wait 5.1");
		Assert.True (Find ("LungPiece").GetComponent<UnityEngine.Rigidbody> ().useGravity);
		Assert.True (Shown ("WoundIndication"));
		Play ("tap Injection", "drag Wound");
		Assert.False (Shown ("Injection"));
		Assert.True (Shown ("Injection2"));
		Play ("tap Injection2", "wait 3", "tap Injection3", "wait 3", "tap Injection4", "wait 2");
		// After the third syringe the last wound layer has begun to fade.
		Assert.True (Find ("WoundLayer3").GetComponent<TweenAlpha> ().tweenFactor > 0f);
		Play ("tap Cream", "wait 3");
		Assert.Equal (1f, Find ("FillCream").GetComponent<UISprite> ().fillAmount);
		Assert.Contains ("Loaded level 1", Play ("wait 7"));
		Assert.Equal (1, HelperClassTrigger.Count);
		Assert.True (Open ("HeartIcon"));
	}

	[Fact]
	public void SyringeAndCreamWaitForTheirSteps ()
	{
		Start ();
		Play ("tap Play", "tap LungIcon", "tap Next");
		Assert.Contains ("The tap on Injection does nothing", Play ("tap Injection"));
		Assert.Contains ("The tap on Cream does nothing", Play ("tap Cream"));
		// The cream is still refused after the syringe reaches the wound, until the three presses.
		Play ("tap Knife", "wait 5.1", "tap Injection", "drag Wound");
		Assert.Contains ("The tap on Cream does nothing", Play ("tap Cream"));
	}
}
