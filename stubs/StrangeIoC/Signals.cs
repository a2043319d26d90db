// Stands in for StrangeIoC's signals (strange.extensions.signal.impl): listeners called on Dispatch, and the
// hook through which the signal command binder runs a command on each dispatch.
using System;

namespace strange.extensions.signal.impl
{
    public abstract class BaseSignal
    {
        // Set by SignalCommandBinder; receives the dispatched values.
        internal Action<object[]> CommandListener;

        // The declared types of the values Dispatch carries, in order.
        internal abstract Type[] ValueTypes { get; }

        protected void DispatchToCommands(params object[] values)
        {
            Action<object[]> listener = CommandListener;
            if (null != listener) listener(values);
        }
    }

    public class Signal : BaseSignal
    {
        private Action _listener;

        internal override Type[] ValueTypes { get { return Type.EmptyTypes; } }

        public void AddListener(Action listener) { _listener += listener; }

        public void Dispatch()
        {
            Action listener = _listener;
            if (null != listener) listener();
            DispatchToCommands();
        }
    }

    public class Signal<T> : BaseSignal
    {
        private static readonly Type[] s_ValueTypes = { typeof(T) };
        private Action<T> _listener;

        internal override Type[] ValueTypes { get { return s_ValueTypes; } }

        public void AddListener(Action<T> listener) { _listener += listener; }

        public void RemoveListener(Action<T> listener) { _listener -= listener; }

        public void RemoveAllListeners() { _listener = null; }

        public void Dispatch(T value)
        {
            Action<T> listener = _listener;
            if (null != listener) listener(value);
            DispatchToCommands(value);
        }
    }

    public class Signal<T, U> : BaseSignal
    {
        private static readonly Type[] s_ValueTypes = { typeof(T), typeof(U) };

        internal override Type[] ValueTypes { get { return s_ValueTypes; } }

        public void Dispatch(T value1, U value2)
        {
            DispatchToCommands(value1, value2);
        }
    }
}
