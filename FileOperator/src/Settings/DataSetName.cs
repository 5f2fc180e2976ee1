/*
 * Holds the data set names: two lower-case names without brackets, and a set of bracketed
 * upper-case section labels.
 */
using System;

namespace FileOperator.Settings
{
    class DataSetName
    {
        /// <summary>
        /// Unlike the bracketed labels below, these two names are lower case and unbracketed, so
        /// they do not match those labels in either form.
        /// </summary>
        public const String DATASET_SESSION_INFO = "session_info";
        public const String DATASET_SAMPLE_TIMES = "sample_times";
        
        //データセットの名前を格納する定数
        public const String DATASET_VERSION = "[VERSION]";
        public const String DATASET_RECORD_SETTINGS = "[RECORD_SETTINGS]";
        public const String DATASET_PRESET_SETTINGS = "[PRESET_SETTINGS]";
        public const String DATASET_BASIC_SETTINGS = "[BASIC_SETTINGS]";
        public const String DATASET_DETAIL_SETTINGS = "[DETAIL_SETTINGS]";
        public const String SIGNAL_STRENGTH_SETTINGS = "[SIGNAL_STRENGTH_SETTINGS]";
        public const String DATASET_RECORD_DATA = "[RECORD_DATA]";
        /// <summary>
        /// This value keeps "DATASET_" inside its brackets, while "[RECORD_DATA]" drops it, and
        /// SIGNAL_STRENGTH_SETTINGS lacks the prefix in its name. Read the value, not the name.
        /// </summary>
        public const String DATASET_PEAKS_DATA = "[DATASET_PEAKS_DATA]";
        public const String DATASET_HASH_DATA = "[DATASET_HASH_DATA]";
        public const String DATASET_BASE_TOP_DATA = "[BASE_TOP_DATA]";
        public const String DATASET_BASE_TOP_HYS_DATA = "[BASE_TOP_HYS_DATA]";
        public const String DATASET_BASE_BOTTOM_DATA = "[BASE_BOTTOM_DATA]";
        public const String DATASET_BASE_BOTTOM_HYS_DATA = "[BASE_BOTTOM_HYS_DATA]";

    }
}
