namespace IxvaTec.Logging
{
    /// <summary>
    /// Interface that defines the interface(s) for any logging service.
    /// This will allow future developers to replace and/or extend the
    /// current instance of the IxvaTec logging service.
    /// </summary>
    public interface ILogging
    {
        /// <summary>
        /// details of where this logger is logging to (ex: file name, URL, database connection string, etc...)
        /// </summary>
        string LogName { get; }

        /// <summary>
        /// Level of this logger (as opposed to the message level being logged)
        /// </summary>
        LoggingLevel LogLevel { get; }

        /// <summary>
        /// Method that can be used to log a message to a Log (like a file or a database).
        /// </summary>
        /// <param name="logToConsoleAlso">Flag to indicate if we also want this message logged to the Console window</param>
        /// <param name="msgLoggingLevel">Level of this message (not of this logger).  Pay attention to the LoggingLevel of the Log itself.   
        ///                               If this message logging level is higher than the LoggingLevel of the Log itself, this message will not be logged.</param>
        /// <param name="msgOrMsgFormat">Primary message parameter or the message format (if using format string).</param>
        /// <param name="msgParams">Optional additional message parameters (needed if this message contains format placeholders).</param>
        void Log(bool logToConsoleAlso, LoggingLevel msgLoggingLevel, string msgOrMsgFormat, params object[] msgParams);
    } // end interface ILogging

    /// <summary>
    /// The different levels of logging verbosity.  Should allow the developer to log reports, debugging traces, issues, etc...
    /// </summary>
    public enum LoggingLevel
    {
        // Level 0   - Do not log at all 
        // Level 1   - Only log errors (failures of the program)
        // Level 2   - Warning and above  (bad bahavior, likely to revert to a failure if not handled properly)
        // Level 3   - Debug logging,  prints additional information about the behaviors of the services (more verbose)       
        // Level 4   - Trace logging,  prints additional information about the behaviors of the services (even more verbose)
        // Level 5   - Verbose logging,  prints all messages to their highest level of verbosity

        /// <summary>
        /// Production: Do not log any messages at all.
        /// </summary>
        None = 0,

        /// <summary>
        /// Production: Only log errors (will log messages urging the administrator to 'reboot' or 'check network or service availability'.
        /// </summary>
        Error = 1,

        /// <summary>
        /// Development/Integration: Only log errors and warning messages.
        /// </summary>
        Warning = 2,

        /// <summary>
        /// Development/Integration: Log an even higher verbosity of the behaviors and if they are functioning as expected, specifically around the authentication functions.
        /// </summary>
        Info = 3,

        /// <summary>
        /// Development/Integration: Highest verbosity of logging specifically around the object identities, object properties and their values.
        /// </summary>
        Trace = 4,

        /// <summary>
        /// Development/Integration: Complete verbosity (log everything exhaustively).  
        /// Will log about transports, raw message contents and every step of silent function to allow for trouble shooting and root cause analysis.
        /// </summary>
        Verbose = 5

    } // end enum LoggingLevel

    /// <summary>
    /// Different formats of logging (in decoration wrapping the string).
    /// </summary>
    public enum LoggingFormat
    {
        /// <summary>
        /// Only logs the message (msgsText) without any info's like time stamps, service, level, etc...
        /// </summary>
        MessageOnly = 0,
        /// <summary>
        /// Logs the time (yyyy/mm/dd hh:mm:ss) and the message contents.
        /// (so it wraps the log string with [time] ...
        /// </summary>
        TimeMessage,
        /// <summary>
        /// Logs the service/thread name, log level, time (yyyy/mm/dd hh:mm:ss) and the message.
        /// (so it wraps the log string with [serviceName][logLevel][time] ...
        /// </summary>
        ThreadLogLevelTimeMessage,
        /// <summary>
        /// Logs machine (current machine name), the service/thread name, log level, time (yyyy/mm/dd hh:mm:ss) and the message.
        /// (so it wraps the log string with [mach name][serviceName][logLevel][time] ...
        /// </summary>
        MachineThreadLogLevelTimeMessage
    } // end enum LoggingFormat
} // end namespace IxvaTec.Logging
