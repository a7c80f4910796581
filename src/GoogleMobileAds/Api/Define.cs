/*
 * Defines banner ad positions and a gender enum, both with explicit integer values. It also
 * defines the in-app purchase contracts: a handler that validates SKUs, supplies an Android public
 * key and receives finished purchases, and a result that exposes its product ID and can finish the
 * purchase.
 */
namespace GoogleMobileAds.Api
{
    public enum AdPosition
    {
        Top = 0,
        Bottom = 1,
        TopLeft = 2,
        TopRight = 3,
        BottomLeft = 4,
        BottomRight = 5
    }

    public enum Gender
    {
        Unknown = 0,
        Male = 1,
        Female = 2
    }

    public interface IInAppPurchaseHandler
    {
        void OnInAppPurchaseFinished(IInAppPurchaseResult result);

        bool IsValidPurchase(string sku);

        string AndroidPublicKey { get; }

    }

    public interface IInAppPurchaseResult
    {
        void FinishPurchase();

        string ProductId { get; }

    }
}
