namespace GlobalReference.Enums
{
    public enum ViewType
    {
        Wave,
        Analyze,
        None
    }
}
