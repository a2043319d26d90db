/*
 * Builds the UI context that UIStartSignal starts. It registers the shared UISignalManager and
 * UIModel singletons, binds each UI signal to the command that runs when it is dispatched, and
 * binds the message box views to their mediators. The bindings use the Singleton instances, so
 * code that dispatches through Singleton<UISignalManager>.Instance triggers these commands.
 */
using com.bribevex.Common;
using UnityEngine;

namespace com.bribevex.Context.UI
{
    public class UIContext : SignalMVCSContext<UIStartSignal>
    {
        public UIContext(MonoBehaviour view) : base(view)
        {
        }

        /// <summary>
        /// Signals bound here run their command on each dispatch. Signals left unbound only reach
        /// listeners added directly.
        /// </summary>
        protected override void MapBindings()
        {
            // Base-context helper that takes the signal manager and model singletons along with
            // the start command type.
            MapBindings<UISignalManager, UIModel, UIStartCommand>(Singleton<UISignalManager>.Instance,Singleton<UIModel>.Instance);
            // Each signal has its own command type, so adding a signal to UISignalManager also
            // needs a Bind line here before dispatching it runs any command.
            CommandBinder.Bind(Singleton<UISignalManager>.Instance.OpenUISignal).To<OpenUICommand>();
            CommandBinder.Bind(Singleton<UISignalManager>.Instance.BackOpenFormerUIsSignal).To<BackOpenFormerUIsCommand>();
            CommandBinder.Bind(Singleton<UISignalManager>.Instance.CloseUISignal).To<CloseUICommand>();
            
            CommandBinder.Bind(Singleton<UISignalManager>.Instance.CloseUIAndPromptSignal).To<CloseUIAndPromptCommand>();
            CommandBinder.Bind(Singleton<UISignalManager>.Instance.CloseAllUIBeforeChangeSceneSignal).To<CloseAllUIBeforeChangeSceneCommand>();
            CommandBinder.Bind(Singleton<UISignalManager>.Instance.ShowPromptSignal).To<ShowPromptCommand>();
            
            CommandBinder.Bind(Singleton<UISignalManager>.Instance.ShowHideAllUISignal).To<ShowHideAllUICommand>();
            CommandBinder.Bind(Singleton<UISignalManager>.Instance.QiPaoSignal).To<QiPaoCommand>();
            CommandBinder.Bind(Singleton<UISignalManager>.Instance.OpenMessageBoxSignal).To<OpenMessageBoxCommand>();
            CommandBinder.Bind(Singleton<UISignalManager>.Instance.ReturnToMainUISignal).To<ReturnToMainUICommand>();

            CommandBinder.Bind(Singleton<UISignalManager>.Instance.ShowUI3DActorSignal).To<ShowUI3DActorCommand>();
            CommandBinder.Bind(Singleton<UISignalManager>.Instance.HideUI3DActorSignal).To<HideUI3DActorCommand>();
            CommandBinder.Bind(Singleton<UISignalManager>.Instance.AddExpPromptSignal).To<AddExpPromptCommand>();
            CommandBinder.Bind(Singleton<UISignalManager>.Instance.ZhanLiChangePromptSignal).To<ZhanLiChangePromptCommand>();

            CommandBinder.Bind(Singleton<UISignalManager>.Instance.ShowOrHideSceneBackgroundSignal).To<ShowOrHideSceneBackgroundCommand>();
            
            // Each message box view type is paired with its own mediator; a view type not listed
            // here gets no mediator from this context.
            BindUIView<MessageBoxUIView, MessageBoxUIMediator>();
            BindUIView<MessageBox1UIView, MessageBox1UIMediator>();
            BindUIView<MessageBox2UIView, MessageBox2UIMediator>();
            BindUIView<MessageBox3UIView, MessageBox3UIMediator>();
            BindUIView<MessageTextBoxUIView, MessageTextBoxUIMediator>();
            BindUIView<MessageBoxBuyUIView, MessageBoxBuyUIMediator>();
            BindUIView<MessageBoxConnectionUIView, MessageBoxConnectionUIMediator>();
        }
    }
}
