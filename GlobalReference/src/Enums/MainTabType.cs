/*
 * MainTabType sets Wave to 0 and Analyze to 1, and the other names alias these two.
 */
namespace GlobalReference.Enums
{
    public enum MainTabType
    {
        Wave = 0,
        Analyze = 1,
        UNSELECTED = Wave, RecorderTab = Wave,
        ANALYZE_SELECTED = Analyze, SENSOR_ANALYSIS_TAB = Analyze
    }
}
