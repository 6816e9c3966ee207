// Part of the engine stand-in: logging to the console and to Application's log events.
using System;
using System.Diagnostics;
using System.Globalization;

namespace UnityEngine
{
    public static class Debug
    {
        /// <summary>The game runs as a development build, as in the editor.</summary>
        public static bool isDebugBuild
        {
            // Fixed at true in this stub, while in Unity it is false in a player built without the
            // development option.
            get { return true; }
        }

        public static void Log(object message)
        {
            Write(LogType.Log, message, null);
        }

        public static void Log(object message, Object context)
        {
            Write(LogType.Log, message, context);
        }

        public static void LogFormat(string format, params object[] args)
        {
            Write(LogType.Log, string.Format(CultureInfo.InvariantCulture, format, args), null);
        }

        public static void LogWarning(object message)
        {
            Write(LogType.Warning, message, null);
        }

        public static void LogWarning(object message, Object context)
        {
            Write(LogType.Warning, message, context);
        }

        public static void LogWarningFormat(string format, params object[] args)
        {
            Write(LogType.Warning, string.Format(CultureInfo.InvariantCulture, format, args), null);
        }

        public static void LogError(object message)
        {
            Write(LogType.Error, message, null);
        }

        public static void LogError(object message, Object context)
        {
            Write(LogType.Error, message, context);
        }

        public static void LogErrorFormat(string format, params object[] args)
        {
            Write(LogType.Error, string.Format(CultureInfo.InvariantCulture, format, args), null);
        }

        public static void LogAssertion(object message)
        {
            Write(LogType.Assert, message, null);
        }

        public static void LogException(Exception exception)
        {
            LogException(exception, null);
        }

        public static void LogException(Exception exception, Object context)
        {
            string condition = exception.GetType().FullName + ": " + exception.Message;
            Emit(LogType.Exception, condition, exception.ToString(), context);
        }

        private static void Write(LogType type, object message, Object context)
        {
            string condition = message == null ? "Null" : Convert.ToString(message, CultureInfo.InvariantCulture);
            // Plain logs and warnings get an empty stack trace here, whereas Unity by default
            // passes a script stack trace for them too.
            string stackTrace = type == LogType.Error || type == LogType.Assert ? new StackTrace(2, true).ToString() : "";
            Emit(type, condition, stackTrace, context);
        }

        private static void Emit(LogType type, string condition, string stackTrace, Object context)
        {
            string line = type == LogType.Log ? condition : type + ": " + condition;
            if (type == LogType.Exception)
            {
                line = "Exception: " + stackTrace;
            }
            if (Object.IsAlive(context))
            {
                line += " (context: " + context.name + ")";
            }
            if (type == LogType.Log)
            {
                Console.Out.WriteLine(line);
            }
            else
            {
                Console.Error.WriteLine(line);
            }
            Application.RaiseLog(condition, stackTrace, type);
        }
    }
}
