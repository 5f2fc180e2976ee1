/*
 * Registers the live sensor chart view as a control plugin. The host identifies it by its plugin
 * name and gets, through it, the handler that drives the view.
 */
using GlobalReference;
using GlobalReference.Interface;
using InterfaceImplement.Implement;
using TabSensorDataView.Handler;

namespace TabSensorDataView
{
    public class TabSensorDataViewPlugin : ControlPlugin
    {
        public override string PluginName
        {
            get { return SystemControlsName.SENSOR_CHART_VIEW_CONTROL; }
        }

        /// <summary>
        /// Returns the shared live chart handler.
        /// </summary>
        public override ICommonInterface GetUserControlHandler()
        {
            return TabSensorDataViewlHandler.Instance;
        }
    }
}
