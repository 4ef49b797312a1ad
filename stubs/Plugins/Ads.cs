// Plain stand-ins for the ad services (Google Mobile Ads, ADG, Chartboost, Unity Ads): no ad service is
// rebuilt; each call logs what it was asked, and nothing more.
using UnityEngine;

namespace GoogleMobileAds.Api
{
	public enum AdPosition { Bottom }

	public class AdSize
	{
		public static readonly AdSize SmartBanner = new AdSize();

		public override string ToString() => "SmartBanner";
	}

	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build() => new AdRequest();
		}
	}

	public class BannerView
	{
		readonly string adUnitId;

		public BannerView(string adUnitId, AdSize adSize, AdPosition position)
		{
			this.adUnitId = adUnitId;
			Debug.Log("ad: banner " + adUnitId + " " + adSize + " " + position);
		}

		public void LoadAd(AdRequest request)
		{
			Debug.Log("ad: banner load " + adUnitId);
		}
	}
}

public static class ADGUnitySDK
{
	public static void initADG()
	{
		Debug.Log("ad: ADG init");
	}

	public static void loadADG()
	{
		Debug.Log("ad: ADG load");
	}
}

namespace ChartboostSDK
{
	public class CBLocation
	{
		public static readonly CBLocation HomeScreen = new CBLocation();

		public override string ToString() => "HomeScreen";
	}

	public static class Chartboost
	{
		public static void cacheInterstitial(CBLocation location)
		{
			Debug.Log("ad: interstitial cache " + location);
		}

		public static void showInterstitial(CBLocation location)
		{
			Debug.Log("ad: interstitial show " + location);
		}
	}
}

namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		/// <summary>The stand-in always has an ad ready.</summary>
		public static bool IsReady() => true;

		public static void Show()
		{
			Debug.Log("ad: video show");
		}
	}
}
