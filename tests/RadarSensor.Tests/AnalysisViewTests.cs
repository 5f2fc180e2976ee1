using System.Collections.Generic;
using System.Data;
using System.IO;
using FileOperator.CSV;
using FilesOperatorPlugin;
using GlobalReference.Enums;
using GlobalReference.Interface;
using RadarSensorEntity;
using RadarSensorEntity.Entities.Signal;
using TabSensorDataAnalyzeView;
using TabSensorDataAnalyzeView.Controls;
using Xunit;

namespace RadarSensor.Tests
{
    /// <summary>The analysis view (010) on a recording read by the CSV plugin, as the host opens it.</summary>
    [Collection(SimulatedSensorLink.CollectionName)]
    public class AnalysisViewTests
    {
        // Distances 1000..1980 mm in 50 bins: a base of 100 with peaks of 900 at bin 12 and 600 at
        // bin 32, and the lowest amplitude, 50, at bin 45.
        private static SensorEntity Recording()
        {
            var recording = new SensorEntity { CSVVersion = "1.3.0", StepLength = 20, RecordCycleTime = RecordCycleTime.Record_1s };
            recording.RawDataChartXList = new List<string> { "index" };
            var amplitudes = new List<string> { "0000000", "20240102030405.000" };
            for (int bin = 0; bin < 50; bin++)
            {
                recording.RawDataChartXList.Add((1000 + 20 * bin).ToString());
                int amplitude = bin == 45 ? 50 : 100 + System.Math.Max(0, 800 - 200 * System.Math.Abs(bin - 12)) + System.Math.Max(0, 500 - 200 * System.Math.Abs(bin - 32));
                amplitudes.Add(amplitude.ToString());
            }
            recording.RawDataChartYList.Add(amplitudes);
            recording.DicRealPeakList.Add(0, new List<PeakInfo> { new PeakInfo { Distance = 1240, Amplitude = 900 }, new PeakInfo { Distance = 1640, Amplitude = 600 } });
            recording.SensorSettings.ServiceSettings.IntervalMin = 1000;
            recording.SensorSettings.ServiceSettings.IntervalMax = 1980;
            recording.SensorSettings.ServiceSettings.PeakSearchStart = 1000;
            recording.SensorSettings.ServiceSettings.PeakSearchEnd = 1980;
            return recording;
        }

        [Fact]
        public void OpenedRecording_FillsTheStatisticsWithItsMaximumMinimumAndPeaks()
        {
            string path = Path.Combine(Path.GetTempPath(), "AnalysisViewTests" + Path.GetRandomFileName() + ".CSV");
            IFileOperatorPlugin csv = new RadarSensorDataOperator();
            csv.Write(path, Recording(), null);
            try
            {
                // MainFormHandler: the analysis tab gets the conditions, the replay the file read by the CSV plugin.
                ICommonInterface handler = new TabSensorDataAnalyzeViewPlugin().GetUserControlHandler();
                handler.CallBack((name, value) => { });
                handler.Initialize(null, new AnalyzeParameters { MaxAmplitude = true, NumberOfPeaks = true, MinAmplitude = true, DistanceOfMaxAmp = true });
                handler.Initialize(csv.Read(path, false), null);
                handler.SetItemsValue("CURRENT_ITEM_INDEX", 0);

                var control = (TabSensorDataAnalyzeViewControl)handler.GetControl();
                DataTable basic = (DataTable)control.BasicGridView.DataSource;
                DataTable advance = (DataTable)control.AdvanceGridView.DataSource;
                Assert.Equal("900.000", basic.Rows[(int)BasicRowIndex.MaxAmplitude][3]);
                Assert.Equal("1240.000", basic.Rows[(int)BasicRowIndex.DistanceOf1][3]);
                Assert.Equal("2", basic.Rows[(int)BasicRowIndex.NumberOfPeaks][3]);
                Assert.Equal("50.000", advance.Rows[(int)AdvanceRowIndex.MinAmplitude][3]);
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
