/*
 * Counts contacts with four wound-tagged triggers. Each contact shows one wound-tube sprite and
 * retags the collider to Player so it counts once. When count reaches 4, the Solution stops
 * following the cursor and eases toward pos, four germs fade, and the Tube tool is enabled.
 * SolutionDargFunc starts the drag.
 */
using UnityEngine;

public class SolutionTrigger : MonoBehaviour
{
	int count;
	bool check;
	public Transform pos;
	// Use this for initialization
	void Start()
	{
		
	}
	
	// Update is called once per frame
	void Update()
	{
		if(check==true)
		{
			GameObject.Find("Solution").GetComponent<UISprite>().transform.position = Vector3.Lerp(GameObject.Find("Solution").GetComponent<UISprite>().transform.position, pos.position, Time.deltaTime);
		}
		
	}
	void OnTriggerEnter(Collider collider)
	{
		// Tags and sprites are cross-numbered: TubeWound1 shows WoundTube4, TubeWound2 shows
		// WoundTube1, and so on.
		if (collider.gameObject.tag == "TubeWound1")
		{
			GameObject.Find("WoundTube4").GetComponent<UISprite>().enabled = true;
			count++;
			collider.tag = "Player";
		}
		if (collider.gameObject.tag == "TubeWound2")
		{
			GameObject.Find("WoundTube1").GetComponent<UISprite>().enabled = true;
			count++;
			collider.tag = "Player";
		}
		if (collider.gameObject.tag == "TubeWound3")
		{
			GameObject.Find("WoundTube2").GetComponent<UISprite>().enabled = true;
			count++;
			collider.tag = "Player";
		}
		if (collider.gameObject.tag == "TubeWound4")
		{
			GameObject.Find("WoundTube3").GetComponent<UISprite>().enabled = true;
			count++;
			collider.tag = "Player";
		}






		if (count == 4)
		{
			check = true;

			GameObject.Find("Solution").GetComponent<UICursor>().enabled = false;
			GameObject.Find("GreenGerm1").GetComponent<TweenAlpha>().PlayForward();
			GameObject.Find("GreenGerm2").GetComponent<TweenAlpha>().PlayForward();
			GameObject.Find("RedGerm1").GetComponent<TweenAlpha>().PlayForward();
			GameObject.Find("RedGerm2").GetComponent<TweenAlpha>().PlayForward();
			GameObject.Find("Tube").GetComponent<BoxCollider>().enabled = true;
			GameObject.Find("Tube").GetComponent<TweenScale>().enabled = true;

		}

	}
	/// <summary>
	/// Shows an interstitial through the first Adds component, stops the Solution's scale tween and
	/// lets it follow the cursor.
	/// </summary>
	public void SolutionDargFunc()
	{
		FindObjectOfType<Adds>().ShowAdmobInterstitial();
		GameObject.Find("Solution").GetComponent<TweenScale>().enabled = false;
		GameObject.Find("Solution").GetComponent<UICursor>().enabled = true;
	}
}
