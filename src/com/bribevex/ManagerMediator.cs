/*
 * Gives static access to the shared managers. Startup code assigns CommonManager, and every other
 * property reads the matching manager from it on each call, so all of them follow whichever
 * CommonManager is current. Reading any of them before CommonManager is set throws a
 * NullReferenceException, because none of them checks for null.
 */
using com.bribevex.Common;
using com.bribevex.Context;
using com.bribevex.SDK;
using com.bribevex.SDK.UI;

namespace com.bribevex
{
    /// <summary>
    /// 公共管理器的入口：启动时设置CommonManager，其余属性取它持有的管理器
    /// </summary>
    public static class ManagerMediator
    {
        public static CommonManager CommonManager { get; set; }

        public static SystemTimeManager SystemTimeManager { get { return CommonManager.SystemTimeManager; } }
        public static TaskQueueManager TaskQueueManager { get { return CommonManager.TaskQueueManager; } }
        public static AudioManager AudioManager { get { return CommonManager.AudioManager; } }
        public static DataManager DataManager { get { return CommonManager.DataManager; } }
        /// <summary>
        /// Goes one step further, through DataManager, so CommonManager must hold a DataManager as
        /// well.
        /// </summary>
        public static ConfigManager ConfigManager { get { return CommonManager.DataManager.ConfigManager; } }
        public static GameRecord GameRecord { get { return CommonManager.GameRecord; } }
        public static ScreenDevice ScreenDevice { get { return CommonManager.ScreenDevice; } }
        public static ActorObjectManager ActorObjectManager { get { return CommonManager.ActorObjectManager; } }
        public static UIDynamicEffectManager UIDynamicEffectManager { get { return CommonManager.UIDynamicEffectManager; } }
        public static PrefabPoolManager UIModelPreloadedPrefabPoolManager { get { return CommonManager.UIModelPreloadedPrefabPoolManager; } }
    }
}
