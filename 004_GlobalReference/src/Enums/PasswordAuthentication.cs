namespace GlobalReference.Enums
{
    /// <summary>
    /// NO is first, so an uninitialized field of this type reads as NO.
    /// </summary>
    public enum PasswordAuthentication
    {
        NO,
        YES,
    }
}
