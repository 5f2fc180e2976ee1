/*
 * Holds one decimal-text value per detection mode; the trailing notes give each mode's short tag.
 */
namespace GlobalReference
{
    public class ImmediateMode
    {
        public const string STANDARD_DETECTION_MODE = "70";             //std
        /// <summary>
        /// This value and the next two are all "45", so compare by field when the mode itself
        /// matters.
        /// </summary>
        public const string HIGH_DETECTION_MODE_CLOSE = "45";   //prx
        public const string HIGH_DETECTION_MODE_LONG = "45";          //tech
        public const string FAST_DETECTION_MODE = "45";           //100ms
        public const string WIDE_RANGE_DETECTION_MODE = "100";     //wd
    }
}
