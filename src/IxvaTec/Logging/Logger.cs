using System ;
using System.IO;

namespace IxvaTec.Logging
{
	/// <summary>
	/// Static class to better manage group access to the underlying BaseLogger methods
	/// </summary>
	public static class Logger
	{
		/// <summary>
		/// This stays null until Log is first read, or until a caller assigns its own logger.
		/// </summary>
		private static BaseLogger s_BaseLogger = null ;

		/// <summary>
		/// Guards the first read, so only one default logger is built.
		/// </summary>
		private static readonly object s_LogLock = new object() ;

		public static string DefaultLogDirectory
		{
			get 
			{
				// The folder sits under the machine-wide application data folder. It is created on
				// every read if it is missing. CreateDirectory also builds any missing parent
				// folders.
				string logDir = String.Format( "{0}\\DALNELIO\\Welnemex 3000\\", Environment.GetFolderPath( Environment.SpecialFolder.CommonApplicationData ) );
                if ( !Directory.Exists( logDir ) )
                {
                    Directory.CreateDirectory( logDir );
                }

				return logDir;
			} // get
		} // DefaultLogDirectory

		public static BaseLogger Log
		{
			get
			{
				// The first read builds the default file logger and writes a banner, so a fresh
				// log shows where this run begins. A logger assigned before the first read
				// replaces it and no banner is written.
				lock ( s_LogLock )
				{
					if ( s_BaseLogger == null )
					{
						// The default logger records Info and more severe messages. The numeric and
						// boolean arguments are passed straight through to FileLogger and are not
						// explained here.
						s_BaseLogger = new FileLogger(DefaultLogDirectory, "K3000WL.log",
							LoggingLevel.Info, LoggingFormat.ThreadLogLevelTimeMessage, 2048, 5, false, true, null, false );
						s_BaseLogger.LogInfo( "------------------------------------------------------------" );
						s_BaseLogger.LogInfo( "------------------- Default Logger start -------------------" );
						s_BaseLogger.LogInfo( "------------------------------------------------------------" );
					} // if
					return s_BaseLogger ;
				} // lock
			} // get
			set
			{
				// Assigning null makes the next read build a new default logger.
				s_BaseLogger = value ;
			} // set
		} // Log

		public static bool IsLoggingVerbose
		{
			get
			{
				// The levels rank Verbose, Trace, Info, Warning, then Error, from most to least
				// output. Each check below is true at its own level and at every more verbose
				// level.
				return ( Logger.Log.LogLevel == LoggingLevel.Verbose );
			} // get
		} // IsLoggingVerbose

		public static bool IsLoggingTrace
		{
			get
			{
				return ( Logger.Log.LogLevel == LoggingLevel.Trace ||
						Logger.Log.LogLevel == LoggingLevel.Verbose );
			} // get
		} // IsLoggingTrace

		public static bool IsLoggingInfo
		{
			get
			{
				return ( Logger.Log.LogLevel == LoggingLevel.Info ||
						Logger.Log.LogLevel == LoggingLevel.Trace || 
						Logger.Log.LogLevel == LoggingLevel.Verbose ) ;
			} // get
		} // IsLoggingInfo

		public static bool IsLoggingWarning
		{
			get
			{
				return ( Logger.Log.LogLevel == LoggingLevel.Warning ||
					Logger.Log.LogLevel == LoggingLevel.Info ||
					Logger.Log.LogLevel == LoggingLevel.Trace ||
					Logger.Log.LogLevel == LoggingLevel.Verbose ) ;
			} // get
		} // IsLoggingWarning

		public static bool IsLoggingError
		{
			get
			{
				return ( Logger.Log.LogLevel == LoggingLevel.Error ||
					Logger.Log.LogLevel == LoggingLevel.Warning ||
					Logger.Log.LogLevel == LoggingLevel.Info ||
					Logger.Log.LogLevel == LoggingLevel.Trace ||
					Logger.Log.LogLevel == LoggingLevel.Verbose ) ;
			} // get
		} // IsLoggingError

		//
		// Log an exception, showing its type name and its message, and optionally echo to the console too
		//
		public static void LogException(Exception ex, string sender)
		{
			// The message starts with the sender, followed by the exception's type name, for
			// example "Loader IOException".
			Log.LogException(false, String.Format("{0} {1}", sender, ex.GetType().Name), ex);
		} // LogException

		//
		// Log an exception, showing its type name and its message, and optionally echo to the console too
		//
		public static void LogException(string msg, Exception ex)
		{
			Log.LogException(false, msg, ex);
		} // LogException

		//
		// Log an exception, showing its type name and its message, and optionally echo to the console too
		//
		public static void LogException(bool logToConsoleAlso, string msg, Exception ex)
		{
			Log.LogException(logToConsoleAlso, msg, ex);
		} // LogException

