/*
 * Drives the later stomach steps through trigger hits and button handlers. Start locks the cane,
 * second coin and dropper colliders. OnTriggerEnter reacts to objects tagged Coin1, Cane and
 * Coin2, and the Coin2 hit starts a coroutine that unlocks the dropper. Three dropper presses
 * empty the water in stages; wait2 then releases particles and balloons, fades the panel and swaps
 * it for NextEndingUI. Update applies the movement and fade flags that these steps set.
 */
using UnityEngine;
using System.Collections;

public class StomicSurgeryTrigger : MonoBehaviour {

	// Use this for initialization
	bool check;
	bool check2;
	bool check3;
	public Transform target;
	int Count2;
	public GameObject Particals;
	public GameObject ThisUI;
	public GameObject NextEndingUI;
	public GameObject MainMenuRoot;

	void Start () {
	

		// These are unlocked in order: Cane by CoinDropTriger on a Tray2 hit, Coins2 by
		// CaneTrigger on a Tray1Trigger hit, Droper at the end of wait, and DroperPress by
		// DroperFunc.
		GameObject.Find ("Cane").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("Coins2").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("Droper").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("DroperPress").GetComponent<BoxCollider> ().enabled = false;
	}
	
	// Update is called once per frame
	void Update () {
		// Looks up Picker by name twice every frame. The picker and, later, the dropper both ease
		// toward the same target by a Time.deltaTime fraction of the remaining gap.
		if (check == true) {
			GameObject.Find ("Picker").GetComponent<UICursor> ().transform.position = Vector3.Lerp (GameObject.Find ("Picker").GetComponent<UICursor> ().transform.position, target.position, Time.deltaTime);
				}
		if (check2 == true) {
			GameObject.Find ("Droper").GetComponent<UICursor> ().transform.position = Vector3.Lerp (GameObject.Find ("Droper").GetComponent<UICursor> ().transform.position, target.position, Time.deltaTime);
				}
		// Fades by a fixed 0.007 per frame, so the speed depends on frame rate. At 60 fps, the 1 s
		// before wait2 deactivates the panel removes about 0.42 of its alpha.
		if (check3 == true) {
			ThisUI.GetComponent<UIPanel>().alpha -= 0.007f;
				}
	}
	/// <summary>
	/// Each branch retags the hitting object as Player, so it cannot fire again. The later tag
	/// checks in this same call also fail for it, because the tag is read again each time.
	/// </summary>
	void OnTriggerEnter(Collider collider)
	{
		if (collider.gameObject.tag == "Coin1") {
						GameObject.Find ("DupicateCoin1").GetComponent<UISprite> ().enabled = true;
						GameObject.Find ("Coins1").GetComponent<UISprite> ().enabled = false;
						GameObject.Find ("CoinIndicaion").GetComponent<UISprite> ().enabled = true;
						collider.tag = "Player";
		}
		if (collider.gameObject.tag == "Cane") {
			// Unlocks the cane trigger that CoinDropTriger locked at start.
			GameObject.Find ("CaneTrigger").GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("DupicateCane").GetComponent<UISprite> ().enabled = true;
		
			GameObject.Find ("Cane").GetComponent<UISprite> ().enabled = false;
			collider.tag = "Player";
				}
		if (collider.gameObject.tag == "Coin2") {
			GameObject.Find ("DupicateCoin1").GetComponent<UISprite> ().enabled = true;
			GameObject.Find ("Coins2").GetComponent<UISprite> ().enabled = false;
			collider.tag = "Player";
			// Stops picker dragging and sets check, so Update pulls the picker toward target
			// instead.
			GameObject.Find ("Picker").GetComponent<UICursor>().enabled = false;
			check = true;
			StartCoroutine (wait());
				}
	}

	/// <summary>
	/// Ends 3.5 s after the Coin2 hit. The dropper collider turns on only at that point, so the
	/// dropper step cannot begin earlier.
	/// </summary>
	IEnumerator wait()
	{
			yield return new WaitForSeconds (2.5f);
			GameObject.Find ("TryCoin2").GetComponent<UISprite> ().enabled = true;
			yield return new WaitForSeconds (1f);
			GameObject.Find ("Try2").GetComponent<TweenPosition> ().PlayReverse ();
			GameObject.Find ("Droper").GetComponent<TweenScale> ().enabled = true;
			GameObject.Find ("Droper").GetComponent<BoxCollider> ().enabled = true;
	}
	public void PickerDargFunc()
	{
		GameObject.Find ("Picker").GetComponent<UICursor> ().enabled = true;
		GameObject.Find ("Picker").GetComponent<TweenScale> ().enabled = false;

	}
	public void DroperFunc()
	{
		GameObject.Find ("Droper").GetComponent<TweenScale> ().enabled = false;
		GameObject.Find ("Droper").GetComponent<TweenPosition> ().enabled = true;
		GameObject.Find ("Droper").GetComponent<TweenRotation> ().enabled = true;
		GameObject.Find ("IndicationDroper").GetComponent<UISprite> ().enabled = true;
		GameObject.Find ("DroperPress").GetComponent<BoxCollider> ().enabled = true;
	}

	/// <summary>
	/// Count2 is never reset. Press 1 hides the hint and sets the first water sprite, press 2 sets
	/// the next, and press 3 hides the water, starts moving the dropper and starts wait2. Later
	/// presses only swap the dropper sprite.
	/// </summary>
	public void DroperPressFunc()
	{
		Count2 += 1;
		// Turns off the dropper's collider on every press.
		GameObject.Find ("Droper").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("Droper").GetComponent<UISprite> ().spriteName = "toolsanim1_03";
		if (Count2 == 1) {
						GameObject.Find ("IndicationDroper").GetComponent<UISprite> ().enabled = false;
						GameObject.Find ("water").GetComponent<UISprite> ().spriteName = "stomich-water-3_02";
				}
		if (Count2 == 2) {
						GameObject.Find ("water").GetComponent<UISprite> ().spriteName = "stomich-water-2_02";
				}
		if (Count2 == 3) {
						GameObject.Find ("water").GetComponent<UISprite> ().spriteName = "stomich-water-1_02";
						GameObject.Find ("water").GetComponent<UISprite> ().enabled = false;
						check2 = true;
						StartCoroutine (wait2 ());
				}
	}
	/// <summary>
	/// Lasts 7 s in total: particles and gravity on the four balloons at 1 s, particles off and the
	/// fade starting at 6 s, and the panel swap at 7 s.
	/// </summary>
	IEnumerator wait2()
	{
			yield return new WaitForSeconds (1f);
			Particals.SetActive (true);
			Particals.GetComponent<ParticleEmitter> ().emit = true;
			GameObject.Find ("Baloon1").GetComponent<Rigidbody> ().useGravity = true;
			GameObject.Find ("Baloon2").GetComponent<Rigidbody> ().useGravity = true;
			GameObject.Find ("Baloon3").GetComponent<Rigidbody> ().useGravity = true;
			GameObject.Find ("Baloon4").GetComponent<Rigidbody> ().useGravity = true;
			yield return new WaitForSeconds (5f);
				Particals.SetActive (false);
			check3 = true;
			yield return new WaitForSeconds (1f);
			ThisUI.SetActive (false);
			NextEndingUI.SetActive (true);
	}

	public void ReleaseDroper()
	{
		// Restores the sprite that DroperPressFunc swaps on each press.
		GameObject.Find ("Droper").GetComponent<UISprite> ().spriteName = "toolsanim2_03";
	}
}
