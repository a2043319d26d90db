/*
 * One instance is created in GameEntrance.Awake. Its field initialisers run at construction, in
 * declaration order, so every manager exists before any code can read it. Constructing DataManager
 * creates its ConfigManager but doesn't load it; that waits for DataManager.Load.
 */
using com.bribevex.Common;
using com.bribevex.SDK;
using com.bribevex.SDK.UI;

namespace com.bribevex.Context
{
    /// <summary>
    /// 持有所有公共管理器，启动时创建一份，由ManagerMediator对外提供
    /// </summary>
    public class CommonManager
    {
        public readonly SystemTimeManager SystemTimeManager = new SystemTimeManager();
        public readonly TaskQueueManager TaskQueueManager = new TaskQueueManager();
        public readonly AudioManager AudioManager = new AudioManager();
        public readonly DataManager DataManager = new DataManager();
        public readonly GameRecord GameRecord = new GameRecord();
        public readonly ScreenDevice ScreenDevice = new ScreenDevice();
        public readonly ActorObjectManager ActorObjectManager = new ActorObjectManager();
        public readonly UIDynamicEffectManager UIDynamicEffectManager = new UIDynamicEffectManager();
        public readonly PrefabPoolManager UIModelPreloadedPrefabPoolManager = new PrefabPoolManager();
    }
}
