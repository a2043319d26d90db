// Stands in for StrangeIoC's injection binder (strange.extensions.injector.impl): bindings of a type (and a name key)
// to a type, a value or a singleton, looked up here and then in the fallback (cross-context) binder; injection
// fills [Inject] properties and then runs [PostConstruct] methods.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace strange.extensions.injector.impl
{
    public class InjectionBinder
    {
        private readonly Dictionary<(Type, object), InjectionBinding> _bindings = new Dictionary<(Type, object), InjectionBinding>();
        private readonly InjectionBinder _fallback;

        public InjectionBinder(InjectionBinder fallback)
        {
            _fallback = fallback;
        }

        /// <summary>
        /// Binds T to itself, replacing an earlier unnamed binding of T here; To/ToValue/ToSingleton/ToName change it.
        /// </summary>
        public InjectionBinding Bind<T>()
        {
            InjectionBinding binding = new InjectionBinding(typeof(T));
            Add(binding);
            return binding;
        }

        public void Unbind<T>()
        {
            _bindings.Remove((typeof(T), null));
        }

        public T GetInstance<T>()
        {
            return (T)GetInstance(GetBinding(typeof(T), null));
        }

        internal void Add(InjectionBinding binding)
        {
            binding.Binder = this;
            _bindings[(binding.Type, binding.Name)] = binding;
        }

        internal void Remove(InjectionBinding binding)
        {
            _bindings.Remove((binding.Type, binding.Name));
        }

        internal InjectionBinding GetBinding(Type type, object name)
        {
            InjectionBinding binding;
            if (_bindings.TryGetValue((type, name), out binding)) return binding;
            return null != _fallback ? _fallback.GetBinding(type, name) : null;
        }

        private object GetInstance(InjectionBinding binding)
        {
            if (null != binding.Value) return binding.Value;
            object instance = Activator.CreateInstance(binding.Concrete);
            if (binding.IsSingleton) binding.Value = instance;
            Inject(instance, null);
            return instance;
        }

        /// <summary>
        /// Fills target's [Inject] properties, unnamed ones first from values (by declared type) when given, then
        /// runs its [PostConstruct] methods.
        /// </summary>
        internal void Inject(object target, IDictionary<Type, object> values)
        {
            Type targetType = target.GetType();
            foreach (PropertyInfo property in targetType.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                global::Inject attribute = property.GetCustomAttribute<global::Inject>(true);
                if (null == attribute) continue;

                object value;
                if (null != attribute.Name || null == values || !values.TryGetValue(property.PropertyType, out value))
                {
                    value = GetInstance(GetBinding(property.PropertyType, attribute.Name));
                }
                property.SetValue(target, value);
            }

            foreach (MethodInfo method in targetType.GetMethods(BindingFlags.Public | BindingFlags.Instance))
            {
                if (method.IsDefined(typeof(PostConstruct), true))
                    method.Invoke(target, BindingFlags.DoNotWrapExceptions, null, null, null);
            }
        }
    }

    public class InjectionBinding
    {
        internal readonly Type Type;
        internal object Name;
        internal Type Concrete;
        internal object Value;
        internal bool IsSingleton;
        internal InjectionBinder Binder;

        internal InjectionBinding(Type type)
        {
            Type = type;
            Concrete = type;
        }

        public InjectionBinding To<T>()
        {
            Concrete = typeof(T);
            return this;
        }

        public InjectionBinding ToValue(object value)
        {
            Value = value;
            return this;
        }

        public InjectionBinding ToSingleton()
        {
            IsSingleton = true;
            return this;
        }

        /// <summary>
        /// Keys the binding by name too; [Inject(name)] properties get it.
        /// </summary>
        public InjectionBinding ToName(object name)
        {
            Binder.Remove(this);
            Name = name;
            Binder.Add(this);
            return this;
        }

        /// <summary>
        /// Moves the binding to the binder shared by every context.
        /// </summary>
        public InjectionBinding CrossContext()
        {
            Binder.Remove(this);
            strange.extensions.context.impl.CrossContext.CrossContextInjectionBinder.Add(this);
            return this;
        }
    }
}
