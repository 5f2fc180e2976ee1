namespace GlobalReference.Enums
{
    // The item lists of the basic settings tab (TabSensorSettings). Each value is the item's position in its
    // combo box, which is the value the sensor settings store.

    public enum BaudRateRS485
    {
        Baud_115200, Baud_57600, Baud_38400, Baud_19200, Baud_9600, Baud_4800, Baud_2400
    }

    public enum Parity
    {
        Even, Odd, None
    }

    public enum StopBit
    {
        One, Two
    }

    /// <summary>
    /// Nominal (arbitration) rates first; Baud_2M and Baud_1MD are the CAN FD data-phase rates.
    /// </summary>
    public enum BaudRateCAN
    {
        Baud_1M, Baud_800K, Baud_500K, Baud_250K, Baud_125K, Baud_100K,
        Baud_2M = 0, Baud_1MD = 1
    }

    /// <summary>
    /// Customize (3) is the level whose stationary and moving limits the user sets.
    /// </summary>
    public enum DetectionSensitivityLevel
    {
        High, Standard, Low, Customize
    }

    public enum DetectionAccuracyLevel
    {
        Fast, Standard, Accurate, Customize
    }

    public enum OUTPolarity
    {
        NC, NO
    }

    /// <summary>
    /// Index of a settings tab in the host's tab control (0 presets, 1 basic, 2 detail, 3 signal strength).
    /// </summary>
    public enum TabControlSettings
    {
        TAB_BASIC_SETTINGS = 1
    }
}
