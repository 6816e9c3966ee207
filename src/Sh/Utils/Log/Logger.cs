using UnityEngine;

namespace Sh.Utils.Log
{
	/// <summary>
	/// The game's log: every message goes to the engine's Debug, whose log handlers
	/// (log files, the log overlay, error reports) take it from there.
	/// </summary>
	public class Logger
	{
		protected Logger()
		{
		}

		public static void Log(object message)
		{
			Debug.Log(message);
		}

		public static void LogFormat(string format, params object[] args)
		{
			Debug.LogFormat(format, args);
		}

		public static void Warning(object message)
		{
			Debug.LogWarning(message);
		}

		public static void WarningFormat(string format, params object[] args)
		{
			Debug.LogWarningFormat(format, args);
		}

		public static void Error(object message)
		{
			Debug.LogError(message);
		}

		public static void ErrorFormat(string format, params object[] args)
		{
			Debug.LogErrorFormat(format, args);
		}
	}
}
