/*
 * Records the simulated sensor's live signal by clicking the monitor panel's record button while
 * the live chart receives frames. The test then reads the CSV that PluginHost writes when a plugin
 * hands it SaveRecordDataMode. Each test connects and initialises the chart, waits for its first
 * frame, selects the live wave tab and counts the existing files so that the new recording can be
 * found. The finally block disconnects the chart for the next test.
 */
using System;
using System.IO;
using System.Linq;
using FileOperator.CSV;
using RadarSensorEntity;
using SensorDataMonitor.Controls;
using TabSensorDataView.Handler;
using Xunit;

namespace RadarSensor.Tests
{
    /// <summary>Recording the simulated sensor's live signal from the monitor panel (SensorDataMonitor) through the live chart (TabSensorDataView).</summary>
    [Collection(SimulatedSensorLink.CollectionName)]
    public class RecordingTests : IClassFixture<SimulatedSensorLink>
    {
        private readonly SimulatedSensorLink link;
        private readonly PluginHost host = PluginHost.Instance;

        public RecordingTests(SimulatedSensorLink link)
        {
            this.link = link;
        }

        [Fact]
        public void StoppedRecording_IsWrittenWithTheSensorsWaveAndPeaks()
        {
            host.ConnectChartToSensor();
            host.InitControlHandler(link.Read());
            var chart = (TabSensorDataViewlHandler)host.Chart;
            var monitor = (SensorDataMonitorControl)host.Monitor.GetControl();
            link.Sensor.TargetDistance = 1500;
            try
            {
                // Waits until the chart holds a frame from the sensor.
                Assert.True(PluginHost.WaitFor(() => chart.OriginalSensorEntity != null, 5000));
                int written = Directory.GetFiles(host.RecordFolder).Length;
                // No analysis conditions selects the live wave tab, MainTabType.UNSELECTED, rather
                // than the analysis tab.
                host.SelectTab(null);

                monitor.RecordButton.PerformClick();
                Assert.True(monitor.RecordTimer.Enabled);
                // Records for 2.5 s with the message loop running.
                PluginHost.WaitFor(() => false, 2500);
                monitor.RecordButton.PerformClick();
                Assert.False(monitor.RecordTimer.Enabled);

                // The file is written when stopping raises SaveRecordDataMode, so it can appear
                // after the second click returns.
                Assert.True(PluginHost.WaitFor(() => Directory.GetFiles(host.RecordFolder).Length > written, 5000));
                string path = Directory.GetFiles(host.RecordFolder).OrderBy(File.GetLastWriteTime).Last();
                SensorEntity recording = new RadarSensorDataOperator().Read(path);

                Assert.NotNull(recording);
                // 201 X entries, with the bins starting at index 1 at 200 mm.
                Assert.Equal(201, recording.RawDataChartXList.Count);
                Assert.Equal(200, double.Parse(recording.RawDataChartXList[1]));
                // 2.5 s of frames gives at least one row and at most 30; each row has as many
                // columns as the X list.
                Assert.InRange(recording.RawDataChartYList.Count, 1, 30);
                Assert.All(recording.RawDataChartYList, row => Assert.Equal(201, row.Count));
                Assert.Equal(recording.RawDataChartYList.Count, recording.DicRealPeakList.Count);
                // Every row's peak list holds the 1500 mm target within one bin, 24 mm.
                Assert.All(recording.DicRealPeakList.Values, peaks => Assert.Contains(peaks, peak => Math.Abs(peak.Distance - 1500) <= 24));
            }
            finally
            {
                PluginHost.DisconnectChartFromSensor();
                link.Sensor.TargetDistance = null;
            }
        }

        [Fact]
        public void CycleTimeOfOneSecond_RecordsARowASecond()
        {
            host.ConnectChartToSensor();
            host.InitControlHandler(link.Read());
            var chart = (TabSensorDataViewlHandler)host.Chart;
            var monitor = (SensorDataMonitorControl)host.Monitor.GetControl();
            try
            {
                Assert.True(PluginHost.WaitFor(() => chart.OriginalSensorEntity != null, 5000));
                int written = Directory.GetFiles(host.RecordFolder).Length;
                host.SelectTab(null);
                // Index 1 is the one-second cycle time; the finally block puts back index 0.
                monitor.CycleTimeComboBox.SelectedIndex = 1;

                monitor.RecordButton.PerformClick();
                PluginHost.WaitFor(() => false, 3500);
                monitor.RecordButton.PerformClick();

                Assert.True(PluginHost.WaitFor(() => Directory.GetFiles(host.RecordFolder).Length > written, 5000));
                string path = Directory.GetFiles(host.RecordFolder).OrderBy(File.GetLastWriteTime).Last();
                // Column 1 of each row holds its timestamp as yyyyMMddHHmmss.fff.
                var times = new RadarSensorDataOperator().Read(path, true).RawDataChartYList
                    .Select(row => DateTime.ParseExact(row[1], "yyyyMMddHHmmss.fff", System.Globalization.CultureInfo.InvariantCulture)).ToList();
                // 3.5 s at one row a second gives about three rows.
                Assert.InRange(times.Count, 2, 4);
                // Each timestamp minus the one before it lies within 0.4 s of one second.
                Assert.All(times.Skip(1).Zip(times, (next, previous) => (next - previous).TotalSeconds), seconds => Assert.InRange(seconds, 0.6, 1.4));
            }
            finally
            {
                monitor.CycleTimeComboBox.SelectedIndex = 0;
                PluginHost.DisconnectChartFromSensor();
            }
        }
    }
}
