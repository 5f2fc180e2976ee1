/*
 * Holds the text tokens for data set items. There are five bracketed labels, each with a colon
 * inside the brackets, and many plain upper-case keys whose value is exactly the constant's own
 * name. All are const strings, so the compiler copies each value into any code that uses it, and
 * that code keeps an old value until it is rebuilt.
 */
using System;

namespace FileOperator.Settings
{
    /// <summary>
    /// Declared with no access modifier, so the class is internal and visible only inside its own
    /// assembly, unlike the public VersionInfo.
    /// </summary>
    class DataSetItem
    {
        //データセットのアイテムを格納する定数
        public const String OUT1 = "[OUT1:]";
        /// <summary>
        /// The colon inside the brackets, as in "[OUT2:]", sets these labels apart from the names
        /// in DataSetName such as "[VERSION]", so the two sets never share a string.
        /// </summary>
        public const String OUT2 = "[OUT2:]";
        public const String ANALOG = "[ANALOG:]";
        public const String OTHER = "[OTHER:]";
        public const String SECURITY = "[SECURITY:]";

        //データセットのアイテムを格納する定数
        public const String OUTPUT_MODE = "OUTPUT_MODE";
        /// <summary>
        /// Each value repeats the identifier text, so OUTPUT_TYPE holds "OUTPUT_TYPE". Editing a
        /// value without its name, or the reverse, breaks the one-to-one match that every key here
        /// keeps.
        /// </summary>
        public const String OUTPUT_TYPE = "OUTPUT_TYPE";
        public const String LOSS_SIGNAL = "LOSS_SIGNAL";
        public const String ACTION_MODE = "ACTION_MODE";
        public const String SET_POINT1 = "SET_POINT1";
        /// <summary>
        /// SET_POINT1 and SET_POINT2 differ only in the last digit, so any comparison must look at
        /// the whole string.
        /// </summary>
        public const String SET_POINT2 = "SET_POINT2";
        public const String TEACHING_MODE = "TEACHING_MODE";
        public const String POLARITY = "POLARITY";
        public const String SERVICE_AMPLITUDE_LOWER = "SERVICE_AMPLITUDE_LOWER";
        public const String OUTPUT_JUDGEMENT_METHOD = "OUTPUT_JUDGEMENT_METHOD";
        public const String HYSTERESIS = "HYSTERESIS";
        public const String DELAY_MODE = "DELAY_MODE";
        public const String DELAY_TIME = "DELAY_TIME";
        public const String EXTERNAL_INPUT = "EXTERNAL_INPUT";
        public const String EXTERNAL_TEACHING = "EXTERNAL_TEACHING";
        public const String SIGNAL_OPTION = "SIGNAL_OPTION";
        public const String TEACH_OFFSET = "TEACH_OFFSET";
        public const String MEASURE_MODE = "MEASURE_MODE";
        public const String USER_DEFINED_NAME = "USER_DEFINED_NAME";
        public const String PASSWORD_AUTHENTICATION = "PASSWORD_AUTHENTICATION";
        public const String PASSWORD = "PASSWORD";
        public const String PRE_FILE = "PRE_FILE";
        public const String TARGET_MODE = "TARGET_MODE";
        public const String DOWN_SAMPLING_FACTOR = "DOWN_SAMPLING_FACTOR";
        public const String AVERAGE_MODE = "AVERAGE_MODE";
        public const String RUNNING_AVE_FACTOR = "RUNNING_AVE_FACTOR";
        public const String AVERAGE_COUNT = "AVERAGE_COUNT";
        public const String DEVIATION = "DEVIATION";
        public const String PEAK_SEARCH_START = "PEAK_SEARCH_START";
        public const String PEAK_SEARCH_END = "PEAK_SEARCH_END";
        public const String NOISE_ADJUSTMENT = "NOISE_ADJUSTMENT";
        public const String TEMPERATURE_CONTROL = "TEMPERATURE_CONTROL";
        /// <summary>
        /// The value is spelled exactly as the name, and any other spelling is a different key
        /// string.
        /// </summary>
        public const String MIN_APMLITUDE = "MIN_APMLITUDE";
        public const String MAX_APMLITUDE = "MAX_APMLITUDE";
        public const String APMLITUDE_LOWER = "APMLITUDE_LOWER";
        public const String REFLECTOR_DISTANCE = "REFLECTOR_DISTANCE";
        public const String REFLECTOR_APMLITUDE = "REFLECTOR_APMLITUDE";
        public const String SHIELD_STRENGTH = "SHIELD_STRENGTH";
        public const String MIFRE_HYSTERESIS = "MIFRE_HYSTERESIS";
        /// <summary>
        /// "SHIELD_OUTPUT_MODE" contains "OUTPUT_MODE", so a substring test for the shorter key
        /// would also match this one; only a whole-string comparison keeps them apart.
        /// </summary>
        public const String SHIELD_OUTPUT_MODE = "SHIELD_OUTPUT_MODE";
        public const String USE_ANALYZE_CONDITIONS = "USE_ANALYZE_CONDITIONS";
        public const String TIME_MOVING_AVERAGE = "TIME_MOVING_AVERAGE";
        public const String AMPLITUDE_FILTER = "AMPLITUDE_FILTER";
        public const String INTERVAL_FILTER = "INTERVAL_FILTER";
        public const String SEG_NUM = "SEG_NUM";
        public const String STATIONARY_OBJECTS = "STATIONARY_OBJECTS";
        /// <summary>
        /// "STATIONARY_OBJECTS_COUNT" begins with "STATIONARY_OBJECTS", so a prefix test for the
        /// shorter key would also match this one. MOVING_OBJECTS and MOVING_OBJECTS_COUNT pair up
        /// the same way.
        /// </summary>
        public const String STATIONARY_OBJECTS_COUNT = "STATIONARY_OBJECTS_COUNT";
        public const String MOVING_OBJECTS = "MOVING_OBJECTS";
        public const String MOVING_OBJECTS_COUNT = "MOVING_OBJECTS_COUNT";

        // Version 1.3.0
        public const String RS485_BAUD_RATE = "RS485_BAUD_RATE";
        public const String RS485_SLAVE_ID = "RS485_SLAVE_ID";
        public const String RS485_PARITY = "RS485_PARITY";
        public const String RS485_STOPBIT = "RS485_STOPBIT";
        public const String CAN_NODE_ID = "CAN_NODE_ID";
        public const String CAN_ARBITRATION = "CAN_ARBITRATION";
        public const String CAN_DATA = "CAN_DATA";
        public const String CAN_CAN_FD = "CAN_CAN_FD";
        public const String MUR = "MUR";
        public const String BT_ADVERTISE = "BT_ADVERTISE";
        public const String LED_OFF = "LED_OFF";
        public const String KEY_LOCK = "KEY_LOCK";
        public const String SPARSE_AMPLITUDE = "SPARSE_AMPLITUDE";
        /// <summary>
        /// "SPARSE_HYSTERESIS" and "MIFRE_HYSTERESIS" both end with "HYSTERESIS", so a suffix test
        /// would not tell these three keys apart.
        /// </summary>
        public const String SPARSE_HYSTERESIS = "SPARSE_HYSTERESIS";
    }
}
