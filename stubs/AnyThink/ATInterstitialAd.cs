// Stands in for the AnyThink (TopOn) interstitial ad: calls are recorded in the native layer; a load answers
// a moment later; an ad is ready once loaded until shown; a show of a ready ad is shown at once and closed
// by the player ShowTime seconds later, a show with none ready fails.
using System.Collections.Generic;
using NativeLayer;

namespace AnyThinkAds.Api
{
    public class ATInterstitialAd
    {
        public static readonly ATInterstitialAd Instance = new ATInterstitialAd();
        private const float ShowTime = 5f;   // the player watches, then closes

        private ATInterstitialAdListener _listener;
        private readonly HashSet<string> _ready = new HashSet<string>();

        public void setListener(ATInterstitialAdListener listener)
        {
            _listener = listener;
        }

        public void loadInterstitialAd(string placementId)
        {
            NativeBridge.Call("ATInterstitialAd.loadInterstitialAd", placementId);
            ATInterstitialAdListener listener = _listener;
            ATCallbackRunner.Post(ATCallbackRunner.NetworkDelay, () =>
            {
                _ready.Add(placementId);
                listener.onInterstitialAdLoad(placementId);
            });
        }

        public bool hasInterstitialAdReady(string placementId)
        {
            return _ready.Contains(placementId);
        }

        public void showInterstitialAd(string placementId)
        {
            NativeBridge.Call("ATInterstitialAd.showInterstitialAd", placementId);
            ATInterstitialAdListener listener = _listener;
            if (!_ready.Remove(placementId))
            {
                ATCallbackRunner.Post(0f, () => listener.onInterstitialAdFailedToShow(placementId));
                return;
            }
            ATCallbackRunner.Post(0f, () => listener.onInterstitialAdShow(placementId, new ATCallbackInfo()));
            ATCallbackRunner.Post(ShowTime, () => listener.onInterstitialAdClose(placementId, new ATCallbackInfo()));
        }
    }
}
