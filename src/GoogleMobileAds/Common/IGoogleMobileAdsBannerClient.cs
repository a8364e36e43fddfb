using GoogleMobileAds.Api;
using System;

namespace GoogleMobileAds.Common
{
	/// <summary>
	/// Allows the Google Mobile Ads Unity plugin to create platform specific BannerView.
	/// </summary>
	internal interface IGoogleMobileAdsBannerClient
	{
		/// <summary>
		/// Creates a BannerView.
		/// </summary>
		void CreateBannerView(String adUnitId, AdSize adSize, AdPosition position);

		/// <summary>
		/// Loads a new ad.
		/// </summary>
		void LoadAd(AdRequest request);

		/// <summary>
		/// Shows the banner view.
		/// </summary>
		void ShowBannerView();

		/// <summary>
		/// Hides the banner view.
		/// </summary>
		void HideBannerView();

		/// <summary>
		/// Destroys the banner view.
		/// </summary>
		void DestroyBannerView();
	}
}
