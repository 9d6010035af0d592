/*
 * Shows a Chartboost interstitial on the first Update, then requests an AdMob interstitial on the
 * next Update and disables itself.
 */
using UnityEngine;

public class CHartiCall : MonoBehaviour {
	public bool adBool = true;
	
	void Start () {
		adBool = true;
		
	}
	
	void Update () {
		if (adBool)
		{
			FindObjectOfType<Adds> ().showChartBoost ();
			adBool = false;
		}else{
			FindObjectOfType<Adds> ().ShowAdmobInterstitial ();
			enabled = false;
		}
	}
}
