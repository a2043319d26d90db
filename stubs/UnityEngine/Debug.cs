// Stands in for Unity's UnityEngine.Debug: writes each message to standard error (standard output is
// left to the host) and raises Application.logMessageReceived with its LogType and stack trace.
using System;
using System.Diagnostics;

namespace UnityEngine
{
    public static class Debug
    {
        // A development build.
        public static bool isDebugBuild { get; } = true;

        public static void Log(object message)
        {
            Write(message, LogType.Log);
        }

        public static void LogWarning(object message)
        {
            Write(message, LogType.Warning);
        }

        public static void LogError(object message)
        {
            Write(message, LogType.Error);
        }

        public static void LogException(Exception exception)
        {
            var condition = exception.GetType().Name + ": " + exception.Message;
            Console.Error.WriteLine(condition);
            Application.RaiseLog(condition, exception.StackTrace ?? string.Empty, LogType.Exception);
        }

        private static void Write(object message, LogType type)
        {
            var condition = message == null ? "Null" : message.ToString();
            Console.Error.WriteLine(condition);
            Application.RaiseLog(condition, new StackTrace(2, true).ToString(), type);
        }
    }
}
