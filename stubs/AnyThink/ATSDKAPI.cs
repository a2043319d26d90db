// Stands in for the AnyThink (TopOn) ad SDK's init call: recorded in the native layer; the listener hears
// success a moment later, or failure when the app id or key is empty.
using NativeLayer;

namespace AnyThinkAds.Api
{
    public static class ATSDKAPI
    {
        internal static bool inited;

        public static void initSDK(string appId, string appKey, ATSDKInitListener listener)
        {
            NativeBridge.Call("ATSDKAPI.initSDK", appId, appKey);
            ATCallbackRunner.Post(ATCallbackRunner.NetworkDelay, () =>
            {
                if (string.IsNullOrEmpty(appId) || string.IsNullOrEmpty(appKey))
                {
                    listener.initFail("appId or appKey is empty");
                    return;
                }
                inited = true;
                listener.initSuccess();
            });
        }
    }
}
