// Stands in for the AnyThink (TopOn) ad SDK's banner listener interface (the callbacks ATBannerAd makes).
namespace AnyThinkAds.Api
{
    public interface ATBannerAdListener
    {
        void onAdLoad(string unitId);
        void onAdLoadFail(string unitId, string code, string message);
        void onAdImpress(string unitId, ATCallbackInfo callbackInfo);
    }
}
