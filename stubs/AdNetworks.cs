// Stand-in for the ads manager (AdMob, Heyzap, Unity Ads, StartApp) and the StartApp SDK: no network, it keeps what is shown.
using UnityEngine;

public class AdsManager : MonoBehaviour {
	public string banner, nativeAd, fullScreen;

	public void ShowBannerAtTop(){ banner = "top"; }
	public void ShowSmartBannerAtTop(){ banner = "smart top"; }
	public void HideBanner(){ banner = null; }
	public void ShownativeaddLargeTopRight(){ nativeAd = "large top right"; }
	public void nativeadddestroy(){ nativeAd = null; }
	public void ShowInterstitial(){ fullScreen = "interstitial"; }
	public void ShowAdmobHeyzapUnityStartapp(){ fullScreen = "AdMob"; }
	public void ShowHeyzapAdmobUnityStartapp(){ fullScreen = "Heyzap"; }
}

namespace StartApp {
	public static class StartAppWrapper {
		static bool loaded;
		public static void loadAd(){ loaded = true; }
		public static bool onBackPressed(string gameObjectName){
			var shown = loaded;
			loaded = false;
			return shown;
		}
	}
}
