/*
 * Holds three switches for asset bundle loading and resource logging, filled from data.
 */
using System;

namespace com.bribevex.Common
{
    [Serializable]
    public class ClientResourceConfig : JsonData
    {
        public bool IsLoadAssetBundle;                  // 是否激活加载资源
        public bool IsEditorLoadAssetBundle;            // 装备使用资源
        public bool IsShowLog;                          // 用于开启显示和关闭资源加载的Log
    }
}