		//
		// Log an error
		//
		public static void LogError(string msg)
		{
			// Error messages are never filtered by level here. Any filtering is left to the
			// underlying logger.
			Log.Log(false, LoggingLevel.Error, msg);
		} // LogError

		//
		// Log an error
		//
		public static void LogError(string msgFormat, params object[] msgParams)
		{
			Log.Log(false, LoggingLevel.Error, msgFormat, msgParams);
		} // LogError

		//
		// Log an error
		//
		public static void LogError(bool logToConsoleAlso, string msg)
		{
			Log.Log(logToConsoleAlso, LoggingLevel.Error, msg);
		} // LogError

		//
		// Log an error
		//
		public static void LogError(bool logToConsoleAlso, string msgFormat, params object[] msgParams)
		{
			Log.Log(logToConsoleAlso, LoggingLevel.Error, msgFormat, msgParams);
		} // LogError

		//
		// Log a warning
		//
		public static void LogWarning(string msg)
		{
			// Each lower-level wrapper checks its level before formatting, so skipped messages
			// cost only the check.
			if ( IsLoggingWarning )
			{
				// The explicit null resolves to the params overload with a null array, which is
				// the form used for a message with nothing to insert.
				Log.Log(false, LoggingLevel.Warning, msg, null);
			}
		} // LogWarning

		//
		// Log a warning
		//
		public static void LogWarning(string msgFormat, params object[] msgParams)
		{
			if ( IsLoggingWarning )
			{
				Log.Log(false, LoggingLevel.Warning, msgFormat, msgParams);
			}
		} // LogWarning

		//
		// Log a warning
		//
		public static void LogWarning(bool logToConsoleAlso, string msg)
		{
			if ( IsLoggingWarning )
			{
				Log.Log(logToConsoleAlso, LoggingLevel.Warning, msg, null);
			}
		} // LogWarning

		//
		// Log a warning
		//
		public static void LogWarning(bool logToConsoleAlso, string msgFormat, params object[] msgParams)
		{
			if ( IsLoggingWarning )
			{
				Log.Log(logToConsoleAlso, LoggingLevel.Warning, msgFormat, msgParams);
			}
		} // LogWarning

		//
		// Log info
		//
		public static void LogInfo(string msg)
		{
			if ( IsLoggingInfo )
			{
				Log.Log(false, LoggingLevel.Info, msg, null);
			}
		} // LogInfo

		//
		// Log info
		//
		public static void LogInfo(string msgFormat, params object[] msgParams)
		{
			if ( IsLoggingInfo )
			{
				Log.Log(false, LoggingLevel.Info, msgFormat, msgParams);
			}
		} // LogInfo

		//
		// Log info
		//
		public static void LogInfo(bool logToConsoleAlso, string msg)
		{
			if ( IsLoggingInfo )
			{
				Log.Log(logToConsoleAlso, LoggingLevel.Info, msg, null);
			}
		} // LogInfo

		//
		// Log info
		//
		public static void LogInfo(bool logToConsoleAlso, string msgFormat, params object[] msgParams)
		{
			if ( IsLoggingInfo )
			{
				Log.Log(logToConsoleAlso, LoggingLevel.Info, msgFormat, msgParams);
			}
		} // LogInfo

		//
		// Log a trace
		//
		public static void LogTrace(string msg)
		{
			if ( IsLoggingTrace )
			{
				Log.Log(false, LoggingLevel.Trace, msg, null);
			}
		} // LogTrace

		//
		// Log a trace
		//
		public static void LogTrace(string msgFormat, params object[] msgParams)
		{
			if ( IsLoggingTrace )
			{
				Log.Log(false, LoggingLevel.Trace, msgFormat, msgParams);
			}
		} // LogTrace

		//
		// Log a trace
		//
		public static void LogTrace(bool logToConsoleAlso, string msg)
		{
			if ( IsLoggingTrace )
			{
				Log.Log(logToConsoleAlso, LoggingLevel.Trace, msg, null);
			}
		} // LogTrace

		//
		// Log a trace
		//
		public static void LogTrace(bool logToConsoleAlso, string msgFormat, params object[] msgParams)
		{
			if ( IsLoggingTrace )
			{
				Log.Log(logToConsoleAlso, LoggingLevel.Trace, msgFormat, msgParams);
			}
		} // LogTrace

		//
		// Log verbose
		//
		public static void LogVerbose(string msg)
		{
			if ( IsLoggingVerbose )
			{
				Log.Log(false, LoggingLevel.Verbose, msg, null);
			}
		} // LogVerbose

