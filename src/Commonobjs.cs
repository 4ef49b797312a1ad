/*
 * Keeps a single persistent ad object across scenes, caps the frame rate at 60 and starts ads
 * once. Android and Japanese-language iPhones use the ADG SDK, while iPads and other iPhones get a
 * Google Mobile Ads smart banner at the bottom. Every platform also caches a Chartboost
 * interstitial that ChartboostView later shows, and a failed ADG load triggers another load.
 */
using UnityEngine;

public class Commonobjs : MonoBehaviour {

	public static GameObject commons = null;
	/// <summary>
	/// Static, so it outlives scene loads; any later copy finds it set and destroys itself.
	/// </summary>
	private static bool created = false;
	private GoogleMobileAds.Api.BannerView bannerView;

	public string ios_Banner;

	void Awake () {
		Application.targetFrameRate = 60;

		if (!created) {		
			//GameObjectが破棄されないように
			DontDestroyOnLoad (this);
			//フラグを立てて2回目以降Awakeが呼ばれないように
			created = true;

			if (Application.platform == RuntimePlatform.Android) {
				ADGUnitySDK.initADG ();
			}

			if (Application.platform == RuntimePlatform.IPhonePlayer) {
				//iPadはBannerをアドメット
				if (SystemInfo.deviceModel.Contains ("iPad")) {
					RequestBannerDefo ();
				} else {
					if (Application.systemLanguage == SystemLanguage.Japanese) {
						ADGUnitySDK.initADG ();
					} else {
						RequestBannerDefo ();
					}
				}
			} 
			// Cached at startup so that ChartboostView has an interstitial ready to show.
			ChartboostSDK.Chartboost.cacheInterstitial(ChartboostSDK.CBLocation.HomeScreen);
		} else {
			//2回目以降呼ばれたら自分を消す
			Destroy (this.gameObject);
		}
	}
	void ChartboostView(){
		ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.HomeScreen);
	}

	void ADGReceiveAd(string msg){
		
	}
	/// <summary>
	/// Each failure immediately requests another ADG ad.
	/// </summary>
	void ADGFailedToReceiveAd(string msg){
		ADGUnitySDK.loadADG ();
	}
	private void RequestBannerDefo()
	{
		//広告IDがdefoのテスト
		string adUnitId = "unexpected_platform";
		bannerView = new GoogleMobileAds.Api.BannerView(adUnitId,GoogleMobileAds.Api.AdSize.SmartBanner,GoogleMobileAds.Api.AdPosition.Bottom);
		GoogleMobileAds.Api.AdRequest request = new GoogleMobileAds.Api.AdRequest.Builder().Build();
		bannerView.LoadAd(request);
	}
}
