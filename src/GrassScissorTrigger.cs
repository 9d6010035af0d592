/*
 * Drives the scissor and dropper stage. Trigger contacts with the three grass tufts each cut one
 * tuft, and once all three are cut, ScissorSp glides toward Target and the TwizerPicker tool is
 * switched on. DroperFunc then arms the dropper. Each DroperPressFunc call advances the water
 * sprite, and the fourth press sends the dropper toward Target and opens the Solution step. count
 * and Count2 hold all the progress, while check and check2 are set once and make Update start
 * easing the matching sprite.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class GrassScissorTrigger : MonoBehaviour

{
	/// <summary>
	/// Set once when the third tuft is cut; from then on Update eases ScissorSp toward Target every
	/// frame.
	/// </summary>
	bool check;
	bool check2;
	/// <summary>
	/// Number of tufts cut, 0 to 3; the finishing block runs when it reaches 3.
	/// </summary>
	int count;
	/// <summary>
	/// Number of dropper presses; values 1 to 4 each pick a water stage, and any later press only
	/// changes the dropper sprite.
	/// </summary>
	int Count2;
	public Transform Target;
	public UISprite Droper;
	public UISprite ScissorSp;

	// Use this for initialization
	void Start()
	{


		// Keeps the dropper press area inert until DroperFunc switches this collider back on.
		GameObject.Find("DroperPress").GetComponent<BoxCollider>().enabled = false;
	}
	
	// Update is called once per frame
	void Update()
	{
		if (check == true)
		{
			// Lerp with Time.deltaTime covers that fraction of the remaining gap each frame, about
			// 1/60 at 60 fps, so the sprite slows as it nears Target and never quite lands on it.
			ScissorSp.transform.position = Vector3.Lerp(ScissorSp.transform.position, Target.position, Time.deltaTime);
		}
		if (check2 == true)
		{
			Droper.transform.position = Vector3.Lerp(Droper.transform.position, Target.position, Time.deltaTime);

		}
	}

	void OnTriggerEnter(Collider collider)
	{
		// Each tuft branch swaps the tuft sprite, lets it fall under gravity, hides its indicator
		// and pauses the cursor. Retagging the collider to Player and disabling it means a later
		// contact matches no grass tag, so each tuft adds to count once.
		if (collider.gameObject.tag == "Grass1")
		{
			count++;
			GameObject.Find("Scissor").GetComponent<UISprite>().spriteName = "toolsanim2_06";
			GameObject.Find("CirclaIndicationGrass1").GetComponent<UISprite>().enabled = false;
			GameObject.Find("Grass1").GetComponent<UISprite>().spriteName = "ear_mao2";
			GameObject.Find("Grass1").GetComponent<Rigidbody>().useGravity = true;
			GameObject.Find("Scissor").GetComponent<UICursor>().enabled = false;
			collider.tag = "Player";
			collider.GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("Grass1").GetComponent<BoxCollider>().enabled = false;
			// Re-enables the cursor after 0.2 s so dragging resumes for the next tuft.
			StartCoroutine(wait());

		}
		if (collider.gameObject.tag == "Grass2")
		{
			GameObject.Find("CirclaIndicationGrass2").GetComponent<UISprite>().enabled = false;
			count++;
			GameObject.Find("Grass2").GetComponent<UISprite>().spriteName = "ear_mao2";
			GameObject.Find("Grass2").GetComponent<Rigidbody>().useGravity = true;
			GameObject.Find("Scissor").GetComponent<UISprite>().spriteName = "toolsanim1_06";
			GameObject.Find("Scissor").GetComponent<UICursor>().enabled = false;
			collider.tag = "Player";
			collider.GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("Grass2").GetComponent<BoxCollider>().enabled = false;
			StartCoroutine(wait2());

		}
		if (collider.gameObject.tag == "Grass3")
		{
			GameObject.Find("CirclaIndicationGrass").GetComponent<UISprite>().enabled = false;
			GameObject.Find("Scissor").GetComponent<UISprite>().spriteName = "toolsanim1_06";
			count++;
			GameObject.Find("Grass3").GetComponent<UISprite>().spriteName = "ear_mao2";
			GameObject.Find("Grass3").GetComponent<Rigidbody>().useGravity = true;
			GameObject.Find("Scissor").GetComponent<UICursor>().enabled = false;
			collider.tag = "Player";
			collider.GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("Grass3").GetComponent<BoxCollider>().enabled = false;
			StartCoroutine(wait3());

		}
		// Checked after every contact. On the third cut, StopAllCoroutines cancels the pending
		// wait that would re-enable the cursor 0.2 s later, so the scissor stays off the cursor
		// and eases away instead.
		if (count == 3)
		{

			check = true;
			StopAllCoroutines();
			GameObject.Find("Scissor").GetComponent<UISprite>().spriteName = "toolsanim1_06";
			GameObject.Find("Scissor").GetComponent<UICursor>().enabled = false;
			// Hands over to the tweezers tool by starting its scale tween and making it clickable.
			GameObject.Find("TwizerPicker").GetComponent<TweenScale>().enabled = true;
			GameObject.Find("TwizerPicker").GetComponent<BoxCollider>().enabled = true;
		}
	}

	/// <summary>
	/// Restores the dragging cursor and the scissor sprite after a 0.2 s pause; wait2 and wait3 do
	/// exactly the same.
	/// </summary>
	IEnumerator wait()
	{
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("Scissor").GetComponent<UICursor>().enabled = true;
		GameObject.Find("Scissor").GetComponent<UISprite>().spriteName = "toolsanim2_06";
	}
	IEnumerator wait2()
	{
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("Scissor").GetComponent<UICursor>().enabled = true;
		GameObject.Find("Scissor").GetComponent<UISprite>().spriteName = "toolsanim2_06";
	}
	IEnumerator wait3()
	{
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("Scissor").GetComponent<UICursor>().enabled = true;
		GameObject.Find("Scissor").GetComponent<UISprite>().spriteName = "toolsanim2_06";
	}
	/// <summary>
	/// Swaps the placeholder scissor for the draggable one: shows it, stops and hides the dummy,
	/// and turns its cursor on.
	/// </summary>
	public void ScissorGarssFunc()
	{
		GameObject.Find("Scissor").GetComponent<UISprite>().enabled = true;
		GameObject.Find("DammyScissor").GetComponent<TweenScale>().enabled = false;
		GameObject.Find("DammyScissor").GetComponent<UISprite>().enabled = false;
		GameObject.Find("Scissor").GetComponent<UICursor>().enabled = true;
	}
	/// <summary>
	/// Arms the dropper: enables the press area, plays its position and rotation tweens forward and
	/// shows the press hint.
	/// </summary>
	public void DroperFunc()
	{
		GameObject.Find("DroperPress").GetComponent<BoxCollider>().enabled = true;
		Droper.GetComponent<TweenPosition>().PlayForward();
		GameObject.Find("Droper").GetComponent<TweenScale>().enabled = false;
		Droper.GetComponent<TweenRotation>().PlayForward();
		GameObject.Find("DroperIndication").GetComponent<UISprite>().enabled = true;




	}
	public void DroperPressFunc()
	{
		Count2++;
		Droper.spriteName = "toolsanim1_03";
		// Presses 1 to 3 step the water sprite through three stages; the first press also hides
		// the hint.
		if (Count2 == 1)
		{

			GameObject.Find("DroperIndication").GetComponent<UISprite>().enabled = false;
			GameObject.Find("water").GetComponent<UISprite>().spriteName = "ear_shui3";
		}
		if (Count2 == 2)
		{
			GameObject.Find("water").GetComponent<UISprite>().spriteName = "ear_shui4";
		}
		if (Count2 == 3)
		{
			GameObject.Find("water").GetComponent<UISprite>().spriteName = "ear_shui5";
		}
		// On the fourth press the water disappears, the dropper starts easing toward Target, the
		// four wound indicators appear and the Solution tool becomes clickable with its scale
		// tween running.
		if (Count2 == 4)
		{
			GameObject.Find("water").GetComponent<UISprite>().enabled = false;
			check2 = true;
			GameObject.Find("CirclaIndicationWound1").GetComponent<UISprite>().enabled = true;
			GameObject.Find("CirclaIndicationWound2").GetComponent<UISprite>().enabled = true;
			GameObject.Find("CirclaIndicationwound3").GetComponent<UISprite>().enabled = true;
			GameObject.Find("CirclaIndicationWound4").GetComponent<UISprite>().enabled = true;
			GameObject.Find("Solution").GetComponent<BoxCollider>().enabled = true;
			GameObject.Find("Solution").GetComponent<TweenScale>().enabled = true;
	
    }






}
	/// <summary>
	/// Restores the released dropper sprite, pairing with the pressed sprite set on every press.
	/// </summary>
	public void DroperReleaseFunc()
	{
		Droper.spriteName = "toolsanim2_03";
	}
	


	




}
