/*
 * Keeps the state the iOS SDK callbacks leave; setting PlatformId also marks the SDK as
 * initialised, so IsInit stays false until a platform is given.
 */
using com.bribevex.Common;

namespace com.bribevex.ChannelSDK
{
    /// <summary>
    /// State the iOS SDK callbacks leave.
    /// </summary>
    public static class AllIOSSDKManager
    {
        private static IOSPlatform _platformId;

        public static bool IsInit { get; private set; }     // SDK已初始化

        // 平台由SDK的回调给出, 此时SDK已初始化
        public static IOSPlatform PlatformId
        {
            get { return _platformId; }
            set
            {
                _platformId = value;
                // Nothing shown here sets IsInit back to false.
                IsInit = true;
            }
        }

        public static bool haveLogin { get; set; }
    }
}
