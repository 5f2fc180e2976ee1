/*
 * Holds six plain upper-case keys, each value equal to its constant's name.
 */
using System;

namespace FileOperator.Settings
{
    class RecordItem
    {
        public const String ROW_COUNT = "ROW_COUNT";
        public const String COLUMN_COUNT = "COLUMN_COUNT";
        public const String STEP_LENGTH = "STEP_LENGTH";
        /// <summary>
        /// "SPARSE_STEP_LENGTH" ends with "STEP_LENGTH", so only a whole-string comparison
        /// separates the two keys.
        /// </summary>
        public const String SPARSE_STEP_LENGTH = "SPARSE_STEP_LENGTH";
        public const String SPARSE_START_POINT = "SPARSE_START_POINT";
        public const String RECORD_INTERVAL = "RECORD_INTERVAL";
        
    }

}
