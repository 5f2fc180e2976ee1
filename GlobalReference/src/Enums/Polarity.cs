namespace GlobalReference.Enums
{
    /// <summary>
    /// ON is 0 and OFF is 1, the reverse of Status and SignalOption, so never cast between them.
    /// </summary>
    public enum Polarity
    {
        // Don't change the position of the items, the index of the are same with the data bytes seq.
        ON,
        OFF,
        Positive = ON, POS = ON,
        Negative = OFF
    }
}
