/*
 * Banner ad listener that acts only on load success and load failure; every other event handler is
 * empty. A successful load sets adReady, asks IdiomSDKManager to show the banner and queues a
 * banner reload, so each load leads to a show and to another reload. A failed load is only logged,
 * so no further reload is queued from here.
 */
using AnyThinkAds.Api;
using com.bribevex.Common;
namespace com.bribevex.ChannelSDK.topon
{
    class BannerCallback : ATBannerAdListener
    {
        /// <summary>
        /// Set true by onAdLoad and never set back to false in this class.
        /// </summary>
        public bool adReady = false;
        public void onAdAutoRefresh(string unitId, ATCallbackInfo callbackInfo)
        {
        }

        public void onAdAutoRefreshFail(string unitId, string code, string message)
        {
        }

        public void onAdClick(string unitId, ATCallbackInfo callbackInfo)
        {
        }

        public void onAdClose(string unitId)
        {
        }

        public void onAdCloseButtonTapped(string unitId, ATCallbackInfo callbackInfo)
        {
        }

        public void onAdImpress(string unitId, ATCallbackInfo callbackInfo)
        {
        }

        public void onAdLoad(string unitId)
        {
            LogManager.LogWarning("Developer callback onAdLoad :" + unitId);
            adReady = true;
            IdiomSDKManager.showBannerAd();
            // The reload is queued 50 seconds after showing rather than run at once.
            ManagerMediator.TaskQueueManager.DelayAction(()=> { IdiomSDKManager.reloadBnner(); }, 50);
        }

        public void onAdLoadFail(string unitId, string code, string message)
        {
            LogManager.LogWarning("Developer callback onAdLoadFail : : " + unitId + "--code:" + code + "--msg:" + message);
        }
    }
}
