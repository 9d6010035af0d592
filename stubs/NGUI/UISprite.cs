// Stand-in for the NGUI toolkit's sprite and panel: what the game's scripts set of them. Not the
// toolkit: nothing is drawn.
using UnityEngine;

public class UISprite : MonoBehaviour
{
	float fill = 1f;

	public string spriteName;

	/// <summary>
	/// How much of the sprite is drawn, kept within 0..1.
	/// </summary>
	public float fillAmount
	{
		get { return fill; }
		set { fill = System.Math.Clamp (value, 0f, 1f); }
	}
}

public class UIPanel : MonoBehaviour
{
	public float alpha = 1f;
}
