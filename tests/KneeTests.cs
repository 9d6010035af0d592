using Xunit;
using static Player;

public class KneeTests
{
	[Fact]
	public void KneeOperationRecordsProgressThree ()
	{
		// Progress 2 opens the knee icon.
		Start (2);
		Play ("tap Play", "tap KneeIcon", "tap Next");
		for (int n = 1; n <= 4; n++) {
			// Each fragment shows its held sprite, and the picker's cursor is off 2 s later.
			Play ("tap BonPicker", "drag BonPartical" + n);
			Assert.True (Shown ("BonPicker" + n));
			Play ("wait 2");
			Assert.False (Find ("BonPicker" + n).GetComponent<UICursor> ().enabled);
		}
		Assert.True (Shown ("ArrowIndicaion"));
		Play ("tap DummyBrush", "drag BrushTrigger");
		Assert.True (Shown ("Liquid"));
		Play ("tap Brush", "tap Cover", "wait 6");
		Assert.Equal (3, HelperClassTrigger.Count);
		Assert.Contains ("Loaded level 1", Play ("wait 1"));
		Assert.True (Open ("EarIcon"));
	}

	[Fact]
	public void FragmentsArePickedInOrderBeforeTheBrush ()
	{
		Start (2);
		Play ("tap Play", "tap KneeIcon", "tap Next");
		Assert.Contains ("The tap on DummyBrush does nothing", Play ("tap DummyBrush"));
		// Fragment 2 before fragment 1 is refused: nothing is held and the fragment stays.
		Play ("tap BonPicker", "drag BonPartical2");
		Assert.False (Shown ("BonPicker2"));
		Assert.True (Shown ("BonPartical2"));
		Play ("drag BonPartical1");
		Assert.True (Shown ("BonPicker1"));
	}
}
