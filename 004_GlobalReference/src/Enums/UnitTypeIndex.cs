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
        DM = 3,
        Millimeter = MM, mm = MM, UnitMM = MM, Default = MM, MillimeterOrCm = MM, Milliseconds = MM,
        CENTIMETER = CM, CENTIMETER_UNIT_INDEX = CM, Centimeter = CM, cm = CM,
        Meter = M, meter = M, UnitM = M, UnitType_M = M, SI_METER = M, Metric = M, Distance = M
    }
}
