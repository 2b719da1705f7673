// Plays Unity's part and raises the ad networks' events.
using ChartboostSDK;
using GoogleMobileAds.Api;

// While Fill is true, InterstitialAd.LoadAd marks its ad as loaded, so any request made now gets
// an interstitial.
InterstitialAd.Fill = true;
gascr game = new gascr { googleAnalytics = new GoogleAnalyticsV3() };
game.SendMessage("OnEnable");
game.SendMessage("Start");
InterstitialAd.Fill = false;
game.playsss();
// The Chartboost stub never raises its own cache event, so the script raises it.
Chartboost.didCacheRewardedVideo(CBLocation.Default);
game.playsss();
Vungle.adPlayableEvent(true);
game.playsss();
game.playsss();
Chartboost.didDisplayInterstitial(CBLocation.Default);
game.SendMessage("OnApplicationQuit");
game.SendMessage("OnDisable");
