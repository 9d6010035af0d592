/*
 * Requests one AdMob interstitial from the scene's Adds object on its first Update.
 */
using UnityEngine;

public class AdCallin : MonoBehaviour {
	public bool adBool = true;

	void Start () {
		adBool = true;
	
	}
	
	void Update () {
		if (adBool)
		{
			FindObjectOfType<Adds> ().ShowAdmobInterstitial ();
			adBool = false;

		}
	}
}
