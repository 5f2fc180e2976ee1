/*
 * SignalOption has two values, OFF with value 0 and ON with value 1.
 */
namespace GlobalReference.Enums
{
    public enum SignalOption
    {
        OFF,
        ON,
    }
}
