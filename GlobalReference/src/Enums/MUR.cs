/*
 * MUR has two choices, MUR_6 with value 0 and MUR_9 with value 1.
 */
namespace GlobalReference.Enums
{
    public enum MUR
    {
        MUR_6,
        MUR_9,
    }
}
