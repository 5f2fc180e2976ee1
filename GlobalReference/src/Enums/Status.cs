/*
 * Status is OFF 0 or ON 1. Idle equals OFF and Detection equals ON.
 */
namespace GlobalReference.Enums
{
    public enum Status
    {
        OFF,
        ON,
        DISABLE = OFF, Disable = OFF, Off = OFF, Idle = OFF,
        On = ON, Detection = ON
    }
}
