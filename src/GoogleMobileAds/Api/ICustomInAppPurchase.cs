namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Processes a single in-app purchase.
    /// </summary>
    public interface ICustomInAppPurchaseProcessor
    {
        /// <summary>
        /// Called to process an in-app purchase.
        /// </summary>
        void ProcessInAppPurchase(ICustomInAppPurchase purchase);
    }

    /// <summary>
    /// An in-app purchase object.
    /// </summary>
    public interface ICustomInAppPurchase
    {
        /// <summary>
        /// A callback to be invoked to record resolution of in-app purchase passed by
        /// ICustomInAppPurchaseProcessor.ProcessInAppPurchase.
        /// </summary>
        void RecordResolution(PurchaseResolutionType resolution);

        /// <summary>
        /// The product id of the purchase.
        /// </summary>
        string ProductId { get; }
    }

    /// <summary>
    /// Type that represent result of in-app purchase consummation.
    /// </summary>
    public enum PurchaseResolutionType
    {
        /// <summary>
        /// These values are passed to RecordResolution. Their order fixes the underlying integers,
        /// so Failure is 0 and Success is 1.
        /// </summary>
        Failure,

        Success,

        Cancelled,

        InvalidProduct
    }
}
