/*
 * Holds byte positions, an error marker and point field names used when reading output wave data
 * frames.
 */
namespace GlobalReference
{
    public class OutputWaveData
    {
        public const int WAIT_TIME = 5;
        public const byte ERROR = 0xFF;
        public const int SIZE_COLUMN = 6;
        /// <summary>
        /// Positions 7 to 9 serve both the error fields and the distance and amplitude bytes below.
        /// </summary>
        public const int ERROR_TYPE = 7;
        public const int ERROR_FLAG = 8;
        public const int ERROR_INFO = 9;
        public const int DISTANCE_COLUMN_HIGH = 7;
        public const int DISTANCE_COLUMN_LOW = 8;
        public const int AMPLITUDE_COLUMN_HIGH = 9;
        public const int AMPLITUDE_COLUMN_LOW = 10;
        public const string POINT_X = "PointX";
        public const string POINT_Y = "PointY";

    }
}
