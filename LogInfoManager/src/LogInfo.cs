using System;
using GlobalReference.Enums;

namespace LogInfoManager.LogInfoHandler
{
    /// <summary>
    /// One log entry. LogType.Debug entries go to the debug log file, all others to the error log
    /// file; without a type the entry is an exception.
    /// </summary>
    public class LogInfo
    {
        private readonly DateTime time = DateTime.Now;

        public LogInfo(string message, string stackTrace) : this(message, stackTrace, LogType.Exception)
        {
        }

        public LogInfo(string message, string stackTrace, LogType logType)
        {
            Message = message;
            StackTrace = stackTrace;
            LogType = logType;
        }

        public string Message { get; }

        public string StackTrace { get; }

        public LogType LogType { get; }

        /// <summary>
        /// The time stamp and message on one line, then the stack trace when there is one.
        /// </summary>
        public string GetLogMessage()
        {
            string text = time.ToString("yyyy/MM/dd HH:mm:ss.fff") + " " + Message;
            return string.IsNullOrEmpty(StackTrace) ? text : text + Environment.NewLine + StackTrace;
        }
    }
}
