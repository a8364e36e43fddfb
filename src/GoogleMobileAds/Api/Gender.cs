namespace GoogleMobileAds.Api
{
	/// <summary>
	/// Enumeration of gender
	/// </summary>
	public enum Gender
	{
		/// <summary>
		/// User gender for ad targeting.
		/// </summary>
		Unknown,
		Male,
		Female
	}
}
