/*
 * SelectedTab has Preset 0, Basic 1, Detail 2 and SignalStrength 3.
 */
namespace GlobalReference.Enums
{
    public enum SelectedTab
    {
        Preset,
        Basic,
        Detail,
        SignalStrength,
    }
}
