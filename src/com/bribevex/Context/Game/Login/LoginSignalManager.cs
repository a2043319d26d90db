/*
 * Singleton that groups the login signals into a command-side holder and a view-side holder, each
 * created once along with the manager. LoginEnterSignal carries a bool, and the other two signals
 * carry no payload.
 */
using com.bribevex.Common;
using strange.extensions.signal.impl;

namespace com.bribevex.Context.Game.Login
{
    /// <summary>
    /// 登录信号: 渠道SDK登录、重新登录、应用宝初始化
    /// </summary>
    public class LoginSignalManager : Singleton<LoginSignalManager>
    {
        public class CommandManager
        {
            public readonly Signal<bool> LoginEnterSignal = new Signal<bool>();
            public readonly Signal ReloginSignal = new Signal();
        }

        public class ViewManager
        {
            public readonly Signal LoginYYBSignal = new Signal();
        }

        public CommandManager CommandSignalManager = new CommandManager();
        public ViewManager ViewSignalManager = new ViewManager();
    }
}
