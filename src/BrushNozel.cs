using UnityEngine;
using System.Collections;

/// <summary>
/// Brush and cover step; finishing it records stage 3 and returns to the selection screen.
/// </summary>
public class BrushNozel : MonoBehaviour 
{
	public UISprite Brush;
	bool check;
	bool check2;
	public Transform target;
	public GameObject Particals;
	public GameObject ThisUI;
	public GameObject SelectionUI;
	// Use this for initialization
	void Start () 
	{
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(check2 == true)
		{
			Brush.transform.position = Vector3.Lerp(Brush.transform.position,target.position,Time.deltaTime);
			GameObject.Find("ArrowIndicaion").GetComponent<UISprite>().enabled = false;

		}
		if(check == true)
		{
			ThisUI.GetComponent<UIPanel> ().alpha -= 0.007f;
		}
	}

	/// <summary>
	/// Stay rather than Enter, so the liquid keeps being shown while the brush rests on the wound.
	/// </summary>
	void OnTriggerStay(Collider collider)
	{
		if(collider.gameObject.tag == "BrushTrigger")
		{
		
			Debug.Log("Test");
			BrushDragFunc();
		}
	}
	/// <summary>
	/// Swaps the static dummy for a draggable brush.
	/// </summary>
	public void BrushNozelFunc()
	{
		
		GameObject.Find("DummyBrush").GetComponent<UISprite>().enabled = false;
		Brush.enabled = true;
		Brush.GetComponent<UICursor>().enabled = true;
		GameObject.Find("ArrowIndicaion").GetComponent<UISprite>().enabled = false;
	}
	public void BrushDragFunc()
	{
		GameObject.Find ("Liquid").GetComponent<TweenAlpha> ().enabled = true;
		GameObject.Find("Liquid").GetComponent<UISprite>().enabled = true;
	}
	/// <summary>
	/// Releases the brush to drift away and opens the cover as the last action.
	/// </summary>
	public void BrushLerpFunc()
	{
		check2 = true;
		Brush.GetComponent<UICursor>().enabled = false;
		GameObject.Find("Cover").GetComponent<BoxCollider>().enabled = true;
	}
	public void BrushCoverFunc()
	{
		GameObject.Find("Cover").GetComponent<TweenPosition>().PlayForward();
		StartCoroutine (wait ());
	}
	 IEnumerator wait()
	{
		yield return new WaitForSeconds (1.0f);
		Particals.SetActive(true);
		Particals.GetComponent<ParticleEmitter> ().emit = true;
		GameObject.Find ("Baloon1").GetComponent<Rigidbody> ().useGravity = true;
		GameObject.Find ("Baloon2").GetComponent<Rigidbody> ().useGravity = true;
		GameObject.Find ("Baloon3").GetComponent<Rigidbody> ().useGravity = true;
		GameObject.Find ("Baloon4").GetComponent<Rigidbody> ().useGravity = true;
		// Confetti and balloons play for five seconds, then the panel fades for half a second
		// before the selection screen loads.
		yield return new WaitForSeconds (5.0f);
		Particals.SetActive(false);
		check = true;
		HelperClassTrigger.Count = 3;
		yield return new WaitForSeconds(0.5f);
		Application.LoadLevel (1);
	}
}
