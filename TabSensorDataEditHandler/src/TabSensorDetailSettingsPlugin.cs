using InterfaceImplement.Implement;

namespace TabSensorDataEdit
{
    /// <summary>
    /// Plugin of the detail settings tab (profile, target mode, downsampling, averaging, MUR).
    /// </summary>
    public class TabSensorDetailSettingsPlugin : ControlPlugin
    {
        public override string PluginName
        {
            get { return GlobalReference.SystemControlsName.SENSOR_DETAIL_SETTINGS_CONTROL; }
        }

        public override GlobalReference.Interface.ICommonInterface GetUserControlHandler()
        {
            return TabSensorDataEdit.Handler.TabSensorDetailSettingsHandler.Instance;
        }
    }
}
