// Stand-in for the AdMob ad plug-in: it prints what would be shown and reaches no network. An
// interstitial asked for is loaded at once.
using System;
using UnityEngine;

public class AdMobPlugin : MonoBehaviour
{
	public enum AdSize { Banner }

	public static event Action InterstitialLoaded;

	string bannerId;
	string interstitialId;

	public void CreateBanner (string adUnitId, AdSize adSize, bool isTopPosition, string interstitialUnitId, bool isTesting)
	{
		bannerId = adUnitId;
		interstitialId = interstitialUnitId;
		print ("AdMob: " + adSize + " created for " + bannerId + (isTopPosition ? " at the top" : " at the bottom"));
	}

	public void RequestAd ()
	{
		print ("AdMob: banner requested for " + bannerId);
	}

	public void ShowBanner ()
	{
		print ("AdMob: banner shown");
	}

	public void RequestInterstitial ()
	{
		print ("AdMob: interstitial requested for " + interstitialId);
		if (InterstitialLoaded != null)
			InterstitialLoaded ();
	}

	public void ShowInterstitial ()
	{
		print ("AdMob: interstitial shown");
	}
}
