/*
 * Builds the knee panel of level 1. The bone picker owns four hidden held sprites with cursors and
 * four tagged fragments. The fragments are copied to the picker's numbered fields in the same
 * order. The brush is reached through a pulsing dummy sprite, and the cover slides over the wound.
 * The brush script holds the celebration objects.
 */
using UnityEngine;
using static Scene;

/// <summary>
/// The knee panel of level 1, as its scene would be: four bone fragments picked in order, the brush
/// over the wound, and the cover.
/// </summary>
static class Knee
{
	public static void Build (GameObject ui, GameObject selectionUI)
	{
		Transform away = Make ("Away", ui, 2.5f, 1.5f).transform;
		Sprite ("CircalIndication", ui, -0.4f, 0.2f);
		BonePicker picker = Tool<BonePicker> ("BonPicker", ui, -1.3f, 0.5f);
		picker.picker = picker.GetComponent<UISprite> ();
		picker.Pulse (false);
		picker.Slide (-1.3f, 0.5f);
		picker.OnTap (picker.BonPickerFunc);
		// Held sprite n sits hidden at the picker's spot. Fragment n sits at x = -0.4, -0.1, 0.2
		// and 0.5 and is tagged BonPartical1 to BonPartical4.
		UISprite[] held = new UISprite[4];
		UISprite[] fragments = new UISprite[4];
		for (int n = 0; n < 4; n++) {
			held[n] = Sprite ("BonPicker" + (n + 1), ui, -1.3f, 0.5f, false);
			held[n].Cursor ();
			fragments[n] = Sprite ("BonPartical" + (n + 1), ui, -0.4f + n * 0.3f, 0.2f);
			fragments[n].Collide ("BonPartical" + (n + 1));
		}
		picker.picker1 = held[0];
		picker.picker2 = held[1];
		picker.picker3 = held[2];
		picker.picker4 = held[3];
		picker.PreBone1 = fragments[0];
		picker.PreBone2 = fragments[1];
		picker.PreBone3 = fragments[2];
		picker.PreBone4 = fragments[3];
		picker.target = away;
		// The picker script receives the same "Away" transform twice.
		picker.pos = away;

		UISprite dummy = Sprite ("DummyBrush", ui, -1.3f, -0.3f);
		dummy.Pulse (false);
		Sprite ("ArrowIndicaion", ui, -1.3f, 0f, false);
		// The brush itself starts hidden. The dummy's tap runs BrushNozelFunc, and a tap on the
		// brush runs BrushLerpFunc.
		BrushNozel brush = Tool<BrushNozel> ("Brush", ui, -1.3f, -0.3f, false);
		brush.Brush = brush.GetComponent<UISprite> ();
		dummy.OnTap (brush.BrushNozelFunc);
		brush.OnTap (brush.BrushLerpFunc);
		Make ("BrushTrigger", ui, 0f, -0.4f).transform.Collide ("BrushTrigger");
		Sprite ("Liquid", ui, 0f, -0.4f, false).Tween<TweenAlpha> ();
		// The cover slides from (1.3, -0.4) onto (0, -0.4), over BrushTrigger and Liquid.
		UISprite cover = Sprite ("Cover", ui, 1.3f, -0.4f);
		cover.Slide (0f, -0.4f);
		cover.OnTap (brush.BrushCoverFunc);
		brush.target = away;
		brush.Particals = Particles (ui);
		brush.ThisUI = ui;
		brush.SelectionUI = selectionUI;
		Balloons (ui);
	}
}
