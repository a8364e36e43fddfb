using System;

namespace GoogleMobileAds.Common
{
	/// <summary>
	/// The interface for Interstitial and BannerView event callbacks.
	/// </summary>
	internal interface IAdListener
	{
		/// <summary>
		/// Called when an ad request loaded an ad.
		/// </summary>
		void FireAdLoaded();

		/// <summary>
		/// Called when an ad request failed.
		/// </summary>
		void FireAdFailedToLoad(String message);

		/// <summary>
		/// Called when an ad is clicked.
		/// </summary>
		void FireAdOpened();

		/// <summary>
		/// Called just before dismissing a full screen view.
		/// </summary>
		void FireAdClosing();

		/// <summary>
		/// Called after a full screen view has been dismissed.
		/// </summary>
		void FireAdClosed();

		/// <summary>
		/// Called when the user is about to return to the application after
		/// clicking on an ad.
		/// </summary>
		void FireAdLeftApplication();
	}
}
