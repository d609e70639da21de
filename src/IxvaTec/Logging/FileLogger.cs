namespace IxvaTec.Logging
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Threading;   // for Interlocked class

    /// <summary>
    /// This class is used to manage a simple logger.  
    /// Essentially, the logger will manage a separate file.
    /// Note that paths and files must comply with Windows standards.
    /// </summary>
    public class FileLogger : BaseLogger
    {
        // Members
        private string m_LogFilePath;
        private string m_LogFileNameNoExt;
        private string m_LogFileName;
        private string m_ErrorLogFileName;
        private string m_NewLogHeaderLine;
        private string m_LogFileNameExtWithDot;

        /// <summary>
        /// Machine name of the current machine
        /// </summary>
        private string m_MachineName = Environment.MachineName;

        /// <summary>
        /// Logging level as defined by the enumerated type LoggingLevel.
        /// </summary>
        private LoggingLevel m_LoggingLevel;

        /// <summary>
        /// Logging format as required by the integrator.
        /// </summary>
        private LoggingFormat m_LoggingFormat;

        /// <summary>
        /// Maximum size of each log file in bytes.
        /// </summary>
        private int m_MaxLogSizeBytes = 1048576;

        /// <summary>
        /// Current size of the current opened log file in Bytes.
        /// </summary>
        private int m_CurrentLogSizeBytes;

        /// <summary>
        /// Current size of the current opened error log file in Bytes.
        /// </summary>
        private int m_CurrentErrorLogSizeBytes;

        /// <summary>
        /// Number of backup logs that are kept after one becomes too big.
        /// </summary>
        private int m_NbrLogBackups = 5;

        /// <summary>
        /// Flag to indicate if we want to log errors to a separate file
        /// </summary>
        private bool m_SeparateErrorLog;

        /// <summary>
        /// Flag to indicate whether we name our logs with a timestamp suffix
        /// </summary>
        private bool m_UseTimestampNaming;

        /// <summary>
        /// Used for making sure no one tries to write to a log file while we are renaming it
        /// </summary>
        private object m_LogRenamingLock = new object();

        // Constructors
        /// <summary>
        /// Constructor used to instantiate the logging service that currently logs to a file.
        /// </summary>
        /// <param name="logPath">Path to the locale of the log you want or need.  If empty or null, will default to %CSIDL_COMMON_APPDATA%\Cambium</param>
        /// <param name="logName">Name of the log (file).  if Empty or null, will default to {MachineName}_FileLogger.log</param>
        /// <param name="loggingLevel">Logging level of the service</param>
        /// <param name="logFormat">Format of the log messages</param>
        /// <param name="maxLogSizeKb">Maximum size of a log before a new one is started up (must be in kb, valid range: 8kb ~ 4096kb)</param>
        /// <param name="nbrLogBackups">Maximum number of log backups you want to save until the old logs are deleted (valid range: 0 ~ 25)</param>
        /// <param name="createNew">Flag to indicate if you want to create a new log (makes a backup if the current log exists)</param>
        /// <param name="separateErrorLog">Flag to indicate if you want the error logs in a separate file from all the other logs? (files have name of ".Error." inserted in the name for easy identifcation)</param>
        /// <param name="newLogHeaderLine">This is the string that is placed as a header line at the start of every new log</param>
        /// <param name="useTimestampNaming">Flag to indicate if you want the log renaming to be done with a timestamp suffix or an index number.  Using the timestamp is the faster option.</param>
        public FileLogger(string logPath, string logName, LoggingLevel loggingLevel, LoggingFormat logFormat, int maxLogSizeKb, int nbrLogBackups, bool createNew,
            bool separateErrorLog, string newLogHeaderLine, bool useTimestampNaming)
        {
            // Any failure during setup, such as an unwritable path or a bad file name, is written
            // to the console and turns logging off, so Log then writes nothing rather than
            // throwing.
            try
            {
                m_UseTimestampNaming = useTimestampNaming;
                m_NewLogHeaderLine = newLogHeaderLine;
                m_SeparateErrorLog = separateErrorLog;
                if (string.IsNullOrEmpty(logPath))
                {
                    m_LogFilePath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\Pelterel\\";
                }
                else
                {
                    m_LogFilePath = logPath;
                }
                // make sure logPath ends with a slash
                if (!m_LogFilePath.EndsWith("\\"))
                {
                    m_LogFilePath += "\\";
                } // end if logPath did not have '\\' at the end
                // CreateDirectory does nothing if the folder exists and throws on an invalid path,
                // which lands in the catch below.
                Directory.CreateDirectory(m_LogFilePath);  // creates the directory if it does not exist

                // name for the log
                if (string.IsNullOrEmpty(logName))
                {
                    m_LogFileNameNoExt = string.Format("{0}_FileLogger", m_MachineName);
                    m_LogFileNameExtWithDot = ".log";
                }
                else
                {
                    // Only the last extension is taken. "app" gets ".log", "app.txt" keeps ".txt",
                    // and "app.v1.txt" splits into "app.v1" and ".txt".
                    m_LogFileNameExtWithDot = Path.GetExtension(logName); // determine the file extension (ex. ".log", "", ".txt", etc...)
                    if (string.IsNullOrEmpty(m_LogFileNameExtWithDot))    // if no file extension is provided, assume ".log"
                    {
                        m_LogFileNameExtWithDot = ".log";
                    }
                    m_LogFileNameNoExt = Path.GetFileNameWithoutExtension(logName);  // get the name of the file without the extension
                } // end if logName is not specified

                m_LoggingLevel = loggingLevel;
                m_LoggingFormat = logFormat;

                // The size is given in KB and stored in bytes. For example 100 becomes 102400.
                // Anything outside 8 to 4096 falls back to 256 KB (262144 bytes), not to the
                // field's initial value.
                if ((maxLogSizeKb >= 8) && (maxLogSizeKb <= 4096))
                {
                    m_MaxLogSizeBytes = maxLogSizeKb * 1024;   // 1024 bytes per kb
                }
                else
                {
                    m_MaxLogSizeBytes = 256 * 1024;   // default to 256kb, can be anywhere from 8kb to 4mb
                } // end if maxLogSizeKb in range
                // Out-of-range counts, including negative ones, fall back to 5. Zero is allowed
                // and means a rotated log is deleted instead of kept.
                if ((nbrLogBackups >= 0) && (nbrLogBackups <= 25))
                {
                    m_NbrLogBackups = nbrLogBackups;
                }
                else
                {
                    m_NbrLogBackups = 5;           // default to 5, can be anywhere from 0 to 25
                } // end if nbrLogBackups in range

                // if we are using the old rename logic, we can set the log names now
                if (!m_UseTimestampNaming)
                {
                    // create the full path and file name for the log file
                    m_LogFileName = Path.Combine(m_LogFilePath, m_LogFileNameNoExt + m_LogFileNameExtWithDot);

                    // now do logic for error log file
                    if (m_SeparateErrorLog)
                    {
                        m_ErrorLogFileName = Path.Combine(m_LogFilePath, m_LogFileNameNoExt + ".Error" + m_LogFileNameExtWithDot);
                    }
                    else
                    {
                        m_ErrorLogFileName = null;
                    } // end if we separate our error logs from the other logs

                    // In index mode, backing up also recreates the live file empty or with its
                    // header. That is why these branches only reset the counters.
                    if (createNew)   // need to create a new log file
                    {
                        // make a backup of the current log file if it exists and create a new blank log file
                        if (m_LogFileName != null)
                        {
                            MakeBackup(m_LogFileName);
                        }

                        // do the same stuff with the error log if we have one
                        if (m_ErrorLogFileName != null)
                        {
                            MakeBackup(m_ErrorLogFileName);
                        } // end if we are using a separate error log file

                        // update the logger variables
                        m_CurrentLogSizeBytes = 0;
                        m_CurrentErrorLogSizeBytes = 0;
                    }
                    else   // do not create new log file
                    {
                        // log the current size
                        if (File.Exists(m_LogFileName))
                        {
                            //log already exists, get its size in bytes
                            FileInfo f = new FileInfo(m_LogFileName);
                            // The size is taken from the existing file so that rotation accounts
                            // for content from earlier runs. A missing file leaves the counter at
                            // zero.
                            m_CurrentLogSizeBytes = (int)f.Length;
                        }
                        else
                        {
                            // log does not exist currently, create an empty one
                            if (!string.IsNullOrEmpty(m_NewLogHeaderLine))
                            {
                                // A missing log is only pre-created when there is a header.
                                // Otherwise the first append creates it.
                                File.WriteAllText(m_LogFileName, m_NewLogHeaderLine + "\r\n");
                            } // end if we have a header to write to this new log
                        } // end if log exists already

                        // do same logic for error log
                        if (!string.IsNullOrEmpty(m_ErrorLogFileName))
                        {
                            if (File.Exists(m_ErrorLogFileName))
                            {
                                // error log already exists, get its size in bytes
                                FileInfo f = new FileInfo(m_ErrorLogFileName);
                                m_CurrentErrorLogSizeBytes = (int)f.Length;
                            }
                            else
                            {
                                // error log does not exist currently, create an empty one
                                if (!string.IsNullOrEmpty(m_NewLogHeaderLine))
                                {
                                    File.WriteAllText(m_ErrorLogFileName, m_NewLogHeaderLine + "\r\n");
                                } // end if we have a header to write to this new log
                            } // end if log exists already
                        } // end if we are using a separate error log file
                    } // end if we need to create a new file
                }
                // otherwise we need to figure out our log names using wildcard searching
                else
                {
                    // find the log file
                    string search = string.Format("{0}_2*_{1}", m_LogFileNameNoExt, m_LogFileNameExtWithDot);
                    string[] foundFiles = Directory.GetFiles(m_LogFilePath, search, System.IO.SearchOption.TopDirectoryOnly);
                    if (foundFiles != null && foundFiles.Length > 0)
                    {
                        // at least one log of that type exists
                        m_LogFileName = foundFiles[0];  // just use the first one
                    }
                    else
                    {
                        // no backups exist
                        m_LogFileName = null;
                    } // end if backup log already exists

                    // should we have an error log file?
                    if (m_SeparateErrorLog)
                    {
                        // find the error log file
                        search = string.Format("{0}_Error_2*_{1}", m_LogFileNameNoExt, m_LogFileNameExtWithDot);
                        string[] foundErrorFiles = Directory.GetFiles(m_LogFilePath, search, System.IO.SearchOption.TopDirectoryOnly);
                        if (foundErrorFiles != null && foundErrorFiles.Length > 0)
                        {
                            // at least one error log of that type exists
                            m_ErrorLogFileName = foundErrorFiles[0];  // just use the first one
                        }
                        else
                        {
                            // no backups exist
                            m_ErrorLogFileName = null;
                        } // end if backup log already exists
                    }
                    else
                    {
                        // not using a separate error log
                        m_ErrorLogFileName = null;
                    } // end if we separate our error logs from the other logs

                    // get the timestamp to be used in the new name, if it is needed
                    string timeStamp = DateTime.Now.ToString("yyyyMMdd_HHmmss");

                    // if we need a new log file, find and rename the old one, and use the new one name for the new log
                    if (createNew)
                    {
                        // In timestamp mode MakeBackup also assigns the new m_LogFileName. It is
                        // generated here only when no earlier log was found.
                        if (m_LogFileName != null)
                        {
                            MakeBackup(m_LogFileName);
                        }
                        else
                        {
                            // no backup needs to be made, but new log file still needs initialization
                            m_LogFileName = string.Format("{0}\\{1}_{2}_{3}", m_LogFilePath, m_LogFileNameNoExt, timeStamp, m_LogFileNameExtWithDot);
                        }

                        // do the same for the error file if we are using separate error logs
                        if (m_ErrorLogFileName != null)
                        {
                            MakeBackup(m_ErrorLogFileName);
                        } // end if backup error log already exists

                        // After the backup above, the error name is rebuilt with this call's
                        // timestamp, replacing the one MakeBackup set.
                        if (m_SeparateErrorLog)
                        {
                            m_ErrorLogFileName = string.Format("{0}\\{1}_Error_{2}_{3}", m_LogFilePath, m_LogFileNameNoExt, timeStamp, m_LogFileNameExtWithDot);
                        }
                        else
                        {
                            m_ErrorLogFileName = null;
                        } // end if we are using separate error logs

                        // update the logger variables
                        m_CurrentLogSizeBytes = 0;
                        m_CurrentErrorLogSizeBytes = 0;
                    }
                    else  // do NOT create a new log, if one was not provided by the names above, create a new one now
                    {
                        // Without createNew, an existing current log is appended to, and a new
                        // timestamped name is made only if none was found.
                        if (string.IsNullOrEmpty(m_LogFileName))
                        {
                            m_LogFileName = string.Format("{0}\\{1}_{2}_{3}", m_LogFilePath, m_LogFileNameNoExt, timeStamp, m_LogFileNameExtWithDot);
                        }
                        if (m_SeparateErrorLog && string.IsNullOrEmpty(m_ErrorLogFileName))
                        {
                            m_ErrorLogFileName = string.Format("{0}\\{1}_Error_{2}_{3}", m_LogFilePath, m_LogFileNameNoExt, timeStamp, m_LogFileNameExtWithDot);
                        }
                    }

                    // log the current file sizes
                    if (File.Exists(m_LogFileName))
                    {
                        //log already exists, get its size in bytes
                        FileInfo f = new FileInfo(m_LogFileName);
                        m_CurrentLogSizeBytes = (int)f.Length;
                    }
                    else
                    {
                        // log does not exist currently, create an empty one
                        if (!string.IsNullOrEmpty(m_NewLogHeaderLine))
                        {
                            File.WriteAllText(m_LogFileName, m_NewLogHeaderLine + "\r\n");
                        } // end if we have a header to write to this new log
                    } // end if log exists already

                    // do same logic for error log
                    if (!string.IsNullOrEmpty(m_ErrorLogFileName))
                    {
                        if (File.Exists(m_ErrorLogFileName))
                        {
                            // error log already exists, get its size in bytes
                            FileInfo f = new FileInfo(m_ErrorLogFileName);
                            m_CurrentErrorLogSizeBytes = (int)f.Length;
                        }
                        else
                        {
                            // error log does not exist currently, create an empty one
                            if (!string.IsNullOrEmpty(m_NewLogHeaderLine))
                            {
                                File.WriteAllText(m_ErrorLogFileName, m_NewLogHeaderLine + "\r\n");
                            } // end if we have a header to write to this new log
                        } // end if log exists already
                    } // end if we are using a separate error log file
                }
            }
            catch (Exception excp)
            {
                // no logger
                Console.WriteLine(excp.ToString());
                // With the level at None every Log call returns at the first check, so a
                // half-configured logger never touches the file system. Setting LogLevel later
                // turns it back on with whatever names were assigned before the failure.
                m_LoggingLevel = LoggingLevel.None;
            } // end try catch
        } // end constructor


        #region Public Properties

        /// <summary>
        /// Gets the name of the log file
        /// </summary>
        public override string LogName
        {
            // In timestamp mode this name changes at each rotation.
            get { return m_LogFileName; }
        }

        /// <summary>
        /// Gets or sets the level of the log (thus allowing you to 'turn on' or 'turn off' log features you need or do not need.
        /// </summary>
        public override LoggingLevel LogLevel
        {
            get { return m_LoggingLevel; }
            set { m_LoggingLevel = value; }
        }
        #endregion Public Properties


        #region Protected Properties
        /// <summary>
        /// Gets the path to the log file
        /// </summary>
        protected string LogFilePath
        {
            get { return m_LogFilePath; }
        }

        /// <summary>
        /// Gets or sets the name of the error log file
        /// </summary>
        public string ErrorLogName
        {
            get { return m_ErrorLogFileName; }
            // The timestamp rotation also rewrites this field directly.
            protected set { m_ErrorLogFileName = value; }
        }
        #endregion Protected Properties


        #region Public Functions

        /// <summary>
        /// Method that can be used to log a message to a file (string) with various logging levels.
        /// </summary>
        /// <param name="logToConsoleAlso">Flag to indicate if we also want this message logged to the Console window</param>
        /// <param name="msgLoggingLevel">Level of this message (not of this logger).  Pay attention to the LoggingLevel of the Log itself.   
        ///                               If this message logging level is higher than the LoggingLevel of the Log itself, this message will not be logged.</param>
        /// <param name="msgOrMsgFormat">The message that is to be logged.  Note, the message does not have to be a formatted string.
        ///                              If msgParams are empty or not specified, the string is assumed to _not_ be a format and is just written to the log directly.
        ///                              If msgParams are not empty, then the msgText is assumed to be a format string and is formatted with msgParams.
        ///                              For example: 
        ///                              [1] Log.Log(LoggingLevel.Info, "This message is from {0}!", serviceName);   
        ///                              [2] Log.Log(LoggingLevel.Info, "This message literally has a escape characters which need to be printed {0}", "{0}");   
        ///                              [3] Log.Log(LoggingLevel.Info, "This message literally has a escape characters which need to be printed {0}");   
        ///                              In example 2, we wanted to print the characters like an escape character.
        ///                              In example 3, we would only get a System_FormatException.
        /// </param>
        /// <param name="msgParams">The parameters required if msgText is a format string.</param>
        public override void Log(bool logToConsoleAlso, LoggingLevel msgLoggingLevel, string msgOrMsgFormat, params object[] msgParams)
        {
            // A message passes when its level is at or below the logger's level. For example, a
            // logger at Info (3) writes Error, Warning and Info messages and drops Trace and
            // Verbose. None on either side always blocks the message.
            if ((msgOrMsgFormat != null) &&                // can't do anything if no message provided
                (m_LoggingLevel != LoggingLevel.None) &&   // can't do anything if this logger is not configured to log anything
                (msgLoggingLevel != LoggingLevel.None) &&  // can't do anything if this message has no logging level
                (msgLoggingLevel <= m_LoggingLevel))       // only if the logger has this level of logging enabled and this message has that level or lower
            {
                string formatedMsg = null;
                switch (m_LoggingFormat)
                {
                    case LoggingFormat.TimeMessage:
                        {
                            if (msgParams != null && msgParams.Length > 0)
                            {
                                // A params call with no arguments passes an empty array, not null;
                                // that message is written as it is, braces and all.
                                msgOrMsgFormat = string.Format(msgOrMsgFormat, msgParams);
                            } // end if message contains format parameters

                            formatedMsg = string.Format("[{0}] {1}\r\n", DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"),
                                                                         msgOrMsgFormat);
                            break;
                        }
                    case LoggingFormat.ThreadLogLevelTimeMessage:
                        {
                            if (msgParams != null && msgParams.Length > 0)
                            {
                                msgOrMsgFormat = string.Format(msgOrMsgFormat, msgParams);
                            } // end if message contains format parameters

                            // Thread names are null unless set, which gives a blank padded field.
                            // Widths are right-aligned, for example {0,12} pads to 12 characters.
                            formatedMsg = string.Format("[{0,12}][{1,7}][{2}] {3}\r\n", Thread.CurrentThread.Name,
                                                                                        msgLoggingLevel.ToString(),
                                                                                        DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"),
                                                                                        msgOrMsgFormat);
                            break;
                        }
                    case LoggingFormat.MachineThreadLogLevelTimeMessage:
                        {
                            if (msgParams != null && msgParams.Length > 0)
                            {
                                msgOrMsgFormat = string.Format(msgOrMsgFormat, msgParams);
                            } // end if message contains format parameters

                            formatedMsg = string.Format("[{0,16}][{1,12}][{2,7}][{3}] {4}\r\n", m_MachineName,
                                                                                               Thread.CurrentThread.Name,
                                                                                               msgLoggingLevel.ToString(),
                                                                                               DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"),
                                                                                               msgOrMsgFormat);
                            break;
                        }
                    case LoggingFormat.MessageOnly:
                    default:
                        {
                            if (msgParams != null && msgParams.Length > 0)
                            {
                                formatedMsg = string.Format(msgOrMsgFormat, msgParams) + "\r\n";      // does formatting with parameters, then adds a new-line
                            }
                            else
                            {
                                formatedMsg = msgOrMsgFormat + "\r\n";                                // adds a new-line to the end of the msg
                            } // end if msg has format parameters

                            break;
                        }
                } // end switch

                // now log the message to the appropriate log(s)
                try
                {
                    // see if we need to create a new log before we start logging
                    lock (m_LogRenamingLock)
                    {
                        // The check-and-rotate step and the append are serialized together, so a
                        // write never races a rotation done by another thread.
                        if (m_CurrentLogSizeBytes >= m_MaxLogSizeBytes)
                        {
                            MakeBackup(m_LogFileName);
                            m_CurrentLogSizeBytes = 0;
                        } // end if the current log is too big

                        // log to the main log
                        File.AppendAllText(m_LogFileName, formatedMsg);
                        // The size is counted in characters of the formatted line, not bytes written.
                        // Interlocked keeps concurrent additions from being lost, and the next call
                        // compares this total against the limit. One message can push a file past the
                        // limit before rotation happens.
                        Interlocked.Add(ref m_CurrentLogSizeBytes, formatedMsg.Length);
                    }

                    // do same thing for the error logs, since this is a separate log
                    if ((msgLoggingLevel == LoggingLevel.Error) && m_SeparateErrorLog)
                    {
                        lock (m_LogRenamingLock)
                        {
                            if (m_CurrentErrorLogSizeBytes >= m_MaxLogSizeBytes)
                            {
                                MakeBackup(m_ErrorLogFileName);
                                m_CurrentErrorLogSizeBytes = 0;
                            } // end if the current error log is too big

                            File.AppendAllText(m_ErrorLogFileName, formatedMsg);
                            Interlocked.Add(ref m_CurrentErrorLogSizeBytes, formatedMsg.Length);
                        }
                    } // end if we are doing a separate error log

                    // now log to the console if they asked for it
                    if (logToConsoleAlso)
                    {
                        // WriteLine adds its own newline after the one already in the line, so
                        // console output is double spaced.
                        Console.WriteLine(formatedMsg);
                    }
                }
                catch
                {
                    // fail silently if there is an issue with the file manipulation
                }
            } // end if message has a chance of getting logged
        } // end Log function
        #endregion Public Functions


        #region Protected Functions
        /// <summary>
        /// This virtual function is used to make a backup of an existing log file.
        /// The default is implemented in this class, however it can be overwritten
        /// in a derived class
        /// </summary>
        /// <param name="logFile">The file to keep a backup of</param>
        protected virtual void MakeBackup(string logFile)
        {
            // make sure input is valid
            if (!string.IsNullOrEmpty(logFile))
            {
                if (!m_UseTimestampNaming)
                {
                    string iName = "";        // this will be a log file name for our purposes (not just an index variable)

                    // start backing up logs from the bottom (finish with the log file itself)
                    for (int i = m_NbrLogBackups; i >= 0; i--)
                    {
                        if (i == 0)      // we reached the end, do log file, then delete it
                        {
                            // perform the backup, only if we want it and the one to backup exists
                            if ((m_NbrLogBackups > 0) && File.Exists(logFile))
                            {
                                iName = string.Format(".{0}{1}", i + 1, m_LogFileNameExtWithDot);

                                // change file name (this function works on the file name ONLY, therefore we could pass a full path)
                                string newLogFile = Path.ChangeExtension(logFile, iName);
                                File.Move(logFile, newLogFile);
                            } // end if we want to keep a backup

                            // delete the current log if it exists
                            File.Delete(logFile);
                        }
                        else if (i == m_NbrLogBackups)    // delete the last log since it will be overwritten by the one before it
                        {
                            iName = string.Format(".{0}{1}", i, m_LogFileNameExtWithDot);

                            // change file name (this function works on the file name ONLY, therefore we could pass a full path)
                            iName = Path.ChangeExtension(logFile, iName);

                            // perform the backup, but only if it exists already
                            if (File.Exists(iName))
                            {
                                File.Delete(iName);
                            } // end if last log file exists already
                        }
                        else             // perform the backup, but only if the one we are backing up really exists
                        {
                            iName = string.Format(".{0}{1}", i, m_LogFileNameExtWithDot);

                            // change file name (this function works on the file name ONLY, therefore we could pass a full path)
                            iName = Path.ChangeExtension(logFile, iName);

                            // perform the backup, but only if the one we are backing up really exists
                            if (File.Exists(iName))
                            {
                                // get name of file to the 'right'
                                string nextExt = string.Format(".{0}{1}", i + 1, m_LogFileNameExtWithDot);

                                // change file name (this function works on the file name ONLY, therefore we could pass a full path)
                                string newLogFile = Path.ChangeExtension(logFile, nextExt);
                                File.Move(iName, newLogFile);
                            } // end if log exists already
                        } // end if we are doing the log file itself or backup logs
                    } // end for loop iterating through backup logs
                }
                else
                {
                    // find the files that we want to modify
                    bool isErrorLog = logFile.IndexOf("_Error_", StringComparison.OrdinalIgnoreCase) > 0;
                    // This pattern matches both the current log and its timestamped backups. It
                    // keeps main and error logs apart with "_2" versus "_Error_2", and assumes the
                    // timestamp starts with the digit 2. The "_Error_" check means a base log name
                    // that itself contains "_Error_" is treated as an error log.
                    string search = string.Format("{0}{1}*{2}", m_LogFileNameNoExt, isErrorLog ? "_Error_2" : "_2", m_LogFileNameExtWithDot);

                    // first see if we need to delete some of these old log file backups due to exceeding our limit
                    string[] foundFiles = Directory.GetFiles(this.LogFilePath, search, System.IO.SearchOption.TopDirectoryOnly);
                    // Pruning happens before the rename below, and the count includes the current
                    // log. Room is therefore left for the backup that this rotation adds.
                    if (foundFiles != null && foundFiles.Length > m_NbrLogBackups)
                    {
                        // sort them (oldest will be on top)
                        Array.Sort(foundFiles);

                        // skip the current log (name ends with "_" + extension), only backups may be deleted
                        List<string> foundFilesInRange = new List<string>();
                        string thirdIndexEnding = string.Format("_{0}", m_LogFileNameExtWithDot);
                        foreach (string f in foundFiles)
                        {
                            // Current logs end in "_" plus the extension, such as "_.log"; backups
                            // end in digits plus the extension. Only backups are candidates for
                            // deletion, so the live log is never removed here.
                            if (!f.EndsWith(thirdIndexEnding, StringComparison.OrdinalIgnoreCase))
                            {
                                foundFilesInRange.Add(f);
                            } // end if file is a backup
                        } // end foreach file

                        // now remove any beyond our capacity
                        int filesToRemove = foundFilesInRange.Count - m_NbrLogBackups + 1;
                        // A file that cannot be deleted is skipped without consuming the quota, so
                        // the next older file is tried in its place.
                        for (int i = 0; filesToRemove > 0 && i < foundFilesInRange.Count; i++)
                        {
                            try
                            {
                                string fileToDel = foundFilesInRange[i];
                                File.Delete(fileToDel);
                                filesToRemove--;
                            }
                            catch
                            {
                                // failed to delete this file, but continue and try to delete the next
                            } // end try catch
                        } // end for all files we can delete
                    } // end if there are more log file backups than we want

                    // now find the one we need to rename, the one that reached max capacity
                    string timeStamp = DateTime.Now.ToString("yyyyMMdd_HHmmss");
                    // The backup name is the current name without its extension plus a fresh
                    // timestamp and the extension. For example "app_20240101_120000_.log" becomes
                    // "app_20240101_120000_20240101_130000.log". The trailing "_" before the
                    // extension is lost, which is how the filter above and the search in the
                    // constructor tell backups from the current log.
                    string newFileName = string.Format("{0}\\{1}{2}{3}", this.LogFilePath,
                                                                          Path.GetFileNameWithoutExtension(logFile),
                                                                          timeStamp,
                                                                          m_LogFileNameExtWithDot);
                    if (File.Exists(logFile))
                    {
                        // time for backup renaming; with no backups kept, the full log is deleted
                        if (m_NbrLogBackups > 0) File.Move(logFile, newFileName); else File.Delete(logFile);
                    } // end if need to rename to backup

                    // now update the name of the file that we should be creating now
                    if (isErrorLog)
                    {
                        logFile = string.Format("{0}\\{1}_Error_{2}_{3}", this.LogFilePath, m_LogFileNameNoExt,
                                                                          timeStamp,
                                                                          m_LogFileNameExtWithDot);
                        m_ErrorLogFileName = logFile;
                    }
                    else
                    {
                        logFile = string.Format("{0}\\{1}_{2}_{3}", this.LogFilePath, m_LogFileNameNoExt,
                                                                    timeStamp,
                                                                    m_LogFileNameExtWithDot);
                        m_LogFileName = logFile;
                    }
                } // end if we are using the old rename naming

                // create a new blank log file, add a header to the file if need be
                if (!string.IsNullOrEmpty(m_NewLogHeaderLine))
                {
                    File.WriteAllText(logFile, m_NewLogHeaderLine + "\r\n");
                }
                else
                {
                    File.WriteAllText(logFile, "");
                } // end if we have a generic header to add to new files
            } // end if filename is valid
        } // end MakeBackup function
        #endregion Protected Functions

    } // end class FileLogger
} // end namespace IxvaTec.Logging
