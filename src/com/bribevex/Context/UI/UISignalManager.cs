/*
 * Declares the UI signals as readonly fields on one singleton, so every dispatcher and listener
 * shares the same Signal instances that UIContext binds to commands. Each signal's type parameters
 * are the payload a dispatch must supply, for example a UIDefine.Name to close a UI, or a bool and
 * a SpriteId for the scene background. UIStartSignal carries no payload and starts the UI context.
 */
using strange.extensions.signal.impl;
using com.bribevex.Common;
using com.bribevex.SDK;
using UnityEngine;

namespace com.bribevex.Context.UI
{
    public class UIStartSignal : Signal
    {
    }
    
    /// <summary>
    /// UI控制器统一实例入口
    /// </summary>
    public class UISignalManager : Singleton<UISignalManager>
    {
        /// <summary>
        /// The fields are readonly, so the instances that UIContext binds cannot be replaced
        /// afterwards.
        /// </summary>
        public readonly Signal<OpenUICommand.CommandParam> OpenUISignal = new Signal<OpenUICommand.CommandParam>();
        public readonly Signal<UIDefine.Name> BackOpenFormerUIsSignal = new Signal<UIDefine.Name>();
        public readonly Signal<UIDefine.Name> CloseUISignal = new Signal<UIDefine.Name>();
        public readonly Signal<UIDefine.Name> CloseUIAndPromptSignal = new Signal<UIDefine.Name>();
        public readonly Signal CloseAllUIBeforeChangeSceneSignal = new Signal();
        public readonly Signal<bool> ShowHideAllUISignal = new Signal<bool>();
        public readonly Signal<string> ShowPromptSignal = new Signal<string>();
        public readonly Signal<string, Transform> QiPaoSignal = new Signal<string, Transform>();
        public readonly Signal<OpenMessageBoxCommand.CommandParam> OpenMessageBoxSignal = new Signal<OpenMessageBoxCommand.CommandParam>();
        public readonly Signal ReturnToMainUISignal = new Signal();
        public readonly Signal<IUI3DActorController> ShowUI3DActorSignal = new Signal<IUI3DActorController>();
        public readonly Signal<IUI3DActorController> HideUI3DActorSignal = new Signal<IUI3DActorController>();
        public readonly Signal<bool, SpriteId> ShowOrHideSceneBackgroundSignal = new Signal<bool, SpriteId>();
        public readonly Signal<AddExpPromptCommand.CommandParam> AddExpPromptSignal = new Signal<AddExpPromptCommand.CommandParam>();
        public readonly Signal<ZhanLiChangePromptCommand.CommandParam> ZhanLiChangePromptSignal = new Signal<ZhanLiChangePromptCommand.CommandParam>();
    }
}
