using System.Windows.Forms;

namespace SensorDataMonitor.Controls
{
    /// <summary>
    /// センサデータモニタの操作パネル
    /// </summary>
    public partial class SensorDataMonitorControl : UserControl
    {
    }
}
