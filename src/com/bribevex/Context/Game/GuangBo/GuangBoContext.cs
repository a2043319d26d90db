/*
 * Declares the broadcast start signal and a singleton signal holder split into command, view and
 * service groups. Only the command group defines signals, and both of them carry string payloads.
 */
using com.bribevex.Common;
using strange.extensions.signal.impl;

namespace com.bribevex.Context.Game.GuangBo
{
    public class GuangBoStartSignal : Signal
    {
    }

    public class GuangBoSignalManager : Singleton<GuangBoSignalManager>
    {
        public readonly CommandManager CommandSignalManager = new CommandManager();
        public readonly ViewManager ViewSignalManager = new ViewManager();
        public readonly ServiceManager ServiceSignalManager = new ServiceManager();

        public class CommandManager
        {
            /// <summary>
            /// GuangBoModel dispatches the content text of each chosen broadcast on this signal.
            /// </summary>
            public readonly Signal<string> GuangBoColumnSignal=new Signal<string>();
            public readonly Signal<string> TopNoticeSignal=new Signal<string>();
        }

        public class ViewManager
        {
        }

        public class ServiceManager
        {
        }
    }
}
