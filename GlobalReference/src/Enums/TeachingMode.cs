/*
 * TeachingMode has TwoPoints 0, OnePoint 1, Forward 2 and None 3. Window and Normal alias
 * TwoPoints, and AUTO and the offset names alias Forward.
 */
namespace GlobalReference.Enums
{
    public enum TeachingMode
    {
        TwoPoints,
        OnePoint,
        Forward,
        None,
        Normal = TwoPoints, Window = TwoPoints, TeachingSingleDistMid = TwoPoints,
        AUTO = Forward, OffsetValue = Forward, DistanceOffset = Forward, TeachingWithOffset = Forward, TARGET_MODE = Forward
    }
}
