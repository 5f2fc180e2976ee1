namespace TabSensorDataAnalyzeView.Handler
{
    /// <summary>
    /// Columns of the basic and advance analysis tables, in the order CreateRawDataTable adds
    /// them: No., output, item name, item value.
    /// </summary>
    public enum AnalyzedGridViewCellIndex
    {
        No,
        OutputValue,
        ItemName,
        ItemValue
    }
}
