// Stands in for StrangeIoC's commands (strange.extensions.command.api / .impl): the signal command binder maps a
// signal to a command type, creating, injecting and executing a new command each time the signal is dispatched,
// with the dispatched values injectable by their declared types.
using System;
using System.Collections.Generic;
using strange.extensions.command.api;
using strange.extensions.command.impl;
using strange.extensions.injector.impl;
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

    public class SignalCommandBinder : ICommandBinder
    {
        [Inject]
        public InjectionBinder InjectionBinder { get; set; }

        /// <summary>
        /// Binds the context's instance of the signal type, made a singleton of the injection binder when unbound.
        /// </summary>
        public CommandBinding Bind<T>()
        {
            if (null == InjectionBinder.GetBinding(typeof(T), null)) InjectionBinder.Bind<T>().ToSingleton();
            return Bind(InjectionBinder.GetInstance<T>());
        }

        public CommandBinding Bind(object trigger)
        {
            BaseSignal signal = (BaseSignal)trigger;
            CommandBinding binding = new CommandBinding();
            Action<object[]> listener = null;
            listener = values =>
            {
                if (binding.IsOnce) signal.CommandListener -= listener;
                Dictionary<Type, object> injected = new Dictionary<Type, object>();
                for (int i = 0; i < values.Length; ++i) injected[signal.ValueTypes[i]] = values[i];

                Command command = (Command)Activator.CreateInstance(binding.CommandType);
                InjectionBinder.Inject(command, injected);
                command.Execute();
            };
            signal.CommandListener += listener;
            return binding;
        }
    }
}
