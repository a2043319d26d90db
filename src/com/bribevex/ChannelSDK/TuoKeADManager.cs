using System.Collections.Generic;

namespace com.bribevex.ChannelSDK
{
    /// <summary>
    /// TuoKe ads: the key/value pairs the native layer calls back with, kept by key.
    /// </summary>
    public static class TuoKeADManager
    {
        public static readonly Dictionary<string, string> callbackValues = new Dictionary<string, string>();

        public static void callbackHandler(string key, string value)
        {
            callbackValues[key] = value;
        }
    }
}
