/*
 * Holds the setting keys and default names for debug and error log files; each search prefix
 * equals its default file name cut just after the tilde.
 */
namespace GlobalReference
{
    public static class LogInfoConstants
    {
        public const string ERROR_LOG = "ERROR_LOG";
        public const string LOG_FILE_NAME = "LOG_FILE_NAME";

        public const string DEFAULT_DEBUG_LOG_FILE_NAME = "SENSOR_DebugLogFile~0001.txt";
        public const string DEFAULT_ERROR_LOG_FILE_NAME = "SENSOR_ErrorLogFile~0001.txt";

        public const string MAX_FILE_SIZE = "MAX_LOG_FILE_SIZE";

        public const string DEBUG_LOG_FILE_NAME_SEARCH = "SENSOR_DebugLogFile~";
        public const string ERROR_LOG_FILE_NAME_SEARCH = "SENSOR_ErrorLogFile~";
    }
}
