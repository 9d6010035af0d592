/*
 * Handles the holder step of the stitching sequence. Once PlassFunc turns on the holder's cursor,
 * contact with the kanta3-tagged object swaps the holder and thorn sprites, and a timed coroutine
 * parks the swapped holder and reveals the end holder. EndHolderFunc then runs a second swap and
 * timer that eases EndHolder1 toward target and enables the Stiches step. check and check2 are
 * each set once by these coroutines and drive the easing in Update.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class HolderTrigger : MonoBehaviour
{
	bool check;
	bool check2;
	public UISprite Holder;
	public UISprite Holder2;
	public UISprite Newkanta1;
	public UISprite PreKanta;

	public UISprite EndHolder;
	public UISprite EndHolder1;
	public UISprite EndKanta1;
	public UISprite EndPreKanta;
	public Transform target;

	// Use this for initialization
	void Start()
	{
		if (HelperClassTrigger.AddsCount == 0)
		{
			
		}
	}

	// Update is called once per frame
	void Update()
	{
		if(check==true)
		{
			// Moves a Time.deltaTime fraction of the remaining distance each frame, so the
			// movement slows near target.
			Holder2.transform.position = Vector3.Lerp(Holder2.transform.position, target.position, Time.deltaTime);
		}
		if (check2 == true)
		{
			EndHolder1.transform.position = Vector3.Lerp(EndHolder1.transform.position, target.position, Time.deltaTime);
		}
	}
	void OnTriggerEnter(Collider collider)
	{
		// Swaps the original holder and thorn for the new ones and moves cursor control to
		// Holder2.
		if (collider.gameObject.tag == "kanta3")
		{
			GameObject.Find("CircalIndication2").GetComponent<UISprite>().enabled = false;
			print("test");
			Holder.enabled = false;
			Holder2.enabled = true;
			Newkanta1.enabled = true;
			PreKanta.enabled = false;
			Holder2.GetComponent<UICursor>().enabled = true;
			Holder.GetComponent<UICursor>().enabled = false;
			StartCoroutine(Wait());
		}
		
	}
	/// <summary>
	/// At 1 s Holder2 leaves the cursor and starts easing to target; at 3 s the end holder and its
	/// indicator appear.
	/// </summary>
	IEnumerator Wait()
	{
		yield return new WaitForSeconds(1f);
		check = true;
		Holder2.GetComponent<UICursor>().enabled = false;
		yield return new WaitForSeconds(2f);
		EndHolder.enabled = true;
		GameObject.Find("CircalIndication3").GetComponent<UISprite>().enabled = true;

	}

	public void PlassFunc()
	{
		Holder.GetComponent<UICursor>().enabled = true;
	}

	public void EndHolderFunc()
	{
		EndHolder.GetComponent<TweenPosition>().PlayForward();
		StartCoroutine(wait1());
	}
	/// <summary>
	/// Waits half a second while the EndHolder tween plays, then swaps to the end sprites. After
	/// another second it starts easing EndHolder1 and opens the Stiches step.
	/// </summary>
	IEnumerator wait1()
	{
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("CircalIndication3").GetComponent<UISprite>().enabled = false;
		EndHolder.enabled = false;
		EndHolder1.enabled = true;
		EndKanta1.enabled = true;
		EndPreKanta.enabled = false;
		yield return new WaitForSeconds(1f);
		check2 = true;
		GameObject.Find("Stiches").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("CircalIndication").GetComponent<UISprite>().enabled = true;
		GameObject.Find("Stiches").GetComponent<TweenScale>().PlayForward();

	}

}
