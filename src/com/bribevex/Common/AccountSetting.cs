/*
 * Holds per-account saved data, JSON-serialised through the JsonData base.
 */
using System;

namespace com.bribevex.Common
{
    /// <summary>
    /// 账号设置，按账号名存档
    /// </summary>
    [Serializable]
    public class AccountSetting : JsonData
    {
        public string LastPassword;
        public string LastChannel;
        public SDKData SDKData;
    }
}
