using UnityEngine;

/// <summary>
/// Static fields shared across scene loads; they reset only when the app restarts.
/// </summary>
public class HelperClassTrigger : MonoBehaviour 
{
	/// <summary>
	/// Set to the last completed stage: 1 after the lung, 2 after stitches, 3 after the brush,
	/// 4 after the tube.
	/// </summary>
	public static int Count;
	public static int AddsCount;
	public static GameObject SoundMusic;
	// Use this for initialization
	void Start () 
	{
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		
	}
}
