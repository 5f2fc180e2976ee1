/*
 * Holds the default chart area name, "ChartArea1", as one shared constant.
 */
namespace GlobalReference
{
    public class ChartAreaName
    {
        public const string DEFAULT_CHART_AREA = "ChartArea1";//Defaults
    }
}
