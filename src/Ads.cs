/*
 * Forwards each public show or hide request to the scene's AdsManager, which Start finds once;
 * every call swallows any exception, so a missing manager or a call before Start does nothing.
 */
using UnityEngine;

public class Ads : MonoBehaviour {

	AdsManager adsManager;

	// Use this for initialization
	void Start () {
		// Stays null when the scene has no AdsManager.
		adsManager = FindObjectOfType<AdsManager> ();
	}
	public void ShowTopRightCornerAd()
	{
		try{
			adsManager.ShownativeaddLargeTopRight ();
		}catch{
		}
	}
	public void HideTopRightCornerAd()
	{
		try{
			adsManager.nativeadddestroy ();
		}catch{
		}
	}
	public void ShowBottomCenterBanner()
	{	
		try{
			adsManager.ShowBannerAtTop ();	
		}catch{
		}
	}
	public void HideBottomCenterBanner()
	{
		try{
			adsManager.HideBanner();
		}catch{
		}
	}
	public void ShowSmartBannerAtTop(){
		try{
			adsManager.ShowSmartBannerAtTop ();
		}catch{
		}
	}
	/// <summary>
	/// Calls the same HideBanner as HideBottomCenterBanner.
	/// </summary>
	public void HideSmartBannerAtTop(){
		try{
			adsManager.HideBanner();
		}catch{
		}
	}
	public void ShowInterstitialAd()
	{
		try{
			adsManager.ShowInterstitial();
		}catch{
		}
	}
	public void ShowPauseAd(){
		try{
			adsManager.ShowAdmobHeyzapUnityStartapp ();
		}catch{
		}
	}
	public void ShowFailCompleteAd(){
		try{
			adsManager.ShowHeyzapAdmobUnityStartapp ();
		}catch{
		}
	}
}
