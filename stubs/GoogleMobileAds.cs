// Stand-in for the Google Mobile Ads SDK, an ad service: there is no ad network here.
namespace GoogleMobileAds.Api {

	public class AdRequest {
		public class Builder {
			public AdRequest Build(){
				return new AdRequest();
			}
		}
	}

	public class InterstitialAd {
		// Whether LoadAd gets an ad.
		public static bool Fill = false;

		bool loaded;

		public InterstitialAd(string adUnitId){
		}
		public void LoadAd(AdRequest request){
			loaded = Fill;
		}
		public bool IsLoaded(){
			return loaded;
		}
		public void Show(){
			loaded = false;
		}
	}
}
