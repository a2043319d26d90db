// Stands in for the AnyThink (TopOn) banner ad: calls are recorded in the native layer; a load answers a
// moment later that the banner is loaded.
using NativeLayer;

namespace AnyThinkAds.Api
{
    public class ATBannerAd
    {
        public static readonly ATBannerAd Instance = new ATBannerAd();

        private ATBannerAdListener _listener;

        public void setListener(ATBannerAdListener listener)
        {
            _listener = listener;
        }

        public void loadBannerAd(string placementId)
        {
            NativeBridge.Call("ATBannerAd.loadBannerAd", placementId);
            ATBannerAdListener listener = _listener;
            ATCallbackRunner.Post(ATCallbackRunner.NetworkDelay, () => listener.onAdLoad(placementId));
        }

        public void showBannerAd(string placementId)
        {
            NativeBridge.Call("ATBannerAd.showBannerAd", placementId);
        }
    }
}
