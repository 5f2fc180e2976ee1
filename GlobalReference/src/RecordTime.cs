namespace GlobalReference
{
    /// <summary>
    /// Elapsed recording time, advanced one second per UpdateRecordTime call (the record timer's
    /// tick).
    /// </summary>
    public class RecordTime
    {
        public int RecordTimeHour { get; private set; }

        public int RecordTimeMinute { get; private set; }

        public int RecordTimeSecond { get; private set; }

        public void UpdateRecordTime()
        {
            if (++RecordTimeSecond == 60)
            {
                RecordTimeSecond = 0;
                if (++RecordTimeMinute == 60)
                {
                    RecordTimeMinute = 0;
                    RecordTimeHour++;
                }
            }
        }

        /// <summary>
        /// Whole minutes recorded so far.
        /// </summary>
        public int GetActualMinute()
        {
            return RecordTimeHour * 60 + RecordTimeMinute;
        }
    }
}
