/*
 * Base for views that receive the context's root GameObject through injection under the
 * ContextKeys.CONTEXT_VIEW key.
 */
using UnityEngine;
using strange.extensions.mediation.impl;
using strange.extensions.context.api;

namespace com.bribevex.Context
{
    public abstract class ViewBase : View, IContextInjectInterface
    {
        [Inject(ContextKeys.CONTEXT_VIEW)]
        public GameObject ContextView { get; set; }

    }
}
