/*
 * Runs the injection stage for three ear wounds. Entering an EarWound-tagged trigger hides the
 * live Injection, shows a dummy syringe with its press hint, and retags the wound so it fires
 * once. A PressFunc then fades a germ, plays the Injection tween and starts a coroutine. Each
 * coroutine swaps the dummy sprite and later sets its check flag so Update eases that dummy toward
 * Target. Finally it brings in the next indicator or, for wait3, the dropper. Start keeps
 * GermsHard1 and GermsHard3 unclickable until the first two wound contacts enable them.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class InjectionForEar : MonoBehaviour

{
	bool check1;
	bool check2;
	bool check3;
	public Transform Target;
	public GameObject Handindication;
	/// <summary>
	/// Press counters; each PressFunc acts only when its counter first reaches 1, so repeat presses
	/// do nothing.
	/// </summary>
	int Count;
	int Count2;
	int Count3;

	// Use this for initialization
	void Start()
	{
		GameObject.Find("GermsHard1").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("GermsHard3").GetComponent<BoxCollider>().enabled = false;
	}
	
	// Update is called once per frame
	void Update()
	{
		if (check1 == true)
		{
			// Finds the dummy by name and moves it a Time.deltaTime fraction of the way to Target,
			// easing out as it closes in; the other two flags do the same for their dummies.
			GameObject.Find("InjecionDummy1").GetComponent<UISprite>().transform.position = Vector3.Lerp(GameObject.Find("InjecionDummy1").GetComponent<UISprite>().transform.position, Target.position, Time.deltaTime);
			
		}
		if (check2 == true)
		{
			GameObject.Find("InjecionDummy2").GetComponent<UISprite>().transform.position = Vector3.Lerp(GameObject.Find("InjecionDummy2").GetComponent<UISprite>().transform.position, Target.position, Time.deltaTime);
		}
		if (check3 == true)
		{
			GameObject.Find("InjecionDummy3").GetComponent<UISprite>().transform.position = Vector3.Lerp(GameObject.Find("InjecionDummy3").GetComponent<UISprite>().transform.position, Target.position, Time.deltaTime);
			
		}
	}

	void OnTriggerEnter(Collider collider)
	{
		// Each wound branch retags the collider to Player so the same wound cannot match again.
		if (collider.gameObject.tag == "EarWound1")
		{
			GameObject.Find("CirclaIndicationInjection2").GetComponent<UISprite>().enabled = false;
			GameObject.Find("InjecionDummy1").GetComponent<UISprite>().enabled = true;
			GameObject.Find("InjectionDumyIndication1").GetComponent<UISprite>().enabled = true;
			GameObject.Find("Injection").GetComponent<UISprite>().enabled = false;
			GameObject.Find("CirclaIndicationInjection").GetComponent<UISprite>().enabled = false;
			GameObject.Find("Injection").GetComponent<UICursor>().enabled = false;
			// The EarWound1 contact unlocks the GermsHard3 collider that Start switched off.
			GameObject.Find("GermsHard3").GetComponent<BoxCollider>().enabled = true;
			collider.tag = "Player";

		}
		if (collider.gameObject.tag == "EarWound2")
		{
			GameObject.Find("InjecionDummy2").GetComponent<UISprite>().enabled = true;
			GameObject.Find("InjectionDumyIndication2").GetComponent<UISprite>().enabled = true;
			GameObject.Find("Injection").GetComponent<UISprite>().enabled = false;
			GameObject.Find("Injection").GetComponent<UICursor>().enabled = false;
			// Unlocks GermsHard1 and turns off InjectionTrigger's collider; wait2 switches that
			// collider back on 3.5 s after the second press.
			GameObject.Find("GermsHard1").GetComponent<BoxCollider>().enabled = true;
			GameObject.Find("InjectionTrigger").GetComponent<BoxCollider>().enabled = false;
			collider.tag = "Player";
		}
		if (collider.gameObject.tag == "EarWound3")
		{
			GameObject.Find("CirclaIndicationInjection3").GetComponent<UISprite>().enabled = false;
			GameObject.Find("InjecionDummy3").GetComponent<UISprite>().enabled = true;
			GameObject.Find("InjectionDumyIndication3").GetComponent<UISprite>().enabled = true;
			GameObject.Find("Injection").GetComponent<UISprite>().enabled = false;
			GameObject.Find("CirclaIndicationInjection").GetComponent<UISprite>().enabled = false;
			GameObject.Find("Injection").GetComponent<UICursor>().enabled = false;
			collider.tag = "Player";
		}
		
	}



	/// <summary>
	/// Only the first call does anything; the Injection tween and wait1 start together.
	/// </summary>
	public void PressFunc1()
	{
		Count++;
		if (Count == 1)
		{
			

			GameObject.Find("InjectionDumyIndication1").GetComponent<UISprite>().enabled = false;
			GameObject.Find("GermsHard1").GetComponent<TweenAlpha>().PlayForward();
			GameObject.Find("Injection").GetComponent<TweenPosition>().PlayForward();
			StartCoroutine(wait1());

		}

	}
	public void PressFunc2()
	{
		Count2++;
		if (Count2 == 1)
		{
			
			GameObject.Find("InjectionDumyIndication2").GetComponent<UISprite>().enabled = false;
			GameObject.Find("GermsHard2").GetComponent<TweenAlpha>().PlayForward();
			GameObject.Find("Injection").GetComponent<TweenPosition>().PlayForward();
			StartCoroutine(wait2());


		}
	}
	public void PressFunc3()
	{
		Count3++;
		if (Count3 == 1)
		{
			// Calls ShowAdmobInterstitial on the first Adds component found in the scene before
			// carrying on with the step.
			FindObjectOfType<Adds>().ShowAdmobInterstitial();
			GameObject.Find("InjectionDumyIndication3").GetComponent<UISprite>().enabled = false;
			GameObject.Find("GermsHard3").GetComponent<TweenAlpha>().PlayForward();
			GameObject.Find("Injection").GetComponent<TweenPosition>().PlayForward();
			StartCoroutine(wait3());
		}
	}


	/// <summary>
	/// Timeline from the press: at 0.5 s the dummy sprite swaps, at 3.5 s the dummy starts easing
	/// to Target, and at 4.5 s the third-wound indicator and the Injection sprite return.
	/// </summary>
	IEnumerator wait1()
	{
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("InjecionDummy1").GetComponent<UISprite>().spriteName = "toolsanim2_11";
		yield return new WaitForSeconds(3f);
		check1 = true;
		yield return new WaitForSeconds(1f);
		GameObject.Find("CirclaIndicationInjection3").GetComponent<UISprite>().enabled = true;
		GameObject.Find("Injection").GetComponent<UISprite>().enabled = true;
	}
	/// <summary>
	/// Same timeline as wait1, except that InjectionTrigger's collider is re-enabled at 3.5 s and
	/// the second-wound indicator returns at 4.5 s.
	/// </summary>
	IEnumerator wait2()
	{
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("InjecionDummy2").GetComponent<UISprite>().spriteName = "toolsanim2_11";
		yield return new WaitForSeconds(3f);
		GameObject.Find("InjectionTrigger").GetComponent<BoxCollider>().enabled = true;
		check2 = true;
		yield return new WaitForSeconds(1f);
		GameObject.Find("CirclaIndicationInjection2").GetComponent<UISprite>().enabled = true;
		GameObject.Find("Injection").GetComponent<UISprite>().enabled = true;

	}
	/// <summary>
	/// Shorter timeline: easing starts at 1.5 s, and at 2.5 s the Droper becomes clickable with its
	/// scale tween running, which hands over to the dropper stage.
	/// </summary>
	IEnumerator wait3()
	{
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("InjecionDummy3").GetComponent<UISprite>().spriteName = "toolsanim2_11";
		yield return new WaitForSeconds(1f);
		check3 = true;
		yield return new WaitForSeconds(1f);
		GameObject.Find("Droper").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("Droper").GetComponent<TweenScale>().enabled = true;

	}
	/// <summary>
	/// Hides the starting indicator and lets the Injection follow the cursor.
	/// </summary>
	public void InjectionFunc()
	{
		GameObject.Find("CirclaIndicationInjection").GetComponent<UISprite>().enabled = false;

		GameObject.Find("Injection").GetComponent<UICursor>().enabled = true;
	}

}
