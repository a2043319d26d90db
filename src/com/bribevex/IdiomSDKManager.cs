/*
 * Wraps the AnyThinkAds (TopOn) API for one banner placement and one interstitial placement.
 * initSDK hands an InitListener to ATSDKAPI. initLoad then installs the callback objects before
 * requesting either ad, so load results reach them. Callers should check readyInterstitialAd
 * before calling showInterstitalAdNow.
 */
using AnyThinkAds.Api;
using com.bribevex.ChannelSDK.topon;

namespace com.bribevex
{
    /// <summary>
    /// 广告SDK(TopOn): 初始化, 横幅和插屏。Loading starts once the init listener reports success.
    /// </summary>
    public static class IdiomSDKManager
    {
        private const string AppId = "idiom_app_id";
        private const string AppKey = "idiom_app_key";
        private const string BannerPlacementId = "idiom_banner";
        private const string InterstitialPlacementId = "idiom_interstitial";

        private static BannerCallback _bannerCallback = new BannerCallback();
        public static InterstitalCallback interstitalCallback = new InterstitalCallback();

        /// <summary>
        /// A settable flag that nothing in this class reads or writes.
        /// </summary>
        public static bool isInit { get; set; }

        public static void initSDK()
        {
            ATSDKAPI.initSDK(AppId, AppKey, new InitListener());
        }

        public static void initLoad()
        {
            ATBannerAd.Instance.setListener(_bannerCallback);
            ATInterstitialAd.Instance.setListener(interstitalCallback);
            reloadBnner();
            loadInterstitialAd();
        }

        public static void showBannerAd()
        {
            // Shows the banner loaded under BannerPlacementId; reloadBnner requests a new one
            // under the same id.
            ATBannerAd.Instance.showBannerAd(BannerPlacementId);
        }

        public static void reloadBnner()
        {
            ATBannerAd.Instance.loadBannerAd(BannerPlacementId);
        }

        public static void loadInterstitialAd()
        {
            ATInterstitialAd.Instance.loadInterstitialAd(InterstitialPlacementId);
        }

        public static bool readyInterstitialAd()
        {
            return ATInterstitialAd.Instance.hasInterstitialAdReady(InterstitialPlacementId);
        }

        public static void showInterstitalAdNow()
        {
            ATInterstitialAd.Instance.showInterstitialAd(InterstitialPlacementId);
        }
    }
}
