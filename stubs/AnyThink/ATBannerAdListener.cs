// Stands in for the AnyThink (TopOn) ad SDK's banner listener interface (the callback ATBannerAd makes).
namespace AnyThinkAds.Api
{
    public interface ATBannerAdListener
    {
        void onAdLoad(string unitId);
    }
}
