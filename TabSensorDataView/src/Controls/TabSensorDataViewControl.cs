using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using UserControls.Controls;

namespace TabSensorDataView.Controls
{
    /// <summary>
    /// The live wave chart view: the chart, docked in the waveform display view whose labels the
    /// handler moves onto the chart.
    /// </summary>
    public partial class TabSensorDataViewControl : UserControl
    {
        public TabSensorDataViewControl()
        {
            InitializeComponent();
        }

        public WaveformDisplayControl SensorDataChartView
        {
            get { return this.wdcSensorDataChartView; }
        }

        public Chart SensorWaveChart
        {
            get { return this.chtSensorWave; }
        }
    }
}
