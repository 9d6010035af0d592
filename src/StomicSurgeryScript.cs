/*
 * Runs the stomach incision step. ScissorFunc starts the first scissor's tweens. scissorChangeFunc
 * swaps to a second scissor sprite and starts a timed sequence that flips its sprite, fades in the
 * wound, then lets Update move the scissor toward Target and unlocks the laser. LaserFunc starts
 * the laser tween and swaps this panel for NextUI two seconds later.
 */
using UnityEngine;
using System.Collections;

public class StomicSurgeryScript : MonoBehaviour {

	// Use this for initialization
	public UISprite ScissorSp;
	public UISprite ScissorSp2;
	bool check;
	bool check2;
	public UISprite Wound;
	public Transform Target;

	public GameObject ThisUI;
	public GameObject NextUI;

	void Start () {
	if (HelperClassTrigger.AddsCount == 0) {
				}
		// Stays disabled until the wait sequence finishes the cut.
		GameObject.Find ("Laser").GetComponent<BoxCollider> ().enabled = false;
	}
	
	// Update is called once per frame
	void Update () {
		if (check) {
			// Moves a Time.deltaTime fraction of the remaining gap each frame, about 1/60 at 60
			// fps, so the scissor eases toward Target and keeps approaching it rather than
			// arriving at a fixed time.
			ScissorSp2.transform.position = Vector3.Lerp (ScissorSp2.transform.position, Target.position, Time.deltaTime);
				}
	}

	public void ScissorFunc()
	{
		ScissorSp.GetComponent<TweenPosition> ().PlayForward ();
		ScissorSp.GetComponent<TweenRotation> ().PlayForward ();
		ScissorSp.GetComponent<TweenScale> ().enabled = false;
	}
	public void LaserFunc()
	{
		GameObject.Find ("Laser").GetComponent<TweenPosition> ().enabled = true;
		// Invoke looks the method up by its name, so renaming NextStomicSurgery would silently
		// stop the panel switch.
		Invoke ("NextStomicSurgery", 2f);
	}

	public void NextStomicSurgery()
	{
		ThisUI.SetActive (false);
		NextUI.SetActive (true);
	}
	public void scissorChangeFunc()
	{
		GameObject.Find ("Scissor").GetComponent<UISprite> ().enabled = false;
		GameObject.Find ("Scissor2").GetComponent<UISprite> ().enabled = true;
		StartCoroutine (wait());
	}

	/// <summary>
	/// Lasts 4.3 s in total (0.3 s, then five 0.5 s steps, then 1.5 s). The sprite alternates
	/// between two names every 0.5 s, the wound fades in partway through, and only at the end does
	/// the scissor start moving and the laser collider turn on.
	/// </summary>
	IEnumerator wait()
	{
			yield return new WaitForSeconds (0.3f);
			check2 = true;
			GameObject.Find ("Scissor2").GetComponent<TweenPosition> ().PlayForward ();
			GameObject.Find ("Scissor2").GetComponent<UISprite> ().spriteName = "toolsanim2_06";
			yield return new WaitForSeconds (0.5f);
			GameObject.Find ("Scissor2").GetComponent<UISprite> ().spriteName = "toolsanim1_06";
			yield return new WaitForSeconds (0.5f);
			GameObject.Find ("Scissor2").GetComponent<UISprite> ().spriteName = "toolsanim2_06";
			yield return new WaitForSeconds (0.5f);
			Wound.GetComponent<TweenAlpha> ().PlayForward ();
			Wound.enabled = true;
			GameObject.Find ("Scissor2").GetComponent<UISprite> ().spriteName = "toolsanim1_06";
			yield return new WaitForSeconds (0.5f);
			GameObject.Find ("Scissor2").GetComponent<UISprite> ().spriteName = "toolsanim2_06";
			yield return new WaitForSeconds (0.5f);
			GameObject.Find ("Scissor2").GetComponent<UISprite> ().spriteName = "toolsanim1_06";
			yield return new WaitForSeconds (1.5f);
			check = true;
			GameObject.Find ("Laser").GetComponent<BoxCollider> ().enabled = true;
	}
}
