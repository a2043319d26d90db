/*
 * Declares the start signal for the editor-builder context and a singleton signal manager. The
 * manager's command and view holders are classes with no members, so it exposes no signals.
 */
using com.bribevex.Common;
using strange.extensions.signal.impl;

namespace com.bribevex.Context.EditorBuilder
{
    public class EditorBuilderStartSignal : Signal
    {
    }

    public class EditorBuilderSignalManager : Singleton<EditorBuilderSignalManager>
    {
        public class CommandManager
        {
        }

        public class ViewManager
        {
        }

        public CommandManager CommandSignalManager = new CommandManager();
        public ViewManager ViewSignalManager = new ViewManager();
    }
}
