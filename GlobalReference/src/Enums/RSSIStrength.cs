/*
 * RSSIStrength has Strong 0, Medium 1, Weak 2 and Other 3, and Other has no alias.
 */
namespace GlobalReference.Enums
{
    public enum RSSIStrength
    {
        Strong,
        Medium,
        Weak,
        Other,
        StrongSignal = Strong,
        MediumSignal = Medium,
        WeakSignal = Weak
    }
}
