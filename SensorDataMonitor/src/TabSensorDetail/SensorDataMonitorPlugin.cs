/*
 * Plugs the sensor data monitor into the control plugin system by giving its control name and its
 * handler.
 */
namespace TabSensorDetail
{
	using GlobalReference;
	using GlobalReference.Interface;
	using InterfaceImplement.Implement;
	using SensorDataMonitor.Handler;
	public class SensorDataMonitorPlugin : ControlPlugin
	{
		public override string PluginName
		{
			get { return SystemControlsName.SENSOR_DATA_MONITOR_CONTROL; }
		}

		public override ICommonInterface GetUserControlHandler()
		{
			// Reads the handler from the static Instance property instead of creating one here.
			return SensorDataMonitorHandler.Instance;
		}
	}
}
