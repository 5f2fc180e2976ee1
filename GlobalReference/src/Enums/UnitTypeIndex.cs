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
        Centimeter = CM, cm = CM,
        // The unit the sensor's distances are stored in (mm), whatever the name: they convert
        // stored set points, intervals and peak distances, and round like mm (Helper.Round).
        Meter = MM, meter = MM, UnitM = MM, UnitType_M = MM, SI_METER = MM, Metric = MM, Distance = MM,
        CENTIMETER = MM, CENTIMETER_UNIT_INDEX = MM
    }
}
