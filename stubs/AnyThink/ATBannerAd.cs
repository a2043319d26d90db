// Stands in for the AnyThink (TopOn) banner ad: calls are recorded in the native layer; a load answers a
// moment later (loaded, or failed before the SDK is initialised); showing a loaded banner makes an impression.
using System.Collections.Generic;
using NativeLayer;

namespace AnyThinkAds.Api
{
    public class ATBannerAd
    {
        public static readonly ATBannerAd Instance = new ATBannerAd();

        private ATBannerAdListener _listener;
        private readonly HashSet<string> _loaded = new HashSet<string>();

        public void setListener(ATBannerAdListener listener)
        {
            _listener = listener;
        }

        public void loadBannerAd(string placementId)
        {
            NativeBridge.Call("ATBannerAd.loadBannerAd", placementId);
            ATBannerAdListener listener = _listener;
            ATCallbackRunner.Post(ATCallbackRunner.NetworkDelay, () =>
            {
                if (!ATSDKAPI.inited)
                {
                    listener.onAdLoadFail(placementId, "-1", "SDK not initialized");
                    return;
                }
                _loaded.Add(placementId);
                listener.onAdLoad(placementId);
            });
        }

        public void showBannerAd(string placementId)
        {
            NativeBridge.Call("ATBannerAd.showBannerAd", placementId);
            if (!_loaded.Contains(placementId))
            {
                return;
            }
            ATBannerAdListener listener = _listener;
            ATCallbackRunner.Post(0f, () => listener.onAdImpress(placementId, new ATCallbackInfo()));
        }
    }
}
