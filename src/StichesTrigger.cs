/*
 * Drives the stitching stage. After StichFuch swaps in the cursor-driven needle, seven stitch
 * triggers must be hit in order: Start disables every collider but the first, and each hit
 * disables its own collider and enables the next. Each hit shrinks an open-wound fill and grows a
 * closed-wound fill across three wounds, and the first three hits also swing the needle and swing
 * it back. The seventh hit records stage 2, starts confetti and balloons, and returns to level 1.
 */
using UnityEngine;
using System.Collections;

public class StichesTrigger : MonoBehaviour {

	public UISprite StichNidel;
	public UISprite OpenWound;
	public UISprite CloseWound;
	public UISprite PreStichnidel;
	public UISprite OpenWound2;
	public UISprite OpenWound3;
	public UISprite CloseWound2;
	public UISprite CloseWound3;
	/// <summary>
	/// Rises by one for each stitch tag matched, up to 7.
	/// </summary>
	int count;
	/// <summary>
	/// Besides guarding the finish, check starts the needle easing toward target in Update.
	/// </summary>
	bool check;
	bool check2;
	public Transform target;
	public GameObject Particals;
	public GameObject ThisUI;
	public GameObject SelectionUI;
	// Use this for initialization
	void Start () 
	{
		GameObject.Find("ColiderSt2").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("ColoderSt3").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("ColoderSt4").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("ColoderSt5").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("ColoderSt6").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("ColoderSt7").GetComponent<BoxCollider>().enabled = false;
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(check == true)
		{
			StichNidel.transform.position = Vector3.Lerp(StichNidel.transform.position,target.position,Time.deltaTime);
		}
		// Alpha drops by 0.007 per frame. Loading comes half a second after this starts, about 30
		// frames at 60 fps, which takes the panel to roughly 0.79.
		if(check2 == true)
		{
			ThisUI.GetComponent<UIPanel> ().alpha -= 0.007f;

		}
	}

