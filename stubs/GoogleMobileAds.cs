// Stand-in for the three Google Mobile Ads types that src/GoogleMobileAds/Common/IAdLoaderClient.cs
// names; nothing calls them. The SDK is not served here.
using System;

namespace GoogleMobileAds.Api
{
	public class AdRequest
	{
	}

	public class AdFailedToLoadEventArgs : EventArgs
	{
	}

	public class CustomNativeEventArgs : EventArgs
	{
	}
}
