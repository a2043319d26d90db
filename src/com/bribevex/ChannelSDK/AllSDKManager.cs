using com.bribevex.Common;
using NativeLayer;

namespace com.bribevex.ChannelSDK
{
    /// <summary>
    /// Calls from the game into the Android SDK layer, and the state its callbacks leave.
    /// </summary>
    public static class AllSDKManager
    {
        public static Platform PlatformId { get; set; }     // 渠道
        public static bool haveLogin { get; set; }          // 渠道已登录
        public static string inputText;                     // 原生键盘输入的文字

        public static void Vibrate()
        {
            NativeBridge.Call("vibrate");
        }

        public static void BallLevelReport(string level)
        {
            NativeBridge.Call("ballLevelReport", level);
        }

        public static void RewardHudongReport(string type, string value)
        {
            NativeBridge.Call("rewardHudongReport", type, value);
        }

        // 键盘回调: 把原生输入框的文字交给游戏
        public static void SetInputField(string text)
        {
            inputText = text;
        }
    }
}
