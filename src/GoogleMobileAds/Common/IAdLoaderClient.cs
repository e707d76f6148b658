namespace GoogleMobileAds.Common
{
    using System;
    using GoogleMobileAds.Api;

    /// <summary>
    /// LoadAd returns nothing; each outcome arrives through one of the events below.
    /// </summary>
    internal interface IAdLoaderClient
    {
        //
        // Load an ad.
        //
        void LoadAd(AdRequest request);

        //
        // Ad failed to load event with message.
        //
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
        
        //
        // Custom native template loaded with template Id and native ad.
        //
        event EventHandler<CustomNativeEventArgs> OnCustomNativeTemplateAdLoaded;
    }
}
