namespace GlobalReference.Enums
{
    /// <summary>
    /// Values are explicit; DM is 3 although it lies between MM and CM in size.
    /// </summary>
    public enum UnitTypeIndex
    {
        MM = 0,
        CM = 1,
        M = 2,
        DM = 3
    }
}
