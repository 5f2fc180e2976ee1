namespace GlobalReference
{
    /// <summary>
    /// Item names the main form sends to the setting pages; the values are those of Mode.
    /// </summary>
    public class SetItemName
    {
        public const string REFERESH_DATA_VIEW_MODE = Mode.REFERESH_DATA_VIEW_MODE;
        public const string REFERSH_TAB_MODIFIED_IMAGE = Mode.REFERSH_TAB_MODIFIED_IMAGE;
        public const string RESUME_REDORD_MODE = Mode.RESUME_REDORD_MODE;
        public const string SAVE_MODIFID_DATA_MODE = Mode.SAVE_MODIFID_DATA_MODE;
        public const string SHOW_PASSWORD_MODE = Mode.SHOW_PASSWORD_MODE;
        public const string STOP_REDORD_MODE = Mode.STOP_REDORD_MODE;
    }
}
