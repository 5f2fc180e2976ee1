/*
 * RssMode has seven values in order, from Envelope 0 to Presence 6.
 */
namespace GlobalReference.Enums
{
    public enum RssMode
    {
        Envelope,
        IQ,
        Sparse,
        PowerBins,
        Distance,
        Obstacl,
        Presence,
    }
}
