namespace GlobalReference
{
    using System.Windows.Forms;
    using System.IO;

    /// <summary>
    /// Configuration Settings
    /// </summary>
    public class ConfigureSettings
    {
        #region Firmware Settings
        /// <summary>
        /// Boot version 1.00
        /// </summary>
        public const string BOOT_VERSION_100 = "01.00";
        /// <summary>
        /// Sensor name 1A1M
        /// </summary>
        public const string DEFAULT_SENSOR_NAME = "1A1M";
        /// <summary>
        /// Firmware 1.1
        /// </summary>
        public const string FIRM_VERSION_101 = "1.1";
        /// <summary>
        /// Firmware 1.2
        /// </summary>
        public const string FIRM_VERSION_102 = "1.2";
        /// <summary>
        /// Format of firmware version FIRM_VERSION_102.
        /// It is display version on sensor setting tab.
        /// </summary>
        public const string FORMATED_FIRMWARE_VERSION = "Ver.{0:d2}.{1:d2}";
        /// <summary>
        /// Format of the firmware version.
        /// </summary>
        public const string FIRMWARE_VERSION = "{0}.{1}";

        /// <summary>
        /// Firm version 1.5.
        /// </summary>
        public const string FIRM_VERSION_0105 = "Ver.01.05";
        /// <summary>
        /// Firm version 1.12.
        /// </summary>
        public const string FIRM_VERSION_0112 = "Ver.01.12";
        /// <summary>
        /// Firm version 1.13.
        /// </summary>
        public const string FIRM_VERSION_0113 = "Ver.01.13";
        #endregion

        #region Application settings
        /// <summary>
        /// System language
        /// </summary>
        public const string SYSTEM_ENG = "English";
        /// <summary>
        /// System language
        /// </summary>
        public const string SYSTEM_JAP = "Japanese";

        // Common settings

        /// <summary>
        /// Layout file name.
        /// </summary>
        public static readonly string LAYOUT_FILE_NAME = "sensor.xml";
        /// <summary>
        /// Firmware image file name.
        /// </summary>
        public static readonly string FIRM_FILE_NAME = "MiddleSensorFirmware.iarc";

        // Path settings
        /// <summary>
        /// Application folder name.
        /// </summary>
        public const string FOLDER_NAME = "RadarSensor.NET";
        /// <summary>
        /// INI file name.
        /// </summary>
        public const string INI_FILE_NAME = "RADARSENSOR.INI";
        /// <summary>
        /// Preferences INI file name.
        /// </summary>
        public const string PREFERENCES_INI_FILE_NAME = "RADARSENSOR_PREFERENCES.INI";
        /// <summary>
        /// Configuration files folder name.
        /// </summary>
        public const string CONFIGURATION_FOLDER_NAME = "ConfigurationData";
        /// <summary>
        /// Firmware folder name.
        /// </summary>
        public const string FIRM_FOLDER_NAME = "Firmware";
        /// <summary>
        /// Manual folder name.
        /// </summary>
        public const string MANUAL_FOLDER_NAME = "Manual";
        /// <summary>
        /// Plugin folder name.
        /// </summary>
        public const string PLUGIN_FOLDER_NAME = "Plugins";

        /// <summary>
        /// Manual file name.
        /// English.
        /// </summary>
        public static readonly string MANUAL_FULL_PATH_ENGLISH = Application.StartupPath + Path.DirectorySeparatorChar + ConfigureSettings.CONFIGURATION_FOLDER_NAME + Path.DirectorySeparatorChar + ConfigureSettings.MANUAL_FOLDER_NAME + Path.DirectorySeparatorChar + "B2400-0-multi-use-mmWave-INS-E.PDF";
        /// <summary>
        /// Manual file name.
        /// Japanese.
        /// </summary>
        public static readonly string MANUAL_FULL_PATH_JAPANESE = Application.StartupPath + Path.DirectorySeparatorChar + ConfigureSettings.CONFIGURATION_FOLDER_NAME + Path.DirectorySeparatorChar + ConfigureSettings.MANUAL_FOLDER_NAME + Path.DirectorySeparatorChar + "B2400-0-multi-use-mmWave-INS-J.PDF";

