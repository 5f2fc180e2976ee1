/*
 * Reads and writes one SensorEntity as a sectioned comma-separated text file: a version header,
 * settings sections, recorded rows, peak rows, optional base-line rows, and a trailing hash line.
 * Write serializes the entity section by section into the shared outputLine buffer, hashes that
 * text through Helper, appends the hash section and saves the file. Read parses the sections in
 * the same fixed order, then re-serializes the result with the same writer methods and compares a
 * fresh hash with the stored bytes. On a mismatch it returns null; otherwise InitRawData reshapes
 * the rows and axis labels. Settings are matched by position rather than by key name, and many
 * lines depend on Helper's version gates, so the reader and writer must change together.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using FilesOperatorPlugin;
using GlobalReference;
using GlobalReference.Enums;
using LogInfoManager.LogInfoHandler;
using RadarSensorEntity;
using RadarSensorEntity.Entities.Settings;
using RadarSensorEntity.Entities.Signal;

namespace FileOperator.CSV
{
    /// <summary>
    /// Plugin for the "CSV" file type. One instance keeps the entity being read and the output
    /// buffer in fields, so calls on the same instance must not overlap or they will mix their
    /// state.
    /// </summary>
    public class RadarSensorDataOperator : FileOperatorPlugin
    {
        /// <summary>
        /// Entity built by the current Read or ReadVersion. Some nested readers check the version
        /// on this field instead of on their argument. A failed hash check sets it to null.
        /// </summary>
        private SensorEntity sensorEntity;

        public override string PluginName
        {
            get { return "FileOperatorPlugin"; }
        }

        public override string FileType
        {
            get { return "CSV"; }
        }

        /// <summary>
        /// read the version of the file
        /// </summary>
        /// <param name="filePath">The file path of data</param>
        /// <returns>the version number of the file</returns>
        public override string ReadVersion(string filePath)
        {
            string strResult = string.Empty;
            // Replaces the shared field, so a later Read starts over with its own entity. Here
            // ReadVersionInfo only fills CSVVersion.
            sensorEntity = new SensorEntity();
            // Opened with the default sharing of this constructor, which does not allow another
            // writer. So, unlike Read, this fails while another process holds the file open for
            // writing.
            using (FileStream stream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
            using (StreamReader reader = new StreamReader(stream, new UTF8Encoding()))
            {
                this.ReadVersionInfo(reader, sensorEntity);
                strResult = sensorEntity.CSVVersion;
            }

            return strResult;
        }

        /// <summary>
        /// Reads the specified file path.
        /// </summary>
        /// <param name="filePath">The file path.</param>
        public override SensorEntity Read(string filePath, bool isForCsvAnalysis = false)
        {
            // Starts true and is cleared by any hash mismatch. Only a true value lets InitRawData
            // run.
            bool bIsPrefectData = true;
            sensorEntity = new SensorEntity();
            // Set by ReadHashDataset at the end. An empty hash section gives a zero-length array
            // rather than null.
            byte[] bHashRead = null;
            // One list per peak line, as returned by ReadPeaksDataset. The lists are empty under
            // the 1.1.0 gate, where peaks go straight into DicRealPeakList.
            List<List<int>> dicPeakReaded = new List<List<int>>();
            List<List<string>> recordData = new List<List<string>>();
            // The four base-line value lists stay empty when their version gate is closed.
            List<double> topBaseLineData = new List<double>();
            List<double> bottomBaseLineData = new List<double>();
            List<double> topBaseLineHysData = new List<double>();
            List<double> bottomBaseLineHysData = new List<double>();

            // FileShare.ReadWrite lets the file be read while another process still has it open
            // for writing.
            using (FileStream stream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (StreamReader reader = new StreamReader(stream, new UTF8Encoding()))
            {
                // The section readers must run in this order. Each one consumes its own closing
                // blank line, or the next subsection header, before returning, so the next header
                // becomes the next line read.
                this.ReadVersionInfo(reader, sensorEntity);
                this.ReadRecordSettings(reader, sensorEntity);
                this.ReadPresetSettings(reader, sensorEntity);
                this.ReadBasicSettings(reader, sensorEntity);
                this.ReadDetailSettings(reader, sensorEntity);
                this.ReadSignalStrengthSettings(reader, sensorEntity);
                // Rows are read up to the first empty line, which ends the [RECORD_DATA] section.
                recordData = this.ReadDataDataset(reader);
                dicPeakReaded = ReadPeaksDataset(reader);
                // Peak lists are keyed by their position in the section, not by the row number in
                // each line's first field. The two agree when the lines are numbered 0, 1, 2 and
                // so on, in order.
                for (int i = 0; i < dicPeakReaded.Count; i++)
                {
                    sensorEntity.DicPeakList.Add(i, dicPeakReaded[i]);
                }

                // These sections exist only in files whose writer passed the same gate in
                // GetOutputLine, so the reader and the writer must agree on every gate.
                if (Helper.IsSupportCSVFileByVersion(sensorEntity.CSVVersion, "1.1.0"))
                {
                    topBaseLineData = ReadBaseTopDataset(reader);
                    bottomBaseLineData = ReadBaseBottomDataset(reader);
                }

                if (Helper.IsSupportCSVFileByVersion(sensorEntity.CSVVersion, "1.2.0"))
                {
                    topBaseLineHysData = ReadBaseTopHysDataset(reader);
                    bottomBaseLineHysData = ReadBaseBottomHysDataset(reader);
                }

                // Start and step of the base-line X axis, converted by Helper.GetValueByUnitType
                // between the UnitM and UnitMM unit types.
                double startDistance = Helper.GetValueByUnitType(UnitTypeIndex.UnitM, UnitTypeIndex.UnitMM, this.sensorEntity.SensorSettings.Sparse.StartPoint);
                double interval = Helper.GetValueByUnitType(UnitTypeIndex.UnitM, UnitTypeIndex.UnitMM, this.sensorEntity.SensorSettings.Sparse.StepLength);
                // Copies every row into RawDataChartYList so that GetOutputLine can re-serialize
                // the data for the hash check. InitRawData later clears and rebuilds this list.
                for (int i = 0; i < recordData.Count; i++)
                {
                    List<string> newRow = new List<string>();
                    for (int j = 0; j < recordData[i].Count; j++)
                    {
                        newRow.Add(recordData[i][j]);
                        // Only the first row drives the base-line points, one point per data
                        // column. The base-line value lists must therefore hold at least as many
                        // values as row 0 has data columns, or the indexing throws.
                        if (Helper.IsSupportCSVFileByVersion(sensorEntity.CSVVersion, "1.2.0"))
                        {
                            // Under this gate, columns 0 and 1 are not data; InitRawData treats
                            // them as the timer and a datetime. So value j−2 belongs to column j.
                            // Example: with a converted StartPoint of 200 and step of 50, a row 0
                            // of [t, d, a, b] adds points at X 200 and 250, taking Y from
                            // base-line values 0 and 1.
                            if (i == 0 && j >= 2 && sensorEntity.SensorSettings.ActionSettings.IsSparseOrObjectDetectionMode())
                            {
                                // The third SensorPoint argument is always 0 here. The Y values
                                // come straight from the file's base-line sections.
                                this.sensorEntity.BaseLineTopList.Add(new SensorPoint(startDistance, topBaseLineData[j - 2], 0));
                                this.sensorEntity.BaseLineBottomList.Add(new SensorPoint(startDistance, bottomBaseLineData[j - 2], 0));

                                // Hysteresis points are added only when that section held values.
                                // A gated file without them leaves these lists empty.
                                if (topBaseLineHysData != null && topBaseLineHysData.Count > 0)
                                    this.sensorEntity.BaseLineTopHysList.Add(new SensorPoint(startDistance, topBaseLineHysData[j - 2], 0));

                                if (bottomBaseLineHysData != null && bottomBaseLineHysData.Count > 0)
                                    this.sensorEntity.BaseLineBottomHysList.Add(new SensorPoint(startDistance, bottomBaseLineHysData[j - 2], 0));
                                
                                // Advances X once per data column. The same X is shared by the
                                // top, bottom and hysteresis points of that column.
                                startDistance += interval;
                            }
                        }
                        else if (Helper.IsSupportCSVFileByVersion(sensorEntity.CSVVersion, "1.1.0"))
                        {
                            // Under the 1.1.0 gate only column 0 comes before the data, so value
                            // j−1 belongs to column j. No hysteresis sections exist for this
                            // branch.
                            if (i == 0 && j >= 1 && sensorEntity.SensorSettings.ActionSettings.IsSparseOrObjectDetectionMode())
                            {
                                this.sensorEntity.BaseLineTopList.Add(new SensorPoint(startDistance, topBaseLineData[j - 1], 0));
                                this.sensorEntity.BaseLineBottomList.Add(new SensorPoint(startDistance, bottomBaseLineData[j - 1], 0));
                                startDistance += interval;
                            }
                        }
                    }

                    // Rows are stored even when no base-line points are built, because the hash
                    // check re-serializes them.
                    this.sensorEntity.RawDataChartYList.Add(newRow);
                }

                // The hash section follows the last base-line section and is read before the
                // stream is closed.
                bHashRead = ReadHashDataset(reader);
            }

            // Starts a fresh buffer, because every Write helper appends to outputLine and leftover
            // text would change the hash.
            this.outputLine = new StringBuilder();
            // Re-serializes the parsed entity with the writer's own methods. The stored hash
            // matches only if this reproduces, byte for byte, the text that was hashed at write
            // time. So any value the reader does not carry back unchanged makes the check fail and
            // Read return null. Examples are a user name containing a comma, or a row with an
            // empty cell.
            this.GetOutputLine(sensorEntity, null);

            // Hashed the same way Write hashes its body: over everything before the hash section.
            byte[] hash = Helper.GetHashCode(Helper.ConvertStringToByteArray(this.outputLine.ToString()));

            // A missing hash, or one of a different length, counts as a mismatch before any byte
            // is compared.
            if (hash == null || bHashRead == null || hash.Length != bHashRead.Length)
            {
                bIsPrefectData = false;
            }
            else
            {
                // Compares byte by byte; the first difference ends the loop.
                for (int i = 0; i < bHashRead.Length; i++)
                {
                    if (hash[i] != bHashRead[i])
                    {
                        bIsPrefectData = false;
                        break;
                    }
                }
            }

            // Only verified data is reshaped for the charts. On a mismatch both the field and the
            // return value become null, so callers must test for null rather than expect an
            // exception.
            if (bIsPrefectData)
            {
                this.InitRawData(recordData, isForCsvAnalysis);
            }
            else
            {
                this.sensorEntity = null;
            }

            return this.sensorEntity;
        }


        /// <summary>
        /// Rebuilds the chart data from the verified rows: X labels from Helper.GetDepth, Y rows
        /// with column 1 kept or dropped depending on the purpose, a timer list from column 0, peak
        /// distances for older files, and hysteresis fallbacks for analysis.
        /// </summary>
        private void InitRawData(List<List<string>> recordData, bool isForCsvAnalysis = false)
        {
            // Depths come from IntervalMin, StepLength and ColumnCount as read from the file's
            // settings sections.
            double[] laserDepth = Helper.GetDepth(sensorEntity.SensorSettings.ServiceSettings.IntervalMin, sensorEntity.StepLength, sensorEntity.ColumnCount);
            // The leading "index" label lines the X list up with the row layout, whose column 0 is
            // the timer, so the same index addresses one data column in both lists. It is also why
            // Write sets ColumnCount to RawDataChartXList.Count − 1.
            List<string> laserDepthList = new List<string>() { "index" };
            foreach (double d in laserDepth)
            {
                // Each depth is narrowed to float before formatting, so the label carries float
                // precision rather than double precision.
                float fd = (float)d;
                laserDepthList.Add(Convert.ToString(fd));
            }

            this.sensorEntity.RawDataChartXList = laserDepthList;

            // Drops the copies made for the hash check; the rows are rebuilt from recordData
            // below.
            this.sensorEntity.RawDataChartYList.Clear();
            for (int i = 0; i < recordData.Count; i++)
            {
                List<string> newRow = new List<string>();
                // Column 0 of every row goes to the timer list, whatever the version or purpose.
                this.sensorEntity.RawDataChartYTimerList.Add(recordData[i][0]);
                for (int j = 0; j < recordData[i].Count; j++)
                {
                    // For display, a file whose version passes the datetime check for "1.2.0" has
                    // column 1 removed. For analysis that column is kept.
                    if (Helper.IsSupportOutputDatetimeByVersion(sensorEntity.CSVVersion, "1.2.0") && j == 1 && !isForCsvAnalysis)
                        continue;

                    newRow.Add(recordData[i][j]);

                    // For analysis of a file without the datetime column, the current time is
                    // inserted after column 0, so analysis rows always carry a datetime at index
                    // 1. Example: [t, 5, 7] becomes [t, now, 5, 7]. A datetime file row [t, d, 5,
                    // 7] stays whole for analysis and becomes [t, 5, 7] for display.
                    if (!Helper.IsSupportOutputDatetimeByVersion(sensorEntity.CSVVersion, "1.2.0") && j == 0 && isForCsvAnalysis)
                        newRow.Add(DateTime.Now.ToString("yyyyMMddHHmmss.fff", CultureInfo.InvariantCulture));
                }

                this.sensorEntity.RawDataChartYList.Add(newRow);
            }

            // Files without the 1.1.0 gate store peaks as column indices. They are converted here
            // into distance and amplitude pairs, which newer files store directly. The new
            // dictionary replaces the one that ReadPeaksDataset filled with null placeholders.
            if (!Helper.IsSupportCSVFileByVersion(sensorEntity.CSVVersion, "1.1.0"))
            {
                sensorEntity.DicRealPeakList = new Dictionary<int, List<PeakInfo>>();
                foreach (KeyValuePair<int, List<int>> item in this.sensorEntity.DicPeakList)
                {
                    List<PeakInfo> realPeakInfos = new List<PeakInfo>();
                    foreach (int intIndex in item.Value)
                    {
                        PeakInfo peakInfo = new PeakInfo();
                        // The index addresses the X label list, whose entry 0 is "index", so index
                        // 3 reads the depth of the third data column. The index must be below the
                        // list count, or the lookup throws.
                        peakInfo.Distance = System.Convert.ToDouble(this.sensorEntity.RawDataChartXList[intIndex]);
                        // The amplitude comes from the same column of the row named by the key,
                        // which is the peak line's position in its section.
                        peakInfo.Amplitude = System.Convert.ToDouble(recordData[item.Key][intIndex]);
                        realPeakInfos.Add(peakInfo);
                    }

                    sensorEntity.DicRealPeakList.Add(item.Key, realPeakInfos);
                }
            }

            // For analysis of files without the datetime gate, empty hysteresis lists are filled
            // with the same points as the plain base lines. This way the hysteresis lines are
            // present whenever base lines exist.
            if (!Helper.IsSupportOutputDatetimeByVersion(sensorEntity.CSVVersion, "1.2.0") && isForCsvAnalysis)
            {
                if (this.sensorEntity.BaseLineTopHysList == null || this.sensorEntity.BaseLineTopHysList.Count == 0)
                    this.sensorEntity.BaseLineTopHysList.AddRange(this.sensorEntity.BaseLineTopList);

                if (this.sensorEntity.BaseLineBottomHysList == null || this.sensorEntity.BaseLineBottomHysList.Count == 0)
                    this.sensorEntity.BaseLineBottomHysList.AddRange(this.sensorEntity.BaseLineBottomList);
            }
        }

        /// <summary>
        /// Consumes the [VERSION] header, the VERSION_NUMBER line and the following blank line.
        /// After reading the value it loops once more; that next line is not [VERSION], so it ends
        /// the loop and is discarded. Example: "VERSION_NUMBER,1.2.0" yields "1.2.0". If the first
        /// line is not the header, CSVVersion stays unset and that line is lost.
        /// </summary>
        private void ReadVersionInfo(StreamReader reader, SensorEntity sensorEntity)
        {
            while (!reader.EndOfStream)
            {
                if (reader.ReadLine().Trim() != "[VERSION]")
                {
                    break;
                }

                string str = reader.ReadLine().Trim();
                // The substring starts after "VERSION_NUMBER" plus one comma, that is, 15
                // characters in. A shorter line throws ArgumentOutOfRangeException.
                sensorEntity.CSVVersion = str.Substring("VERSION_NUMBER".Length + 1);
            }
        }

        /// <summary>
        /// Reads the record counts and steps. Like every settings reader, it works by position: it
        /// takes field 1 of each "KEY,value" line and ignores the key.
        /// </summary>
        private void ReadRecordSettings(StreamReader reader, SensorEntity sensorEntity)
        {
            string strResult = string.Empty;

            // Skips the header line. The loop leaves strResult holding the first line that is not
            // the header, normally ROW_COUNT. Without a header, that first line is parsed anyway.
            // At end of file strResult stays empty and the index below throws.
            while (!reader.EndOfStream)
            {
                strResult = reader.ReadLine();
                if (strResult.Trim() != "[RECORD_SETTINGS]")
                {
                    break;
                }
            }

            // The row count is read, but Write takes ROW_COUNT from RawDataChartYList.Count, so
            // the re-serialized count reflects the rows actually parsed.
            sensorEntity.RowCount = Convert.ToInt64(GetKeyValue(strResult)[1]);
            strResult = reader.ReadLine();
            // ColumnCount read here feeds Helper.GetDepth in InitRawData and is written back
            // unchanged during the hash check.
            sensorEntity.ColumnCount = Convert.ToInt32(GetKeyValue(strResult)[1]);
            strResult = reader.ReadLine();
            sensorEntity.StepLength = Convert.ToSingle(GetKeyValue(strResult)[1]);

            // Only gated files carry the sparse step, the start point and the record interval.
            if (Helper.IsSupportCSVFileByVersion(sensorEntity.CSVVersion, "1.1.0"))
            {
                strResult = reader.ReadLine();
                // Rounded to six places, as WriteRecordSettings rounds it, so the re-serialized
                // text can match the hashed text.
                sensorEntity.SensorSettings.Sparse.StepLength = Math.Round(Convert.ToSingle(GetKeyValue(strResult)[1]), 6);
                strResult = reader.ReadLine();
                sensorEntity.SensorSettings.Sparse.StartPoint = Math.Round(Convert.ToSingle(GetKeyValue(strResult)[1]), 6);
                strResult = reader.ReadLine();
                // Parsed from the integer that WriteRecordSettings writes with an (int) cast.
                sensorEntity.RecordCycleTime = (RecordCycleTime)Convert.ToInt32(GetKeyValue(strResult)[1]);
            }

            // Consumes the blank line that ends the section.
            reader.ReadLine();
        }

        /// <summary>
        /// Reads PRESET_MODE, INTERVAL_MIN and INTERVAL_MAX after the header, then consumes the
        /// closing blank line. Convert.ToInt16 throws OverflowException outside −32768 to 32767 and
        /// FormatException for text that is not a number, and the same holds for every Int16 value
        /// in this class.
        /// </summary>
        private void ReadPresetSettings(StreamReader reader, SensorEntity sensorEntity)
        {
            string strResult = string.Empty;
            while (!reader.EndOfStream)
            {
                strResult = reader.ReadLine();
                if (strResult.Trim() != "[PRESET_SETTINGS]")
                {
                    break;
                }
            }

            sensorEntity.SensorSettings.ActionSettings.PresetMode = (PresetMode)Convert.ToInt16(GetKeyValue(strResult)[1]);
            strResult = reader.ReadLine();
            // IntervalMin also feeds Helper.GetDepth when InitRawData builds the X labels.
            sensorEntity.SensorSettings.ServiceSettings.IntervalMin = Convert.ToInt16(GetKeyValue(strResult)[1]);
            strResult = reader.ReadLine();
            sensorEntity.SensorSettings.ServiceSettings.IntervalMax = Convert.ToInt16(GetKeyValue(strResult)[1]);
            reader.ReadLine();
        }

        /// <summary>
        /// The header loop also consumes the line after [BASIC_SETTINGS], which Write makes the
        /// [OUT1:] subsection header, so ReadOUT1Settings starts on its first key.
        /// </summary>
        private void ReadBasicSettings(StreamReader reader, SensorEntity sensorEntity)
        {
            while (!reader.EndOfStream)
            {
                if (reader.ReadLine().Trim() != "[BASIC_SETTINGS]")
                {
                    break;
                }
            }

            this.ReadOUT1Settings(reader, sensorEntity);
            // Consumes the [OUT2:] subsection header; WriteBasicSettings puts no blank lines
            // between subsections.
            reader.ReadLine();
            this.ReadOUT2Settings(reader, sensorEntity);
            // Consumes the [ANALOG:] subsection header.
            reader.ReadLine();
            this.ReadAnalogSettings(reader, sensorEntity);
            // Consumes the [OTHER:] subsection header.
            reader.ReadLine();
            this.ReadOtherSettings(reader, sensorEntity);
            // Consumes the blank line that ends the basic section.
            reader.ReadLine();
        }

        /// <summary>
        /// Reads ten fixed detail values and, under the 1.2.0 gate, four more, in the order
        /// WriteDetailSettings and AppendDetailSettings write them. It then consumes the closing
        /// blank line.
        /// </summary>
        private void ReadDetailSettings(StreamReader reader, SensorEntity sensorEntity)
        {
            string strResult = string.Empty;
            while (!reader.EndOfStream)
            {
                strResult = reader.ReadLine();
                if (strResult.Trim() != "[DETAIL_SETTINGS]")
                {
                    break;
                }
            }

            // The loop above left strResult on the first line after the header, which is PRE_FILE.
            sensorEntity.SensorSettings.ServiceSettings.Prefile = (Prefile)Convert.ToInt16(GetKeyValue(strResult)[1]);
            strResult = reader.ReadLine();
            sensorEntity.SensorSettings.ServiceSettings.TargetMode = (TargetMode)Convert.ToInt16(GetKeyValue(strResult)[1]);
            strResult = reader.ReadLine();
            sensorEntity.SensorSettings.EnvelopeSettings.DownsamplingFactor = (DownsamplingFactor)Convert.ToInt16(GetKeyValue(strResult)[1]);
            strResult = reader.ReadLine();
            sensorEntity.SensorSettings.ActionSettings.AverageMode = (AverageMode)Convert.ToInt16(GetKeyValue(strResult)[1]);
            strResult = reader.ReadLine();
            sensorEntity.SensorSettings.EnvelopeSettings.RunningAvgFactor = Convert.ToInt16(GetKeyValue(strResult)[1]);
            strResult = reader.ReadLine();
            sensorEntity.SensorSettings.ActionSettings.AverageCount = Convert.ToInt16(GetKeyValue(strResult)[1]);
            strResult = reader.ReadLine();
            sensorEntity.SensorSettings.ServiceSettings.PeakSearchStart = Convert.ToInt16(GetKeyValue(strResult)[1]);
            strResult = reader.ReadLine();
            sensorEntity.SensorSettings.ServiceSettings.PeakSearchEnd = Convert.ToInt16(GetKeyValue(strResult)[1]);
            strResult = reader.ReadLine();
            sensorEntity.SensorSettings.ActionSettings.NoiseAdjustment = (Status)Convert.ToInt16(GetKeyValue(strResult)[1]);
            strResult = reader.ReadLine();
            sensorEntity.SensorSettings.ServiceSettings.TemperatureControl = (Status)Convert.ToInt16(GetKeyValue(strResult)[1]);
            // Must match the gate in AppendDetailSettings, or every later value shifts by four
            // lines.
            if (Helper.IsSupportCSVFileByVersion(sensorEntity.CSVVersion, "1.2.0"))
            {
                strResult = reader.ReadLine();
                sensorEntity.SensorSettings.ServiceSettings.MUR = Convert.ToInt16(GetKeyValue(strResult)[1]);
                strResult = reader.ReadLine();
                // BT_ADVERTISE is stored as a short and turned back into the connect flag,
                // mirroring Helper.ConvertBoolToShort in AppendDetailSettings.
                bool boolResult = Helper.ConvertShortToBool(Convert.ToInt16(GetKeyValue(strResult)[1]));
                sensorEntity.SensorSettings.BLESettings.IsConnectEnable = boolResult;
                strResult = reader.ReadLine();
                sensorEntity.SensorSettings.ActionSettings.LedOFFMode = (Status)Convert.ToInt16(GetKeyValue(strResult)[1]);
                strResult = reader.ReadLine();
                sensorEntity.SensorSettings.ActionSettings.KeyLockMode = (Status)Convert.ToInt16(GetKeyValue(strResult)[1]);
            }

            reader.ReadLine();
        }

        /// <summary>
        /// Reads the OUT1 subsection in write order: twelve base values, four more under the 1.1.0
        /// gate, then the object-detection block. It does not consume a trailing line, because
        /// ReadBasicSettings skips the next subsection header.
        /// </summary>
        private void ReadOUT1Settings(StreamReader reader, SensorEntity sensorEntity)
        {
            string strResult = string.Empty;
            strResult = reader.ReadLine();
            sensorEntity.SensorSettings.OUT1Settings.OutputMode = (DIOOutputMode)Convert.ToInt16(GetKeyValue(strResult)[1]);
            strResult = reader.ReadLine();
            sensorEntity.SensorSettings.OUT1Settings.ActionMode = (ActionMode)Convert.ToInt16(GetKeyValue(strResult)[1]);
            strResult = reader.ReadLine();
            sensorEntity.SensorSettings.OUT1Settings.SetPoint1 = Convert.ToDouble(GetKeyValue(strResult)[1]);
            strResult = reader.ReadLine();
            sensorEntity.SensorSettings.OUT1Settings.SetPoint1Hysteresis = Convert.ToInt16(GetKeyValue(strResult)[1]);
            strResult = reader.ReadLine();
            sensorEntity.SensorSettings.OUT1Settings.SetPoint2 = Convert.ToDouble(GetKeyValue(strResult)[1]);
            strResult = reader.ReadLine();
            sensorEntity.SensorSettings.OUT1Settings.SetPoint2Hysteresis = Convert.ToInt16(GetKeyValue(strResult)[1]);
            strResult = reader.ReadLine();
            sensorEntity.SensorSettings.OUT1Settings.TeachingMode = (TeachingMode)Convert.ToInt16(GetKeyValue(strResult)[1]);
            strResult = reader.ReadLine();
            // One POLARITY value sets both Polarity and InputPolarity; only Polarity is written
            // back.
            sensorEntity.SensorSettings.OUT1Settings.Polarity = sensorEntity.SensorSettings.OUT1Settings.InputPolarity = (Polarity)Convert.ToInt16(GetKeyValue(strResult)[1]);
            strResult = reader.ReadLine();
            sensorEntity.SensorSettings.OUT1Settings.DelayMode = (DelayMode)Convert.ToInt16(GetKeyValue(strResult)[1]);
            strResult = reader.ReadLine();
            sensorEntity.SensorSettings.OUT1Settings.DelayTime = Convert.ToInt16(GetKeyValue(strResult)[1]);
            strResult = reader.ReadLine();
            sensorEntity.SensorSettings.OUT1Settings.ExternalInputActionMode = (ExternalInputActionMode)Convert.ToInt16(GetKeyValue(strResult)[1]);
            strResult = reader.ReadLine();
            sensorEntity.SensorSettings.OUT1Settings.ExternalTeaching = (ExternalTeaching)Convert.ToInt16(GetKeyValue(strResult)[1]);
            if (Helper.IsSupportCSVFileByVersion(sensorEntity.CSVVersion, "1.1.0"))
            {
                strResult = reader.ReadLine();
                sensorEntity.SensorSettings.OUT1Settings.SignalOption = (SignalOption)Convert.ToInt16(GetKeyValue(strResult)[1]);
                strResult = reader.ReadLine();
                // The gated block repeats TEACHING_MODE, because WriteOUT1Settings writes it
                // twice. This second read overwrites the first with the same written value.
                sensorEntity.SensorSettings.OUT1Settings.TeachingMode = (TeachingMode)Convert.ToInt16(GetKeyValue(strResult)[1]);
                strResult = reader.ReadLine();
                sensorEntity.SensorSettings.OUT1Settings.TeachOffset = Convert.ToDouble(GetKeyValue(strResult)[1]);
                strResult = reader.ReadLine();
                sensorEntity.SensorSettings.OUT1Settings.LossSignal = (LossSignal)Convert.ToInt16(GetKeyValue(strResult)[1]);
            }

            // The object-detection values follow directly, with no header of their own.
            this.ReadObjectDetectionSettings(sensorEntity.CSVVersion, reader, sensorEntity.SensorSettings.OUT1Settings.ObjectDetection);
        }

        /// <summary>
        /// Reads the four object-detection values shared by both outputs, under the 1.2.0 gate. The
        /// gate is checked on the sensorEntity field, which Read has pointed at the entity being
        /// parsed.
        /// </summary>
        private void ReadObjectDetectionSettings(string csvVersion, StreamReader reader, ObjectDetection objectDetection)
        {
            string strResult = string.Empty;
            if (Helper.IsSupportCSVFileByVersion(sensorEntity.CSVVersion, "1.2.0"))
            {
                strResult = reader.ReadLine();
                objectDetection.StationaryObjects = Convert.ToInt16(GetKeyValue(strResult)[1]);
                strResult = reader.ReadLine();
                objectDetection.NumberOfStationaryObjects = Convert.ToInt16(GetKeyValue(strResult)[1]);
                strResult = reader.ReadLine();
                objectDetection.MovingObjects = Convert.ToInt16(GetKeyValue(strResult)[1]);
                strResult = reader.ReadLine();
                objectDetection.NumberOfMovingObjects = Convert.ToInt16(GetKeyValue(strResult)[1]);
            }
        }

        /// <summary>
        /// Reads the OUT2 subsection: the same as OUT1 but without the two external-input values,
        /// matching WriteOUT2Settings. Then it reads the gated teach values and the
        /// object-detection block.
        /// </summary>
        private void ReadOUT2Settings(StreamReader reader, SensorEntity sensorEntity)
        {
            string strResult = string.Empty;
            strResult = reader.ReadLine();
            sensorEntity.SensorSettings.OUT2Settings.OutputMode = (CQOutputMode)Convert.ToInt16(GetKeyValue(strResult)[1]);
            strResult = reader.ReadLine();
            sensorEntity.SensorSettings.OUT2Settings.ActionMode = (ActionMode)Convert.ToInt16(GetKeyValue(strResult)[1]);
            strResult = reader.ReadLine();
            sensorEntity.SensorSettings.OUT2Settings.SetPoint1 = Convert.ToDouble(GetKeyValue(strResult)[1]);
            strResult = reader.ReadLine();
            sensorEntity.SensorSettings.OUT2Settings.SetPoint1Hysteresis = Convert.ToInt16(GetKeyValue(strResult)[1]);
            strResult = reader.ReadLine();
            sensorEntity.SensorSettings.OUT2Settings.SetPoint2 = Convert.ToDouble(GetKeyValue(strResult)[1]);
            strResult = reader.ReadLine();
            sensorEntity.SensorSettings.OUT2Settings.SetPoint2Hysteresis = Convert.ToInt16(GetKeyValue(strResult)[1]);
            strResult = reader.ReadLine();
            sensorEntity.SensorSettings.OUT2Settings.TeachingMode = (TeachingMode)Convert.ToInt16(GetKeyValue(strResult)[1]);
            strResult = reader.ReadLine();
            // Unlike OUT1, POLARITY here sets only Polarity.
            sensorEntity.SensorSettings.OUT2Settings.Polarity = (Polarity)Convert.ToInt16(GetKeyValue(strResult)[1]);
            strResult = reader.ReadLine();
            sensorEntity.SensorSettings.OUT2Settings.DelayMode = (DelayMode)Convert.ToInt16(GetKeyValue(strResult)[1]);
            strResult = reader.ReadLine();
            sensorEntity.SensorSettings.OUT2Settings.DelayTime = Convert.ToInt16(GetKeyValue(strResult)[1]);
            if (Helper.IsSupportCSVFileByVersion(sensorEntity.CSVVersion, "1.1.0"))
            {
                strResult = reader.ReadLine();
                sensorEntity.SensorSettings.OUT2Settings.SignalOption = (SignalOption)Convert.ToInt16(GetKeyValue(strResult)[1]);
                strResult = reader.ReadLine();
                sensorEntity.SensorSettings.OUT2Settings.TeachingMode = (TeachingMode)Convert.ToInt16(GetKeyValue(strResult)[1]);
                strResult = reader.ReadLine();
                sensorEntity.SensorSettings.OUT2Settings.TeachOffset = Convert.ToDouble(GetKeyValue(strResult)[1]);
                strResult = reader.ReadLine();
                sensorEntity.SensorSettings.OUT2Settings.LossSignal = (LossSignal)Convert.ToInt16(GetKeyValue(strResult)[1]);
            }

            this.ReadObjectDetectionSettings(sensorEntity.CSVVersion, reader, sensorEntity.SensorSettings.OUT2Settings.ObjectDetection);
        }

        /// <summary>
        /// Reads the six analog values; this subsection has no version-gated lines.
        /// </summary>
        private void ReadAnalogSettings(StreamReader reader, SensorEntity sensorEntity)
        {
            string strResult = string.Empty;
            strResult = reader.ReadLine();
            sensorEntity.SensorSettings.AnalogSettings.OutputMode = (DisplayAnalogOutputMode)Convert.ToInt16(GetKeyValue(strResult)[1]);
            strResult = reader.ReadLine();
            sensorEntity.SensorSettings.AnalogSettings.OutputType = (AnalogOutputType)Convert.ToInt16(GetKeyValue(strResult)[1]);
            strResult = reader.ReadLine();
            sensorEntity.SensorSettings.AnalogSettings.LossSignalOutputMode = (LossSignalOutputMode)Convert.ToInt16(GetKeyValue(strResult)[1]);
            strResult = reader.ReadLine();
            sensorEntity.SensorSettings.AnalogSettings.SetPoint1 = Convert.ToDouble(GetKeyValue(strResult)[1]);
            strResult = reader.ReadLine();
            sensorEntity.SensorSettings.AnalogSettings.SetPoint2 = Convert.ToDouble(GetKeyValue(strResult)[1]);
            strResult = reader.ReadLine();
            sensorEntity.SensorSettings.AnalogSettings.Polarity = (AnalogPolarity)Convert.ToInt16(GetKeyValue(strResult)[1]);
        }

        /// <summary>
        /// Reads the measure mode and the user name. Under the 1.2.0 gate it then reads the RS485
        /// and CAN values, with RS485 parity and stop bit read only under the nested 1.3.0 gate, in
        /// the order AppendOtherSettings writes them.
        /// </summary>
        private void ReadOtherSettings(StreamReader reader, SensorEntity sensorEntity)
        {
            string strResult = string.Empty;
            strResult = reader.ReadLine();
            sensorEntity.SensorSettings.ActionSettings.MeasureMode = (MeasureMode)Convert.ToInt16(GetKeyValue(strResult)[1]);
            strResult = reader.ReadLine();
            // Only the text between the first and second comma is kept, so a name containing a
            // comma comes back shortened. An empty name reads as an empty string.
            sensorEntity.SensorSettings.BLESettings.UserDefinedName = GetKeyValue(strResult)[1];
            if (Helper.IsSupportCSVFileByVersion(sensorEntity.CSVVersion, "1.2.0"))
            {
                strResult = reader.ReadLine();
                sensorEntity.SensorSettings.Rs485.Baudrate = Convert.ToInt16(GetKeyValue(strResult)[1]);
                strResult = reader.ReadLine();
                sensorEntity.SensorSettings.Rs485.SlaveID = Convert.ToInt16(GetKeyValue(strResult)[1]);
                // Parity and stop bit sit between the slave ID and the CAN values, so this nesting
                // must match the writer exactly.
                if (Helper.IsSupportCSVFileByVersion(sensorEntity.CSVVersion, "1.3.0"))
                {
                    strResult = reader.ReadLine();
                    sensorEntity.SensorSettings.Rs485.Parity = Convert.ToInt16(GetKeyValue(strResult)[1]);
                    strResult = reader.ReadLine();
                    sensorEntity.SensorSettings.Rs485.StopBit = Convert.ToInt16(GetKeyValue(strResult)[1]);
                }

                strResult = reader.ReadLine();
                sensorEntity.SensorSettings.Can.NodeID = Convert.ToInt16(GetKeyValue(strResult)[1]);
                strResult = reader.ReadLine();
                sensorEntity.SensorSettings.Can.BaudrateA = Convert.ToInt16(GetKeyValue(strResult)[1]);
                strResult = reader.ReadLine();
                sensorEntity.SensorSettings.Can.BaudrateD = Convert.ToInt16(GetKeyValue(strResult)[1]);
                strResult = reader.ReadLine();
                sensorEntity.SensorSettings.Can.CanFD = Convert.ToInt16(GetKeyValue(strResult)[1]);
            }
        }

        /// <summary>
        /// Reads the signal strength section in write order: fifteen base values,
        /// OUTPUT_JUDGEMENT_METHOD under the 1.1.0 gate, and the sparse amplitude and hysteresis
        /// under the 1.2.0 gate. It then consumes the closing blank line.
        /// </summary>
        private void ReadSignalStrengthSettings(StreamReader reader, SensorEntity sensorEntity)
        {
            string strResult = string.Empty;
            while (!reader.EndOfStream)
            {
                strResult = reader.ReadLine();
                if (strResult.Trim() != "[SIGNAL_STRENGTH_SETTINGS]")
                {
                    break;
                }
            }

            sensorEntity.SensorSettings.SignalStrengthSettings.OutputMode = (SignalStrengthOutMode)Convert.ToInt16(GetKeyValue(strResult)[1]);
            strResult = reader.ReadLine();
            sensorEntity.SensorSettings.SignalStrengthSettings.OutputType = (OutputType)Convert.ToInt16(GetKeyValue(strResult)[1]);
            strResult = reader.ReadLine();
            sensorEntity.SensorSettings.SignalStrengthSettings.Polarity = (Polarity)Convert.ToInt16(GetKeyValue(strResult)[1]);
            strResult = reader.ReadLine();
            sensorEntity.SensorSettings.SignalStrengthSettings.Min.Amplitude = Convert.ToInt16(GetKeyValue(strResult)[1]);
            strResult = reader.ReadLine();
            sensorEntity.SensorSettings.SignalStrengthSettings.Max.Amplitude = Convert.ToInt16(GetKeyValue(strResult)[1]);
            strResult = reader.ReadLine();
            // The file holds a single HYSTERESIS value here, written from Max.Hysteresis, and it
            // is applied to both Min and Max.
            sensorEntity.SensorSettings.SignalStrengthSettings.Min.Hysteresis = sensorEntity.SensorSettings.SignalStrengthSettings.Max.Hysteresis = Convert.ToInt16(GetKeyValue(strResult)[1]);
            strResult = reader.ReadLine();
            sensorEntity.SensorSettings.SignalStrengthSettings.Lower.Amplitude = Convert.ToInt16(GetKeyValue(strResult)[1]);
            strResult = reader.ReadLine();
            sensorEntity.SensorSettings.SignalStrengthSettings.Lower.Hysteresis = Convert.ToInt16(GetKeyValue(strResult)[1]);
            strResult = reader.ReadLine();
            sensorEntity.SensorSettings.SignalStrengthSettings.ReferenceSettings.ReflectorDistance = Convert.ToInt16(GetKeyValue(strResult)[1]);
            strResult = reader.ReadLine();
            sensorEntity.SensorSettings.SignalStrengthSettings.ReferenceSettings.Reflector.Amplitude = Convert.ToInt16(GetKeyValue(strResult)[1]);
            strResult = reader.ReadLine();
            sensorEntity.SensorSettings.SignalStrengthSettings.ReferenceSettings.Reflector.Hysteresis = Convert.ToInt16(GetKeyValue(strResult)[1]);
            strResult = reader.ReadLine();
            sensorEntity.SensorSettings.SignalStrengthSettings.ReferenceSettings.Shield.Amplitude = Convert.ToInt16(GetKeyValue(strResult)[1]);
            strResult = reader.ReadLine();
            sensorEntity.SensorSettings.SignalStrengthSettings.ReferenceSettings.Shield.Hysteresis = Convert.ToInt16(GetKeyValue(strResult)[1]);
            strResult = reader.ReadLine();
            sensorEntity.SensorSettings.SignalStrengthSettings.ReferenceSettings.Polarity = (Polarity)Convert.ToInt16(GetKeyValue(strResult)[1]);
            strResult = reader.ReadLine();
            sensorEntity.SensorSettings.SignalStrengthSettings.Filter.Amplitude = Convert.ToInt16(GetKeyValue(strResult)[1]);
            if (Helper.IsSupportCSVFileByVersion(sensorEntity.CSVVersion, "1.1.0"))
            {
                strResult = reader.ReadLine();
                sensorEntity.SensorSettings.SignalStrengthSettings.OutputJudgmentMethod = (OutputJudgmentMethod)Convert.ToInt16(GetKeyValue(strResult)[1]);
            }

            if (Helper.IsSupportCSVFileByVersion(sensorEntity.CSVVersion, "1.2.0"))
            {
                strResult = reader.ReadLine();
                sensorEntity.SensorSettings.SignalStrengthSettings.Sparse.Amplitude = Convert.ToInt16(GetKeyValue(strResult)[1]);
                strResult = reader.ReadLine();
                sensorEntity.SensorSettings.SignalStrengthSettings.Sparse.Hysteresis = Convert.ToInt16(GetKeyValue(strResult)[1]);
            }

            reader.ReadLine();
        }

        /// <summary>
        /// Reads [RECORD_DATA] rows until an empty line or end of file. Each row is split on commas
        /// and empty fields are dropped, which removes the trailing comma that WriteRecordData
        /// adds. An empty cell inside a row is dropped too, shifting the later columns left.
        /// Example: "t,5,7," gives [t, 5, 7].
        /// </summary>
        private List<List<string>> ReadDataDataset(StreamReader reader)
        {
            List<List<string>> listData = new List<List<string>>();
            while (!reader.EndOfStream)
            {
                string strResult = reader.ReadLine();
                // Header lines are skipped wherever they appear, not only at the start.
                if (strResult.Trim() == "[RECORD_DATA]")
                {
                    continue;
                }

                if (string.IsNullOrEmpty(strResult))
                {
                    break;
                }

                string[] arr = strResult.Split(',');
                List<string> listResult = new List<string>();
                foreach (var item in arr)
                {
                    if (!string.IsNullOrEmpty(item))
                    {
                        listResult.Add(item);
                    }
                }

                listData.Add(listResult);
            }

            return listData;
        }

        /// <summary>
        /// Reads [DATASET_PEAKS_DATA] lines until an empty line; field 0 is the row number. Under
        /// the 1.1.0 gate, the remaining fields are distance and amplitude pairs added to
        /// DicRealPeakList under that row number, and the returned list gets an empty entry per
        /// line. Otherwise they are integer column indices, returned per line, and DicRealPeakList
        /// gets a null placeholder that InitRawData later replaces.
        /// </summary>
        private List<List<int>> ReadPeaksDataset(StreamReader reader)
        {
            List<List<int>> listData = new List<List<int>>();
            while (!reader.EndOfStream)
            {
                string strResult = reader.ReadLine();
                if (strResult.Trim() == "[DATASET_PEAKS_DATA]")
                {
                    continue;
                }

                if (string.IsNullOrEmpty(strResult))
                {
                    break;
                }

                string[] arr = strResult.Split(',');
                List<int> peakResult = new List<int>();
                List<PeakInfo> realPeakResult = null;
                // Throws FormatException if the first field is not an integer.
                int line = Convert.ToInt32(arr[0]);
                if (Helper.IsSupportCSVFileByVersion(sensorEntity.CSVVersion, "1.1.0"))
                {
                    // A line that repeats a row number appends to that row's existing list instead
                    // of replacing it.
                    if (sensorEntity.DicRealPeakList.ContainsKey(line))
                    {
                        realPeakResult = sensorEntity.DicRealPeakList[line];
                    }
                    else
                    {
                        realPeakResult = new List<PeakInfo>();
                        sensorEntity.DicRealPeakList.Add(line, realPeakResult);
                    }

                    // A line holding only the row number adds no pairs but still creates the row's
                    // entry.
                    if (arr.Length >= 3)
                    {
                        // Steps over pairs, and the bound Length − 1 keeps the trailing empty
                        // field out. Example: "3,0.5,120,0.7,80," splits into six fields and
                        // yields (0.5, 120) and (0.7, 80) for row 3.
                        for (int i = 1; i < arr.Length - 1; i = i + 2)
                        {
                            PeakInfo peakInfo = new PeakInfo();
                            peakInfo.Distance = Convert.ToDouble(arr[i]);
                            peakInfo.Amplitude = Convert.ToDouble(arr[i + 1]);
                            realPeakResult.Add(peakInfo);
                        }
                    }

                    sensorEntity.DicRealPeakList[line] = realPeakResult;
                }
                else
                {
                    // Takes fields 1 to Length − 2; the last field is skipped because
                    // WritePeaksData ends each line with a comma.
                    for (int i = 1; i < arr.Length - 1; i++)
                    {
                        peakResult.Add(Convert.ToInt32(arr[i]));
                    }

                    // Dictionary.Add throws ArgumentException when a row number repeats in these
                    // files.
                    sensorEntity.DicRealPeakList.Add(line, realPeakResult);
                }

                listData.Add(peakResult);
            }

            return listData;
        }

        /// <summary>
        /// Collects the byte values written by WriteHashData: decimal numbers separated by commas,
        /// with empty fields ignored. It stops at an empty line or end of file, so a stream already
        /// at its end gives an empty array. Convert.ToByte throws for a value outside 0 to 255.
        /// </summary>
        private byte[] ReadHashDataset(StreamReader reader)
        {
            List<byte> peakResult = new List<byte>();
            while (!reader.EndOfStream)
            {
                string strResult = reader.ReadLine();
                if (strResult.Trim() == "[DATASET_HASH_DATA]")
                {
                    continue;
                }

                if (string.IsNullOrEmpty(strResult))
                {
                    break;
                }

                string[] arr = strResult.Split(',');
                foreach (string item in arr)
                {
                    if (!string.IsNullOrEmpty(item))
                    {
                        peakResult.Add(Convert.ToByte(item));
                    }
                }
            }

            return peakResult.ToArray();
        }

        /// <summary>
        /// An empty section gives an empty list. Write leaves the section empty when the sensor is
        /// not in sparse or object-detection mode. Values are parsed as decimals, as Write writes them.
        /// </summary>
        private List<double> ReadBaseTopDataset(StreamReader reader)
        {
            List<double> peakResult = new List<double>();
            while (!reader.EndOfStream)
            {
                string strResult = reader.ReadLine();
                if (strResult.Trim() == "[BASE_TOP_DATA]")
                {
                    continue;
                }

                // The first empty line ends the section. When Write left the section empty, it is
                // the line right after the header.
                if (string.IsNullOrEmpty(strResult))
                {
                    break;
                }

                // All values sit on one line ending with a comma, and the empty-field check drops
                // that last field.
                string[] arr = strResult.Split(',');
                foreach (string item in arr)
                {
                    if (!string.IsNullOrEmpty(item))
                    {
                        peakResult.Add(Convert.ToDouble(item));
                    }
                }
            }

            return peakResult;
        }

        /// <summary>
        /// Same layout as ReadBaseTopDataset, for [BASE_TOP_HYS_DATA], which is present under the
        /// 1.2.0 gate. An empty result makes Read skip the top hysteresis points.
        /// </summary>
        private List<double> ReadBaseTopHysDataset(StreamReader reader)
        {
            List<double> peakResult = new List<double>();
            while (!reader.EndOfStream)
            {
                string strResult = reader.ReadLine();
                if (strResult.Trim() == "[BASE_TOP_HYS_DATA]")
                {
                    continue;
                }

                if (string.IsNullOrEmpty(strResult))
                {
                    break;
                }

                string[] arr = strResult.Split(',');
                foreach (string item in arr)
                {
                    if (!string.IsNullOrEmpty(item))
                    {
                        peakResult.Add(Convert.ToDouble(item));
                    }
                }
            }

            return peakResult;
        }

        /// <summary>
        /// Same layout as ReadBaseTopDataset, for [BASE_BOTTOM_DATA]. It is read right after the
        /// top section, and Read indexes it with the same column offset.
        /// </summary>
        private List<double> ReadBaseBottomDataset(StreamReader reader)
        {
            List<double> peakResult = new List<double>();
            while (!reader.EndOfStream)
            {
                string strResult = reader.ReadLine();
                if (strResult.Trim() == "[BASE_BOTTOM_DATA]")
                {
                    continue;
                }

                if (string.IsNullOrEmpty(strResult))
                {
                    break;
                }

                string[] arr = strResult.Split(',');
                foreach (string item in arr)
                {
                    if (!string.IsNullOrEmpty(item))
                    {
                        peakResult.Add(Convert.ToDouble(item));
                    }
                }
            }

            return peakResult;
        }

        /// <summary>
        /// Same layout as ReadBaseTopDataset, for [BASE_BOTTOM_HYS_DATA]. It is the last section
        /// before the hash, and an empty result makes Read skip the bottom hysteresis points.
        /// </summary>
        private List<double> ReadBaseBottomHysDataset(StreamReader reader)
        {
            List<double> peakResult = new List<double>();
            while (!reader.EndOfStream)
            {
                string strResult = reader.ReadLine();
                if (strResult.Trim() == "[BASE_BOTTOM_HYS_DATA]")
                {
                    continue;
                }

                if (string.IsNullOrEmpty(strResult))
                {
                    break;
                }

                string[] arr = strResult.Split(',');
                foreach (string item in arr)
                {
                    if (!string.IsNullOrEmpty(item))
                    {
                        peakResult.Add(Convert.ToDouble(item));
                    }
                }
            }

            return peakResult;
        }

        /// <summary>
        /// Splits a "KEY,value" line. Callers use index 1, so a line without a comma throws
        /// IndexOutOfRangeException, and any text after a second comma is ignored.
        /// </summary>
        private string[] GetKeyValue(string item)
        {
            return item.Split(',');
        }

        /// <summary>
        /// Writes the specified file path.
        /// </summary>
        /// <param name="filePath">The file path.</param>
        /// <param name="sensorEntity">The data.</param>
        public override void Write(string filePath, SensorEntity sensorEntity, Action<int> progress)
        {
            try
            {
                // A null entity writes nothing and reports no progress.
                if (sensorEntity == null)
                {
                    return;
                }

                StringBuilder outputLine = new StringBuilder();
                // The X list starts with the "index" label, so its count minus one is the number
                // of data columns. This value goes into COLUMN_COUNT.
                sensorEntity.ColumnCount = sensorEntity.RawDataChartXList.Count - 1;
                // The local builder and the field are the same object, so the hash section and the
                // final newline appended below land in the buffer that GetOutputLine filled.
                this.outputLine = outputLine;
                this.GetOutputLine(sensorEntity, progress);
                // The hash covers everything before the hash section; Read recomputes it over the
                // same span.
                byte[] hash = Helper.GetHashCode(Helper.ConvertStringToByteArray(this.outputLine.ToString()));
                this.WriteHashData(hash);
                // Leaves a blank line after the hash values, which ends ReadHashDataset.
                outputLine.Append("\r\n");
                string directory = Path.GetDirectoryName(filePath);
                // Creates the target folder when it is missing, so the StreamWriter can create the
                // file.
                if (!Directory.Exists(Path.GetDirectoryName(filePath)))
                {
                    Directory.CreateDirectory(directory);
                }

                // Overwrites any existing file. UTF8Encoding(true) writes a byte-order mark, which
                // the reader's StreamReader detects and skips.
                using (StreamWriter sw = new StreamWriter(filePath, false, new UTF8Encoding(true)))
                {
                    sw.Write(outputLine);
                }

                if (progress != null)
                {
                    // One last progress call after the file is saved.
                    progress.Invoke(-1);
                }
            }
            catch (Exception ex)
            {
                // Logs the failure and rethrows it with its original stack, so callers still see
                // the exception.
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));
                throw;
            }
        }

        /// <summary>
        /// Shared buffer that every Write and Append helper appends to. Write and Read each replace
        /// it before serializing, since leftover text would change both the file and the hash.
        /// </summary>
        private StringBuilder outputLine = new StringBuilder();
        /// <summary>
        /// Appends all sections in file order and returns the shared buffer. Write uses it with a
        /// progress callback and Read's hash check uses it with null, so any change here alters the
        /// hash of new files and breaks the check on existing ones. Progress is called with −1 once
        /// before the first section and after each section: 9 calls with no gates open, 11 under
        /// the 1.1.0 gate, and 13 under both gates.
        /// </summary>
        private StringBuilder GetOutputLine(SensorEntity sensorEntity, Action<int> progress)
        {
            if (progress != null)
            {
                progress.Invoke(-1);
            }

            this.WriteVersionInfo(sensorEntity.CSVVersion);
            if (progress != null)
            {
                progress.Invoke(-1);
            }

            this.WriteRecordSettings(sensorEntity);
            if (progress != null)
            {
                progress.Invoke(-1);
            }

            this.WritePresetSettings(sensorEntity);
            if (progress != null)
            {
                progress.Invoke(-1);
            }

            this.WriteBasicSettings(sensorEntity);
            if (progress != null)
            {
                progress.Invoke(-1);
            }

            this.WriteDetailSettings(sensorEntity);
            if (progress != null)
            {
                progress.Invoke(-1);
            }

            this.WriteSignalStrengthSettings(sensorEntity);
            if (progress != null)
            {
                progress.Invoke(-1);
            }

            // Record rows come after all settings sections; ReadDataDataset expects them there.
            this.WriteRecordData(sensorEntity);
            if (progress != null)
            {
                progress.Invoke(-1);
            }

            this.WritePeaksData(sensorEntity);
            if (progress != null)
            {
                progress.Invoke(-1);
            }

            // The base-line sections follow the peaks only when their gate passes, and the
            // ReadBase readers rely on the same gates and order.
            if (Helper.IsSupportCSVFileByVersion(sensorEntity.CSVVersion, "1.1.0"))
            {
                this.WriteBaseTopData(sensorEntity);
                if (progress != null)
                {
                    progress.Invoke(-1);
                }

                this.WriteBaseBottomData(sensorEntity);
                if (progress != null)
                {
                    progress.Invoke(-1);
                }
            }

            if (Helper.IsSupportCSVFileByVersion(sensorEntity.CSVVersion, "1.2.0"))
            {
                this.WriteBaseTopHysData(sensorEntity);
                if (progress != null)
                {
                    progress.Invoke(-1);
                }

                this.WriteBaseBottomHysData(sensorEntity);
                if (progress != null)
                {
                    progress.Invoke(-1);
                }
            }

            return this.outputLine;
        }

        /// <summary>
        /// Writes the hash section as decimal byte values, each followed by a comma, on one line.
        /// Example: bytes 12 and 255 give "12,255,".
        /// </summary>
        private void WriteHashData(byte[] hashCode)
        {
            outputLine.Append("[DATASET_HASH_DATA]");
            outputLine.Append("\r\n");
            foreach (byte item in hashCode)
            {
                outputLine.Append(string.Concat(item.ToString(), ","));
            }

            outputLine.Append("\r\n");
        }

        /// <summary>
        /// Writes the header, the "VERSION_NUMBER,version" line and a blank line: the three lines
        /// ReadVersionInfo consumes.
        /// </summary>
        private void WriteVersionInfo(string versionNumber)
        {
            this.outputLine.Append("[VERSION]");
            this.outputLine.Append("\r\n");
            this.outputLine.Append(string.Format("{0},{1}", "VERSION_NUMBER", versionNumber));
            this.outputLine.Append("\r\n");
            this.outputLine.Append("\r\n");
        }

        /// <summary>
        /// ROW_COUNT is the number of Y rows present, not the RowCount field. The sparse values are
        /// rounded to six places, which ReadRecordSettings repeats so the re-serialized text
        /// matches.
        /// </summary>
        private void WriteRecordSettings(SensorEntity sensorEntity)
        {
            this.outputLine.Append("[RECORD_SETTINGS]");
            this.outputLine.Append("\r\n");
            this.outputLine.Append(string.Format("{0},{1}", "ROW_COUNT", sensorEntity.RawDataChartYList.Count));
            this.outputLine.Append("\r\n");
            this.outputLine.Append(string.Format("{0},{1}", "COLUMN_COUNT", sensorEntity.ColumnCount));
            this.outputLine.Append("\r\n");
            this.outputLine.Append(string.Format("{0},{1}", "STEP_LENGTH", sensorEntity.StepLength));
            this.outputLine.Append("\r\n");

            if (Helper.IsSupportCSVFileByVersion(sensorEntity.CSVVersion, "1.1.0"))
            {
                this.outputLine.Append(string.Format("{0},{1}", "SPARSE_STEP_LENGTH", Math.Round(sensorEntity.SensorSettings.Sparse.StepLength, 6)));
                this.outputLine.Append("\r\n");
                this.outputLine.Append(string.Format("{0},{1}", "SPARSE_START_POINT", Math.Round(sensorEntity.SensorSettings.Sparse.StartPoint, 6)));
                this.outputLine.Append("\r\n");
                this.outputLine.Append(string.Format("{0},{1}", "RECORD_INTERVAL", (int)sensorEntity.RecordCycleTime));
                this.outputLine.Append("\r\n");
            }

            this.outputLine.Append("\r\n");
        }

        /// <summary>
        /// Enum and numeric values are written as ints, matching the Int16 parsing in
        /// ReadPresetSettings.
        /// </summary>
        private void WritePresetSettings(SensorEntity sensorEntity)
        {
            this.outputLine.Append("[PRESET_SETTINGS]");
            this.outputLine.Append("\r\n");
            this.outputLine.Append(string.Format("{0},{1}", "PRESET_MODE", (int)sensorEntity.SensorSettings.ActionSettings.PresetMode));
            this.outputLine.Append("\r\n");
            this.outputLine.Append(string.Format("{0},{1}", "INTERVAL_MIN", (int)sensorEntity.SensorSettings.ServiceSettings.IntervalMin));
            this.outputLine.Append("\r\n");
            this.outputLine.Append(string.Format("{0},{1}", "INTERVAL_MAX", (int)sensorEntity.SensorSettings.ServiceSettings.IntervalMax));
            this.outputLine.Append("\r\n");
            this.outputLine.Append("\r\n");
        }

        /// <summary>
        /// Writes four subsections, each with its own bracketed header and no blank lines between
        /// them. ReadBasicSettings relies on those headers sitting where it skips a line.
        /// </summary>
        private void WriteBasicSettings(SensorEntity sensorEntity)
        {
            this.outputLine.Append("[BASIC_SETTINGS]");
            this.outputLine.Append("\r\n");
            this.WriteOUT1Settings(sensorEntity);
            this.WriteOUT2Settings(sensorEntity);
            this.WriteAnalogSettings(sensorEntity);
            this.WriteOtherSettings(sensorEntity);
            this.outputLine.Append("\r\n");
        }

        /// <summary>
        /// Writes the detail values in the order ReadDetailSettings reads them, then the
        /// 1.2.0-gated block and the closing blank line.
        /// </summary>
        private void WriteDetailSettings(SensorEntity sensorEntity)
        {
            this.outputLine.Append("[DETAIL_SETTINGS]");
            this.outputLine.Append("\r\n");
            this.outputLine.Append(string.Format("{0},{1}", "PRE_FILE", (int)sensorEntity.SensorSettings.ServiceSettings.Prefile));
            this.outputLine.Append("\r\n");
            this.outputLine.Append(string.Format("{0},{1}", "TARGET_MODE", (int)sensorEntity.SensorSettings.ServiceSettings.TargetMode));
            this.outputLine.Append("\r\n");
            this.outputLine.Append(string.Format("{0},{1}", "DOWN_SAMPLING_FACTOR", (int)sensorEntity.SensorSettings.EnvelopeSettings.DownsamplingFactor));
            this.outputLine.Append("\r\n");
            this.outputLine.Append(string.Format("{0},{1}", "AVERAGE_MODE", (int)sensorEntity.SensorSettings.ActionSettings.AverageMode));
            this.outputLine.Append("\r\n");
            this.outputLine.Append(string.Format("{0},{1}", "RUNNING_AVE_FACTOR", (int)sensorEntity.SensorSettings.EnvelopeSettings.RunningAvgFactor));
            this.outputLine.Append("\r\n");
            this.outputLine.Append(string.Format("{0},{1}", "AVERAGE_COUNT", (int)sensorEntity.SensorSettings.ActionSettings.AverageCount));
            this.outputLine.Append("\r\n");
            this.outputLine.Append(string.Format("{0},{1}", "PEAK_SEARCH_START", (int)sensorEntity.SensorSettings.ServiceSettings.PeakSearchStart));
            this.outputLine.Append("\r\n");
            this.outputLine.Append(string.Format("{0},{1}", "PEAK_SEARCH_END", (int)sensorEntity.SensorSettings.ServiceSettings.PeakSearchEnd));
            this.outputLine.Append("\r\n");
            this.outputLine.Append(string.Format("{0},{1}", "NOISE_ADJUSTMENT", (int)sensorEntity.SensorSettings.ActionSettings.NoiseAdjustment));
            this.outputLine.Append("\r\n");
            this.outputLine.Append(string.Format("{0},{1}", "TEMPERATURE_CONTROL", (int)sensorEntity.SensorSettings.ServiceSettings.TemperatureControl));
            this.outputLine.Append("\r\n");
            this.AppendDetailSettings(sensorEntity.CSVVersion, sensorEntity);
            this.outputLine.Append("\r\n");
        }

        /// <summary>
        /// Under the 1.2.0 gate, checked on the entity's own version, writes MUR, the connect flag
        /// converted to a short, and the LED-off and key-lock states cast to short.
        /// </summary>
        private void AppendDetailSettings(string csvVersion, SensorEntity sensorEntity)
        {
            if (Helper.IsSupportCSVFileByVersion(sensorEntity.CSVVersion, "1.2.0"))
            {
                SensorSettings sensorSettings = sensorEntity.SensorSettings;
                this.outputLine.Append(string.Format("{0},{1}", "MUR", sensorSettings.ServiceSettings.MUR));
                this.outputLine.Append("\r\n");
                short connect = Helper.ConvertBoolToShort(sensorSettings.BLESettings.IsConnectEnable);
                this.outputLine.Append(string.Format("{0},{1}", "BT_ADVERTISE", connect));
                this.outputLine.Append("\r\n");
                this.outputLine.Append(string.Format("{0},{1}", "LED_OFF", (short)sensorSettings.ActionSettings.LedOFFMode));
                this.outputLine.Append("\r\n");
                this.outputLine.Append(string.Format("{0},{1}", "KEY_LOCK", (short)sensorSettings.ActionSettings.KeyLockMode));
                this.outputLine.Append("\r\n");
            }
        }

        /// <summary>
        /// Key names repeat (HYSTERESIS twice, TEACHING_MODE again in the gated block) because the
        /// reader goes by position. Adding or moving a line here requires the same change in
        /// ReadOUT1Settings.
        /// </summary>
        private void WriteOUT1Settings(SensorEntity sensorEntity)
        {
            this.outputLine.Append("[OUT1:]");
            this.outputLine.Append("\r\n");
            this.outputLine.Append(string.Format("{0},{1}", "OUTPUT_MODE", (int)sensorEntity.SensorSettings.OUT1Settings.OutputMode));
            this.outputLine.Append("\r\n");
            this.outputLine.Append(string.Format("{0},{1}", "ACTION_MODE", (int)sensorEntity.SensorSettings.OUT1Settings.ActionMode));
            this.outputLine.Append("\r\n");
            this.outputLine.Append(string.Format("{0},{1}", "SET_POINT1", sensorEntity.SensorSettings.OUT1Settings.SetPoint1));
            this.outputLine.Append("\r\n");
            this.outputLine.Append(string.Format("{0},{1}", "HYSTERESIS", sensorEntity.SensorSettings.OUT1Settings.SetPoint1Hysteresis));
            this.outputLine.Append("\r\n");
            this.outputLine.Append(string.Format("{0},{1}", "SET_POINT2", sensorEntity.SensorSettings.OUT1Settings.SetPoint2));
            this.outputLine.Append("\r\n");
            this.outputLine.Append(string.Format("{0},{1}", "HYSTERESIS", sensorEntity.SensorSettings.OUT1Settings.SetPoint2Hysteresis));
            this.outputLine.Append("\r\n");
            this.outputLine.Append(string.Format("{0},{1}", "TEACHING_MODE", (int)sensorEntity.SensorSettings.OUT1Settings.TeachingMode));
            this.outputLine.Append("\r\n");
            this.outputLine.Append(string.Format("{0},{1}", "POLARITY", (int)sensorEntity.SensorSettings.OUT1Settings.Polarity));
            this.outputLine.Append("\r\n");
            this.outputLine.Append(string.Format("{0},{1}", "DELAY_MODE", (int)sensorEntity.SensorSettings.OUT1Settings.DelayMode));
            this.outputLine.Append("\r\n");
            this.outputLine.Append(string.Format("{0},{1}", "DELAY_TIME", sensorEntity.SensorSettings.OUT1Settings.DelayTime));
            this.outputLine.Append("\r\n");
            this.outputLine.Append(string.Format("{0},{1}", "EXTERNAL_INPUT", (int)sensorEntity.SensorSettings.OUT1Settings.ExternalInputActionMode));
            this.outputLine.Append("\r\n");
            this.outputLine.Append(string.Format("{0},{1}", "EXTERNAL_TEACHING", (int)sensorEntity.SensorSettings.OUT1Settings.ExternalTeaching));
            this.outputLine.Append("\r\n");
            if (Helper.IsSupportCSVFileByVersion(sensorEntity.CSVVersion, "1.1.0"))
            {
                this.outputLine.Append(string.Format("{0},{1}", "SIGNAL_OPTION", (int)sensorEntity.SensorSettings.OUT1Settings.SignalOption));
                this.outputLine.Append("\r\n");
                this.outputLine.Append(string.Format("{0},{1}", "TEACHING_MODE", (int)sensorEntity.SensorSettings.OUT1Settings.TeachingMode));
                this.outputLine.Append("\r\n");
                this.outputLine.Append(string.Format("{0},{1}", "TEACH_OFFSET", sensorEntity.SensorSettings.OUT1Settings.TeachOffset));
                this.outputLine.Append("\r\n");
                this.outputLine.Append(string.Format("{0},{1}", "LOSS_SIGNAL", (int)sensorEntity.SensorSettings.OUT1Settings.LossSignal));
                this.outputLine.Append("\r\n");
            }

            ObjectDetection objectDetection = sensorEntity.SensorSettings.OUT1Settings.ObjectDetection;
            this.AppendObjectDetectionSettings(sensorEntity.CSVVersion, objectDetection);
        }

        /// <summary>
        /// Shared by both outputs; writes four values when the version it is given passes the 1.2.0
        /// gate.
        /// </summary>
        private void AppendObjectDetectionSettings(string csvVersion, ObjectDetection objectDetection)
        {
            if (Helper.IsSupportCSVFileByVersion(csvVersion, "1.2.0"))
            {
                this.outputLine.Append(string.Format("{0},{1}", "STATIONARY_OBJECTS", objectDetection.StationaryObjects));
                this.outputLine.Append("\r\n");
                this.outputLine.Append(string.Format("{0},{1}", "STATIONARY_OBJECTS_COUNT", objectDetection.NumberOfStationaryObjects));
                this.outputLine.Append("\r\n");
                this.outputLine.Append(string.Format("{0},{1}", "MOVING_OBJECTS", objectDetection.MovingObjects));
                this.outputLine.Append("\r\n");
                this.outputLine.Append(string.Format("{0},{1}", "MOVING_OBJECTS_COUNT", objectDetection.NumberOfMovingObjects));
                this.outputLine.Append("\r\n");
            }
        }

        /// <summary>
        /// The same as OUT1 without EXTERNAL_INPUT and EXTERNAL_TEACHING; ReadOUT2Settings reads
        /// the same ten base lines.
        /// </summary>
        private void WriteOUT2Settings(SensorEntity sensorEntity)
        {
            this.outputLine.Append("[OUT2:]");
            this.outputLine.Append("\r\n");
            this.outputLine.Append(string.Format("{0},{1}", "OUTPUT_MODE", (int)sensorEntity.SensorSettings.OUT2Settings.OutputMode));
            this.outputLine.Append("\r\n");
            this.outputLine.Append(string.Format("{0},{1}", "ACTION_MODE", (int)sensorEntity.SensorSettings.OUT2Settings.ActionMode));
            this.outputLine.Append("\r\n");
            this.outputLine.Append(string.Format("{0},{1}", "SET_POINT1", sensorEntity.SensorSettings.OUT2Settings.SetPoint1));
            this.outputLine.Append("\r\n");
            this.outputLine.Append(string.Format("{0},{1}", "HYSTERESIS", sensorEntity.SensorSettings.OUT2Settings.SetPoint1Hysteresis));
            this.outputLine.Append("\r\n");
            this.outputLine.Append(string.Format("{0},{1}", "SET_POINT2", sensorEntity.SensorSettings.OUT2Settings.SetPoint2));
            this.outputLine.Append("\r\n");
            this.outputLine.Append(string.Format("{0},{1}", "HYSTERESIS", sensorEntity.SensorSettings.OUT2Settings.SetPoint2Hysteresis));
            this.outputLine.Append("\r\n");
            this.outputLine.Append(string.Format("{0},{1}", "TEACHING_MODE", (int)sensorEntity.SensorSettings.OUT2Settings.TeachingMode));
            this.outputLine.Append("\r\n");
            this.outputLine.Append(string.Format("{0},{1}", "POLARITY", (int)sensorEntity.SensorSettings.OUT2Settings.Polarity));
            this.outputLine.Append("\r\n");
            this.outputLine.Append(string.Format("{0},{1}", "DELAY_MODE", (int)sensorEntity.SensorSettings.OUT2Settings.DelayMode));
            this.outputLine.Append("\r\n");
            this.outputLine.Append(string.Format("{0},{1}", "DELAY_TIME", sensorEntity.SensorSettings.OUT2Settings.DelayTime));
            this.outputLine.Append("\r\n");
            if (Helper.IsSupportCSVFileByVersion(sensorEntity.CSVVersion, "1.1.0"))
            {
                this.outputLine.Append(string.Format("{0},{1}", "SIGNAL_OPTION", (int)sensorEntity.SensorSettings.OUT2Settings.SignalOption));
                this.outputLine.Append("\r\n");
                this.outputLine.Append(string.Format("{0},{1}", "TEACHING_MODE", (int)sensorEntity.SensorSettings.OUT2Settings.TeachingMode));
                this.outputLine.Append("\r\n");
                this.outputLine.Append(string.Format("{0},{1}", "TEACH_OFFSET", sensorEntity.SensorSettings.OUT2Settings.TeachOffset));
                this.outputLine.Append("\r\n");
                this.outputLine.Append(string.Format("{0},{1}", "LOSS_SIGNAL", (int)sensorEntity.SensorSettings.OUT2Settings.LossSignal));
                this.outputLine.Append("\r\n");
            }

            ObjectDetection objectDetection = sensorEntity.SensorSettings.OUT2Settings.ObjectDetection;
            this.AppendObjectDetectionSettings(sensorEntity.CSVVersion, objectDetection);
        }

        /// <summary>
        /// Writes six values with no version gate; ReadAnalogSettings reads them back.
        /// </summary>
        private void WriteAnalogSettings(SensorEntity sensorEntity)
        {
            this.outputLine.Append("[ANALOG:]");
            this.outputLine.Append("\r\n");
            this.outputLine.Append(string.Format("{0},{1}", "OUTPUT_MODE", (int)sensorEntity.SensorSettings.AnalogSettings.OutputMode));
            this.outputLine.Append("\r\n");
            this.outputLine.Append(string.Format("{0},{1}", "OUTPUT_TYPE", (int)sensorEntity.SensorSettings.AnalogSettings.OutputType));
            this.outputLine.Append("\r\n");
            this.outputLine.Append(string.Format("{0},{1}", "LOSS_SIGNAL", (int)sensorEntity.SensorSettings.AnalogSettings.LossSignalOutputMode));
            this.outputLine.Append("\r\n");
            this.outputLine.Append(string.Format("{0},{1}", "SET_POINT1", sensorEntity.SensorSettings.AnalogSettings.SetPoint1));
            this.outputLine.Append("\r\n");
            this.outputLine.Append(string.Format("{0},{1}", "SET_POINT2", sensorEntity.SensorSettings.AnalogSettings.SetPoint2));
            this.outputLine.Append("\r\n");
            this.outputLine.Append(string.Format("{0},{1}", "POLARITY", (int)sensorEntity.SensorSettings.AnalogSettings.Polarity));
            this.outputLine.Append("\r\n");
        }

        /// <summary>
        /// The name is written as it is; a comma inside it adds a field that the reader drops.
        /// </summary>
        private void WriteOtherSettings(SensorEntity sensorEntity)
        {
            this.outputLine.Append("[OTHER:]");
            this.outputLine.Append("\r\n");
            this.outputLine.Append(string.Format("{0},{1}", "MEASURE_MODE", (int)sensorEntity.SensorSettings.ActionSettings.MeasureMode));
            this.outputLine.Append("\r\n");
            this.outputLine.Append(string.Format("{0},{1}", "USER_DEFINED_NAME", sensorEntity.SensorSettings.BLESettings.UserDefinedName));
            this.outputLine.Append("\r\n");
            this.AppendOtherSettings(sensorEntity.CSVVersion, sensorEntity);
        }

        /// <summary>
        /// RS485 parity and stop bit sit between the slave ID and the CAN values, and appear only
        /// when the 1.3.0 gate also passes.
        /// </summary>
        private void AppendOtherSettings(string csvVersion, SensorEntity sensorEntity)
        {
            if (Helper.IsSupportCSVFileByVersion(sensorEntity.CSVVersion, "1.2.0"))
            {
                SensorSettings sensorSettings = sensorEntity.SensorSettings;
                this.outputLine.Append(string.Format("{0},{1}", "RS485_BAUD_RATE", sensorSettings.Rs485.Baudrate));
                this.outputLine.Append("\r\n");
                this.outputLine.Append(string.Format("{0},{1}", "RS485_SLAVE_ID", sensorSettings.Rs485.SlaveID));
                this.outputLine.Append("\r\n");
                if (Helper.IsSupportCSVFileByVersion(sensorEntity.CSVVersion, "1.3.0"))
                {
                    this.outputLine.Append(string.Format("{0},{1}", "RS485_PARITY", sensorSettings.Rs485.Parity));
                    this.outputLine.Append("\r\n");
                    this.outputLine.Append(string.Format("{0},{1}", "RS485_STOPBIT", sensorSettings.Rs485.StopBit));
                    this.outputLine.Append("\r\n");
                }

                this.outputLine.Append(string.Format("{0},{1}", "CAN_NODE_ID", sensorSettings.Can.NodeID));
                this.outputLine.Append("\r\n");
                this.outputLine.Append(string.Format("{0},{1}", "CAN_ARBITRATION", sensorSettings.Can.BaudrateA));
                this.outputLine.Append("\r\n");
                this.outputLine.Append(string.Format("{0},{1}", "CAN_DATA", sensorSettings.Can.BaudrateD));
                this.outputLine.Append("\r\n");
                this.outputLine.Append(string.Format("{0},{1}", "CAN_CAN_FD", sensorSettings.Can.CanFD));
                this.outputLine.Append("\r\n");
            }
        }

        /// <summary>
        /// Writes one HYSTERESIS value from Max.Hysteresis, which the reader applies to both Min
        /// and Max. The section ends with a blank line after the gated values.
        /// </summary>
        private void WriteSignalStrengthSettings(SensorEntity sensorEntity)
        {
            this.outputLine.Append("[SIGNAL_STRENGTH_SETTINGS]");
            this.outputLine.Append("\r\n");
            this.outputLine.Append(string.Format("{0},{1}", "OUTPUT_MODE", (int)sensorEntity.SensorSettings.SignalStrengthSettings.OutputMode));
            this.outputLine.Append("\r\n");
            this.outputLine.Append(string.Format("{0},{1}", "OUTPUT_TYPE", (int)sensorEntity.SensorSettings.SignalStrengthSettings.OutputType));
            this.outputLine.Append("\r\n");
            this.outputLine.Append(string.Format("{0},{1}", "POLARITY", (int)sensorEntity.SensorSettings.SignalStrengthSettings.Polarity));
            this.outputLine.Append("\r\n");
            this.outputLine.Append(string.Format("{0},{1}", "MIN_APMLITUDE", sensorEntity.SensorSettings.SignalStrengthSettings.Min.Amplitude));
            this.outputLine.Append("\r\n");
            this.outputLine.Append(string.Format("{0},{1}", "MAX_APMLITUDE", sensorEntity.SensorSettings.SignalStrengthSettings.Max.Amplitude));
            this.outputLine.Append("\r\n");
            this.outputLine.Append(string.Format("{0},{1}", "HYSTERESIS", sensorEntity.SensorSettings.SignalStrengthSettings.Max.Hysteresis));
            this.outputLine.Append("\r\n");
            this.outputLine.Append(string.Format("{0},{1}", "APMLITUDE_LOWER", sensorEntity.SensorSettings.SignalStrengthSettings.Lower.Amplitude));
            this.outputLine.Append("\r\n");
            this.outputLine.Append(string.Format("{0},{1}", "HYSTERESIS", sensorEntity.SensorSettings.SignalStrengthSettings.Lower.Hysteresis));
            this.outputLine.Append("\r\n");
            this.outputLine.Append(string.Format("{0},{1}", "REFLECTOR_DISTANCE", sensorEntity.SensorSettings.SignalStrengthSettings.ReferenceSettings.ReflectorDistance));
            this.outputLine.Append("\r\n");
            this.outputLine.Append(string.Format("{0},{1}", "REFLECTOR_APMLITUDE", sensorEntity.SensorSettings.SignalStrengthSettings.ReferenceSettings.Reflector.Amplitude));
            this.outputLine.Append("\r\n");
            this.outputLine.Append(string.Format("{0},{1}", "HYSTERESIS", sensorEntity.SensorSettings.SignalStrengthSettings.ReferenceSettings.Reflector.Hysteresis));
            this.outputLine.Append("\r\n");
            this.outputLine.Append(string.Format("{0},{1}", "SHIELD_STRENGTH", sensorEntity.SensorSettings.SignalStrengthSettings.ReferenceSettings.Shield.Amplitude));
            this.outputLine.Append("\r\n");
            this.outputLine.Append(string.Format("{0},{1}", "HYSTERESIS", sensorEntity.SensorSettings.SignalStrengthSettings.ReferenceSettings.Shield.Hysteresis));
            this.outputLine.Append("\r\n");
            this.outputLine.Append(string.Format("{0},{1}", "POLARITY", (int)sensorEntity.SensorSettings.SignalStrengthSettings.ReferenceSettings.Polarity));
            this.outputLine.Append("\r\n");
            this.outputLine.Append(string.Format("{0},{1}", "SERVICE_AMPLITUDE_LOWER", (int)sensorEntity.SensorSettings.SignalStrengthSettings.Filter.Amplitude));
            this.outputLine.Append("\r\n");
            if (Helper.IsSupportCSVFileByVersion(sensorEntity.CSVVersion, "1.1.0"))
            {
                this.outputLine.Append(string.Format("{0},{1}", "OUTPUT_JUDGEMENT_METHOD", (int)sensorEntity.SensorSettings.SignalStrengthSettings.OutputJudgmentMethod));
                this.outputLine.Append("\r\n");
            }

            this.AppendSparseSettings(sensorEntity.CSVVersion, sensorEntity);
            this.outputLine.Append("\r\n");
        }

        /// <summary>
        /// Writes the sparse amplitude and hysteresis under the 1.2.0 gate; the reader takes them
        /// as the last two values of the section.
        /// </summary>
        private void AppendSparseSettings(string csvVersion, SensorEntity sensorEntity)
        {
            if (Helper.IsSupportCSVFileByVersion(sensorEntity.CSVVersion, "1.2.0"))
            {
                SensorSettings sensorSettings = sensorEntity.SensorSettings;
                this.outputLine.Append(string.Format("{0},{1}", "SPARSE_AMPLITUDE", sensorSettings.SignalStrengthSettings.Sparse.Amplitude));
                this.outputLine.Append("\r\n");
                this.outputLine.Append(string.Format("{0},{1}", "SPARSE_HYSTERESIS", sensorSettings.SignalStrengthSettings.Sparse.Hysteresis));
                this.outputLine.Append("\r\n");
            }
        }

        /// <summary>
        /// Writes each row as its cells, each followed by a comma, one row per line. The section
        /// ends with a blank line that stops ReadDataDataset. Example: [t, 5, 7] becomes "t,5,7,".
        /// An empty row writes an empty line, which ends the section early when read back.
        /// </summary>
        private void WriteRecordData(SensorEntity sensorEntity)
        {
            this.outputLine.Append("[RECORD_DATA]");
            this.outputLine.Append("\r\n");
            foreach (List<string> item in sensorEntity.RawDataChartYList)
            {
                foreach (string obj in item)
                {
                    this.outputLine.Append(obj + ",");
                }

                this.outputLine.Append("\r\n");
            }

            this.outputLine.Append("\r\n");
        }

        /// <summary>
        /// Under the 1.1.0 gate, writes each DicRealPeakList row as its key followed by distance
        /// and amplitude pairs. Otherwise it writes each DicPeakList row as its key followed by
        /// column indices. Every line ends with a comma, which both reader branches exclude.
        /// </summary>
        private void WritePeaksData(SensorEntity sensorEntity)
        {
            this.outputLine.Append("[DATASET_PEAKS_DATA]");
            this.outputLine.Append("\r\n");
            if (Helper.IsSupportCSVFileByVersion(sensorEntity.CSVVersion, "1.1.0"))
            {
                foreach (var item in sensorEntity.DicRealPeakList)
                {
                    this.outputLine.Append(item.Key.ToString() + ",");
                    foreach (PeakInfo num in item.Value)
                    {
                        this.outputLine.Append(num.Distance.ToString() + ",");
                        this.outputLine.Append(num.Amplitude.ToString() + ",");
                    }

                    this.outputLine.Append("\r\n");
                }
            }
            else
            {
                foreach (KeyValuePair<int, List<int>> item in sensorEntity.DicPeakList)
                {
                    this.outputLine.Append(item.Key.ToString() + ",");
                    foreach (int num in item.Value)
                    {
                        this.outputLine.Append(num.ToString() + ",");
                    }

                    this.outputLine.Append("\r\n");
                }
            }

            this.outputLine.Append("\r\n");
        }

        /// <summary>
        /// Writes the PointY of each top base-line point on one line, only in sparse or
        /// object-detection mode. Otherwise the header is followed directly by the blank line,
        /// which ReadBaseTopDataset turns into an empty list. X values are not stored; Read
        /// rebuilds them from the sparse start and step.
        /// </summary>
        private void WriteBaseTopData(SensorEntity sensorEntity)
        {
            this.outputLine.Append("[BASE_TOP_DATA]");
            this.outputLine.Append("\r\n");
            if (sensorEntity.SensorSettings.ActionSettings.IsSparseOrObjectDetectionMode())
            {
                foreach (SensorPoint item in sensorEntity.BaseLineTopList)
                {
                    this.outputLine.Append(item.PointY.ToString() + ",");
                }

                this.outputLine.Append("\r\n");
            }

            this.outputLine.Append("\r\n");
        }

        /// <summary>
        /// Same layout as WriteBaseTopData, for the top hysteresis points, written only under the
        /// 1.2.0 gate.
        /// </summary>
        private void WriteBaseTopHysData(SensorEntity sensorEntity)
        {
            this.outputLine.Append("[BASE_TOP_HYS_DATA]");
            this.outputLine.Append("\r\n");
            if (sensorEntity.SensorSettings.ActionSettings.IsSparseOrObjectDetectionMode())
            {
                foreach (SensorPoint item in sensorEntity.BaseLineTopHysList)
                {
                    this.outputLine.Append(item.PointY.ToString() + ",");
                }

                this.outputLine.Append("\r\n");
            }

            this.outputLine.Append("\r\n");
        }

        /// <summary>
        /// Same layout as WriteBaseTopData, for the bottom base-line points, written right after
        /// the top section.
        /// </summary>
        private void WriteBaseBottomData(SensorEntity sensorEntity)
        {
            this.outputLine.Append("[BASE_BOTTOM_DATA]");
            this.outputLine.Append("\r\n");
            if (sensorEntity.SensorSettings.ActionSettings.IsSparseOrObjectDetectionMode())
            {
                foreach (SensorPoint item in sensorEntity.BaseLineBottomList)
                {
                    this.outputLine.Append(item.PointY.ToString() + ",");
                }

                this.outputLine.Append("\r\n");
            }

            this.outputLine.Append("\r\n");
        }

        /// <summary>
        /// Same layout as WriteBaseTopData, for the bottom hysteresis points. It is the last
        /// section before Write appends the hash.
        /// </summary>
        private void WriteBaseBottomHysData(SensorEntity sensorEntity)
        {
            this.outputLine.Append("[BASE_BOTTOM_HYS_DATA]");
            this.outputLine.Append("\r\n");
            if (sensorEntity.SensorSettings.ActionSettings.IsSparseOrObjectDetectionMode())
            {
                foreach (SensorPoint item in sensorEntity.BaseLineBottomHysList)
                {
                    this.outputLine.Append(item.PointY.ToString() + ",");
                }

                this.outputLine.Append("\r\n");
            }

            this.outputLine.Append("\r\n");
        }
    }
}
