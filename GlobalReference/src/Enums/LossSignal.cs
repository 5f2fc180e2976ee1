/*
 * LossSignal is INACTIVE 0 or ACTIVE 1, with Positive and Negative as aliases.
 * LossSignalOutputMode is Hold 0, Min 1 or Max 2.
 */
namespace GlobalReference.Enums
{
    public enum LossSignal
    {
        INACTIVE,
        ACTIVE,
        Positive = INACTIVE,
        Negative = ACTIVE
    }

    public enum LossSignalOutputMode
    {
        Hold,
        Min,
        Max,
        MAX = Max,
        MIN = Min
    }
}
