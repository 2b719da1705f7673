using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using ChartboostSDK;


public class gascr : MonoBehaviour {

	public GoogleAnalyticsV3 googleAnalytics;

	Dictionary<string, object> options;
	GoogleMobileAds.Api.InterstitialAd interstitial;
	GoogleMobileAds.Api.AdRequest request;
	bool vungleAdPlayable = false ;
	bool chartboostVideoCached = false ;
	bool rew = false ;



	void Update () {
		
		
	}
	public void screencapt(string screen){

		googleAnalytics.LogScreen(screen);
		
	}
	void OnApplicationQuit(){
		googleAnalytics.StopSession();
	}

	void OnEnable(){
		ChartboostSDK.Chartboost.didCacheRewardedVideo += didCacheRewardedVideo;
		ChartboostSDK.Chartboost.didFailToLoadRewardedVideo += didFailToLoadRewardedVideo;
		ChartboostSDK.Chartboost.didDisplayInterstitial += didDisplayInterstitial;
		ChartboostSDK.Chartboost.didCompleteRewardedVideo += didCompleteRewardedVideo;
		Vungle.onAdStartedEvent += onAdStartedEvent;
		Vungle.onAdFinishedEvent += onAdFinishedEvent;
	}
	void OnDisable(){
		ChartboostSDK.Chartboost.didCacheRewardedVideo -= didCacheRewardedVideo;
		ChartboostSDK.Chartboost.didFailToLoadRewardedVideo -= didFailToLoadRewardedVideo;
		ChartboostSDK.Chartboost.didDisplayInterstitial -= didDisplayInterstitial;
		ChartboostSDK.Chartboost.didCompleteRewardedVideo -= didCompleteRewardedVideo;
		Vungle.onAdStartedEvent -= onAdStartedEvent;
		Vungle.onAdFinishedEvent -= onAdFinishedEvent;
	}
	void Start () {
		DontDestroyOnLoad (this.gameObject);
		googleAnalytics.StartSession();
		RequestInterstitial ();
		ChartboostSDK.Chartboost.cacheInterstitial(ChartboostSDK.CBLocation.Default);
		ChartboostSDK.Chartboost.cacheRewardedVideo(ChartboostSDK.CBLocation.Default);
		Vungle.init( "YOUR_VUNGLE_APP_ID", "Test_iOS", "Test_Windows" );
		options = new Dictionary<string, object>();
		options["incentivized"] = true;
		Vungle.adPlayableEvent += ( (isAdAvailable) => 
		{
			if(isAdAvailable){
				vungleAdPlayable = true ;
			}else{
				vungleAdPlayable = false;
			}

		});
	}

	void RequestInterstitial()
	{
		#if UNITY_ANDROID
		string adUnitId = "YOUR_ADMOB_ANDROID_AD_UNIT_ID";
		#elif UNITY_IPHONE
		string adUnitId = "ca-app-pub-3940256099942544/4411468910";
		#else
		string adUnitId = "YOUR_ADMOB_AD_UNIT_ID";
		#endif

		// Initialize an InterstitialAd.
		this.interstitial = new GoogleMobileAds.Api.InterstitialAd(adUnitId);

		// Create an empty ad request.
		this.request = new GoogleMobileAds.Api.AdRequest.Builder().Build();

		// Load the interstitial with the request.
		this.interstitial.LoadAd(this.request);
	}
	void onAdStartedEvent()
	{
	}

	void onAdFinishedEvent(AdFinishedEventArgs arg)
	{

		if(arg.IsCompletedView){
			vungleAdPlayable = false ;	

			PlayerPrefs.SetInt("rewardedv",PlayerPrefs.GetInt("rewardedv",0) + 1);
			screencapt("rewarded.vungle-" + PlayerPrefs.GetInt("rewardedv",0));
		}
	}
	void didCacheRewardedVideo( CBLocation location )
	{
		chartboostVideoCached = true ;
	}
	void didFailToLoadRewardedVideo( CBLocation location, CBImpressionError error ){
		chartboostVideoCached = false ;
	}
	void didDisplayInterstitial( CBLocation location ){
		ChartboostSDK.Chartboost.cacheInterstitial(ChartboostSDK.CBLocation.Default);
		PlayerPrefs.SetInt("chart",PlayerPrefs.GetInt("chart",0) + 1);
		screencapt("chart-" + PlayerPrefs.GetInt("chart",0));
	}
	void didCompleteRewardedVideo( CBLocation location, int reward ){
		PlayerPrefs.SetInt("rewarded",PlayerPrefs.GetInt("rewarded",0) + 1);
		screencapt("rewarded-" + PlayerPrefs.GetInt("rewarded",0));
		chartboostVideoCached = false ;
		ChartboostSDK.Chartboost.cacheRewardedVideo(ChartboostSDK.CBLocation.Default);
	}
	public void playsss(){
		screencapt("requested");
		if (this.interstitial.IsLoaded()) {
			this.interstitial.Show();
			RequestInterstitial();
			PlayerPrefs.SetInt("admob",PlayerPrefs.GetInt("admob",0) + 1);
			screencapt("admob-" + PlayerPrefs.GetInt("admob",0));
			screencapt("played");
			
		}else{
			if(chartboostVideoCached){
				ChartboostSDK.Chartboost.showRewardedVideo(ChartboostSDK.CBLocation.Default);
				screencapt("played");


			}else if(vungleAdPlayable){
				Vungle.playAdWithOptions( options ); 
				screencapt("played");

			}
			RequestInterstitial();
		}
		PlayerPrefs.SetInt("requestads",PlayerPrefs.GetInt("requestads",0) +1);
		screencapt("requestads-" + PlayerPrefs.GetInt("requestads",0));
	}
}
