namespace GlobalReference
{
    using System.IO;

    /// <summary>
    /// Record files go under the temporary folder; these limits cap the time per file and the count
    /// of folders.
    /// </summary>
    public class RecordSettings
    {
        /// <summary>
        /// Each Record file max time
        /// </summary>
        public const int MAX_RECORD_MINUTE = 10;
        /// <summary>
        /// Max record folder count
        /// </summary>
        public const int MAX_RECORD_FOLDER = 9999;
        /// <summary>
        /// CSV file extension
        /// </summary>
        public const string CSV_FILE_EXTENSION = ".CSV";
        /// <summary>
        /// Record file folder temp name
        /// </summary>
        public static readonly string TEMP = "Temp";
        /// <summary>
        /// Record foler name
        /// </summary>
        public static readonly string RECORED = "Recorder";
        /// <summary>
        /// Record file save folder in user define path
        /// </summary>
        public static readonly string RECORED_USER_DEFINE = "RecorderUserDefined";
        /// <summary>
        /// Record file CSV folder name
        /// </summary>
        public const string RECORED_CSV_FILE_FOLDER_NAME = "CSVData";
        /// <summary>
        /// Record CSV file folder path
        /// </summary>
        public static readonly string RECORED_CSV_FOLDER_PATH = Helper.GetTemporaryFolderPath() + Path.DirectorySeparatorChar + RECORED_CSV_FILE_FOLDER_NAME;
        
        /// <summary>
        /// Record file temp folder path
        /// </summary>
        public static string RECORD_FILE_TEMP_FOLD_PATH = Helper.GetTemporaryFolderPath() + Path.DirectorySeparatorChar + TEMP;
        /// <summary>
        /// Selected analysis file list name
        /// </summary>
        public static string RECORD_FILE_SELECTED_FILE_PATH = "AnalyzsisFileList.xml";
    }
}
