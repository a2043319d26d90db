/*
 * Device-info singleton. Udid reads PlayerPrefsSystem on every access and writes a new value only
 * when the stored one is empty.
 */
using System;

namespace com.bribevex.Common
{
    /// <summary>
    /// 设备信息
    /// </summary>
    public class PlatformDevice : Singleton<PlatformDevice>
    {
        private const string UdidKey = "PlatformDeviceUdid";

        /// <summary>
        /// 设备唯一Id：第一次使用时生成并存档
        /// </summary>
        public string Udid
        {
            get
            {
                string udid = Singleton<PlayerPrefsSystem>.Instance.GetString(UdidKey);
                if (string.IsNullOrEmpty(udid))
                {
                    // The "N" format gives 32 hex digits with no hyphens.
                    udid = Guid.NewGuid().ToString("N");
                    Singleton<PlayerPrefsSystem>.Instance.SetString(UdidKey, udid);
                }
                return udid;
            }
        }

        public string OperatingSystem
        {
            // These values come from .NET Environment, not from Unity's SystemInfo.
            get { return Environment.OSVersion.ToString(); }
        }

        public string DeviceModel
        {
            get { return Environment.MachineName; }
        }
    }
}
