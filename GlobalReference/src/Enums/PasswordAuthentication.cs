/*
 * PasswordAuthentication is NO 0 or YES 1. Names such as NONE and UNPROTECTED equal NO, and names
 * such as PROTECTED equal YES.
 */
namespace GlobalReference.Enums
{
    public enum PasswordAuthentication
    {
        NO,
        YES,
        NONE = NO, Disable = NO, UNPROTECTED = NO,
        Enable = YES, ENABLE = YES, ON = YES, On = YES, PASSWORD = YES, PROTECTED = YES, AUTHENTICATION_CODE = YES
    }
}
