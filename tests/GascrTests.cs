using System;
using System.IO;
using ChartboostSDK;
using GoogleMobileAds.Api;
using UnityEngine;
using Xunit;

// PlayerPrefs and the networks' events are shared by all tests.
public class GascrTests : IDisposable {
	StringWriter console = new StringWriter();
	gascr game = new gascr { googleAnalytics = new GoogleAnalyticsV3() };

	public GascrTests(){
		// The writer is redirected before Start so the "session start" hit lands in it.
		Console.SetOut(console);
		// Fill is static, so a true value left by an earlier fact is cleared here.
		InterstitialAd.Fill = false;
		game.SendMessage("OnEnable");
		game.SendMessage("Start");
	}
	public void Dispose(){
		game.SendMessage("OnDisable");
	}

	[Fact]
	public void StartOpensTheSessionAndFollowsVunglePlayable(){
		Assert.Contains("session start", console.ToString());
		Vungle.adPlayableEvent(true);
		// The later false is expected to win, so playsss plays no Vungle ad.
		Vungle.adPlayableEvent(false);
		int before = PlayerPrefs.GetInt("rewardedv", 0);
		game.playsss();
		Assert.Equal(before, PlayerPrefs.GetInt("rewardedv", 0));
	}

	[Fact]
	public void ScreencaptLogsTheScreen(){
		game.screencapt("menu");
		Assert.Contains("screen menu", console.ToString());
	}

	[Fact]
	public void PlaysssShowsAnAdMobInterstitialLoadedByTheLastRequest(){
		InterstitialAd.Fill = true;
		game.playsss();
		// The first call's request copied Fill=true into its ad, and the second call is expected
		// to show it, logging admob-(n+1) right before played.
		int admob = PlayerPrefs.GetInt("admob", 0);
		game.playsss();
		Assert.Contains("screen admob-" + (admob + 1) + "\nscreen played", console.ToString());
	}

	[Fact]
	public void PlaysssShowsACachedChartboostRewardedVideoOnce(){
		Chartboost.didCacheRewardedVideo(CBLocation.Default);
		int rewarded = PlayerPrefs.GetInt("rewarded", 0);
		game.playsss();
		// The second call must not show the video again, so the count rises by exactly one.
		game.playsss();
		Assert.Equal(rewarded + 1, PlayerPrefs.GetInt("rewarded", 0));
		Assert.Contains("screen rewarded-" + (rewarded + 1) + "\nscreen played", console.ToString());
	}

	[Fact]
	public void PlaysssPlaysAPlayableVungleAdOnce(){
		Vungle.adPlayableEvent(true);
		int rewardedv = PlayerPrefs.GetInt("rewardedv", 0);
		game.playsss();
		game.playsss();
		Assert.Equal(rewardedv + 1, PlayerPrefs.GetInt("rewardedv", 0));
		Assert.Contains("screen rewarded.vungle-" + (rewardedv + 1), console.ToString());
	}

	[Fact]
	public void PlaysssWithNoAdLogsOnlyTheRequest(){
		Chartboost.didCacheRewardedVideo(CBLocation.Default);
		// CBImpressionError has no members, so default is its zero value; this failure is expected
		// to undo the earlier cache.
		Chartboost.didFailToLoadRewardedVideo(CBLocation.Default, default);
		int requests = PlayerPrefs.GetInt("requestads", 0);
		// Dropping the constructor's "session start" lets the equality check match exactly two
		// lines.
		console.GetStringBuilder().Clear();
		game.playsss();
		Assert.Equal("screen requested\nscreen requestads-" + (requests + 1) + "\n", console.ToString());
	}

	[Fact]
	public void CallbacksCountADisplayedInterstitialButNotAnUnfinishedVungleView(){
		int chart = PlayerPrefs.GetInt("chart", 0);
		int rewardedv = PlayerPrefs.GetInt("rewardedv", 0);
		Chartboost.didDisplayInterstitial(CBLocation.Default);
		Vungle.onAdFinishedEvent(new AdFinishedEventArgs { IsCompletedView = false });
		Assert.Equal(rewardedv, PlayerPrefs.GetInt("rewardedv", 0));
		Assert.Contains("screen chart-" + (chart + 1), console.ToString());
	}

	[Fact]
	public void QuitStopsTheSessionAndUnsubscribes(){
		game.SendMessage("OnApplicationQuit");
		game.SendMessage("OnDisable");
		int chart = PlayerPrefs.GetInt("chart", 0);
		// After OnDisable the delegate may have no subscribers and be null, so ?. avoids a
		// NullReferenceException.
		Chartboost.didDisplayInterstitial?.Invoke(CBLocation.Default);
		Assert.Equal(chart, PlayerPrefs.GetInt("chart", 0));
		Assert.Contains("session stop", console.ToString());
	}
}
