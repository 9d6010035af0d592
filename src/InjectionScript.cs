/*
 * Drives the injection step. Touching the Wound1 trigger swaps the dragged syringe for a second
 * sprite and shows Arrow1. Each injectionNPress then plays one wound fade and hides its arrow, and
 * its coroutine eases the used syringe away and reveals the next syringe and arrow. The third
 * press enables the Cream collider and scale tween, which unlocks the cream step.
 */
using UnityEngine;
using System.Collections;

public class InjectionScript : MonoBehaviour 
{
	public TweenAlpha Woundtw1;
	public TweenAlpha Woundtw2;
	public TweenAlpha Woundtw3;
	bool check1;
	bool check2;
	bool check3;
	bool check4;
	public Transform target;
	public Transform target2;
	public UISprite InjectionSp;
	public UISprite injectionSp2;
	public UISprite injection3;
	public UISprite injection4;
	// Use this for initialization
	void Start () 
	{
		
	}
	
	// Update is called once per frame
	void Update () 
	{

		// These checks are never cleared, so once flagged, each syringe keeps easing toward its
		// target every frame.
		if(check1 == true)
		{
			InjectionSp.transform.position = Vector3.Lerp(InjectionSp.transform.position,target.position,Time.deltaTime);
		}
		if(check2 == true)
		{
			injectionSp2.transform.position = Vector3.Lerp(injectionSp2.transform.position,target2.position,Time.deltaTime);
		}
		if(check3 == true)
		{
			injection3.transform.position = Vector3.Lerp(injection3.transform.position,target2.position,Time.deltaTime);
		}
		if(check4 == true)
		{
			injection4.transform.position = Vector3.Lerp(injection4.transform.position,target2.position,Time.deltaTime);
		}
	}
	void OnTriggerEnter(Collider collider)
	{
		if(collider.gameObject.tag == "Wound1")
		{
			Debug.Log("test");
			check1 = true;

			GameObject.Find("Injection").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find ("WoundIndication").GetComponent<UISprite>().enabled = false;
			InjectionSp.GetComponent<UICursor>().enabled = false;
			InjectionSp.enabled = false;
			injectionSp2.enabled = true;

			GameObject.Find("Arrow1").GetComponent<UISprite>().enabled = true;
		}

	
	}
	public void injection1Press()
	{
		GameObject.Find( "Arrow1").GetComponent<UISprite>().enabled = false;
		injectionSp2.spriteName = "toolsanim2_11";
		Woundtw1.PlayForward();
		StartCoroutine (wait ());
	}
	/// <summary>
	/// Two seconds after the press, the syringe starts easing to target2. One second later the next
	/// syringe and its arrow appear, so each arrow shows only after the previous press.
	/// </summary>
	IEnumerator wait()
	{
		yield return new WaitForSeconds (2.0f);
		check2 = true;

		yield return new WaitForSeconds(1.0f);
		injection3.enabled = true;
		GameObject.Find("Arrow2").GetComponent<UISprite>().enabled = true;
	}
	public void injection2Press()
	{
		GameObject.Find( "Arrow2").GetComponent<UISprite>().enabled = false;
		injection3.spriteName = "toolsanim2_11";
		Woundtw2.PlayForward();
		StartCoroutine (wait2 ());
	}
	IEnumerator wait2()
	{
		yield return new WaitForSeconds (2.0f);
		check3 = true;

		yield return new WaitForSeconds(1.0f);
		injection4.enabled = true;
		GameObject.Find("Arrow3").GetComponent<UISprite>().enabled = true;
	}
	public void injection3Press()
	{
		GameObject.Find("Arrow3").GetComponent<UISprite>().enabled = false;
		injection4.spriteName = "toolsanim2_11";
		Woundtw3.PlayForward();
		StartCoroutine (wait3 ());
	}
	/// <summary>
	/// The last press reveals no further syringe. Instead the cream tool becomes clickable after
	/// the same two-second delay.
	/// </summary>
	IEnumerator wait3()
	{
		yield return new WaitForSeconds (2.0f);
		check4 = true;
			GameObject.Find("Cream").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("Cream").GetComponent<TweenScale>().enabled = true;
	}
}
