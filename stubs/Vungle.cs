// Stand-in for the Vungle SDK: with no ad network here, whoever plays it raises adPlayableEvent.
using System;
using System.Collections.Generic;

public class AdFinishedEventArgs {
	public bool IsCompletedView;
}

public static class Vungle {
	public static Action onAdStartedEvent;
	public static Action<AdFinishedEventArgs> onAdFinishedEvent;
	public static Action<bool> adPlayableEvent;

	public static void init(string androidAppId, string iosAppId, string windowsAppId){
	}
	// The ad is watched to its end.
	public static void playAdWithOptions(Dictionary<string, object> options){
		onAdStartedEvent?.Invoke();
		onAdFinishedEvent?.Invoke(new AdFinishedEventArgs { IsCompletedView = true });
	}
}