        /// <summary>
        /// Manual file name.
        /// English.
        /// </summary>
        public static readonly string SINGLE_STRENGTH_HELPL_FULL_PATH_ENGLISH = Application.StartupPath + Path.DirectorySeparatorChar + ConfigureSettings.CONFIGURATION_FOLDER_NAME + Path.DirectorySeparatorChar + ConfigureSettings.MANUAL_FOLDER_NAME + Path.DirectorySeparatorChar + "Help_SingleStrength-E.PDF";
        /// <summary>
        /// Manual file name.
        /// Japanese.
        /// </summary>
        public static readonly string SINGLE_STRENGTH_HELPL_FULL_PATH_JAPANESE = Application.StartupPath + Path.DirectorySeparatorChar + ConfigureSettings.CONFIGURATION_FOLDER_NAME + Path.DirectorySeparatorChar + ConfigureSettings.MANUAL_FOLDER_NAME + Path.DirectorySeparatorChar + "Help_SingleStrength-J.PDF";

        /// <summary>
        /// Radar sensor application settings.
        /// singleton settings data. - equals to ini file.
        /// </summary>
        public static readonly string DEFAULT_RADARSENSOR_PREFERENCES_FILE_PATH = Application.StartupPath + System.IO.Path.DirectorySeparatorChar + ConfigureSettings.CONFIGURATION_FOLDER_NAME + System.IO.Path.DirectorySeparatorChar + PREFERENCES_INI_FILE_NAME;

        /// <summary>
        /// Radar sensor layout. file path "sensor.xml".
        /// </summary>
        public static readonly string WINDOWS_CONFIGURATION_FILE_PATH = Application.StartupPath + System.IO.Path.DirectorySeparatorChar + ConfigureSettings.CONFIGURATION_FOLDER_NAME + System.IO.Path.DirectorySeparatorChar + LAYOUT_FILE_NAME;
        /// <summary>
        /// Radar sensor layout. file path "sensor.xml".
        /// </summary>
        public static readonly string WINDOWS_CONFIGURATION_TEMP_FILE_PATH = Helper.GetTemporaryFolderPath() + System.IO.Path.DirectorySeparatorChar + LAYOUT_FILE_NAME;

        /// <summary>
        /// Firmware file path.
        /// </summary>
        public static readonly string IARC_FILE_PATH = Application.StartupPath + System.IO.Path.DirectorySeparatorChar + ConfigureSettings.CONFIGURATION_FOLDER_NAME + System.IO.Path.DirectorySeparatorChar + FIRM_FOLDER_NAME + System.IO.Path.DirectorySeparatorChar + FIRM_FILE_NAME;
        /// <summary>
        /// iarc file name (after decrypt/obfuscate).
        /// </summary>
        public static readonly string BIN_FILE_PATH = Helper.GetTemporaryFolderPath() + System.IO.Path.DirectorySeparatorChar;
        /// <summary>
        /// iarc file name (after decrypt/obfuscate).
        /// </summary>
        public static readonly string BATCH_ANALYSISBIN_FILE_PATH = Helper.GetTemporaryFolderPath() + System.IO.Path.DirectorySeparatorChar;
        /// <summary>
        /// HMI.bin
        /// </summary>
        public static readonly string HMI_BIN_FILE_NAME = "HMI.BIN";
        /// <summary>
        /// PCR_A.bin
        /// </summary>
        public static readonly string PCR_A_BIN_FILE_NAME = "PCR_A.BIN";
        /// <summary>
        /// PCR_B.bin
        /// </summary>
        public static readonly string PCR_B_BIN_FILE_NAME = "PCR_B.BIN";
        /// <summary>
        /// CAN_B.bin
        /// </summary>
        public static readonly string CAN_B_BIN_FILE_NAME = "CAN.BIN";
        /// <summary>
        /// RS485_B.bin
        /// </summary>
        public static readonly string RS485_B_BIN_FILE_NAME = "RS485.BIN";

        #endregion
    }
}
