namespace GlobalReference.Enums
{
    /// <summary>
    /// No is 0 and is the default, so a fresh value means no data kind is marked.
    /// </summary>
    public enum RawData
    {
        /// <summary>
        /// Not see the data any type.
        /// </summary>
        No,

        /// <summary>
        /// See the data is or not an output detection result.
        /// </summary>
        IsOutput,

        /// <summary>
        /// See the data is item name.
        /// </summary>
        ItemName,

        /// <summary>
        ///  see the data is item value.
        /// </summary>
        ItemValue
    }
}
