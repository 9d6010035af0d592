/*
 * Drives the main menu: a looping eye-blink, particle emission, a music object kept across scene
 * loads, and button handlers that load scene 1 or open external web pages.
 */
using UnityEngine;
using System.Collections;

public class MainMenu : MonoBehaviour {
	
	public GameObject particals;
	public GameObject MusicSound;
	// Use this for initialization
	void Start () {
		GameObject.Find ("CloseEyes").GetComponent<UISprite> ().enabled = false;
		StartCoroutine (wait());
	particals.GetComponent<ParticleEmitter>().emit = true;
	DontDestroyOnLoad (MusicSound);
	// Destroys the music object right after marking it persistent whenever the shared
	// HelperClass.Count equals 10.
	if (HelperClass.Count == 10) {
			Destroy (MusicSound);		
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Never ends on its own: after a random wait of 1 to 2 s it shows CloseEyes for 0.3 s, so a
	/// blink happens about every 1.3 to 2.3 s until this object is disabled or destroyed.
	/// </summary>
	IEnumerator wait()
	{
		while (true) {
			yield return new WaitForSeconds (Random.Range (1f, 2f));
			GameObject.Find ("CloseEyes").GetComponent<UISprite> ().enabled = true;
			yield return new WaitForSeconds(0.3f);
			GameObject.Find ("CloseEyes").GetComponent<UISprite> ().enabled = false;

		}
	}

	public void PlayFunc()
	{
		Application.LoadLevel (1);
	}
	public void MoreGameFunc()
	{
		Application.OpenURL ("https://play.google.com/store/apps/developer?id=JalriTro&hl=en");
	}
	public void RateUsFunc()
	{
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.pb.surgery.simulator&hl=en");
	}
	public void Privacy()
	{
		Application.OpenURL ("http://jalritro2413.blogspot.com/");
	}
}
