/*
 * Native ad kinds; CustomTemplate is the sole value and is zero.
 */
namespace GoogleMobileAds.Api
{
	public enum NativeAdType
	{
		CustomTemplate = 0,
	}
}
