/*
 * Exercises RadarSensorDataOperator, the CSV implementation of IFileOperatorPlugin, by writing
 * recordings built by Recording and reading them back. It checks the byte order mark, the version,
 * the row layout, the peaks, several settings sections and the sparse baselines. It also checks
 * that edited text reads back as null, that a path that cannot be created throws, and the version
 * comparison used on import. xUnit creates a new instance for each test, so each test uses its own
 * randomly named folder, which Dispose deletes recursively.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using FileOperator.CSV;
using FilesOperatorPlugin;
using GlobalReference;
using GlobalReference.Enums;
using RadarSensorEntity;
using RadarSensorEntity.Entities.Signal;
using Xunit;

namespace RadarSensor.Tests
{
    /// <summary>
    /// The "CSV" file plugin of 003 as the recorder, replay, import and batch analysis call it.
    /// </summary>
    public class RecordingFileTests : IDisposable
    {
        /// <summary>
        /// Unique to each instance, so tests never share files.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "RecordingFileTests" + Path.GetRandomFileName());

        // A recording as the live view builds it: an "index" x header plus depths, and rows of
        // record time, time stamp and one amplitude per depth, with the peaks of each row.
        internal static SensorEntity Recording(string csvVersion)
        {
            // StepLength 0.5 matches the spacing of the depths below: 0.2, 0.7, 1.2, 1.7.
            SensorEntity recording = new SensorEntity { CSVVersion = csvVersion, StepLength = 0.5f, RecordCycleTime = RecordCycleTime.Record_1s };
            // "index" plus four depths, so the read-back ColumnCount is 4.
            recording.RawDataChartXList = new List<string> { "index", "0.2", "0.7", "1.2", "1.7" };
            for (int row = 0; row < 3; row++)
            {
                // Row 1, for example, becomes record time 0000010, a time stamp ending ".100",
                // then amplitudes 100, 201, 300.5 and 40.
                recording.RawDataChartYList.Add(new List<string> { (row * 10).ToString("0000000"), "20240102030405." + row + "00", "100", (200 + row).ToString(), "300.5", "40" });
                // The peak amplitude is 300.5 plus the row, so row 2 holds 302.5, as asserted
                // later.
                recording.DicRealPeakList.Add(row, new List<PeakInfo> { new PeakInfo { Distance = 1.2, Amplitude = 300.5 + row } });
            }

            // One value is set in each of several settings sections, so the read-back shows
            // whether each section is stored.
            recording.SensorSettings.OUT1Settings.SetPoint1 = 1234.5;
            recording.SensorSettings.OUT2Settings.TeachOffset = 110;
            recording.SensorSettings.BLESettings.UserDefinedName = "Line A";
            recording.SensorSettings.Rs485.Parity = 2;
            recording.SensorSettings.Sparse.StartPoint = 0.06;
            return recording;
        }

        private string Written(SensorEntity recording)
        {
            // Every call writes the same file name, so a second call in one test overwrites the
            // first file.
            string path = Path.Combine(folder, "Recorder_0.CSV");
            IFileOperatorPlugin plugin = new RadarSensorDataOperator();
            // The batch analysis form calls Write with two arguments, the recorder with three.
            plugin.Write(path, recording);
            return path;
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        [Fact]
        public void RecordingOfSeveralRecordsIsWrittenAndReadBack()
        {
            string path = Written(Recording("1.3.0"));
            IFileOperatorPlugin plugin = new RadarSensorDataOperator();

            Assert.Equal("CSV", plugin.FileType);
            // The UTF-8 byte order mark.
            Assert.Equal(new byte[] { 0xEF, 0xBB, 0xBF }, new List<byte>(File.ReadAllBytes(path)).GetRange(0, 3));
            Assert.Equal("1.3.0", plugin.ReadVersion(path));

            SensorEntity read = plugin.Read(path);
            Assert.NotNull(read);
            Assert.Equal(4, read.ColumnCount);
            // The record times come back in their own list.
            Assert.Equal(new[] { "0000000", "0000010", "0000020" }, read.RawDataChartYTimerList);
            // Replay drops the stored time stamp; batch analysis keeps it.
            Assert.Equal(new[] { "0000010", "100", "201", "300.5", "40" }, read.RawDataChartYList[1]);
            // Reading with true keeps the time stamp at index 1.
            Assert.Equal("20240102030405.100", plugin.Read(path, true).RawDataChartYList[1][1]);
            Assert.Equal(3, read.DicRealPeakList.Count);
            Assert.Equal(302.5, read.DicRealPeakList[2][0].Amplitude);
            Assert.Equal(RecordCycleTime.Record_1s, read.RecordCycleTime);
            Assert.Equal(1234.5, read.SensorSettings.OUT1Settings.SetPoint1);
            Assert.Equal(110, read.SensorSettings.OUT2Settings.TeachOffset);
            Assert.Equal("Line A", read.SensorSettings.BLESettings.UserDefinedName);
            Assert.Equal(2, read.SensorSettings.Rs485.Parity);
            Assert.Equal(0.06, read.SensorSettings.Sparse.StartPoint);
        }

        [Fact]
        public void SparseRecordingIsReadBackWithItsDecimalBaselines()
        {
            // The live view scales the sparse baselines from the wave bytes, so they carry decimals.
            SensorEntity recording = Recording("1.3.0");
            recording.SensorSettings.ActionSettings.PresetMode = PresetMode.Sparse;
            double[] top = { 350.4, 351.7, 352.5, 353.2 };
            foreach (double amplitude in top)
            {
                recording.BaseLineTopList.Add(new SensorPoint(0, amplitude));
                // The hysteresis lines are whole numbers, while the top and bottom lines keep
                // their decimals.
                recording.BaseLineTopHysList.Add(new SensorPoint(0, Math.Floor(amplitude) - 10));
                recording.BaseLineBottomList.Add(new SensorPoint(0, amplitude - 100.5));
                recording.BaseLineBottomHysList.Add(new SensorPoint(0, Math.Floor(amplitude) - 90));
            }

            SensorEntity read = new RadarSensorDataOperator().Read(Written(recording));

            Assert.NotNull(read);
            Assert.Equal(top, read.BaseLineTopList.ConvertAll(point => point.PointY));
            // 350.4 - 100.5 = 249.9.
            Assert.Equal(249.9, read.BaseLineBottomList[0].PointY);
        }

        [Fact]
        public void FileWhoseTextNoLongerMatchesItsHashIsRefused()
        {
            string path = Written(Recording("1.3.0"));
            // Changes the amplitude 40 to 41 in every row and rewrites the file with a byte order
            // mark, so only the content differs.
            File.WriteAllText(path, File.ReadAllText(path).Replace("300.5,40,", "300.5,41,"), new UTF8Encoding(true));

            // A mismatch makes Read return null rather than throw.
            Assert.Null(new RadarSensorDataOperator().Read(path));
        }

        [Fact]
        public void WriteThatCannotCreateTheFile_Throws()
        {
            string file = Written(Recording("1.3.0"));

            // Using the existing file as a folder makes creating the new file impossible.
            Assert.ThrowsAny<IOException>(() => new RadarSensorDataOperator().Write(Path.Combine(file, "Recorder_1.CSV"), Recording("1.3.0"), null));
        }

        [Fact]
        public void ImportRefusesAFileOfANewerVersionThanTheProgram()
        {
            // The program's CSV_VERSION (RADARSENSOR.INI) is 1.3.0; import compares it with the
            // version ReadVersion finds in the file.
            IFileOperatorPlugin plugin = new RadarSensorDataOperator();

            // A file of version 1.2.0 passes the check against the program's 1.3.0, and one of
            // 1.4.0 does not.
            Assert.True(Helper.IsSupportCSVFileByVersion("1.3.0", plugin.ReadVersion(Written(Recording("1.2.0")))));
            Assert.False(Helper.IsSupportCSVFileByVersion("1.3.0", plugin.ReadVersion(Written(Recording("1.4.0")))));
        }
    }
}
