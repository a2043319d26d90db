// Stands in for the native Android (Java) / iOS SDK layer that the game's SDK managers call.
// Each call is recorded as "method(arg1, arg2)" and raised to listeners (the example prints them).
using System;
using System.Collections.Generic;

namespace NativeLayer
{
    public static class NativeBridge
    {
        public static readonly List<string> Calls = new List<string>();

        public static event Action<string> Called;

        public static void Call(string method, params object[] args)
        {
            string call = method + "(" + string.Join(", ", args) + ")";
            Calls.Add(call);
            if (Called != null)
            {
                Called(call);
            }
        }
    }
}
