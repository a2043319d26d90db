// Stands in for StrangeIoC's mediation (strange.extensions.mediation.impl): a view registers with the context of
// the first ContextView above it; it is injected, and a mediator bound to its type is added beside it, injected
// with the view and told OnRegister; when the view is destroyed the mediator is told OnRemove.
using System;
using System.Collections.Generic;
using strange.extensions.context.impl;
using strange.extensions.injector.impl;
using UnityEngine;

namespace strange.extensions.mediation.impl
{
    public class View : MonoBehaviour
    {
        private bool _registered;
        internal Mediator Mediator;

        protected virtual void Awake()
        {
            RegisterWithContext();
        }

        protected virtual void Start()
        {
            // Awake may have run before the view was put under its context.
            if (!_registered) RegisterWithContext();
        }

        protected virtual void OnDestroy()
        {
            // The mediator on the same object may already count as destroyed, so no Unity null check here.
            if (!ReferenceEquals(null, Mediator)) Mediator.OnRemove();
        }

        private void RegisterWithContext()
        {
            for (Transform parent = transform; null != parent; parent = parent.parent)
            {
                ContextView contextView = parent.GetComponent<ContextView>();
                if (null == contextView) continue;
                if (null == contextView.Context) return;
                _registered = true;
                contextView.Context.MediationBinder.Register(this);
                return;
            }
        }
    }

    public class Mediator : MonoBehaviour
    {
        public virtual void OnRegister()
        {
        }

        public virtual void OnRemove()
        {
        }
    }

    public class MediationBinder
    {
        private readonly Dictionary<Type, Type> _mediatorTypes = new Dictionary<Type, Type>();

        [Inject]
        public InjectionBinder InjectionBinder { get; set; }

        public MediationBinding Bind<T>()
        {
            return new MediationBinding(_mediatorTypes, typeof(T));
        }

        internal void Register(View view)
        {
            InjectionBinder.Inject(view, null);
            for (Type viewType = view.GetType(); null != viewType; viewType = viewType.BaseType)
            {
                Type mediatorType;
                if (!_mediatorTypes.TryGetValue(viewType, out mediatorType)) continue;

                Mediator mediator = (Mediator)view.gameObject.AddComponent(mediatorType);
                view.Mediator = mediator;
                Dictionary<Type, object> injected = new Dictionary<Type, object>();
                injected[view.GetType()] = view;
                injected[viewType] = view;
                InjectionBinder.Inject(mediator, injected);
                mediator.OnRegister();
                return;
            }
        }
    }

    public class MediationBinding
    {
        private readonly Dictionary<Type, Type> _mediatorTypes;
        private readonly Type _viewType;

        internal MediationBinding(Dictionary<Type, Type> mediatorTypes, Type viewType)
        {
            _mediatorTypes = mediatorTypes;
            _viewType = viewType;
        }

        public void To<T>() where T : Mediator
        {
            _mediatorTypes[_viewType] = typeof(T);
        }
    }
}
