/*
 * Holds per-package app settings and answers questions about the package the app is running as.
 * The serialized list of entries is turned into a bundle-ID lookup by Init, which must run before
 * any lookup because ExistBundleID reads that dictionary directly. Each getter asks the native
 * layer for the package name, trims it and looks up its entry. An unknown package logs an error
 * and gets a fresh fallback entry, so getters still return values. Entries store everything as
 * text: flag getters compare the trimmed text with "1", and number getters convert it to int.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using com.bribevex.nativecode;

namespace com.bribevex.Common
{
    /// <summary>
    /// Serializable so the URL fields and the _appMap list can be filled from data; the lookup
    /// dictionary is built later by Init.
    /// </summary>
    [Serializable]
    public class AppInfoConfig : JsonData
    {
        /** 打包设置中配置的服务器基本地址，app显示的信息*/
        public string ServerBaseURL;                           // 总基础地址
        public string CDNServerBaseURL;                        // 资源服务器
        public string DownloadServerBaseURL;                   // 下载服务器
        public string DownloadServerTrueURL;                   // 真实下载服务器地址
        [SerializeField]
        private List<AppInfo> _appMap;
        /// <summary>
        /// Private and without SerializeField, so Unity serialization leaves it null; it stays null
        /// until Init runs while _appMap is non-null.
        /// </summary>
        private IDictionary<string, AppInfo> _bundleIDInfoDict;

        [Serializable]
        public class AppInfo
        {
            /// <summary>
            /// Every value here, numbers and flags included, is text; the outer class trims and
            /// converts it when read.
            /// </summary>
            public string BundleID;
            public string FValue;
            public string ForceUpdate;
            public string ID;
            //server list表中使用
            public string Version;
            public string DebugVersion;
            public string NextVersion;
            public string NextVersions;
            public string DownloadUrl;
            public string DownloadInfo;
            public string IsQuick;
            public string List;
            public string ShowRate;
            public string TiliTime;
            public string RedTime;
            public string MaxTiLiCount;
            public string Turn;
            public string IOSScore;


            /// <summary>
            /// Fills the fallback entry given for a bundle ID that the config does not list.
            /// </summary>
            public void initDefaultData()
            {
                BundleID = "cn.word.idiom";
                FValue = "1";
                ForceUpdate = "0";
                ID = "5692";
                Version = "1.0.0";
                DebugVersion = "1.0.0";
                NextVersion = "1.0.1";
                DownloadUrl = "";
                DownloadInfo = "";
                IsQuick = "0";
                List = "";
                // Numeric settings are text as well, e.g. ShowRate "3" becomes 3 through
                // GetAppAdRate.
                ShowRate="3";
                TiliTime = "120";
                RedTime = "60";
                NextVersions = "";
                MaxTiLiCount = "0";
                Turn = "0";
                IOSScore = "0";
            }
        }

        /// <summary>
        /// Once the dictionary exists, later calls do nothing, so lookups reflect _appMap as it was
        /// at the first call with a non-null list.
        /// </summary>
        public void Init()
        {
            TouchDict();
        }

        private void TouchDict()
        {
            // Returns early when the dictionary is already built, or when there is no list, which
            // leaves the dictionary null.
            if (_bundleIDInfoDict != null || _appMap == null)
                return;
            _bundleIDInfoDict = new Dictionary<string, AppInfo>(_appMap.Count);
            foreach(var info in _appMap)
            {
                // Duplicates are skipped so that Add does not throw; with two entries for the same
                // ID, the one earlier in the list wins.
                if (ExistBundleID(info.BundleID) == false)
                {
                    _bundleIDInfoDict.Add(info.BundleID, info);
                }
            }
        }

        public bool ExistBundleID(string bundleID)
        {
            return _bundleIDInfoDict.ContainsKey(bundleID);
        }

        /// <summary>
        /// Logs an error for an unknown bundle ID and returns the fallback entry, so the getters
        /// below answer for any package.
        /// </summary>
        public AppInfo GetAppByBundleID(string bundleID)
        {
            // Each miss builds a new fallback object, so changing it does not affect later
            // lookups; a hit returns the shared entry from the list.
            if (ExistBundleID(bundleID) == false)
            {
                LogManager.LogError("bundleID is not found, ", bundleID);
                AppInfo defaultInfo = new AppInfo();
                defaultInfo.initDefaultData();
                return defaultInfo;
            }
            return _bundleIDInfoDict[bundleID];
        }
        
        public string GetAppFValue()
        {
            // Trimming before the lookup means whitespace around the native package name does not
            // cause a miss; FValue is trimmed too.
            var packageName=NativeCodeGlobalInterface.GetPackageName();
            return GetAppByBundleID(packageName.Trim()).FValue.Trim();
        }

        public int GetAppVersion()
        {
            var packageName=NativeCodeGlobalInterface.GetPackageName();
            var info=GetAppByBundleID(packageName.Trim());
            // GetAppByBundleID answers an unknown package with the fallback entry, whose version
            // is then used here.
            if (info == null)
            {
                return Version.GetVersionNum();
            }
            return Version.GetVersionNum(info.Version);
        }

        public string GetAppDownloadUrl()
        {
            var packageName=NativeCodeGlobalInterface.GetPackageName();
            return GetAppByBundleID(packageName.Trim()).DownloadUrl;
        }

        public string GetAppDownloadInfo()
        {
            var packageName=NativeCodeGlobalInterface.GetPackageName();
            return GetAppByBundleID(packageName.Trim()).DownloadInfo;
        }

        /// <summary>
        /// Returns a fixed name and does not consult the entry for the package.
        /// </summary>
        public string GetAppServerList()
        {
            return "serverlist";
        }

        public int GetAppAdRate()
        {
            var packageName=NativeCodeGlobalInterface.GetPackageName();
            Debug.Log("GetAppAdRate:packageName:" + packageName);
            var info = GetAppByBundleID(packageName.Trim());
            Debug.Log(info);
            Debug.Log(info.ShowRate);
            // ShowRate text is converted with ToInt; the fallback entry yields 3.
            return info.ShowRate.ToInt();
        }
        
        public int GetAppTiliTime()
        {
            var packageName=NativeCodeGlobalInterface.GetPackageName();
            Debug.Log("GetAppAdRate:packageName:" + packageName);
            var info = GetAppByBundleID(packageName.Trim());
            Debug.Log(info);
            Debug.Log(info.TiliTime);
            // The fallback entry yields 120.
            return info.TiliTime.ToInt();
        }
        
        public int GetAppMaxTiliCount()
        {
            var packageName=NativeCodeGlobalInterface.GetPackageName();
            Debug.Log("GetAppAdRate:packageName:" + packageName);
            var info = GetAppByBundleID(packageName.Trim());
            Debug.Log(info);
            Debug.Log(info.MaxTiLiCount);
            // The fallback entry yields 0.
            return info.MaxTiLiCount.ToInt();
        }
        
        public int GetAppRedTime()
        {
            var packageName=NativeCodeGlobalInterface.GetPackageName();
            Debug.Log("GetAppAdRate:packageName:" + packageName);
            var info = GetAppByBundleID(packageName.Trim());
            Debug.Log(info);
            Debug.Log(info.RedTime);
            // The fallback entry yields 60.
            return info.RedTime.ToInt();
        }
        
        public string GetAppDebugVersion()
        {
            var packageName=NativeCodeGlobalInterface.GetPackageName();
            Debug.Log("GetAppDebugVersion:packageName:" + packageName);
            return GetAppByBundleID(packageName.Trim()).DebugVersion.Trim();
        }

        public string GetAppNextVersion()
        {
            var packageName=NativeCodeGlobalInterface.GetPackageName();
            return GetAppByBundleID(packageName.Trim()).NextVersion.Trim();
        }

        public string GetAppNextVersions()
        {
            var packageName=NativeCodeGlobalInterface.GetPackageName();
            return GetAppByBundleID(packageName.Trim()).NextVersions.Trim();
        }

        public bool GetAppIsTurn()
        {
            var packageName=NativeCodeGlobalInterface.GetPackageName();
            // Only the exact text "1" after trimming means true, so " 1" is true while "true" or
            // "2" is false; IOSScore and IsQuick follow the same rule.
            return GetAppByBundleID(packageName.Trim()).Turn.Trim()=="1";
        }
        
        public bool GetAppIsIOSScore()
        {
            var packageName=NativeCodeGlobalInterface.GetPackageName();
            return GetAppByBundleID(packageName.Trim()).IOSScore.Trim()=="1";
        }

        public bool GetAppIsQuick()
        {
            var packageName=NativeCodeGlobalInterface.GetPackageName();
            return GetAppByBundleID(packageName.Trim()).IsQuick.Trim()=="1";
        }

        public bool IsForceUpdate()
        {
            var packageName=NativeCodeGlobalInterface.GetPackageName();
            var info = GetAppByBundleID(packageName.Trim());
            
            
            if (info == null)
            {
                return false;
            }

            // Any trimmed value other than "0" counts as forced, so "2" forces an update just as
            // "1" does.
            return info.ForceUpdate.Trim() != "0";
        }

        public bool IsNextVersion()
        {
            // NextVersion and NextVersions are read through ConfigManager.AppInfoConfig rather
            // than this instance, so a call on another instance still answers from that one.
            var version = Version.GetAndroidAppVersion();
            var next = ConfigManager.AppInfoConfig.GetAppNextVersion();
            var nexts = ConfigManager.AppInfoConfig.GetAppNextVersions();
            var isNextVersion = false;
            if (version.Equals(next))
            {
                isNextVersion = true;
            }
            else
            {
                // This is a substring check on the raw NextVersions text: with nexts "1.0.2,1.0.3"
                // and version "1.0.3", the result is true.
                if (nexts.Contains(version))
                {
                    isNextVersion = true;
                }
            }
            LogManager.LogWarning("next version : " + next + ", nexts : " + nexts + ", f : " + isNextVersion);
            return isNextVersion;
        }

        public bool IsAndroidNextVersion()
        {
            return IsNextVersion();
        }
        
        /// <summary>
        /// Static, so it works without Init; it compares the untrimmed package name exactly against
        /// three fixed names.
        /// </summary>
        public static bool isLBWan()
        {
            var packageName=NativeCodeGlobalInterface.GetPackageName();
            if ("com.garnerix.youcheng".Equals(packageName)
                || "com.garnerix.xuanzang".Equals(packageName)
                || "com.garnerix.lbw".Equals(packageName)
                )
            {
                return true;
            }
            return false;
        }

        public bool IsUpdateByBrowser()
        {
            // True when either check holds; isLBWan runs first, and when it is true the entry
            // lookup is skipped.
            return isLBWan() || GetAppIsQuick();
        }
    }
}
