// Stand-in for the Chartboost SDK: with no ad network here, whoever plays it raises its events.
using System;

namespace ChartboostSDK {

	public class CBLocation {
		public static readonly CBLocation Default = new CBLocation();
	}

	public enum CBImpressionError {
	}

	public static class Chartboost {
		public static Action<CBLocation> didCacheRewardedVideo;
		public static Action<CBLocation, CBImpressionError> didFailToLoadRewardedVideo;
		public static Action<CBLocation> didDisplayInterstitial;
		public static Action<CBLocation, int> didCompleteRewardedVideo;

		public static void cacheInterstitial(CBLocation location){
		}
		public static void cacheRewardedVideo(CBLocation location){
		}
		// The video is watched to its end.
		public static void showRewardedVideo(CBLocation location){
			didCompleteRewardedVideo?.Invoke(location, 1);
		}
	}
}
