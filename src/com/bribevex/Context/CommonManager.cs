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
        public SystemTimeManager SystemTimeManager { get; private set; }
        public TaskQueueManager TaskQueueManager { get; private set; }
        public AudioManager AudioManager { get; private set; }
        public DataManager DataManager { get; private set; }
        public GameRecord GameRecord { get; private set; }
        public ScreenDevice ScreenDevice { get; private set; }
        public ActorObjectManager ActorObjectManager { get; private set; }
        public UIDynamicEffectManager UIDynamicEffectManager { get; private set; }
        public PrefabPoolManager UIModelPreloadedPrefabPoolManager { get; private set; }

        public CommonManager()
        {
            SystemTimeManager = new SystemTimeManager();
            TaskQueueManager = new TaskQueueManager();
            AudioManager = new AudioManager();
            DataManager = new DataManager();
            GameRecord = new GameRecord();
            ScreenDevice = new ScreenDevice();
            ActorObjectManager = new ActorObjectManager();
            UIDynamicEffectManager = new UIDynamicEffectManager();
            UIModelPreloadedPrefabPoolManager = new PrefabPoolManager();
        }
    }
}
