namespace GlobalReference
{
    /// <summary>
    /// Message text handed with ERROR_OCCURED to the main form, which shows it in a message box.
    /// </summary>
    public class OperationMessage
    {
        public string Message { get; set; }
    }
}
