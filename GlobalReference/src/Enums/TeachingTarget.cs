namespace GlobalReference.Enums
{
    /// <summary>
    /// DIO is 0 and is the default teaching target.
    /// </summary>
    public enum TeachingTarget
    {
        /// <summary>
        /// Teach the DIO output settings
        /// </summary>
        DIO,

        /// <summary>
        /// Teach the communication output (Data streaming)
        /// </summary>
        CQ,

        /// <summary>
        /// Teach the analog output
        /// </summary>
        Analog,
        OUT1 = DIO,
        OUT2 = CQ
    }
}
