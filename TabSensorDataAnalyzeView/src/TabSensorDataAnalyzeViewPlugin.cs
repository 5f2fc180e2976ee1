/*
 * Registers the sensor chart analysis view as a control plugin: a fixed plugin name, plus a
 * handler that is the static Instance of TabSensorDataAnalyzeViewHandler rather than a new object
 * per call.
 */
using GlobalReference.Interface;
using InterfaceImplement.Implement;
using System.Windows.Forms;
using TabSensorDataAnalyzeView.Handler;

namespace TabSensorDataAnalyzeView
{
    public class TabSensorDataAnalyzeViewPlugin : ControlPlugin
    {
        public override string PluginName
        {
            get
            {
                return "SensorChartAnalyzeView";
            }
        }

        public override ICommonInterface GetUserControlHandler()
        {
            return TabSensorDataAnalyzeViewHandler.Instance;
        }
    }
}
