/*
 * Load reads each config as a TextAsset from Resources and parses it with JsonUtility into its
 * property. A missing file logs an error and leaves that property null. AppInfoConfig is static,
 * so it is shared by every instance and replaced on each Load, while the others belong to the
 * instance. Load must run before any of them is read.
 */
using com.bribevex.Context.UI;
using UnityEngine;

namespace com.bribevex.Common
{
    /// <summary>
    /// 配置管理：启动时从Resources/Configs读取各个Json配置
    /// </summary>
    public class ConfigManager
    {
        /// <summary>
        /// 按包名区分的应用信息，全局一份
        /// </summary>
        public static AppInfoConfig AppInfoConfig { get; private set; }

        public ClientConfig ClientConfig { get; private set; }
        public ChannelConfig ChannelConfig { get; private set; }
        public ServerListConfig ServerListConfig { get; private set; }
        public UIConfig UIConfig { get; private set; }

        public void Load()
        {
            AppInfoConfig = LoadConfig<AppInfoConfig>(PathUtils.CombinePath(PathUtils.ConfigsResourcePath, "AppInfoConfig"));
            // Init is skipped when the file was missing.
            if (null != AppInfoConfig)
            {
                AppInfoConfig.Init();
            }
            ClientConfig = LoadConfig<ClientConfig>(PathUtils.CombinePath(PathUtils.ConfigsResourcePath, "ClientConfig"));
            ChannelConfig = LoadConfig<ChannelConfig>(PathUtils.CombinePath(PathUtils.ConfigsResourcePath, "ChannelConfig"));
            ServerListConfig = LoadConfig<ServerListConfig>(PathUtils.CombinePath(PathUtils.ConfigsResourcePath, "ServerListConfig"));
            // The extension is stripped because Resources.Load takes paths without one.
            UIConfig = LoadConfig<UIConfig>(PathUtils.GetPathWithoutExtension(PathUtils.UIConfigResourcePath));
        }

        /// <summary>
        /// 找不到文件时报错并返回null
        /// </summary>
        private static T LoadConfig<T>(string resourcePath) where T : JsonData
        {
            TextAsset textAsset = Resources.Load<TextAsset>(resourcePath);
            if (null == textAsset)
            {
                LogManager.LogError("找不到配置 ", resourcePath);
                return null;
            }
            // JSON fields that are absent keep the type's default values.
            return JsonUtility.FromJson<T>(textAsset.text);
        }
    }
}