	void OnTriggerEnter(Collider collider)
	{
		if(collider.gameObject.tag == "Stiches1")
		{
			GameObject.Find("CircalIndication").GetComponent<UISprite>().enabled = false;
			Debug.Log("test");
			StichNidel.GetComponent<TweenRotation> ().PlayForward ();
			// Over the three stitches on this wound, OpenWound drops by 0.18+0.21+0.41 = 0.80 and
			// CloseWound rises by 0.23+0.23+0.44 = 0.90.
			OpenWound.fillAmount -= 0.18f;
			CloseWound.fillAmount += 0.23f;
			collider.GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("ColiderSt2").GetComponent<BoxCollider>().enabled = true;
			count++;
			collider.tag = "Player";


			// wait1 reverses the needle rotation half a second later, undoing this swing.
			StartCoroutine (wait1 ());
		}

		if(collider.gameObject.tag == "Stiches2")
		{
			StichNidel.GetComponent<TweenRotation> ().PlayForward ();

			OpenWound.fillAmount -= 0.21f;
			CloseWound.fillAmount += 0.23f;
			collider.GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("ColoderSt3").GetComponent<BoxCollider>().enabled = true;
			count++;
			collider.tag = "Player";

			StartCoroutine (wait2 ());
		}
		if(collider.gameObject.tag == "Stiches3")
		{
			StichNidel.GetComponent<TweenRotation> ().PlayForward ();

			OpenWound.fillAmount -= 0.41f;
			CloseWound.fillAmount += 0.44f;
			collider.GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("ColoderSt4").GetComponent<BoxCollider>().enabled = true;
			count++;
			collider.tag = "Player";

			StartCoroutine (wait3 ());
		}
		if(collider.gameObject.tag == "Stiches4")
		{
			// The second wound takes two stitches with no needle swing: OpenWound2 drops by 0.3
			// and CloseWound2 rises by 0.8 overall.
			OpenWound2.fillAmount -= 0.2f;
			CloseWound2.fillAmount += 0.3f;

			collider.GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("ColoderSt5").GetComponent<BoxCollider>().enabled = true;
			count++;
			collider.tag = "Player";
		}
		if(collider.gameObject.tag == "Stiches5")
		{
			OpenWound2.fillAmount -= 0.1f;
			CloseWound2.fillAmount += 0.5f;

			collider.GetComponent<BoxCollider>().enabled = false;
			count++;
			collider.tag = "Player";
			// Moves the marker from CircalIndication3, which wait3 showed, to CircalIndication2,
			// which Stiches6 hides again.
			GameObject.Find("CircalIndication3").GetComponent<UISprite>().enabled = false;
			GameObject.Find("CircalIndication2").GetComponent<UISprite>().enabled = true;
			GameObject.Find("ColoderSt6").GetComponent<BoxCollider>().enabled = true;
		}
		if(collider.gameObject.tag == "Stiches6")
		{
			GameObject.Find("CircalIndication2").GetComponent<UISprite>().enabled = false;

			OpenWound3.fillAmount -= 0.41f;
			CloseWound3.fillAmount += 0.44f;
			collider.GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("ColoderSt7").GetComponent<BoxCollider>().enabled = true;
			count++;
			collider.tag = "Player";
		}
		if(collider.gameObject.tag == "Stiches7")
		{
			// Adds a whole 1 on top of the earlier 0.44, so the third wound's closed fill ends
			// full.
			CloseWound3.fillAmount++;
			collider.GetComponent<BoxCollider>().enabled = false;
			count++;
			collider.tag = "Player";
		}
		// The count reaches 7 only once, because each stitch collider retags itself after its hit;
		// it stays at 7, so check keeps the finish from running again on a later trigger.
		if(count == 7 && check == false)
		{
			check = true;
			// Records this stage as completed for the selection screen to read.
			HelperClassTrigger.Count = 2;
			StichNidel.GetComponent<UICursor> ().enabled = false;
			Particals.SetActive(true);
			Particals.GetComponent<ParticleEmitter> ().emit = true;
			GameObject.Find ("Baloon1").GetComponent<Rigidbody> ().useGravity = true;
			GameObject.Find ("Baloon2").GetComponent<Rigidbody> ().useGravity = true;
			GameObject.Find ("Baloon3").GetComponent<Rigidbody> ().useGravity = true;
			GameObject.Find ("Baloon4").GetComponent<Rigidbody> ().useGravity = true;
			StartCoroutine (wait ());
		}

	}
	/// <summary>
	/// Gives the celebration five seconds, then fades the panel for half a second before loading.
	/// </summary>
	IEnumerator wait()
	{
		yield return new WaitForSeconds (5.0f);
		check2 = true;
		yield return new WaitForSeconds (0.5f);
		// Level 1 is the selection screen; lines after LoadLevel still run in this frame.
		Application.LoadLevel (1);
		Particals.SetActive (false);
	}
	IEnumerator wait1()
	{
		yield return new WaitForSeconds (0.5f);
		StichNidel.GetComponent<TweenRotation> ().PlayReverse ();
	}
	IEnumerator wait2()
	{
		yield return new WaitForSeconds (0.5f);
		StichNidel.GetComponent<TweenRotation> ().PlayReverse ();
	}
	IEnumerator wait3()
	{
		yield return new WaitForSeconds (0.5f);
		StichNidel.GetComponent<TweenRotation> ().PlayReverse ();
		GameObject.Find("CircalIndication3").GetComponent<UISprite>().enabled = true;

	}
	/// <summary>
	/// Swaps the preview needle for the working one and turns on its cursor, which the finish turns
	/// off again.
	/// </summary>
	public void StichFuch()
	{
		PreStichnidel.enabled = false;
		StichNidel.enabled = true;
		StichNidel.GetComponent<UICursor> ().enabled = true;
	}
}
