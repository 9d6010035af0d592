using Xunit;
using static Player;

public class HeartTests
{
	static void ToStitches ()
	{
		// Progress 1 opens the heart icon.
		Start (1);
		Play ("tap Play", "tap HeartIcon", "tap Next", "tap Plass", "drag Bigkanta1", "wait 1", "tap Holder", "drag kanta3", "wait 3");
		Assert.True (Shown ("EndHolder"));
		Play ("tap EndHolder", "wait 1.5", "tap Stiches");
	}

	[Fact]
	public void HeartOperationRecordsProgressTwo ()
	{
		ToStitches ();
		Play ("drag ColiderSt1", "wait 0.5", "drag ColiderSt2", "drag ColoderSt3", "wait 0.5", "drag ColoderSt4", "drag ColoderSt5", "drag ColoderSt6");
		// Six of seven points leave OpenWound near 0.2 and CloseWound near 0.9.
		Assert.InRange (Find ("OpenWound").GetComponent<UISprite> ().fillAmount, 0.19f, 0.21f);
		Assert.InRange (Find ("CloseWound").GetComponent<UISprite> ().fillAmount, 0.89f, 0.91f);
		Play ("drag ColoderSt7");
		Assert.Equal (1f, Find ("CloseWound3").GetComponent<UISprite> ().fillAmount);
		Assert.Equal (2, HelperClassTrigger.Count);
		Assert.Contains ("Loaded level 1", Play ("wait 6"));
		Assert.True (Open ("KneeIcon"));
	}

	[Fact]
	public void ToolsAndStitchesGoInOrder ()
	{
		Start (1);
		Play ("tap Play", "tap HeartIcon", "tap Next");
		Assert.Contains ("The tap on Holder does nothing", Play ("tap Holder"));
		Assert.Contains ("The tap on Stiches does nothing", Play ("tap Stiches"));
		ToStitches ();
		// Point 2 before point 1 leaves the wound full. Point 1 then drops the fill to about 0.82.
		Play ("drag ColiderSt2");
		Assert.Equal (1f, Find ("OpenWound").GetComponent<UISprite> ().fillAmount);
		Play ("drag ColiderSt1");
		Assert.InRange (Find ("OpenWound").GetComponent<UISprite> ().fillAmount, 0.81f, 0.83f);
	}
}
