/*
 * LogType has only two distinct values, Communication 0 and Exception 1. Every other name is an
 * alias of one of them. Debug and Normal equal Communication, and all the error, warning and log
 * names equal Exception.
 */
namespace GlobalReference.Enums
{
    public enum LogType
    {
        Communication,
        Exception,
        Debug = Communication, Normal = Communication,
        APPLICATION = Exception, ERR = Exception, ERROR = Exception, EXCEPTION = Exception, Error = Exception, FileLog = Exception, GUILog = Exception, LOG_EXCEPTION = Exception, LogTypeCheck = Exception, LogTypeError = Exception, SYSTEM_ERROR = Exception, WARNING = Exception, Warning = Exception
    }
}
