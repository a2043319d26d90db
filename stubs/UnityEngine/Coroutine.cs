// Stands in for Unity's engine: a running coroutine (nested IEnumerators, WaitForSeconds), stepped by the player loop.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    internal sealed class Coroutine
    {
        internal readonly MonoBehaviour owner;
        private readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        private double waitUntil = -1;
        internal bool done;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            this.owner = owner;
            stack.Push(routine);
        }

        // Runs the routine up to its next yield, unless it still waits.
        internal void Step()
        {
            if (waitUntil >= 0)
            {
                if (Time.timeExact + 1e-5 < waitUntil)
                {
                    return;
                }
                waitUntil = -1;
            }
            while (stack.Count > 0)
            {
                IEnumerator e = stack.Peek();
                bool more;
                try
                {
                    more = e.MoveNext();
                }
                catch (Exception ex)
                {
                    done = true;
                    Debug.LogException(ex);
                    return;
                }
                if (!more)
                {
                    stack.Pop();
                    continue;
                }
                object y = e.Current;
                if (y is IEnumerator)
                {
                    stack.Push((IEnumerator)y);
                    continue;
                }
                if (y is WaitForSeconds)
                {
                    waitUntil = Time.timeExact + ((WaitForSeconds)y).seconds;
                }
                // Other yields, a Coroutine included, resume on the next step; Unity waits for a
                // yielded Coroutine to finish.
                return;
            }
            done = true;
        }
    }
}
