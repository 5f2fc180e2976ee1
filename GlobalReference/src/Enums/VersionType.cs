/*
 * VersionType starts at HMI 1 and goes to Build 5, so no member has the value 0.
 */
namespace GlobalReference.Enums
{
    public enum VersionType
    {
        HMI = 1,
        PCR,
        BLE,
        Boot,
        Build
    }
}
