namespace GlobalReference
{
    using System;
    using System.Drawing;

    /// <summary>
    /// Common Settings class.
    /// </summary>
    public class CommonSettings
    {
        #region application settings
        /// <summary>
        /// HysteresisPercent.
        /// </summary>
        public static int HYSTERESIS_PERCENT = 50;
        /// <summary>
        /// *.mrsf
        /// </summary>
        public static string SETTINGS_FILE_TYPE = "Radar Sensor File (*.mrsf)|*.mrsf";
        /// <summary>
        /// *.csv
        /// </summary>
        public static string RECORD_FILE_TYPE = "Record File Type(*.csv)|*.csv";
        /// <summary>
        /// *.dll
        /// </summary>
        public static string PLUGIN_FILE_TYPE = "Add-in (*.dll)|*.dll";
        /// <summary>
        /// Modify label Color
        /// </summary>
        public static readonly Color MODIFY_LABEL_COLOR = Color.Blue;
        /// <summary>
        /// Changed item
        /// text fore color
        /// </summary>
        public static readonly Color CHANGED_ITEM_FORE_COLOR = Color.Red;
        /// <summary>
        /// Normal item
        /// text fore color. 
        /// </summary>
        public static readonly Color ITEM_FORE_COLOR = Color.Black;
        //Changed Time

        public const string TIME_FORMAT = "{0:d2}{1:d2}{2:d2}";

        /// <summary>
        /// 6 bytes Odd peak count.
        /// </summary>
        public const short DEFAULT_PEAK_COUNT = 1;

        // 6 bytes Odd peak  count.  
        public const short MIFRE_PEAK_COUNT = 5;

        /// <summary>
        /// 18 bytes Min Distance
        /// </summary>
        public const int DEFAULT_MIN_DISTANCE = 100;
        /// <summary>
        /// 12 bytes Max Distance
        /// </summary>
        public const int DEFAULT_MAX_DISTANCE = 12700;

        /// <summary>
        /// Pass word check regex expression
        /// </summary>
        public const string PASSWORD_REX = "[ -~]";

        /// <summary>
        /// 13 bytes. reserve (old 1 + sd = 100).
        /// </summary>
        public const short RESERVE_DATA_COUNT = 100;
        /// <summary>
        /// It is item of the "noise adjustment".
        /// </summary>
        public const short NOISE_ADJUSTMENT = 300;
        /// <summary>
        /// It is item of the "Temperature control" (not used).
        /// </summary>
        public const short TEMPERATURE_CONTROL = 5;
        /// <summary>
        /// Error check const.
        /// </summary>
        public const int INVALID_DATA = -1;

        /// <summary>
        ///  Waiting Time const.
        /// </summary>
        public const int WAITING_TIME = 3000;       //unit second

        /// <summary>
        /// string divide.
        /// </summary>
        public const string HYPHEN = " - ";
        /// <summary>
        /// Dot text.
        /// </summary>
        public const char DOT_CHAR = '.';
        /// <summary>
        /// const taret of filter divide.
        /// </summary>
        public const int FILTER_DIVIDE_NUMBER = 10;

        /// <summary>
        /// const interval of the data mange.
        /// </summary>
        public const int INTERVAL_COUNT = 10;
        /// <summary>
        /// unit of the "minute" to convert to second.
        /// </summary>
        public const int ONE_MINUTE_SECONDS = 60;

        /// <summary>
        ///  unit of the "thousand" to convert to unit value.
        /// </summary>
        public const int ONE_THOUSAND = 1000;
        /// <summary>
        /// default value of integer.
        /// </summary>
        public const int DEFAULT_ZERO = 0;
        /// <summary>
        /// default text string.
        /// </summary>
        public const string DEFAULT = "0";

        /// <summary>
        /// default text string of the OUT1 3% hysteresis 
        /// </summary>
        public const string HYSTERESIS_PLUS_50 = "50";
        /// <summary>
        /// default text string of the OUT1 3% hysteresis
        /// </summary>
        public const string HYSTERESIS_MINUS_50 = "50";

        /// <summary>
        /// digital data 10bytes 
        /// </summary>
        public const int ALL_LENGTH = 10;

        /// <summary>
        /// interval count for division.
        /// </summary>
        public const int Y_AXIS_INTERVAL_COUNT = 10;

        /// <summary>
        /// date time format for the "yyyyMMddHHmmss".
        /// </summary>
        public const string DATE_TIME_FORMAT = "yyyyMMddHHmmss";//For display
        /// <summary>
        /// To save hash code: sampling 32byte from the whole ini file.
        /// </summary>
        public const int HASH_CODE_LENGTH = 32;
        /// <summary>
        /// default value of char.
        /// </summary>
        public const char DEFAULT_EMPTY_BYTE_CHAR = '\0';
        /// <summary>
        /// Imposition distance(cm) value Minimum.
        /// </summary>
        public const int INTERVAL_MIN = 0;
        /// <summary>
        /// Imposition distance(cm) value Maximum.
        /// </summary>
        public const int INTERVAL_MAX = 12700;
        /// <summary>
        /// let percent
        /// </summary>
        public const int PERCENT = 100;

