// Stands in for the ad plugin's type of the same name: empty, as nothing here calls its members.
namespace GoogleMobileAds.Api
{
	public class AdRequest
	{
	}
}
