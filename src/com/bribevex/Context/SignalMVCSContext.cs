/*
 * MVCS context that replaces the command binder with a SignalCommandBinder, so commands are bound
 * to signals, and dispatches TStartSignal when it starts. MapBindings binds a signal manager and a
 * model as cross-context values and binds the start signal to a start command that runs once.
 * BindUIView maps a view to its mediator and records the view type and context view under the
 * view's UI name.
 */
using System;
using UnityEngine;
using strange.extensions.context.impl;
using strange.extensions.context.api;
using strange.extensions.signal.impl;
using com.bribevex.Common;
namespace com.bribevex.Context
{
    public abstract class SignalMVCSContext<TStartSignal> : MVCSContext where TStartSignal : Signal
    {
        protected SignalMVCSContext(MonoBehaviour view) : base(view) { }

        public override IContext Start()
        {
            // base.Start runs first, so the bindings exist before the start signal fires.
            base.Start();
            this.InjectionBinder.GetInstance<TStartSignal>().Dispatch();
            return this;
        }

        protected override void AddCoreComponents()
        {
            base.AddCoreComponents();
            // The base has already bound the default command binder, so it is unbound before the
            // signal binder is bound.
            this.InjectionBinder.Unbind<strange.extensions.command.api.ICommandBinder>();
            this.InjectionBinder.Bind<strange.extensions.command.api.ICommandBinder>().To<strange.extensions.command.impl.SignalCommandBinder>().ToSingleton();
        }

        protected void MapBindings<TSignalManager, TModel, TStartCommand>(TSignalManager signalManager, TModel model)
            where TSignalManager : Singleton<TSignalManager>
            where TModel : Singleton<TModel>
            where TStartCommand : strange.extensions.command.impl.Command

        {
            this.InjectionBinder.Bind<TSignalManager>().ToValue(signalManager).CrossContext();
            this.InjectionBinder.Bind<TModel>().ToValue(model).CrossContext();
            // Once() makes the binding last for a single dispatch, so the start command runs only
            // the first time.
            CommandBinder.Bind<TStartSignal>().To<TStartCommand>().Once();
        }

        protected void BindUIView<TUIView, TUIMediator>() where TUIMediator : UIMediator
        {
            MediationBinder.Bind<TUIView>().To<TUIMediator>();
            UI.UIDefine.Name uiName;
            // A view with no UI name still gets its mediator binding but no NameDefineDict entry.
            if (!UI.UIDefine.TypeNameDict.TryGetValue(typeof(TUIView), out uiName))
            {
                LogManager.LogError("没有找到对应", typeof(TUIView), "的UI名");
                return;
            }
            // Indexer assignment replaces any existing entry, so the last context that binds a
            // given UI name keeps it.
            UI.UIDefine.NameDefineDict[uiName] = new System.Collections.Generic.KeyValuePair<Type, GameObject>(typeof(TUIView), ContextView as GameObject);
        }
    }
}
