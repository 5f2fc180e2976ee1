/*
 * Drives the analysis tab, and the monitor panel's replay, export and reset, through the shared
 * plugin host on a small recording written to a temporary CSV file. xUnit builds a new instance
 * for each test, so the constructor writes a fresh file under a random name and Dispose deletes
 * it. Tests that need other data write over the same path before opening it. Each test selects the
 * analysis tab with the statistics it reads, opens the file, then reads the statistics grids' data
 * tables or the chart. Dialogs are answered by handlers registered with WhenShown before the click
 * that opens them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using FileOperator.CSV;
using GlobalReference.Enums;
using RadarSensorEntity;
using RadarSensorEntity.Entities.Signal;
using SensorDataMonitor.Controls;
using TabSensorDataAnalyzeView.Controls;
using TabSensorDataAnalyzeView.Data;
using TabSensorDataAnalyzeView.Handler;
using TabSensorDataAnalyzeView.WinForm;
using Xunit;

namespace RadarSensor.Tests
{
    /// <summary>The analysis view (TabSensorDataAnalyzeView) and the monitor panel's replay (SensorDataMonitor) on a recording read by the CSV plugin.</summary>
    [Collection(SimulatedSensorLink.CollectionName)]
    public class AnalysisViewTests : IDisposable
    {
        /// <summary>
        /// The host is one shared instance; the test collection keeps these tests from running in
        /// parallel with other tests that use it.
        /// </summary>
        private readonly PluginHost host = PluginHost.Instance;
        /// <summary>
        /// A random name per instance keeps one test's file apart from leftover files of another.
        /// </summary>
        private readonly string path = Path.Combine(Path.GetTempPath(), "AnalysisViewTests" + Path.GetRandomFileName() + ".CSV");

        public AnalysisViewTests()
        {
            new RadarSensorDataOperator().Write(path, Recording(), null);
        }

        public void Dispose()
        {
            File.Delete(path);
        }

        // Three records over 1000..1980 mm in 50 bins: a base of 100 with peaks at bins 12 and 32
        // (900 + 100 * record and 600), and the lowest amplitude, 50, at bin 45.
        private static SensorEntity Recording()
        {
            var recording = new SensorEntity { CSVVersion = "1.3.0", StepLength = 20, RecordCycleTime = RecordCycleTime.Record_1s };
            recording.RawDataChartXList = new List<string> { "index" };
            for (int bin = 0; bin < 50; bin++)
            {
                recording.RawDataChartXList.Add((1000 + 20 * bin).ToString());
            }
            for (int record = 0; record < 3; record++)
            {
                /// <summary>
                /// Each row holds a seven-digit zero-padded index (0, 10, 20) and a time stamp
                /// before its 50 amplitudes.
                /// </summary>
                var amplitudes = new List<string> { (record * 10).ToString("0000000"), "20240102030405." + record + "00" };
                for (int bin = 0; bin < 50; bin++)
                {
                    // At bin 12 the first term is 800 + 100 * record and the second is 0 (500 -
                    // 4000 is negative), giving 900, 1000 and 1100. At bin 32 only the second term
                    // is left, giving 600. Bin 45 overrides the formula with 50, the lowest value
                    // in the row.
                    int amplitude = bin == 45 ? 50 : 100 + Math.Max(0, 800 + 100 * record - 200 * Math.Abs(bin - 12)) + Math.Max(0, 500 - 200 * Math.Abs(bin - 32));
                    amplitudes.Add(amplitude.ToString());
                }
                recording.RawDataChartYList.Add(amplitudes);
                /// <summary>
                /// The stored peaks match the amplitude row: bin 12 lies at 1000 + 20 * 12 = 1240
                /// mm and bin 32 at 1640 mm.
                /// </summary>
                recording.DicRealPeakList.Add(record, new List<PeakInfo> { new PeakInfo { Distance = 1240, Amplitude = 900 + 100 * record }, new PeakInfo { Distance = 1640, Amplitude = 600 } });
            }
            // Interval and peak search span exactly the first and last bin, 1000 and 1980 (1000 +
            // 20 * 49).
            recording.SensorSettings.ServiceSettings.IntervalMin = 1000;
            recording.SensorSettings.ServiceSettings.IntervalMax = 1980;
            recording.SensorSettings.ServiceSettings.PeakSearchStart = 1000;
            recording.SensorSettings.ServiceSettings.PeakSearchEnd = 1980;
            return recording;
        }

        // 200 bins over 200..5175 mm: a base of 100 with two broad echoes at bins 60 and 140;
        // the recorder stored only the first as a peak.
        private static SensorEntity BroadEchoes()
        {
            var recording = new SensorEntity { CSVVersion = "1.3.0", StepLength = 25, RecordCycleTime = RecordCycleTime.Record_1s };
            recording.RawDataChartXList = new List<string> { "index" };
            var amplitudes = new List<string> { "0000000", "20240102030405.000" };
            for (int bin = 0; bin < 200; bin++)
            {
                recording.RawDataChartXList.Add((200 + 25 * bin).ToString());
                // At bin 60 (1700 mm) the first echo gives 2000 and the second adds next to
                // nothing, so the amplitude is 2100. At bin 140 (3700 mm) it is 100 + 1200 = 1300.
                double echoes = 2000 * Math.Exp(-Math.Pow((bin - 60) / 10.0, 2)) + 1200 * Math.Exp(-Math.Pow((bin - 140) / 10.0, 2));
                amplitudes.Add(((int)(100 + echoes)).ToString());
            }
            recording.RawDataChartYList.Add(amplitudes);
            // Only the echo at 1700 mm is stored, so the opened file first reports one peak.
            recording.DicRealPeakList.Add(0, new List<PeakInfo> { new PeakInfo { Distance = 1700, Amplitude = 2100 } });
            recording.SensorSettings.ServiceSettings.IntervalMin = 200;
            recording.SensorSettings.ServiceSettings.IntervalMax = 5175;
            recording.SensorSettings.ServiceSettings.PeakSearchStart = 200;
            recording.SensorSettings.ServiceSettings.PeakSearchEnd = 5175;
            return recording;
        }

        /// <summary>
        /// Statistics rows are addressed by the BasicRowIndex and AdvanceRowIndex values, and their
        /// cells are compared as formatted strings.
        /// </summary>
        private DataTable Basic => (DataTable)((TabSensorDataAnalyzeViewControl)host.AnalyzeView.GetControl()).BasicGridView.DataSource;

        private DataTable Advance => (DataTable)((TabSensorDataAnalyzeViewControl)host.AnalyzeView.GetControl()).AdvanceGridView.DataSource;

        [Fact]
        public void OpenedRecording_FillsTheStatisticsWithItsMaximumMinimumAndPeaks()
        {
            // The analysis tab is selected, then the file is opened from the log tree.
            host.SelectTab(new AnalyzeParameters { MaxAmplitude = true, DistanceOfMaxAmp = true, NumberOfPeaks = true, MinAmplitude = true });
            host.OpenAnalysisFile(path);

            // Record 0 is shown after opening: its peak at bin 12 is 900 at 1240 mm, and bin 45
            // holds the minimum of 50.
            Assert.Equal("900.000", Basic.Rows[(int)BasicRowIndex.MaxAmplitude][3]);
            Assert.Equal("1240.000", Basic.Rows[(int)BasicRowIndex.DistanceOf1][3]);
            Assert.Equal("2", Basic.Rows[(int)BasicRowIndex.NumberOfPeaks][3]);
            Assert.Equal("50.000", Advance.Rows[(int)AdvanceRowIndex.MinAmplitude][3]);
        }

        [Fact]
        public void BatchComparison_ScalesThePreviousSpreadByTheBatchSize()
        {
            var statistics = new MathematicalHandler();
            // Each call feeds one batch to the same handler, so it can compare that batch with the
            // one before it.
            Func<double[], StatResults> batch = values => statistics.StatisticalProcess(0, values.Select(value => new SensorPoint(0, value)).ToList());
            batch(new double[] { 1, 2, 3 });
            // The first batch only primes the handler; the second is the one the third is compared
            // with.
            batch(new double[] { 0, 2, 4, 6 });

            // The previous batch: mean 3, variance 6.67; this batch of four has mean 4.
            Assert.Equal(1 / (Math.Sqrt(6.67) / 2), batch(new double[] { 4, 4, 4, 4 }).T_Stat, 9);
        }

        [Fact]
        public void AnalysisConditions_SearchThePeaksAgain()
        {
            // Overwrites the constructor's file with the two-echo recording; Dispose still deletes
            // it.
            new RadarSensorDataOperator().Write(path, BroadEchoes(), null);
            host.SelectTab(new AnalyzeParameters { NumberOfPeaks = true, MaxAmplitude = true });
            host.OpenAnalysisFile(path);
            Assert.Equal("1", Basic.Rows[(int)BasicRowIndex.NumberOfPeaks][3]);

            // The user opens the conditions, switches them on and sets them, and analyses again.
            host.WhenShown<AnalyzeConditionsForm>(form =>
            {
                form.ChangeConditionsCheckBox.Checked = true;
                form.TimeMovingAverageNumericUpDown.Value = 1;
                form.AmplitudeFilterNumericUpDown.Value = 200;
                form.SegNumNumericUpDown.Value = 10;
                form.IntervalFilterNumericUpDown.Value = 20;
                form.CreateWaveButton.PerformClick();
            });
            // The button opens the conditions form, which the handler above fills and submits.
            var control = (TabSensorDataAnalyzeViewControl)host.AnalyzeView.GetControl();
            control.OpenAnalyzeCondtionsButton.PerformClick();

            // The re-analysed result is waited for, with a limit of 5000, rather than read at
            // once.
            Assert.True(PluginHost.WaitFor(() => "2".Equals(Basic.Rows[(int)BasicRowIndex.NumberOfPeaks][3]), 5000));
            // The new search finds both echoes, but the maximum stays the first echo's 2100.
            Assert.Equal("2100.000", Basic.Rows[(int)BasicRowIndex.MaxAmplitude][3]);
        }

        [Fact]
        public void DistanceBetweenPeaks_WithTheSignalStrengthFilter_DrawsTheFilteredDistances()
        {
            host.SelectTab(new AnalyzeParameters { MaxAmplitude = true });
            host.OpenAnalysisFile(path);
            var control = (TabSensorDataAnalyzeViewControl)host.AnalyzeView.GetControl();
            Series signal = Descendants(control).OfType<Chart>().First().Series["Signal"];
            // Distinct collapses the per-record values: every record has its peaks at the same
            // distances, so one value is expected.
            Func<double[]> drawn = () => signal.Points.Select(point => point.YValues[0]).Distinct().ToArray();

            // "Maximum distance between peaks": 1640 - 1240 mm; filtered, the distance of the highest signal.
            control.ChartTypeComboBox.SelectedIndex = 10;
            // The filter check box is enabled for this chart type; chart type index 1 disables it
            // again.
            Assert.True(control.PointCheckBox.Enabled);
            Assert.Equal(new[] { 400.0 }, drawn());
            control.PointCheckBox.Checked = true;
            Assert.Equal(new[] { 1240.0 }, drawn());
            control.PointCheckBox.Checked = false;
            Assert.Equal(new[] { 400.0 }, drawn());

            control.ChartTypeComboBox.SelectedIndex = 1;
            Assert.False(control.PointCheckBox.Enabled);
        }

        [Fact]
        public void Replay_StepsThroughTheRecordsPausesAndFollowsTheSlider()
        {
            host.SelectTab(new AnalyzeParameters { MaxAmplitude = true });
            host.OpenAnalysisFile(path);
            var monitor = (SensorDataMonitorControl)host.Monitor.GetControl();
            // Read through a function so each assertion sees the record shown at that moment.
            Func<object> maximum = () => Basic.Rows[(int)BasicRowIndex.MaxAmplitude][3];
            Assert.Equal("900.000", maximum());

            // Replay steps on from record 0 to the last record, 2, whose maximum is 1100.
            monitor.ReplayButton.PerformClick();
            Assert.True(PluginHost.WaitFor(() => "1100.000".Equals(maximum()), 5000));
            Assert.Equal(2, monitor.RecordSlider.Value);

            // A second click pauses: the timer stops, and moving the slider then shows record 1
            // (maximum 1000) directly.
            monitor.ReplayButton.PerformClick();
            Assert.False(monitor.ReplayTimer.Enabled);
            monitor.RecordSlider.Value = 1;
            Assert.Equal("1000.000", maximum());
        }

        // The program opens a copy of the recording in a folder of its own (MainFormHandler.OpenAnalyzsisFile).
        private string OpenedCopy()
        {
            // Each call gets a new folder, so Reset can delete it without touching the
            // constructor's file.
            string copy = Path.Combine(Path.GetTempPath(), "AnalysisViewTests" + Path.GetRandomFileName(), "Recorder_0.CSV");
            Directory.CreateDirectory(Path.GetDirectoryName(copy));
            File.Copy(path, copy);
            host.SelectTab(new AnalyzeParameters { MaxAmplitude = true });
            host.OpenAnalysisFile(copy);
            return copy;
        }

        [Fact]
        public void Export_CopiesTheOpenedRecordingWhereTheUserSavesIt()
        {
            string opened = OpenedCopy();
            string target = Path.Combine(Path.GetDirectoryName(opened), "Exported.CSV");
            host.WhenShown<Form>(dialog =>
            {
                List<Control> controls = Descendants(dialog).ToList();
                // The save dialog's file name box is its editable drop-down combo box; clicking
                // Save confirms that name.
                controls.OfType<ComboBox>().First(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = target;
                controls.OfType<Button>().First(button => button.Text == "Save").PerformClick();
            });

            ((SensorDataMonitorControl)host.Monitor.GetControl()).ExportButton.PerformClick();

            // The export must be a byte-for-byte copy of the opened file.
            Assert.Equal(File.ReadAllBytes(opened), File.ReadAllBytes(target));
            // The recursive delete removes the exported file along with the opened copy.
            Directory.Delete(Path.GetDirectoryName(opened), true);
        }

        private static IEnumerable<Control> Descendants(Control control)
        {
            // Yields each child followed by all of its descendants, depth first.
            return control.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(Descendants(child)));
        }

        [Fact]
        public void Reset_ClearsThePanelAndDeletesTheOpenedCopy()
        {
            string opened = OpenedCopy();
            var monitor = (SensorDataMonitorControl)host.Monitor.GetControl();
            Assert.Equal("900.000", Basic.Rows[(int)BasicRowIndex.MaxAmplitude][3]);
            // Confirms the message box that Reset shows before clearing.
            host.WhenShown<Form>(message => message.Controls.OfType<Button>().First(button => button.Text == "OK").PerformClick());

            monitor.ResetButton.PerformClick();

            // Reset removed the opened copy's whole folder, emptied the statistics and disabled
            // replay.
            Assert.False(Directory.Exists(Path.GetDirectoryName(opened)));
            Assert.Equal(string.Empty, Basic.Rows[(int)BasicRowIndex.MaxAmplitude][3].ToString());
            Assert.False(monitor.ReplayButton.Enabled);
        }
    }
}
