/*
 * Receives the ad SDK's init result. On success it sets IdiomSDKManager.isInit before calling
 * initLoad, so the loads start with the flag already true; a failure is only logged.
 */
using AnyThinkAds.Api;
using UnityEngine;

namespace com.bribevex.ChannelSDK.topon
{
    public class InitListener : ATSDKInitListener
    {
        public void initSuccess()
        {
            Debug.Log("Developer Develop callback SDK initSuccess");
            IdiomSDKManager.isInit = true;
            IdiomSDKManager.initLoad();
        }

        private void loadInterstitialEnd()
        {
          
        }

        public void initFail(string msg)
        {
            Debug.Log("Developer callback SDK initFail:" + msg);
        }
    }
}
