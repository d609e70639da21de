using System;

namespace IxvaTec.Logging
{
	/// <summary>
	/// Base of every logger that Logger can hold: the ILogging members to implement, and the
	/// info and exception calls written on top of Log.
	/// </summary>
	public abstract class BaseLogger : ILogging
	{
		public abstract string LogName { get; }

		public abstract LoggingLevel LogLevel { get; set; }

		public abstract void Log(bool logToConsoleAlso, LoggingLevel msgLoggingLevel, string msgOrMsgFormat, params object[] msgParams);

		//
		// Log info
		//
		public void LogInfo(string msg)
		{
			Log(false, LoggingLevel.Info, msg, null);
		} // LogInfo

		//
		// Log an exception as an error, showing its type name and its message
		//
		public void LogException(bool logToConsoleAlso, string msg, Exception ex)
		{
			Log(logToConsoleAlso, LoggingLevel.Error, "{0}: {1}: {2}", msg, ex.GetType().Name, ex.Message);
		} // LogException
	} // BaseLogger
} // IxvaTec.Logging
