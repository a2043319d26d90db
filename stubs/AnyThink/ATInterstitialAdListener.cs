// Stands in for the AnyThink (TopOn) ad SDK's interstitial listener interface (the callbacks ATInterstitialAd makes).
namespace AnyThinkAds.Api
{
    public interface ATInterstitialAdListener
    {
        void onInterstitialAdLoad(string unitId);
        void onInterstitialAdShow(string unitId, ATCallbackInfo callbackInfo);
        void onInterstitialAdFailedToShow(string unitId);
        void onInterstitialAdClose(string unitId, ATCallbackInfo callbackInfo);
    }
}
