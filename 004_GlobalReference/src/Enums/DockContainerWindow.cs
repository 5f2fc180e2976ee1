namespace GlobalReference.Enums
{
    /// <summary>
    /// Windows of the docking layout; ResetAllWindows is a command rather than a window.
    /// </summary>
    public enum DockContainerWindow
    {
        ResetAllWindows,
        SensorInfoWindow,
        SettingsInfoWindow,
        BluetoothListWindow,
        ChartVaveWindow,
        CSVFileListWindow
    }
}
