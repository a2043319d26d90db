/*
 * Names the iOS SDK platforms that AllIOSSDKManager.PlatformId can hold.
 */
namespace com.bribevex.Common
{
    /// <summary>
    /// iOS的SDK平台
    /// </summary>
    public enum IOSPlatform
    {
        IOSAPPSTORE,
        IOSQUICK,
    }
}
