/*
 * Handles the first thorn-removal step. PlassFunc stops the Plass scale tween and enables
 * dragging, and contact with the Bigkanta1-tagged object swaps the plass and thorn sprites. After
 * 1 s the swapped plass eases toward target while the Holder collider and its indicator are
 * switched on. Start disables the Holder and Stiches colliders so those later steps wait for this
 * one.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PlassTrigger : MonoBehaviour

{
	bool check;
	Transform Pos1;
	public UISprite plass;
	public UISprite plass2;
	public UISprite Newkanta1;
	public UISprite PreKanta;
	public Transform target;

	// Use this for initialization
	void Start()
	{
		GameObject.Find("Holder").GetComponent<BoxCollider>().enabled = false;
	GameObject.Find("Stiches").GetComponent<BoxCollider>().enabled = false;
	}
	
	// Update is called once per frame
	void Update()
	{
		if(check==true)
		{
			plass2.transform.position = Vector3.Lerp(plass2.transform.position, target.position, Time.deltaTime);
		}
	}
	void OnTriggerEnter(Collider collider)
	{
		if (collider.gameObject.tag == "Bigkanta1")
		{
			GameObject.Find("CircalIndication").GetComponent<UISprite>().enabled = false;
			print("test");
			plass.enabled = false;
			plass2.enabled = true;
			Newkanta1.enabled = true;
			PreKanta.enabled = false;
			plass2.GetComponent<UICursor>().enabled = true;
			plass.GetComponent<UICursor>().enabled = false;
			StartCoroutine(Wait());
		}
	}
	/// <summary>
	/// At 1 s the swapped plass leaves the cursor and starts easing away, and the Holder step
	/// opens.
	/// </summary>
	IEnumerator Wait()
	{
		yield return new WaitForSeconds(1f);
		check = true;
		plass2.GetComponent<UICursor>().enabled = false;
		GameObject.Find("Holder").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("CircalIndication2").GetComponent<UISprite>().enabled = true;
	}

	public void PlassFunc()
	{
		GameObject.Find("Plass").GetComponent<TweenScale>().enabled = false;
		plass.GetComponent<UICursor>().enabled = true;
	}
}
