namespace GlobalReference.Enums
{
    /// <summary>
    /// 1. Don't changed the language name 2, Don't changed the index sequence
    /// </summary>
    public enum PresetMode
    {
        /// <summary>
        /// High detection close range mode
        /// </summary>
        HighDetectionCloseRangeMode,

        /// <summary>
        /// High detection long distance mode
        /// </summary>
        HighDetectionLongDistanceMode,

        /// <summary>
        /// Fast petection mode
        /// </summary>
        FastDetectionMode,

        /// <summary>
        /// Standard detection mode
        /// </summary>
        StandardDetectionMode,

        /// <summary>
        /// Wide range detection mode
        /// </summary>
        WideRangeDetectionMode,

        /// <summary>
        /// Sparse detection mode
        /// </summary>
        SparseDetectionMode,

        /// <summary>
        /// Object detection mode
        /// </summary>
        ObjectDetectionMode,
        UserMode, ObjectDetectionSparse, Custom, Menu,
        CLOSE_RANGE = HighDetectionCloseRangeMode, HighDetectionModeCloseRange = HighDetectionCloseRangeMode, Hard = HighDetectionCloseRangeMode,
        LONG_DISTANCE = HighDetectionLongDistanceMode, HighDetectionModeLongDistance = HighDetectionLongDistanceMode, High = HighDetectionLongDistanceMode,
        FAST = FastDetectionMode,
        STANDARD = StandardDetectionMode, Standard = StandardDetectionMode,
        WIDE_RANGE = WideRangeDetectionMode,
        SPARSE = SparseDetectionMode, Sparse = SparseDetectionMode,
        OBJECT_DETECTION = ObjectDetectionMode, ObjectDetection = ObjectDetectionMode
    }
}
