/// <summary>
/// Android and IOS platform.
/// </summary>
public enum Platform
{
    /// <summary>
    /// Android platform.
    /// </summary>
    Google = 0x29,

    /// <summary>
    /// IOS platform.
    /// </summary>
    Apple = 0x2a,
    
    /// <summary>
    /// Amazon platform.
    /// </summary>
    Amazon = 0x2b,
}

/// <summary>
/// Ad banner size.
/// </summary>
public enum AdmobBannerSize
{
    /// <summary>
    /// Standard banner size.
    /// </summary>
    Banner = 0x00,

    /// <summary>
    /// MREC size. Size: 300 x 250.
    /// </summary>
    MediumRectangle,

    /// <summary>
    /// IAB banner size. Size: 468x60.
    /// </summary>
    IABBanner,
    
    /// <summary>
    /// Leaderboard banner size. Size: 728x90.
    /// </summary>
    Leaderboard,
    
    /// <summary>
    /// Smart banner size, depending on the device's width.
    /// </summary>
    SmartBanner
}

/// <summary>
/// Ad queue type within the plugin.
/// </summary>
public enum AdNetworkQueueType
{
    /// <summary>
    /// Ad networks are queued in round robin order.
    /// </summary>
    RoundRobin = 0x01,

    /// <summary>
    /// Ad networks are queued by priority.
    /// </summary>
    Priority,
}

/// <summary>
/// Ad Analytics Provider type.
/// </summary>
public enum Analytics
{
    /// <summary>
    /// Ad analytics flag to denote no ad analytics.
    /// </summary>
    NoAnalytics = 0x00,

    /// <summary>
    /// Ad Analytics flag for Google Analytics.
    /// </summary>
    Google = 0x10,

    /// <summary>
    /// Ad Analytics flag for Flurry Analytics.
    /// </summary>
    Flurry,
}
