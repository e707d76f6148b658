namespace GoogleMobileAds.Api
{
    /// <summary>
    /// An interface that called to process multiple in-app purchase for multiple SKU.
    /// </summary>
    public interface IDefaultInAppPurchaseProcessor
    {
        /// <summary>
        /// A Base64-encoded RSA Public Key.
        /// You can find your Base64-encoded RSA public key in the Publishing tools section
        /// of the Google Play Developer Console.
        ///
        /// This only applicable to Android.
        /// </summary>
        string AndroidPublicKey { get; }

        /// <summary>
        /// A Method that is called to process multiple in-app purchases for multiple SKU.
        /// </summary>
        void ProcessCompletedInAppPurchase(IInAppPurchaseResult result);

        /// <summary>
        /// A Method that is called to check if purchase is valid.
        /// </summary>
        bool IsValidPurchase(string sku);
    }

    /// <summary>
    /// Result of a completed in-app purchase.
    /// </summary>
    public interface IInAppPurchaseResult
    {
        /// <summary>
        /// The product id of the purchase.
        /// </summary>
        string ProductId { get; }

        /// <summary>
        /// Mark the purchase as completed.
        /// </summary>
        void FinishPurchase();
    }
}
