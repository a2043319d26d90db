using UnityEngine;
using strange.extensions.command.impl;
using strange.extensions.context.api;
using com.bribevex.Context.UI;

namespace com.bribevex.Context
{
    /// <summary>
    /// Base for commands, giving each one the context view and the shared managers by injection.
    /// </summary>
    public class CommandBase : Command, IContextInjectInterface
    {
        [Inject(ContextKeys.CONTEXT_VIEW)]
        public GameObject ContextView { get; set; }

        [Inject]
        public CommonManager CommonManager { get; set; }
        /// <summary>
        /// Shortcut to the data manager held by the injected CommonManager, so it needs injection to
        /// have run.
        /// </summary>
        protected DataManager DataManager
        {
            get { return CommonManager.DataManager; }
        }


        [Inject]
        public UnitySDKManager UnitySDKManager { get; set; }

        [Inject]
        public UISignalManager UISignalManager { get; set; }

        [Inject]
        public UIModel UIModel { get; set; }

    }
}
