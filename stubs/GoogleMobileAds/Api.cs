// Stand-ins for the Google Mobile Ads plugin's types that src/GoogleMobileAds names and this
// project lacks. The ad service is not here, and no caller uses a member of these.
using System;

namespace GoogleMobileAds.Api
{
	public class AdRequest
	{
	}

	public class AdSize
	{
	}

	public class AdFailedToLoadEventArgs : EventArgs
	{
	}

	public class CustomNativeEventArgs : EventArgs
	{
	}
}
