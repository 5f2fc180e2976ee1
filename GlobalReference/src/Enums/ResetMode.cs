/*
 * ResetMode has All 0, PCR 1, HMI 2 and BLE 3.
 */
namespace GlobalReference.Enums
{
    public enum ResetMode
    {
        All,
        PCR,
        HMI,
        BLE,
    }
}