        /// <summary>
        /// 5 times to close the detection range setting to a very far detection range setting,
        /// or until the duty value exceeds 128 from the 400 milliseconds detection range to select the actual detection range hardware settings automatically
        /// </summary>
        public const int CONNECTIONG_RETRY_COUNT = 5;

        /// <summary>
        /// Fixed 15px Margin
        /// </summary>
        public const int FIXED_MARGIN = 15;
        /// <summary>
        /// Fixed 2px height
        /// </summary>
        public const int FIXED_HEIGHT = 2;
        /// <summary>
        /// Fixed 2px width
        /// </summary>
        public const int FIXED_WIDTH = 2;
        /// <summary>
        /// The 1OUT custom color count of presets
        /// </summary>
        public const int PRESET_SIGNAL_CURVE_SERIES_COUNT = 10;
        /// <summary>
        /// Fixed decimal places count of the "2"
        /// </summary>
        public const int FIXED_DECIMAL_PLACES = 2;
        /// <summary>
        /// To display the number of decimal places in text value.
        /// </summary>
        public const string NUMBER_FROMAT = "0.000";
        /// <summary>
        /// default value of the signal strength slider.
        /// </summary>
        public const string DEFAULT_VALUE = "1";
        /// <summary>
        /// default color string
        /// </summary>
        public const string DEFAULT_COLOR = "#ED1C24";
        /// <summary>
        /// Default Chart X Axis Interval Value
        /// </summary>
        public const int DEFAULT_X_AXIS_INTERVAL = 100;

        /// <summary>
        /// Chart View minimum Y Axis range
        /// </summary>
        public const int CHART_VIEW_Y_AXIS_MIN = 200;

        /// <summary>
        /// Value not change count.
        /// </summary>
        public const int NO_CHANGE_COUNT = 10;
        /// <summary>
        /// additions hysteresis.
        /// </summary>
        public const int HYSTERESIS = 100;
        /// <summary>
        /// + symbol text const.
        /// </summary>
        public const string PLUS_SAMBOL = "+";
        /// <summary>
        /// - symbol text const.
        /// </summary>
        public const string MINUS_SAMBOL = "-";
        /// <summary>
        /// percent symbol text const.
        /// </summary>
        public const string PERCENT_SAMBOL = "%";
        /// <summary>
        /// default value of export record file name.
        /// </summary>
        public const string CSV_EXPORT_DEFAULT_NAME = "NewRecordData";
        /// <summary>
        /// Time value of the date convert format.
        /// </summary>
        public const string CSV_TIME_FOTMAT_010100 = "0000000";

        /// <summary>
        /// Teaching IN PROGRESS!.
        /// </summary>
        public const string TEACHING_IN_PROGRESS_FLAG = ".";

        /// <summary>
        /// Bacth analyze csv file
        /// </summary>
        public const string BATCH_ANALYZE_CSV = "BatchAnalyze.CSV";

        /// <summary>
        /// Max Line count
        /// </summary>
        public const int MAXIMUM_NUMBER_OF_LINES = 3000;

        // Bytes of each settings tab block in a .mrsf file (the reader skips to 100).
        public const int DEFAULT_SETTINGS_TOTAL_DATA_SIZE_PER_TAB = 100;

        // Item names sent between the pages; the values are those of ValueChangedItems and Mode.
        public const string DETECTION_RESOLUTION = ValueChangedItems.DETECTION_RESOLUTION;
        public const string INTERVAL_RANGE_CHANGED = ValueChangedItems.INTERVAL_RANGE_CHANGED;
        public const string MEASURE_MODE = ValueChangedItems.MEASURE_MODE;
        public const string PEAK_SEARCH_START_END = ValueChangedItems.PEAK_SEARCH_START_END;
        public const string PREFILE = ValueChangedItems.PREFILE;
        public const string PRESET_MODE = ValueChangedItems.PRESET_MODE;
        public const string RECORD_CYCLE_TIME = ValueChangedItems.RECORD_CYCLE_TIME;
        public const string RECORD_TIME = ValueChangedItems.RECORD_TIME;
        public const string SIGNAL_STRENGTH_MIN_MAX_VALUE = ValueChangedItems.SIGNAL_STRENGTH_MIN_MAX_VALUE;
        public const string UNIT_TYPE = ValueChangedItems.UNIT_TYPE;
        public const string RECORD_MODE = Mode.RECORD_MODE;
        public const string REFERSH_TAB_MODIFIED_IMAGE = Mode.REFERSH_TAB_MODIFIED_IMAGE;
        public const string RESET_MODE = Mode.RESET_MODE;
        public const string ModifyPeakSearchRangeStart = "ModifyPeakSearchRangeStart";
        public const string ModifyPeakSearchRangeEnd = "ModifyPeakSearchRangeEnd";
        public const string WAVE_INTERVAL = "WAVE_INTERVAL";
        public const string WAVE_INTERVAL_VALUE = "WAVE_INTERVAL_VALUE";
        #endregion
    }
}
