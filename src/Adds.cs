/*
 * Keeps one ad object alive across scene loads, creating and showing an AdMob banner and caching a
 * Chartboost interstitial at Start. A requested interstitial is shown only once AdMobPlugin raises
 * InterstitialLoaded, which Showit handles while this component is enabled.
 */
using UnityEngine;

public class Adds : MonoBehaviour {
	AdMobPlugin adds;
	string Add_id = "ca-app-pub-0000000000000000/BANNER_AD_UNIT_ID";
	string Interstial_ID = "ca-app-pub-0000000000000000/INTERSTITIAL_AD_UNIT_ID";
	void Awake(){
		DontDestroyOnLoad (this);
	}

	void Start () {

		// Needs an AdMobPlugin on the same GameObject, and Start must run before any public method
		// here uses adds.
		adds = GetComponent<AdMobPlugin>();
		//banner
		adds.CreateBanner(Add_id,AdMobPlugin.AdSize.Banner, true,Interstial_ID, false);
		AdmobBannerShow();
		//ChartBoost
		ChartboostSDK.Chartboost.cacheInterstitial(ChartboostSDK.CBLocation.Default);
	}



	void Update () {
	}

	public void ShowAdmobInterstitial(){
		adds.RequestInterstitial();
	}

    void OnEnable()
    {
        AdMobPlugin.InterstitialLoaded += Showit;
    }

    void OnDisable()
    {
        AdMobPlugin.InterstitialLoaded -= Showit;
    }

    void Showit()
    {
        adds.ShowInterstitial();
    }
	public void showChartBoost(){
		ChartboostSDK.Chartboost.cacheInterstitial(ChartboostSDK.CBLocation.Default);
		ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.Default);
	}

	public void CallStartApp(){
	}

	public void AdmobBannerShow(){

		adds.RequestAd ();
		adds.ShowBanner ();

	}
}
