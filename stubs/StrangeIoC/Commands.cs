// Stands in for StrangeIoC's commands (strange.extensions.command.api / .impl): a command binder mapping a
// trigger to a command type, creating, injecting and executing a new command each time the trigger fires; the
// signal command binder's triggers are signals, whose dispatched values are injectable by type.
using System;
using System.Collections.Generic;
using strange.extensions.command.impl;
using strange.extensions.injector;
using strange.extensions.signal.impl;

namespace strange.extensions.command.api
{
    public interface ICommandBinder
    {
        CommandBinding Bind<T>();

        CommandBinding Bind(object trigger);
    }
}

namespace strange.extensions.command.impl
{
    public class Command
    {
        public virtual void Execute()
        {
        }
    }

    public class CommandBinding
    {
        internal Type CommandType;
        internal bool IsOnce;

        public CommandBinding To<T>() where T : Command
        {
            CommandType = typeof(T);
            return this;
        }

        /// <summary>
        /// The binding is dropped when its command first runs.
        /// </summary>
        public CommandBinding Once()
        {
            IsOnce = true;
            return this;
        }
    }

    public class CommandBinder : strange.extensions.command.api.ICommandBinder
    {
        private readonly Dictionary<object, CommandBinding> _bindings = new Dictionary<object, CommandBinding>();

        [Inject]
        public InjectionBinder InjectionBinder { get; set; }

        public virtual CommandBinding Bind<T>()
        {
            return Bind(typeof(T));
        }

        public CommandBinding Bind(object trigger)
        {
            CommandBinding binding;
            if (!_bindings.TryGetValue(trigger, out binding))
            {
                Listen(trigger, true);
                binding = new CommandBinding();
                _bindings.Add(trigger, binding);
            }
            return binding;
        }

        /// <summary>
        /// Starts or stops hearing a trigger; a subclass hooks its kind of trigger here.
        /// </summary>
        protected virtual void Listen(object trigger, bool on)
        {
        }

        /// <summary>
        /// Runs a new command of the trigger's binding, injected with the values under their declared types.
        /// </summary>
        protected void ReactTo(object trigger, Type[] types, object[] values)
        {
            CommandBinding binding;
            if (!_bindings.TryGetValue(trigger, out binding) || null == binding.CommandType) return;
            if (binding.IsOnce)
            {
                _bindings.Remove(trigger);
                Listen(trigger, false);
            }

            Dictionary<Type, object> injected = new Dictionary<Type, object>();
            for (int i = 0; i < types.Length; ++i) injected[types[i]] = values[i];

            Command command = (Command)Activator.CreateInstance(binding.CommandType);
            InjectionBinder.Inject(command, injected);
            command.Execute();
        }
    }

    public class SignalCommandBinder : CommandBinder
    {
        private readonly Dictionary<BaseSignal, Action<object[]>> _listeners = new Dictionary<BaseSignal, Action<object[]>>();

        /// <summary>
        /// Binds the context's instance of the signal type, made a singleton of the injection binder when unbound.
        /// </summary>
        public override CommandBinding Bind<T>()
        {
            if (null == InjectionBinder.GetBinding(typeof(T), null)) InjectionBinder.Bind<T>().ToSingleton();
            return Bind(InjectionBinder.GetInstance<T>());
        }

        protected override void Listen(object trigger, bool on)
        {
            BaseSignal signal = trigger as BaseSignal;
            if (null == signal) throw new ArgumentException("SignalCommandBinder binds signals only, not " + trigger);
            if (on)
            {
                Action<object[]> listener = values => ReactTo(signal, signal.ValueTypes, values);
                _listeners.Add(signal, listener);
                signal.CommandListener += listener;
            }
            else
            {
                signal.CommandListener -= _listeners[signal];
                _listeners.Remove(signal);
            }
        }
    }
}
