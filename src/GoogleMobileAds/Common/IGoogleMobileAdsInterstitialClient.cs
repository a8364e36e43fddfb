using GoogleMobileAds.Api;
using System;

namespace GoogleMobileAds.Common
{
	/// <summary>
	/// Allows the Google Mobile Ads Unity plugin to create platform specific InterstitialAd.
	/// </summary>
	internal interface IGoogleMobileAdsInterstitialClient
	{
		/// <summary>
		/// Creates the Interstitial ad.
		/// </summary>
		/// <param name="adUnitId">AdMob Ad Unit ID.</param>
		void CreateInterstitialAd(String adUnitId);

		/// <summary>
		/// Loads a new Interstitial ad.
		/// </summary>
		void LoadAd(AdRequest request);

		/// <summary>
		/// Indicates whether an ad has been loaded.
		/// </summary>
		bool IsLoaded();

		/// <summary>
		/// Shows the interstitial dialog.
		/// </summary>
		void ShowInterstitial();

		/// <summary>
		/// Destroys the interstitial ad.
		/// </summary>
		void DestroyInterstitial();
	}
}
