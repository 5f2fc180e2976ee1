namespace GlobalReference.Enums
{
    /// <summary>
    /// Values 0 to 5 run from shortest to longest interval, so comparisons by value follow interval
    /// length.
    /// </summary>
    public enum RecordCycleTime
    {
        Record_100ms,
        Record_1s,
        Record_10s,
        Record_1min,
        Record_10min,
        Record_60min
    }
}
