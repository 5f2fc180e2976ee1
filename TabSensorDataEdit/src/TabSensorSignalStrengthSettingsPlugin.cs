/*
 * Plugs the sensor signal strength settings control into the host by reporting its name constant
 * and handing out the handler from TabSensorSignalStrengthSettingsHandler.Instance.
 */
using InterfaceImplement.Implement;
using System.Windows.Forms;

namespace TabSensorDataEdit
{
    public class TabSensorSignalStrengthSettingsPlugin : ControlPlugin
    {
        public override string PluginName
        {
            get { return GlobalReference.SystemControlsName.SENSOR_SIGNAL_STRENGTH_SETTINGS_CONTROL; }
        }

        public override GlobalReference.Interface.ICommonInterface GetUserControlHandler()
        {
            // No handler is constructed here; each call returns whatever the static Instance
            // property yields.
            return TabSensorDataEdit.Handler.TabSensorSignalStrengthSettingsHandler.Instance;
        }
    }
}
