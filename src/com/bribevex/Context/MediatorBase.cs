/*
 * Base for mediators that receives the context view and the shared managers through property
 * injection. These properties have values only after the injector has filled in the mediator, so
 * code that runs before injection cannot use them.
 */
using UnityEngine;
using strange.extensions.mediation.impl;
using strange.extensions.context.api;
using com.bribevex.Context.UI;

namespace com.bribevex.Context
{
    public abstract class MediatorBase : Mediator, IContextInjectInterface
    {
        [Inject(ContextKeys.CONTEXT_VIEW)]
        public GameObject ContextView { get; set; }

        [Inject]
        public CommonManager CommonManager { get; set; }

        [Inject]
        public UnitySDKManager UnitySDKManager { get; set; }

        [Inject]
        public UISignalManager UISignalManager { get; set; }

        [Inject]
        public UIModel UIModel { get; set; }

    }
}
