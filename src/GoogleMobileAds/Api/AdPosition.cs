namespace GoogleMobileAds.Api
{
	/// <summary>
	/// Enumeration used to specify the position of a banner ad.
	/// </summary>
	public enum AdPosition
	{
		/// <summary>
		/// Banner anchor relative to the screen.
		/// </summary>
		Top,
		Bottom,
		TopLeft,
		TopRight,
		BottomLeft,
		BottomRight
	}
}
