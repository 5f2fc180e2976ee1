namespace GlobalReference.Enums
{
    /// <summary>
    /// OFF is 0 and is the default, while None is 4; the two are separate values.
    /// </summary>
    public enum SignalStrengthOutMode
    {
        OFF,
        Reference,
        Single,
        Window,
        None,
    }
}
