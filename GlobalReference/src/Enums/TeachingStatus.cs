/*
 * TeachingStatus has an int base with Teaching 0, Finished 1 and Error 2.
 */
namespace GlobalReference.Enums
{
    public enum TeachingStatus : int
    {
        Teaching,
        Finished,
        Error,
    }
}
