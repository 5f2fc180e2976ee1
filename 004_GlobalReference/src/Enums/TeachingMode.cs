namespace GlobalReference.Enums
{
    /// <summary>
    /// None is last, so the default value is TwoPoints, not None.
    /// </summary>
    public enum TeachingMode
    {
        TwoPoints,
        OnePoint,
        Forward,
        None,
    }
}
