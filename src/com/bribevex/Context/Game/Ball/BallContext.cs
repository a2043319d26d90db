/*
 * Sets up the ball feature's dependency-injection context. The root component creates the context
 * in Awake. MapBindings then registers the ball signal manager and model singletons together with
 * BallStartCommand, binds the double-click signal to its command, and pairs each ball UI view type
 * with its mediator.
 */
using com.bribevex.Common;
using UnityEngine;

namespace com.bribevex.Context.Game.Ball
{
    public class BallContext : SignalMVCSContext<BallStartSignal>
    {
        public BallContext(MonoBehaviour view) : base(view)
        {
        }

        protected override void MapBindings()
        {
            MapBindings<BallSignalManager, BallModel, BallStartCommand>(Singleton<BallSignalManager>.Instance,
                Singleton<BallModel>.Instance);

            // Each dispatch of ShowDoubleClickSignal runs a ShowDoubleClickCommand.
            CommandBinder.Bind(Singleton<BallSignalManager>.Instance.ShowDoubleClickSignal)
                .To<ShowDoubleClickCommand>();
            BindUIView<BallMainUIView, BallMainUIMediator>();
            BindUIView<BallEndUIView, BallEndUIMediator>();
            BindUIView<BallGeXingHuaUIView, BallGeXingHuaUIMediator>();
            BindUIView<BallLevelUpUIView, BallLevelUpUIMediator>();
            BindUIView<BallTableUIView, BallTableUIMediator>();
            BindUIView<TurntableUIView, TurntableUIMediator>();
            BindUIView<BallRestartUIView, BallRestartUIMediator>();
            BindUIView<RedPacketTiXianJiLuUIView, RedPacketTiXianJiLuUIMediator>();
            BindUIView<RedPacketTiXianUIView, RedPacketTiXianUIMediator>();
            BindUIView<BallGetSomethingSuccessUIView, BallGetSomethingSuccessUIMediator>();
            BindUIView<SettingUIView, SettingUIMediator>();
        }
    }

    public class BallRoot : ContextRoot<BallRoot, BallContext>
    {
        private void Awake()
        {
            // Unity calls Awake when the component is loaded, before its Start, so the context
            // exists early in this object's life.
            Context = new BallContext(this);
        }
    }
}