		//
		// Log verbose
		//
		public static void LogVerbose(string msgFormat, params object[] msgParams)
		{
			if ( IsLoggingVerbose )
			{
				Log.Log(false, LoggingLevel.Verbose, msgFormat, msgParams);
			}
		} // LogVerbose

		//
		// Log verbose
		//
		public static void LogVerbose(bool logToConsoleAlso, string msg)
		{
			if ( IsLoggingVerbose )
			{
				Log.Log(logToConsoleAlso, LoggingLevel.Verbose, msg, null);
			}
		} // LogVerbose

		//
		// Log verbose
		//
		public static void LogVerbose(bool logToConsoleAlso, string msgFormat, params object[] msgParams)
		{
			if ( IsLoggingVerbose )
			{
				Log.Log(logToConsoleAlso, LoggingLevel.Verbose, msgFormat, msgParams);
			}
		} // LogVerbose

		// ---------------------------------------------------------------------------------------
		// log4net implementations

		public static bool IsFatalEnabled
		{
			// Fatal and error both map to the Error level, because there is no separate fatal
			// level.
			get		{ return IsLoggingError; }
		} // IsFatalEnabled

		public static bool IsErrorEnabled
		{
			get		{ return IsLoggingError; }
		} // IsErrorEnabled

		public static bool IsWarnEnabled
		{
			get		{ return IsLoggingWarning; }
		} // IsWarnEnabled

		public static bool IsInfoEnabled
		{
			get		{ return IsLoggingInfo; }
		} // IsInfoEnabled

		public static bool IsDebugEnabled
		{
			// Debug maps to Verbose only. Trace-level output does not enable it.
			get		{ return IsLoggingVerbose; }
		} // IsDebugEnabled

		/// <summary>
		/// Writes a critical log message.
		/// </summary>
		/// <param name="msg"></param>
		public static void Fatal(string msg)
		{
			// Fatal messages are written as errors. The null second argument picks the format
			// overload with no parameters.
			LogError(msg, null);
		} // Fatal()

		/// <summary>
		/// Writes a formatted critical error log message.
		/// </summary>
		/// <param name="msgFormat"></param>
		/// <param name="msgParams"></param>
		public static void FatalFormat(string msgFormat, params object[] msgParams)
		{
			LogError(msgFormat,msgParams);
		} // FatalFormat()

		/// <summary>
		/// Writes a log message.
		/// </summary>
		/// <param name="msg"></param>
		public static void Error(string msg)
		{
			LogError(msg, null);
		} // Error()

		/// <summary>
		/// Writes a formatted error log message.
		/// </summary>
		/// <param name="msgFormat"></param>
		/// <param name="msgParams"></param>
		public static void ErrorFormat(string msgFormat, params object[] msgParams)
		{
			LogError(msgFormat,msgParams);
		} // ErrorFormat()

		/// <summary>
		/// Writes a low-level, warning log message.
		/// </summary>
		/// <param name="msg"></param>
		public static void Warn(string msg)
		{
			// This check repeats the one inside LogWarning, and both must pass.
			if ( IsWarnEnabled )
			{
				LogWarning(msg, null);
			}
		} // Warn()

		/// <summary>
		/// Writes a formatted low-level, warning log message.
		/// </summary>
		/// <param name="msgFormat"></param>
		/// <param name="msgParams"></param>
		public static void WarnFormat(string msgFormat, params object[] msgParams)
		{
			if ( IsWarnEnabled )
			{
				LogWarning(msgFormat,msgParams);
			}
		} // WarnFormat()

		/// <summary>
		/// Writes a standard log message.
		/// </summary>
		/// <param name="msg"></param>
		public static void Info(string msg)
		{
			if ( IsInfoEnabled )
			{
				LogInfo(msg, null);
			}
		} // Info()

		/// <summary>
		/// Writes a formatted standard log message.
		/// </summary>
		/// <param name="msgFormat"></param>
		/// <param name="msgParams"></param>
		public static void InfoFormat(string msgFormat, params object[] msgParams)
		{
			if ( IsInfoEnabled )
			{
				LogInfo(msgFormat,msgParams);
			}
		} // InfoFormat()

		/// <summary>
		/// Writes a debugging log message.
		/// </summary>
		/// <param name="msg"></param>
		public static void Debug(string msg)
		{
			if ( IsDebugEnabled )
			{
				// Debug messages are written at the Verbose level.
				LogVerbose(msg, null);
			}
		} // Debug()

		/// <summary>
		/// Writes a formatted debugging log message.
		/// </summary>
		/// <param name="msgFormat"></param>
		/// <param name="msgParams"></param>
		public static void DebugFormat(string msgFormat, params object[] msgParams)
		{
			if ( IsDebugEnabled )
			{
				LogVerbose(msgFormat,msgParams);
			}
		} // DebugFormat()

	} // Logger
} // IxvaTec.Logging
