// Stands in for the AnyThink (TopOn) ad SDK's init call: recorded in the native layer; the listener hears
// success a moment later.
using NativeLayer;

namespace AnyThinkAds.Api
{
    public static class ATSDKAPI
    {
        public static void initSDK(string appId, string appKey, ATSDKInitListener listener)
        {
            NativeBridge.Call("ATSDKAPI.initSDK", appId, appKey);
            ATCallbackRunner.Post(ATCallbackRunner.NetworkDelay, listener.initSuccess);
        }
    }
}
