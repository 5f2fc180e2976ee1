/*
 * Holds item keys whose values match their field names. CommonSettings aliases ten of them, so
 * changing a value here changes the matching CommonSettings constant.
 */
namespace GlobalReference
{
    public class ValueChangedItems
    {
        public const string UPDATE_SETTINGS_BUTTON = "UPDATE_SETTINGS_BUTTON";
        public const string TEACHING_CURRENT_VALUE = "TEACHING_CURRENT_VALUE";
        public const string MAIN_TAB_CONTROL_SELECTED_TAB = "MAIN_TAB_CONTROL_SELECTED_TAB";
        /// <summary>
        /// RECORD_CYCLE_TIME, RECORD_TIME, INTERVAL_RANGE_CHANGED, PEAK_SEARCH_START_END,
        /// MEASURE_MODE, SIGNAL_STRENGTH_MIN_MAX_VALUE, UNIT_TYPE, PRESET_MODE, PREFILE and
        /// DETECTION_RESOLUTION are the aliased ones.
        /// </summary>
        public const string RECORD_CYCLE_TIME = "RECORD_CYCLE_TIME";
        public const string RECORD_TIME = "RECORD_TIME";
        public const string EACH_RECORD_TIME = "EACH_RECORD_TIME";
        public const string CURRENT_ITEM_INDEX = "CURRENT_ITEM_INDEX";
        public const string INTERVAL_RANGE_CHANGED = "INTERVAL_RANGE_CHANGED";
        public const string PEAK_SEARCH_START_END = "PEAK_SEARCH_START_END";
        public const string MEASURE_MODE = "MEASURE_MODE";
        public const string PEAK_INFO = "PEAK_INFO";
        public const string NEW_WAVE_FORM_OUT_PUT = "NEW_WAVE_FORM_OUT_PUT";
        public const string ERROR_OCCURED = "ERROR_OCCURED";

        public const string SIGNAL_STRENGTH_MIN_MAX_VALUE = "SIGNAL_STRENGTH_MIN_MAX_VALUE";
        public const string SIGNAL_STRENGTH = "SIGNAL_STRENGTH";
        public const string UNIT_TYPE = "UNIT_TYPE";
        public const string PRESET_MODE = "PRESET_MODE";
        public const string PREFILE = "PREFILE";
        public const string DETECTION_RESOLUTION = "DETECTION_RESOLUTION";
        public const string IMPORT_NEW_CSV_FILE = "IMPORT_NEW_CSV_FILE";
    }
}
