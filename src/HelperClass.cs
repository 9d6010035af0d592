using UnityEngine;

/// <summary>
/// Static fields shared across scene loads; they reset only when the app restarts.
/// </summary>
public class HelperClass : MonoBehaviour 
{
	/// <summary>
	/// The surgery picked on the selection screen, 1 lung to 5 stomach; 10 after Home.
	/// </summary>
	public static int Count;
	// Use this for initialization
	void Start () 
	{
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		
	}
}
