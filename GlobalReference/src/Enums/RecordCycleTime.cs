/*
 * RecordCycleTime numbers its periods from Record_100ms (0) to Record_60min (5), and FiveSeconds
 * is 6 with no alias. The CYCLE_*_MS aliases give the period in milliseconds. For example,
 * CYCLE_600000_MS is 600000 ms, which is 10 minutes, so it equals Record_10min (4).
 */
namespace GlobalReference.Enums
{
    public enum RecordCycleTime
    {
        Record_100ms,
        Record_1s,
        Record_10s,
        Record_1min,
        Record_10min,
        Record_60min,
        FiveSeconds,
        CYCLE_100_MS = Record_100ms, Second = Record_100ms,
        CYCLE_1000_MS = Record_1s, Secs = Record_1s, OneSecond = Record_1s,
        CYCLE_10000_MS = Record_10s, Secs10 = Record_10s,
        CYCLE_60000_MS = Record_1min, Minute = Record_1min,
        CYCLE_600000_MS = Record_10min, Mins10 = Record_10min,
        CYCLE_3600000_MS = Record_60min, Hour = Record_60min
    }
}
