/*
 * Runs the first surgery stage. KnifeFunc tweens the knife in, and two seconds later, via Invoke,
 * KnifeMove disables the knife, drops the lung piece and unlocks the injection tool and its wound
 * marker. After InjectionScript unlocks the cream, CreamFunc applies it the same way: it fills
 * FillCream and sends the cream off, then comes confetti and balloons, and finally a return to
 * level 1 with HelperClassTrigger.Count set to 1.
 */
using UnityEngine;
using System.Collections;

public class LungSugeryScript : MonoBehaviour {
	bool check1;
	bool check2;
	bool check3;
	bool check4;
	bool check5;
	bool check6;
	public UISprite Knife;
	public UISprite Injection;
	public UISprite Cream;
	public UISprite FillCream;
	public Transform target;
	public Transform target2;
	public Transform target3;
	public TweenScale InjectionMove;
	public GameObject Particals;
	public GameObject ThisUI;
	public GameObject SelectionUI;
	public bool tooggle;
	// Use this for initialization
	void Start () 
	{
		// Both tools start unclickable. KnifeMove's coroutine unlocks Injection and
		// InjectionScript unlocks Cream.
		GameObject.Find("Injection").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("Cream").GetComponent<BoxCollider> ().enabled = false;
	}

	// Update is called once per frame
	void Update () 
	{
		if(check1 == true)
		{
		
			Knife.transform.position = Vector3.Lerp(Knife.transform.position,target.position,Time.deltaTime);

		}
		if(check2 == true)
		{
			
			Knife.transform.position = Vector3.Lerp(Knife.transform.position,target2.position,Time.deltaTime);
		}
		if(check3 == true)
		{
			
				Cream.transform.position = Vector3.Lerp(Cream.transform.position,target3.position,Time.deltaTime);

		}		
		if(check4 == true)
		{

				// Adds 0.019 per frame, not per second, so from empty it passes full after 53
				// frames, under a second at 60 fps.
				FillCream.fillAmount += 0.019f;

		}
		if(check5 == true)
		{
			Cream.transform.position = Vector3.Lerp(Cream.transform.position,target2.position,Time.deltaTime);
		}

		if(check6 == true)
		{
			ThisUI.GetComponent<UIPanel> ().alpha -= 0.007f;

		}
	
	}
	public void KnifeFunc()
	{
		Knife.GetComponent<TweenPosition>().PlayForward();
		Knife.GetComponent<TweenRotation>().PlayForward();
		Knife.GetComponent<TweenScale>().enabled = false;
		// Invoke finds the method by its name string, so renaming KnifeMove silently drops this
		// two-second step.
		Invoke ("KnifeMove", 2);

	}
	public void InjectionFunc()
	{
		GameObject.Find("Injection").GetComponent<TweenScale>().enabled = false;
		GameObject.Find ("Injection").GetComponent<UICursor> ().enabled = true;
	}
	public void CreamFunc()
	{
		GameObject.Find("Cream").GetComponent<TweenPosition>().PlayForward();
		GameObject.Find("Cream").GetComponent<TweenRotation>().PlayForward();
		GameObject.Find("Cream").GetComponent<TweenScale>().enabled = false;
		Invoke ("CreamFunc2", 2);
	}
	public void CreamFunc2()
	{
		check3 = true;
		check4 = true;
		StartCoroutine (Wait2());
	}
	IEnumerator Wait2()
	{
		yield return new WaitForSeconds (2);
		check5 = true;
		// check3 is cleared as check5 starts, so the cream is eased toward only one target per
		// frame.
		check3 = false;
		yield return new WaitForSeconds (0.5f);
		Particals.SetActive (true);
		GameObject.Find ("Baloon1").GetComponent<Rigidbody> ().useGravity = true;
		GameObject.Find ("Baloon2").GetComponent<Rigidbody> ().useGravity = true;
		GameObject.Find ("Baloon3").GetComponent<Rigidbody> ().useGravity = true;
		GameObject.Find ("Baloon4").GetComponent<Rigidbody> ().useGravity = true;
		Particals.GetComponent<ParticleEmitter> ().emit = true;
		yield return new WaitForSeconds(5.0f);
		check6 = true;
		HelperClassTrigger.Count = 1;
		// The panel starts fading in the same frame the selection screen loads, so the fade is
		// not seen here.
		Application.LoadLevel (1);
		Particals.SetActive (false);
	}
	public void KnifeMove()
	{
		GameObject.Find("Knife").GetComponent<BoxCollider>().enabled = false;

		check1 = true;
		StartCoroutine (wait());
	}
	IEnumerator wait()
	{
		yield return new WaitForSeconds (1.0f);
		GameObject.Find("LungPiece").GetComponent<Rigidbody>().useGravity = true;
		yield return new WaitForSeconds (2.0f);
		// check1 is cleared before check2 is set, so the knife switches from target to target2
		// rather than being pulled toward both.
		check1 = false;
		GameObject.Find("Injection").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("WoundIndication").GetComponent<UISprite>().enabled = true;
		check2 = true;


		InjectionMove.PlayForward ();

	}
}
