/*
 * Supplies the plugin's name from SystemControlsName and returns TabSensorBasicSettingsHandler's
 * shared Instance as the handler for its user control.
 */
namespace TabSensorSettings
{
    using InterfaceImplement.Implement;
    using GlobalReference;
    using GlobalReference.Interface;
    using TabSensorSettings.Handler;

    /// <summary>
    /// 基于TAB方式页面的感知器设置插件
    /// </summary>
    public class TabSensorSettingsPlugin : ControlPlugin
    {
        public override string PluginName
        {
            get { return SystemControlsName.SENSOR_BASIC_SETTINGS_CONTROL; }
        }

        /// <summary>
        /// Hands back the existing Instance instead of constructing a handler here.
        /// </summary>
        public override ICommonInterface GetUserControlHandler()
        {
            return TabSensorBasicSettingsHandler.Instance;
        }
    }
}
