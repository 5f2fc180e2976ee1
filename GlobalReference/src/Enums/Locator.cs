/*
 * Locator has three values, OFF 0, ON 1 and Confirm 2, and Disable and Enable are other names for
 * OFF and ON.
 */
namespace GlobalReference.Enums
{
    public enum Locator
    {
        OFF,
        ON,
        Confirm,
        Disable = OFF,
        Enable = ON
    }
}
