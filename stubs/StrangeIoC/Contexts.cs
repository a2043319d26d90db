// Stands in for StrangeIoC's contexts (strange.extensions.context.api / .impl): a context made on a view starts
// at once (core components, then Start, which maps the bindings); each context's injection binder falls back to
// the one cross-context binder; ContextView is the MonoBehaviour views find their context by.
using strange.extensions.command.api;
using strange.extensions.context.api;
using strange.extensions.injector.impl;
using strange.extensions.mediation.impl;
using UnityEngine;

namespace strange.extensions.context.api
{
    public interface IContext
    {
    }

    public enum ContextKeys
    {
        CONTEXT_VIEW,
    }
}

namespace strange.extensions.context.impl
{
    public static class CrossContext
    {
        /// <summary>
        /// Shared by every context: .CrossContext() bindings live here, and each context's binder falls back to it.
        /// </summary>
        public static InjectionBinder CrossContextInjectionBinder { get; } = new InjectionBinder(null);
    }

    public class MVCSContext : IContext
    {
        public MVCSContext(MonoBehaviour view)
        {
            ContextView = view.gameObject;
            // Set before starting, so views woken by the start already find their context.
            ContextView root = view as ContextView;
            if (null != root) root.Context = this;
            AddCoreComponents();
            Start();
        }

        /// <summary>
        /// The GameObject of the view the context was made on.
        /// </summary>
        public object ContextView { get; private set; }

        public InjectionBinder InjectionBinder { get; private set; }

        /// <summary>
        /// Whatever ICommandBinder is bound to (the game's contexts bind the signal command binder).
        /// </summary>
        public ICommandBinder CommandBinder
        {
            get { return InjectionBinder.GetInstance<ICommandBinder>(); }
        }

        public MediationBinder MediationBinder
        {
            get { return InjectionBinder.GetInstance<MediationBinder>(); }
        }

        protected virtual void AddCoreComponents()
        {
            InjectionBinder = new InjectionBinder(CrossContext.CrossContextInjectionBinder);
            InjectionBinder.Bind<InjectionBinder>().ToValue(InjectionBinder);
            InjectionBinder.Bind<GameObject>().ToName(ContextKeys.CONTEXT_VIEW).ToValue(ContextView);
            InjectionBinder.Bind<MediationBinder>().ToSingleton();
        }

        protected virtual void MapBindings()
        {
        }

        public virtual IContext Start()
        {
            MapBindings();
            return this;
        }
    }

    public class ContextView : MonoBehaviour
    {
        public MVCSContext Context { get; set; }
    }
}
