namespace GlobalReference.Enums
{
    /// <summary>
    /// Only two kinds of log entry exist; a new kind needs a new member here.
    /// </summary>
    public enum LogType
    {
        Communication,
        Exception,
    }
}
