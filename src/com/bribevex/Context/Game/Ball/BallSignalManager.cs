using com.bribevex.Common;
using strange.extensions.signal.impl;

namespace com.bribevex.Context.Game.Ball
{
    /// <summary>
    /// 球模块的信号
    /// </summary>
    public class BallSignalManager : Singleton<BallSignalManager>
    {
        /// <summary>
        /// 连击数
        /// </summary>
        public readonly Signal<int> ShowDoubleClickSignal = new Signal<int>();
        public readonly ViewManager ViewSignalManager = new ViewManager();

        public class ViewManager
        {
            /// <summary>
            /// false while a level-up runs, true once the next level is playable.
            /// </summary>
            public readonly Signal<bool> BallSetPanelStateSignal = new Signal<bool>();
            public readonly Signal<bool> BallSetPanelBeginnerGuidSignal = new Signal<bool>();   //新手浮标
        }
    }
}
