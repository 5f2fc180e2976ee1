using InterfaceImplement.Implement;

namespace TabSensorPresetSettings
{
    /// <summary>
    /// Plugin of the preset settings tab (detection mode, interval range, peak search range).
    /// </summary>
    public class TabSensorPresetSettingsPlugin : ControlPlugin
    {
        public override string PluginName
        {
            get { return GlobalReference.SystemControlsName.SENSOR_PRESET_SETTINGS_CONTROL; }
        }

        public override GlobalReference.Interface.ICommonInterface GetUserControlHandler()
        {
            return TabSensorPresetSettings.Handler.TabSensorPresetSettingsHandler.Instance;
        }
    }
}
