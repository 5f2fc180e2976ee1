/*
 * Numbers the docking entries 0 to 5 and gives each several alias names, so different spellings
 * resolve to the same value.
 */
namespace GlobalReference.Enums
{
    /// <summary>
    /// Windows of the docking layout; ResetAllWindows is a command rather than a window.
    /// </summary>
    public enum DockContainerWindow
    {
        /// <summary>
        /// Being value 0, this is also what an unassigned or default DockContainerWindow holds.
        /// </summary>
        ResetAllWindows,
        SensorInfoWindow,
        SettingsInfoWindow,
        BluetoothListWindow,
        ChartVaveWindow,
        CSVFileListWindow,
        SensorInfo = SensorInfoWindow, SENSOR_INFO = SensorInfoWindow, SENSOR_INFO_WINDOW = SensorInfoWindow,
        /// <summary>
        /// FirmwareUpdate shares value 2 with SettingsInfoWindow, so the two cannot be told apart
        /// once stored.
        /// </summary>
        SettingsInfo = SettingsInfoWindow, SENSOR_SETTINGS_INFO = SettingsInfoWindow, SETTINGS_INFO_WINDOW = SettingsInfoWindow, FirmwareUpdate = SettingsInfoWindow,
        BLEDeviceList = BluetoothListWindow, BLUETOOTH = BluetoothListWindow, BLE_DEVICE_LIST_WINDOW = BluetoothListWindow, BLUETOOTH_LE_DEVICES_LIST_WINDOW = BluetoothListWindow,
        WAVE_CHART = ChartVaveWindow,
        CSVFileList = CSVFileListWindow, CSV_FILE_LIST_WINDOW = CSVFileListWindow
    }
}
