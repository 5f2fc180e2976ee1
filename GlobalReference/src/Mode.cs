/*
 * Holds string mode keys that the application passes around to switch or refresh its state.
 * CommonSettings aliases RECORD_MODE, REFERSH_TAB_MODIFIED_IMAGE and RESET_MODE, so changing any
 * of those values here changes theirs too.
 */
namespace GlobalReference
{
    public class Mode
    {
        public const string IMPORT_CSV_IN_ANALYZE_MODE = "ImportCSVInAnalyzeMode";
        public const string CYCLE_TIME_VALUE = "CYCLE_TIME_VALUE";
        public const string MAX_RECORD_TIME_VALUE = "MAX_RECORD_TIME_VALUE";
        public const string SAVE_MODIFID_DATA_MODE = "SAVE_MODIFID_DATA_MODE";
        public const string FORCE_TO_REPLAY_MODE = "FORCE_TO_REPLAY_MODE";
        public const string STOP_PLAY_MODE = "STOP_PLAY_MODE";
        public const string STOP_REDORD_MODE = "STOP_REDORD_MODE";
        public const string RESUME_REDORD_MODE = "RESUME_REDORD_MODE";
        public const string FORCE_TO_ANALYZE_MODE = "FORCE_TO_ANALYZE_MODE";
        public const string RESET_MODE = "RESET_MODE";
        public const string NOT_MONITOR_MODE = "NOT_MONITOR_MODE";
        public const string RECORD_MODE = "RECORD_MODE";
        /// <summary>
        /// Some values differ from their field names; for example, CONTINUE_RECORD_MODE holds
        /// "CreateRecordMode". Code that matches on text sees only these values.
        /// </summary>
        public const string REPLAY_MODE = "ReplayMode";
        public const string SAVE_RECORD_DATA_MODE = "SaveRecordDataMode";
        public const string EDIT_MODE = "EditMode";
        public const string LAUNCH_FROM_MRSF_FILE_MODE = "LAUNCH_FROM_MRSF_FILE_MODE";
        public const string CONTINUE_RECORD_MODE = "CreateRecordMode";
        public const string SHOW_PASSWORD_MODE = "SHOW_PASSWORD_MODE";
        public const string REFERSH_TAB_MODIFIED_IMAGE = "REFERSH_TAB_MODIFIED_IMAGE";
        public const string REFERESH_DATA_VIEW_MODE = "REFERESH_DATA_VIEW_MODE";
        public const string REFERESH_All_CONTROLS = "REFERESH_All_CONTROLS";
    }
}
