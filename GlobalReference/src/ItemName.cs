/*
 * Collects the item-name strings exchanged around the data monitor. Each constant either copies a
 * ValueChangedItems or Mode value or is a literal, so both sides compare the same text.
 */
namespace GlobalReference
{
    /// <summary>
    /// Item names the data monitor sends and receives; the values are those of Mode and
    /// ValueChangedItems, so sender and receiver match on the same text.
    /// </summary>
    public class ItemName
    {
        public const string CURRENT_ITEM_INDEX = ValueChangedItems.CURRENT_ITEM_INDEX;
        public const string EACH_RECORD_TIME = ValueChangedItems.EACH_RECORD_TIME;
        public const string MAIN_TAB_CONTROL_SELECTED_TAB = ValueChangedItems.MAIN_TAB_CONTROL_SELECTED_TAB;
        public const string RECORD_CYCLE_TIME = ValueChangedItems.RECORD_CYCLE_TIME;
        public const string RECORD_TIME = ValueChangedItems.RECORD_TIME;
        public const string CYCLE_TIME_VALUE = Mode.CYCLE_TIME_VALUE;
        public const string MAX_RECORD_TIME_VALUE = Mode.MAX_RECORD_TIME_VALUE;
        /// <summary>
        /// A literal rather than a copy: its text is the constant's own name.
        /// </summary>
        public const string MAX_RECORD_TIME_VALUE_LIMIT = "MAX_RECORD_TIME_VALUE_LIMIT";
        public const string FORCE_TO_REPLAY_MODE = Mode.FORCE_TO_REPLAY_MODE;
        public const string RECORD_MODE = Mode.RECORD_MODE;
        public const string RESET_MODE = Mode.RESET_MODE;
        public const string RESUME_REDORD_MODE = Mode.RESUME_REDORD_MODE;
        public const string STOP_PLAY_MODE = Mode.STOP_PLAY_MODE;
        public const string STOP_REDORD_MODE = Mode.STOP_REDORD_MODE;
        /// <summary>
        /// These last four use a name that differs from the Mode constant they copy, e.g.
        /// CreateRecordMode carries the text of CONTINUE_RECORD_MODE.
        /// </summary>
        public const string CreateRecordMode = Mode.CONTINUE_RECORD_MODE;
        public const string EditMode = Mode.EDIT_MODE;
        public const string ImportCSVInAnalyzeMode = Mode.IMPORT_CSV_IN_ANALYZE_MODE;
        public const string ReplayMode = Mode.REPLAY_MODE;
    }
}
