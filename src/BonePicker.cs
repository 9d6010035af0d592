/*
 * Runs a four-bone pickup. The picker sprite touches each bone's trigger, hands over to that
 * bone's own cursor-driven sprite, and after a delay sends the bone easing toward target. Start
 * leaves only the first bone's collider on, and each Wait coroutine switches on the next one, so
 * bones are taken in order 1 to 4. The fourth pickup unlocks the brush step.
 */
using UnityEngine;
using System.Collections;

public class BonePicker : MonoBehaviour {

	public UISprite picker;
	public UISprite picker1;
	public UISprite picker2;
	public UISprite picker3;
	public UISprite picker4;
	public UISprite PreBone1;
	public UISprite PreBone2;
	public UISprite PreBone3;
	public UISprite PreBone4;
	public Transform target;
	public Transform pos;
	/// <summary>
	/// Each checkN is set only by its Wait coroutine and never cleared, so from then on Update
	/// eases that bone toward target every frame.
	/// </summary>
	bool check;
	bool check2;
	bool check3;
	bool check4;
	int Count;
	// Use this for initialization
	void Start () 
	{
		// BonPartical1 is not disabled here, so it is the only bone that can be picked first.
		// DummyBrush and Cover stay off until later steps.
		GameObject.Find("BonPartical2").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("BonPartical3").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("BonPartical4").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("DummyBrush").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("Cover").GetComponent<BoxCollider>().enabled = false;
		picker.GetComponent<TweenScale> ().PlayForward ();
	}
	
	// Update is called once per frame
	void Update () 
	{
	

		if(check == true)
		{
			// Lerp with Time.deltaTime closes that fraction of the remaining gap each frame, about
			// 1/60 at 60 fps, so the sprite slows near target and never lands on it exactly.
			picker1.transform.position = Vector3.Lerp(picker1.transform.position,target.position,Time.deltaTime);
		}	
		if(check2 == true)
		{
			picker2.transform.position = Vector3.Lerp(picker2.transform.position,target.position,Time.deltaTime);
		}	
		if(check3 == true)
		{
			picker3.transform.position = Vector3.Lerp(picker3.transform.position,target.position,Time.deltaTime);
		}
		if(check4 == true)
		{
			picker4.transform.position = Vector3.Lerp(picker4.transform.position,target.position,Time.deltaTime);
		}

	}
	void OnTriggerEnter(Collider collider)
	{
		if(collider.gameObject.tag == "BonPartical1")
		{
			GameObject.Find("CircalIndication").GetComponent<UISprite>().enabled = false;
			Debug.Log("test");
			picker.enabled = false;
			PreBone1.enabled = false;
		
			picker1.enabled = true;
			picker1.GetComponent<UICursor>().enabled = true;
			GameObject.Find("BonPicker").GetComponent<UICursor>().enabled = false;
			picker.GetComponent<TweenPosition>().PlayForward();
			StartCoroutine (Wait ());

			Count++;
			// Retagging stops this collider from matching again, both in the later tag tests of
			// this same call and on later entries, so Count rises once per bone.
			collider.tag = "Player";
		}
		if(collider.gameObject.tag == "BonPartical2")
		{
			
			picker.enabled = false;
			PreBone2.enabled = false;
			picker2.enabled = true;
			picker2.GetComponent<UICursor>().enabled = true;
			GameObject.Find("BonPicker").GetComponent<UICursor>().enabled = false;
			Count++;
			collider.tag = "Player";
			StartCoroutine (Wait2 ());
			picker.GetComponent<TweenPosition>().PlayForward();
		}
		if(collider.gameObject.tag == "BonPartical3")
		{

			picker.enabled = false;
			PreBone3.enabled = false;
			picker3.enabled = true;
			picker3.GetComponent<UICursor>().enabled = true;
			GameObject.Find("BonPicker").GetComponent<UICursor>().enabled = false;
			Count++;
			collider.tag = "Player";
			StartCoroutine (Wait3 ());
			picker.GetComponent<TweenPosition>().PlayForward();
		}
		
		if(collider.gameObject.tag == "BonPartical4")
		{
		
			picker.enabled = false;
			PreBone4.enabled = false;
			picker4.enabled = true;
			picker4.GetComponent<UICursor>().enabled = true;
			GameObject.Find("BonPicker").GetComponent<UICursor>().enabled = false;
			Count++;
			collider.tag = "Player";

			StartCoroutine (Wait4 ());
			picker.GetComponent<TweenPosition>().PlayForward();
		}

		// This comes after the tag tests so it sees this entry's increment. It unlocks the brush
		// by enabling its collider, its scale tween and its arrow.
		if(Count == 4)
		{
			picker.enabled = false;
			GameObject.Find("DummyBrush").GetComponent<BoxCollider>().enabled = true;
			GameObject.Find("DummyBrush").GetComponent<TweenScale>().PlayForward();
			GameObject.Find("ArrowIndicaion").GetComponent<UISprite>().enabled = true;

		}


	}


	/// <summary>
	/// One second after pickup, the bone starts flying, its sprite stops following the cursor and
	/// the next bone's collider turns on. One second later the picker reappears with its scale
	/// tween.
	/// </summary>
	IEnumerator Wait()
	{
		yield return new WaitForSeconds (1);
		check = true;
		GameObject.Find ("BonPartical2").GetComponent<BoxCollider>().enabled = true;
		picker1.GetComponent<UICursor>().enabled = false;
		yield return new WaitForSeconds (1);
		picker.enabled = true;
		picker.GetComponent<TweenScale>().PlayForward();
	}
	IEnumerator Wait2()
	{
		yield return new WaitForSeconds (1);
		check2 = true;
		picker2.GetComponent<UICursor>().enabled = false;
		GameObject.Find ("BonPartical3").GetComponent<BoxCollider>().enabled = true;
		yield return new WaitForSeconds (1);
		picker.enabled = true;
		picker.GetComponent<TweenScale>().PlayForward();
	}
	IEnumerator Wait3()
	{
		yield return new WaitForSeconds (1);
		check3 = true;
		picker3.GetComponent<UICursor>().enabled = false;
		GameObject.Find ("BonPartical4").GetComponent<BoxCollider>().enabled = true;
		yield return new WaitForSeconds (1);
		picker.enabled = true;
		picker.GetComponent<TweenScale>().PlayForward();
	}
	/// <summary>
	/// The last bone has no next collider, so the picker returns in the same step, one second after
	/// pickup.
	/// </summary>
	IEnumerator Wait4()
	{
		yield return new WaitForSeconds (1);
		check4 = true;
		picker4.GetComponent<UICursor>().enabled = false;
		picker.enabled = true;
		picker.GetComponent<TweenScale>().PlayForward();
	}
	public void BonPickerFunc()
	{
		picker.GetComponent<TweenScale>().enabled = false;
		GameObject.Find ("BonPicker").GetComponent<UICursor> ().enabled = true;
	}
}
