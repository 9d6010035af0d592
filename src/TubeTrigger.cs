/*
 * Runs the final stage. TubeDargFunc lets the Tube follow the cursor, and contact with the two
 * germ-tagged triggers shows each moved germ and stops its rotation. After both, the tube eases
 * toward pos, the germs fade, and a coroutine plays particles and drops balloons. It then fades
 * this UI panel, sets HelperClassTrigger.Count to 4 and loads scene index 1.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class TubeTrigger : MonoBehaviour
{
	int count;
	bool check;
	bool check2;
	public Transform pos;
	public GameObject Particals;
	public GameObject ThisUI;
	public GameObject SelectionUI;
	// Use this for initialization
	void Start()
	{

	}

	// Update is called once per frame
	void Update()
	{
		if (check == true)
		{
			GameObject.Find("Tube").GetComponent<UISprite>().transform.position = Vector3.Lerp(GameObject.Find("Tube").GetComponent<UISprite>().transform.position, pos.position, Time.deltaTime);
		}
		if (check2 == true)
		{
			// Lowers alpha by a fixed 0.007 per frame, so the fade speed follows the frame rate:
			// starting from 1 it would reach 0 after about 143 frames.
			ThisUI.GetComponent<UIPanel>().alpha -= 0.007f;
		}

	}
	void OnTriggerEnter(Collider collider)
	{
		if (collider.gameObject.tag == "EarSurgeyGerm1")
		{
			GameObject.Find("MoveGerm1").GetComponent<UISprite>().enabled = true;
			count++;
			collider.tag = "Player";
			GameObject.Find("EarSurgeryGerm1").GetComponent<TweenRotation>().enabled = false;
		}
		if (collider.gameObject.tag == "EarSurgeyGerm2")
		{
			GameObject.Find("MoveGerm2").GetComponent<UISprite>().enabled = true;
			count++;
			collider.tag = "Player";
			GameObject.Find("EarSurgeryGerm2").GetComponent<TweenRotation>().enabled = false;
		}
		// The check guard limits this block and its coroutine to a single run, even if another
		// contact arrives while count is still 2.
		if(count==2 && check == false)
		{

			check = true;
			GameObject.Find("Tube").GetComponent<UICursor>().enabled = false;
			GameObject.Find("EarSurgeryGerm1").GetComponent<TweenAlpha>().PlayForward();
			GameObject.Find("EarSurgeryGerm2").GetComponent<TweenAlpha>().PlayForward();
			StartCoroutine(wait());
		}
	}
	/// <summary>
	/// Timeline: at 3 s the particles turn on and four balloons start falling, at 8 s the panel
	/// fade begins and HelperClassTrigger.Count becomes 4, and at 9.5 s scene 1 loads.
	/// </summary>
	IEnumerator wait()
	{
		yield return new WaitForSeconds(3f);
		Particals.SetActive(true);
		Particals.GetComponent<ParticleEmitter>().emit = true;
		GameObject.Find("Baloon1").GetComponent<Rigidbody>().useGravity = true;
		GameObject.Find("Baloon2").GetComponent<Rigidbody>().useGravity = true;
		GameObject.Find("Baloon3").GetComponent<Rigidbody>().useGravity = true;
		GameObject.Find("Baloon4").GetComponent<Rigidbody>().useGravity = true;
		yield return new WaitForSeconds(5);
		check2 = true;
		HelperClassTrigger.Count = 4;
		yield return new WaitForSeconds(1.5f);
		Application.LoadLevel(1);
		Particals.SetActive(false);
	}
	/// <summary>
	/// Stops the Tube's scale tween and lets it follow the cursor.
	/// </summary>
	public void TubeDargFunc()
	{
		GameObject.Find("Tube").GetComponent<TweenScale>().enabled = false;
		GameObject.Find("Tube").GetComponent<UICursor>().enabled = true;
	}
}
