/*
 * Handles notifications from the chart view and the sensor data monitor plugins, and keeps the
 * main form's sensor information panel, recorded-CSV tree and device list in step with them.
 * ChartViewCallBack and SensorDataMonitorCallBack switch on a string key. Keys the chart view
 * doesn't handle, and every key the monitor sends, go to NotifyAllControlPlugin, which passes them
 * on the UI thread to every registered plugin except the sender. Recording writes a CSV into a
 * per-session folder and adds it to the tree that LoadTreeView builds, with firstCSVCount keeping
 * folder nodes ahead of loose files. The analog and OUT1/OUT2 status methods turn the latest peak
 * and originalSensorSettings into labels, keeping previousOutputValue, out1LastResult and
 * out2LastResult between calls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using FilesOperatorPlugin;
using GlobalReference;
using GlobalReference.Enums;
using GlobalReference.Interface;
using InterfaceImplement;
using InterfaceImplement.Implement;
using InterfaceImplement.WinForm;
using LogInfoManager.LogInfoHandler;
using Plugin;
using RadarSensorCommunication;
using RadarSensorEntity;
using RadarSensorEntity.Entities;
using RadarSensorEntity.Entities.Out;
using RadarSensorEntity.Entities.Settings;
using RadarSensorEntity.Entities.Signal;
using RadarSensorMain.Properties;
using System.Web;

namespace RadarSensorMain.Handler
{
    public partial class MainFormHandler : CommonInterface
    {
        #region --- Utility Methods ---

        /// <summary>
        /// Callback registered with the chart view plugin; changedObject is a string key and
        /// changedValue is cast to the type that key implies (WaveformEntity, List&lt;PeakInfo&gt;,
        /// OperationMessage or SensorEntity).
        /// </summary>
        private void ChartViewCallBack(object changedObject, object changedValue)
        {
            // Any exception from any branch, including a bad cast or a file error while recording,
            // is logged as a system error here and not rethrown, so the chart view never sees it.
            try
            {
                switch (changedObject.ToString())
                {
                    case "NEW_WAVE_FORM_OUT_PUT":
                        // The live chart hands on each notification frame; the sensor information
                        // panel shows its distance, amplitude and outputs on the UI thread.
                        mainForm.Invoke(new Action(() => ApplyNotifyDataMessage((WaveformEntity)changedValue)));
                        // The frame's peak distance (mm) is the live value teaching takes, as PEAK_INFO gives it for the old format.
                        if (((WaveformEntity)changedValue).PeakInfo1.Distance != 0)
                        {
                            sensorBasicSettingsControlHandler.SetItemsValue("TEACHING_CURRENT_VALUE", ((WaveformEntity)changedValue).PeakInfo1.Distance);
                        }
                        break;
                    // Only the first peak of the list is used; a null or empty list leaves a
                    // freshly constructed PeakInfo with default values.
                    case "PEAK_INFO":
                        List<PeakInfo> peakInfoList = (List<PeakInfo>)changedValue;
                        PeakInfo peakInfo = new PeakInfo();
                        if (peakInfoList != null && peakInfoList.Count > 0) peakInfo = peakInfoList[0];
                        // While Bluetooth LE is disconnected the method returns here, so neither
                        // the labels nor the teaching value change.
                        if (!BluetoothLECommunication.Instance.IsConnected) return;
                        // The label texts are written only through the Invoke branch, that is,
                        // when this call arrives off the UI thread.
                        if (mainForm.AmplitudeLabel.InvokeRequired)
                        {
                            mainForm.AmplitudeLabel.Invoke(new Action(()=>
                            {
                                mainForm.DistanceLabel.Text = peakInfo.MonitoringDistance.ToString();
                                mainForm.AmplitudeLabel.Text = peakInfo.Amplitude.ToString();
                                mainForm.AverageAmplitudeLabel.Text = peakInfo.AverageAmplitude.ToString();
                            }));
                        }
                        // Both panels receive the distance label's text, a string, whereas the
                        // new-format case above passes the numeric distance to the basic settings
                        // panel only.
                        sensorDataMonitorControlHandler.SetItemsValue("TEACHING_CURRENT_VALUE", mainForm.DistanceLabel.Text);
                        sensorBasicSettingsControlHandler.SetItemsValue("TEACHING_CURRENT_VALUE", mainForm.DistanceLabel.Text);

                        break;
                    // changedValue must be an OperationMessage; the message box is raised on the
                    // UI thread through Invoke.
                    case "ERROR_OCCURED":
                        mainForm.Invoke(new Action(()=>
                        {
                            ShowErrorMessageBox(((OperationMessage)changedValue).Message);
                        }));
                        
                        break;
                    // Saves one recording as a new CSV file in the current session's record folder
                    // and adds it to the file tree.
                    case "SaveRecordDataMode":

                        // The session folder is created once, on the first save after
                        // recordFolderPath is emptied; its name is RECORED followed by a 14-digit
                        // timestamp to the second, so later saves reuse the same folder.
                        if (String.IsNullOrEmpty(recordFolderPath))
                        {
                            recordFolderPath = RecordSettings.RECORED_CSV_FOLDER_PATH + Path.DirectorySeparatorChar +
                                               RecordSettings.RECORED + DateTime.Now.ToString("yyyyMMddHHmmss");
                            Directory.CreateDirectory(recordFolderPath);
                        }

                        // Counts CSV files case-insensitively (.csv and .CSV both match),
                        // including files in any subfolders.
                        var fileList = Directory.EnumerateFiles(recordFolderPath, "*.*",
                            SearchOption.AllDirectories).Where(
                            s => s.ToUpperInvariant().EndsWith(".CSV")).ToList();
                        // Each file in the folder is named after the folder itself, so the folder
                        // name is the shared prefix.
                        var recordFileName = Path.GetFileName(recordFolderPath);
                        // The new file's index is the number of CSV files already in the folder,
                        // so the first recording gets suffix _0. If a file was deleted from the
                        // middle, that name can still be taken, so the index moves on to a free one.
                        var fileCount = fileList.Count();
                        while (File.Exists(recordFolderPath + Path.DirectorySeparatorChar + recordFileName + "_" + fileCount + ".CSV"))
                        {
                            fileCount++;
                        }
                        // Example: a folder named R with R_0.CSV and R_2.CSV gives a count of 2;
                        // R_2.CSV exists, so the loop stops at 3 and the file is R_3.CSV.
                        var fileName = recordFileName + "_" + fileCount + ".CSV";
                        var recordFileTempPath = RecordSettings.RECORD_FILE_TEMP_FOLD_PATH + Path.DirectorySeparatorChar +
                                                 fileName;

                        ((SensorEntity)changedValue).SensorSettings = originalSensorSettings;
                        // Before writing, the entity is given the stored sensor settings, the CSV
                        // version and the RECORD/CYCLE_TIME_VALUE preference converted to
                        // RecordCycleTime; the CSV plugin does the serialisation.
                        IFileOperatorPlugin fileOperatorPlugin = PluginInfo.Instance.GetFileOperatorPluginInstance("CSV");
                        ((SensorEntity)changedValue).CSVVersion = CSV_VersionNo;
                        ((SensorEntity)changedValue).RecordCycleTime = (RecordCycleTime)Convert.ToInt16((preferenceFile.Sections["RECORD"].KeyValueItem["CYCLE_TIME_VALUE"]));
                        // The file is written into the temporary folder first, then copied into
                        // the record folder and the temporary copy removed. A failed write or copy
                        // throws; that exception is caught and logged by the outer handler.
                        fileOperatorPlugin.Write(recordFileTempPath, (SensorEntity)changedValue, null);
                        var recordFilePath2 = recordFolderPath + Path.DirectorySeparatorChar + fileName;
                        // File.Copy without overwrite throws when the target exists, which the
                        // free-name loop above prevents.
                        File.Copy(recordFileTempPath, recordFilePath2);
                        File.Delete(recordFileTempPath);

                        // Looks only among the root's direct children for the node named after the
                        // session folder; the search is not recursive.
                        var treeViewNodeList =
                            mainForm.CSVFileListTreeView.Nodes[0].Nodes.Find(
                                Path.GetFileName(recordFolderPath), false);

                        var selectedNode = treeViewNodeList.FirstOrDefault();

                        // A session folder not yet in the tree is read from disk, so its node
                        // already holds the new file as a child.
                        if (selectedNode == null)
                        {
                            var node = CreateNodeAndReadChildCSV(recordFolderPath);
                            // Inserting at firstCSVCount puts the new folder right after the
                            // existing folder nodes and before the loose CSV files LoadTreeView
                            // appends at the root.
                            mainForm.CSVFileListTreeView.Nodes[0].Nodes.Insert(firstCSVCount, node);
                            firstCSVCount++;
                        }
                        else
                        {
                            // The folder node already exists, so only the newly written file is
                            // added under it.
                            AddChildToParentNodeByName(recordFilePath2, selectedNode);
                        }
                        break;
                    // Passed on to the data monitor with no value.
                    case "CreateRecordMode":
                        sensorDataMonitorControlHandler.SetItemsValue("CreateRecordMode", null);
                        break;
                    default:
                        // Every other key goes to all registered plugins except the chart view, so
                        // the sender does not get its own notification back.
                        NotifyAllControlPlugin(changedObject, changedValue, SystemControlsName.SENSOR_CHART_VIEW_CONTROL);
                        break;
                }
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.SYSTEM_ERROR));
            }
        }


        /// <summary>
        /// Computes the analog output shown in the sensor information panel from the peak and the
        /// stored analog settings: 0 to 10 V for voltage, 4 to 20 mA otherwise, linear between
        /// SetPoint1 and SetPoint2.
        /// </summary>
        private void UpdateAnalogOutputStatus(PeakInfo peakInfo)
        {
            var setPointDifference = originalSensorSettings.AnalogSettings.SetPoint2 -
                                     originalSensorSettings.AnalogSettings.SetPoint1;
            var monitorDistanceDifference = peakInfo.MonitoringDistance -
                                            originalSensorSettings.AnalogSettings.SetPoint1;

            double outputValue = 0.00;
            mainForm.AnalogOutputStatusLabel.Visible = true;

            // With the analog output OFF, the value, name and unit labels are hidden and the
            // status label shows the OFF text; on old-format firmware the value stays 0.
            if (originalSensorSettings.AnalogSettings.OutputMode == DisplayAnalogOutputMode.OFF)
            {
                outputValue = 0.00;
                mainForm.DisplayVolOrmALabel.Text = string.Empty;
                mainForm.DisplayVolOrmALabel.Visible = false;
                mainForm.DisplayVolOrmAValueLabel.Visible = false;
                mainForm.DisplayVolOrmALabelUnitType.Visible = false;
                mainForm.AnalogOutputWireLabel.Visible = true;
                mainForm.DisplayVolOrmALabelUnitType.Text = string.Empty;
                mainForm.AnalogOutputStatusLabel.Text = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_MODE_OFF"));
            }
            else if (originalSensorSettings.AnalogSettings.OutputType == AnalogOutputType.VOLTAGE)
            {
                mainForm.DisplayVolOrmAValueLabel.Visible = true;
                mainForm.AnalogOutputWireLabel.Visible = true;

                // The value is computed only for firmware without the new notify wave format;
                // otherwise outputValue stays 0 and the value label is not touched below.
                if (!SensorSettings.FirmwareSupportedProperties.IsSupportNewNotifyWaveFormat())
                    switch (peakInfo.Distance == 0d)
                    {
                        case true:
                            switch (originalSensorSettings.AnalogSettings.LossSignalOutputMode)
                            {
                                case LossSignalOutputMode.MIN:
                                    outputValue = 0;
                                    break;
                                case LossSignalOutputMode.MAX:
                                    outputValue = 10;
                                    break;
                                default:
                                    outputValue = previousOutputValue;
                                    break;
                            }

                            break;
                        default:
                            // Outside the set points the output is clamped to an end of the range,
                            // and the ends swap under REVERSE polarity. The limits are compared
                            // with Distance, while the interpolation uses MonitoringDistance.
                            if (peakInfo.Distance < originalSensorSettings.AnalogSettings.SetPoint1)
                            {
                                outputValue = 0.00;
                                if (originalSensorSettings.AnalogSettings.Polarity == AnalogPolarity.REVERSE)
                                    outputValue = 10.00;
                            }
                            else if (peakInfo.Distance > originalSensorSettings.AnalogSettings.SetPoint2)
                            {
                                outputValue = 10.00;
                                if (originalSensorSettings.AnalogSettings.Polarity == AnalogPolarity.REVERSE)
                                    outputValue = 0.00;
                            }
                            else
                            {
                                // Example: SetPoint1 100, SetPoint2 300, MonitoringDistance 150
                                // gives 10 × 50 / 200 = 2.5 V, or 10 − 2.5 = 7.5 V with REVERSE
                                // polarity.
                                outputValue = (10.00 * monitorDistanceDifference) / setPointDifference;
                                if (originalSensorSettings.AnalogSettings.Polarity == AnalogPolarity.REVERSE)
                                    outputValue = 10.00 - outputValue;
                            }

                            break;
                    }

                // These labels are set the same way whatever the firmware format, so the unit and
                // captions show even when no value is computed.
                mainForm.DisplayVolOrmALabel.Visible = true;
                mainForm.DisplayVolOrmALabelUnitType.Visible = true;
                mainForm.DisplayVolOrmALabelUnitType.Text = "V";
                mainForm.DisplayVolOrmALabel.Text =
                    xmlResourceManager.GetMLString(
                        GlobalReference.Helper.GetKeyForLanguage("SENSOR_INFO_DOCITEM_STATUS_VOL_DISPLAY"));
                mainForm.AnalogOutputStatusLabel.Text =
                    xmlResourceManager.GetMLString(
                        GlobalReference.Helper.GetKeyForLanguage("SENSOR_INFO_DOCITEM_STATUS_VOL_OUTPUT"));
            }
            else
            {
                // The current branch mirrors the voltage one, but on the 4 to 20 mA scale.
                mainForm.DisplayVolOrmAValueLabel.Visible = true;
                mainForm.AnalogOutputWireLabel.Visible = true;

                if (!SensorSettings.FirmwareSupportedProperties.IsSupportNewNotifyWaveFormat())
                    switch (peakInfo.Distance == 0d)
                    {
                        // Lost signal: MIN gives 4 mA, MAX gives 20 mA, and any other mode holds
                        // previousOutputValue.
                        case true:
                            switch (originalSensorSettings.AnalogSettings.LossSignalOutputMode)
                            {
                                case LossSignalOutputMode.MIN:
                                    outputValue = 4.00;
                                    break;
                                case LossSignalOutputMode.MAX:
                                    outputValue = 20.00;
                                    break;
                                default:
                                    outputValue = previousOutputValue;
                                    break;
                            }

                            break;
                        default:
                            if (peakInfo.Distance < originalSensorSettings.AnalogSettings.SetPoint1)
                            {
                                outputValue = 4.00;
                                if (originalSensorSettings.AnalogSettings.Polarity == AnalogPolarity.REVERSE)
                                    outputValue = 20.00;
                            }
                            else if (peakInfo.Distance > originalSensorSettings.AnalogSettings.SetPoint2)
                            {
                                outputValue = 20.00;
                                if (originalSensorSettings.AnalogSettings.Polarity == AnalogPolarity.REVERSE)
                                    outputValue = 4.00;
                            }
                            else
                            {
                                // The 16 mA span is scaled by position. Example: set points 100
                                // and 300, MonitoringDistance 150 gives 16 × 50 / 200 = 4, so 8 mA
                                // normally and 16 mA with REVERSE polarity.
                                var temp = (16.00 * monitorDistanceDifference) / setPointDifference;
                                if (originalSensorSettings.AnalogSettings.Polarity == AnalogPolarity.REVERSE)
                                {
                                    outputValue = 20.00 - temp;
                                }
                                else
                                {
                                    outputValue = 4.00 + temp;
                                }
                            }

                            break;
                    }

                mainForm.DisplayVolOrmALabel.Visible = true;
                mainForm.DisplayVolOrmALabelUnitType.Visible = true;
                mainForm.DisplayVolOrmALabelUnitType.Text = "mA";
                mainForm.DisplayVolOrmALabel.Text =
                    xmlResourceManager.GetMLString(
                        GlobalReference.Helper.GetKeyForLanguage("SENSOR_INFO_DOCITEM_STATUS_MA_DISPLAY"));
                mainForm.AnalogOutputStatusLabel.Text =
                    xmlResourceManager.GetMLString(
                        GlobalReference.Helper.GetKeyForLanguage("SENSOR_INFO_DOCITEM_STATUS_MA_OUTPUT"));
            }

            // On old-format firmware the value is shown rounded to two decimals (2.456 shows as
            // 2.46) and kept as previousOutputValue for the next hold-on-loss case.
            if (!SensorSettings.FirmwareSupportedProperties.IsSupportNewNotifyWaveFormat())
                {
                mainForm.DisplayVolOrmAValueLabel.Text = Math.Round(outputValue, 2).ToString();
                previousOutputValue = outputValue;
                }
        }

        /// <summary>
        /// Sets OUT1's mode label and status box visibility and, for SINGLE and WINDOW action
        /// modes, updates out1LastResult from the peak.
        /// </summary>
        private void UpdateOUT1OutputStatus(PeakInfo peakInfo)
        {
            string outputModeInfo = string.Empty;
            // NPN and PNP are output modes; any other mode is treated as an input and labelled by
            // its external input action.
            if (originalSensorSettings.OUT1Settings.OutputMode == DIOOutputMode.NPN ||
                originalSensorSettings.OUT1Settings.OutputMode == DIOOutputMode.PNP)
            {
                // OFF and ERROR_NOTIFY are tested first, so they replace the NPN/PNP text
                // whichever polarity is set.
                if (originalSensorSettings.OUT1Settings.ActionMode == ActionMode.OFF)
                    outputModeInfo = xmlResourceManager.GetMLString(
                        GlobalReference.Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_MODE_OFF"));
                else if (originalSensorSettings.OUT1Settings.ActionMode == ActionMode.ERROR_NOTIFY)
                    outputModeInfo = xmlResourceManager.GetMLString(
                        GlobalReference.Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_MODE_ERROR_NOTIFY"));
                else if (originalSensorSettings.OUT1Settings.OutputMode == DIOOutputMode.PNP)
                    outputModeInfo =
                        xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage(
                            "SENSOR_INFO_DOCITEM_STATUS_OUTPUT_PNP"));
                else outputModeInfo = xmlResourceManager.GetMLString(
                    GlobalReference.Helper.GetKeyForLanguage("SENSOR_INFO_DOCITEM_STATUS_OUTPUT_NPN"));
            }
            else
            {
                // TEACHING, ENABLE and DISABLE have their own texts; any other value, OFF
                // included, shows the input-off text.
                switch (originalSensorSettings.OUT1Settings.ExternalInputActionMode)
                {
                    case ExternalInputActionMode.TEACHING:
                        outputModeInfo = xmlResourceManager.GetMLString(
                            GlobalReference.Helper.GetKeyForLanguage("SENSOR_INFO_DOCITEM_STATUS_OUTPUT_INPUT_TEACHING"));
                        break;
                    case ExternalInputActionMode.ENABLE:
                        outputModeInfo = xmlResourceManager.GetMLString(
                            GlobalReference.Helper.GetKeyForLanguage("SENSOR_INFO_DOCITEM_STATUS_OUTPUT_INPUT_ENABLE"));
                        break;
                    case ExternalInputActionMode.DISABLE:
                        outputModeInfo = xmlResourceManager.GetMLString(
                            GlobalReference.Helper.GetKeyForLanguage("SENSOR_INFO_DOCITEM_STATUS_OUTPUT_INPUT_DISABLE"));
                        break;
                    default:
                        outputModeInfo =
                            xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage(
                                "SENSOR_INFO_DOCITEM_STATUS_OUTPUT_INPUT_OFF"));
                        break;
                }
            }

            mainForm.OUT1OutputModeLabel.Text = outputModeInfo;

            // When OUT1 is not an output, the stored result is reset to false, and the status box
            // is hidden only in INPUT mode.
            if (!originalSensorSettings.OUT1Settings.IsOutPut)
            {
                out1LastResult = false;
                if (originalSensorSettings.OUT1Settings.OutputMode != DIOOutputMode.INPUT)
                    mainForm.OUT1StatusTextBox.Visible = true;
                else
                    mainForm.OUT1StatusTextBox.Visible = false;
            }
            else
            {
                // The previous result is passed in, and the returned one is stored for the next
                // call, so the shown state can depend on earlier samples.
                if (peakInfo != null && originalSensorSettings.OUT1Settings.ActionMode == ActionMode.SINGLE)
                {
                    out1LastResult = SensorLogicManager.Instance.UpdateSinglePointOutputStatus(out1LastResult,
                        originalSensorSettings.OUT1Settings, peakInfo);

                    mainForm.OUT1StatusTextBox.Visible = true;
                }
                else if (peakInfo != null && originalSensorSettings.OUT1Settings.ActionMode == ActionMode.WINDOW)
                {
                    out1LastResult = SensorLogicManager.Instance.UpdateWindowOutputStatus(out1LastResult,
                        originalSensorSettings.OUT1Settings, peakInfo);

                    mainForm.OUT1StatusTextBox.Visible = true;
                }
                else
                {
                    // A null peak or any other action mode leaves out1LastResult unchanged but
                    // still shows the box.
                    mainForm.OUT1StatusTextBox.Visible = true;
                }
            }
        }

        /// <summary>
        /// Paints a status box: for an active output it uses the caller's colours and the OUTPUT
        /// text, otherwise the fixed NOT_OUTPUT colours and text from OUTSettings.
        /// </summary>
        private void UpdateStatusTextBox(bool isOutput, TextBox statusTextBox, Color backColor, Color foreColor)
        {
            if (isOutput)
            {
                statusTextBox.BackColor = backColor;
                statusTextBox.ForeColor = foreColor;
                statusTextBox.Text = xmlResourceManager.GetMLString(
                    Helper.GetKeyForLanguage("SENSOR_INFO_DOCITEM_STATUS_OUTPUT"));
            }
            else
            {
                statusTextBox.BackColor = OUTSettings.NOT_OUTPUT_BACK_COLOR;
                statusTextBox.ForeColor = OUTSettings.NOT_OUTPUT_FORE_COLOR;
                statusTextBox.Text = xmlResourceManager.GetMLString(
                    Helper.GetKeyForLanguage("SENSOR_INFO_DOCITEM_STATUS_NOT_OUTPUT"));
            }
        }

        /// <summary>
        /// Same rules as OUT1, except the non-NPN/PNP mode shows the IO-Link text and the status box
        /// is hidden only in IO-Link.
        /// </summary>
        private void UpdateOUT2OutputStatus(PeakInfo peakInfo)
        {
            // OFF and ERROR_NOTIFY take precedence over the NPN/PNP polarity text, as for OUT1.
            var outputModeInfo = string.Empty;
            if (originalSensorSettings.OUT2Settings.OutputMode == CQOutputMode.NPN ||
                originalSensorSettings.OUT2Settings.OutputMode == CQOutputMode.PNP)
            {
                if (originalSensorSettings.OUT2Settings.ActionMode == ActionMode.OFF)
                    outputModeInfo = xmlResourceManager.GetMLString(
                        GlobalReference.Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_MODE_OFF"));
                else if (originalSensorSettings.OUT2Settings.ActionMode == ActionMode.ERROR_NOTIFY)
                    outputModeInfo = xmlResourceManager.GetMLString(
                        GlobalReference.Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_MODE_ERROR_NOTIFY"));
                else if (originalSensorSettings.OUT2Settings.OutputMode == CQOutputMode.PNP)
                    outputModeInfo =
                        xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage(
                            "SENSOR_INFO_DOCITEM_STATUS_OUTPUT_PNP"));
                else outputModeInfo = xmlResourceManager.GetMLString(
                    GlobalReference.Helper.GetKeyForLanguage("SENSOR_INFO_DOCITEM_STATUS_OUTPUT_NPN"));
            }
            else
            {
                // Any mode other than NPN or PNP shows the IO-Link text whatever the action mode,
                // unlike OUT1's per-action input texts.
                outputModeInfo =
                    xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage(
                        "SENSOR_INFO_DOCITEM_STATUS_OUTPUT_OILINK"));
            }

            mainForm.OUT2OutputModeLabel.Text = outputModeInfo;
            
            if (!originalSensorSettings.OUT2Settings.IsOutPut)
            {
                // Resetting to false means the next SINGLE or WINDOW evaluation starts from an off
                // state.
                out2LastResult = false;
                if (originalSensorSettings.OUT2Settings.OutputMode != CQOutputMode.IO_Link)
                    mainForm.OUT2StatusTextBox.Visible = true;
                else
                    mainForm.OUT2StatusTextBox.Visible = false;
            }
            else
            {
                // OUT2 keeps its own previous result in out2LastResult, independent of OUT1, and
                // goes through the same SensorLogicManager routines.
                if (peakInfo != null && originalSensorSettings.OUT2Settings.ActionMode == ActionMode.SINGLE)
                {
                    out2LastResult = SensorLogicManager.Instance.UpdateSinglePointOutputStatus(out2LastResult,
                        originalSensorSettings.OUT2Settings, peakInfo);

                    mainForm.OUT2StatusTextBox.Visible = true;
                }
                else if (peakInfo != null && originalSensorSettings.OUT2Settings.ActionMode == ActionMode.WINDOW)
                {
                    out2LastResult = SensorLogicManager.Instance.UpdateWindowOutputStatus(out2LastResult,
                        originalSensorSettings.OUT2Settings, peakInfo);

                    mainForm.OUT2StatusTextBox.Visible = true;
                }
                else
                {
                    mainForm.OUT2StatusTextBox.Visible = true;
                }
            }
        }

        /// <summary>
        /// Rebuilds the whole CSV tree from the record folder: each subfolder becomes a child node
        /// holding its CSV files, then top-level CSV files are appended after them.
        /// </summary>
        private void LoadTreeView()
        {
            // firstCSVCount ends as the number of folder nodes added, which ChartViewCallBack uses
            // as the insert position for new session folders.
            firstCSVCount = 0;

            var recordDeletePath = RecordSettings.RECORED_CSV_FOLDER_PATH + Path.DirectorySeparatorChar;

            mainForm.CSVFileListTreeView.Nodes[0].Nodes.Clear();
            // The root node's text can't be edited, while folder nodes made by
            // CreateNodeAndReadChildCSV can.
            mainForm.CSVFileListTreeView.Nodes[0].Cells[0].Editable = false;
            mainForm.CSVFileListTreeView.Nodes[0].Text =
                xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_CSV_LIST_NODE_PARENT"));

            DirectoryInfo d = new DirectoryInfo(recordDeletePath);

            // A folder whose reading throws is skipped silently and not counted, so the rest of
            // the tree still loads.
            foreach (DirectoryInfo folder in d.GetDirectories())
            {
                try
                {
                    var node = CreateNodeAndReadChildCSV(folder.FullName);
                    mainForm.CSVFileListTreeView.Nodes[0].Nodes.Add(node);
                    firstCSVCount++;
                }
                catch
                {
                }
            }


            // Sorting by path length and then by name orders numbered files naturally when they
            // share a prefix: R_2.CSV is shorter than R_10.CSV, so it comes first.
            var fileList = Directory.EnumerateFiles(recordDeletePath, "*.*",
                    SearchOption.TopDirectoryOnly).Where(
                    s => s.ToUpperInvariant().EndsWith(".CSV")).ToList()
                .OrderBy(f => f.Length).ThenBy(f => f).ToList();

            foreach (var file in fileList) AddChildToParentNodeByName(file, mainForm.CSVFileListTreeView.Nodes[0]);
        }

        /// <summary>
        /// Builds a folder node named after the folder, with the full path in TagString, and adds
        /// its top-level CSV files as children in the same length-then-name order LoadTreeView
        /// uses.
        /// </summary>
        private Node CreateNodeAndReadChildCSV(string folderPath)
        {
            Node node = new Node();
            var folderName = Path.GetFileNameWithoutExtension(folderPath);
            node.Text = folderName;
            // Name is the key that Nodes.Find matches when a recording is saved into an existing
            // session folder.
            node.Name = folderName;
            node.TagString = folderPath;
            node.Image = Resources.FolderClosed;
            node.ImageExpanded = Resources.FolderOpen;
            node.Editable = true;

            var fileList = Directory.EnumerateFiles(folderPath, "*.*",
                    SearchOption.TopDirectoryOnly).Where(
                    s => s.ToUpperInvariant().EndsWith(".CSV")).ToList()
                .OrderBy(f => f.Length).ThenBy(f => f).ToList();
            foreach (var file in fileList) AddChildToParentNodeByName(file, node);

            return node;
        }

        /// <summary>
        /// Recalculates the dock bar layout and moves the shared device list control from the
        /// splash form handler into the main form's panel.
        /// </summary>
        public void CreateBLEList()
        {
            (mainForm.BLEDeviceListDockContainerItem.ContainerControl as Bar).RecalcLayout();
            mainForm.BLEDeviceListPanel.Controls.Clear();
            mainForm.BLEDeviceListPanel.Controls.Add(SplashFormHanlder.Instance.BLEDeviceListControl);
            // A control has only one parent, so adding it here takes it out of any container it
            // was in before.
            FillSearchResults();
        }

        public void FillSearchResults()
        {
            // Fills the panel and hides the list's top and bottom panels for its place in the main
            // form.
            SplashFormHanlder.Instance.BLEDeviceListControl.Dock = DockStyle.Fill;
            SplashFormHanlder.Instance.BLEDeviceListControl.TopPanel.Visible = false;
            SplashFormHanlder.Instance.BLEDeviceListControl.BottomPanel.Visible = false;
        }

        /// <summary>
        /// When the data monitor plugin is found, it is registered for broadcasts, its control is
        /// hosted in RadarMonitorPanel and SensorDataMonitorCallBack is subscribed; when it isn't
        /// found, nothing changes.
        /// </summary>
        public void CreateSensorDataMonitor()
        {
            var haveControl = PluginInfo.Instance.GetControlPluginInstance(SystemControlsName.SENSOR_DATA_MONITOR_CONTROL);
            if (haveControl != null)
            {
                // Registering first lets NotifyAllControlPlugin reach this plugin and skip it when
                // it is the sender.
                controlsPluginList.Add(haveControl);
                sensorDataMonitorControlHandler = haveControl.GetUserControlHandler();
                var uc = Helper.ConvertToUserControl(sensorDataMonitorControlHandler.GetControl());
                uc.Dock = DockStyle.Fill;
                mainForm.RadarMonitorPanel.Controls.Add(uc);
                CallBackDelegate.SettingsChangedCallBack callBack =
                    new CallBackDelegate.SettingsChangedCallBack(SensorDataMonitorCallBack);
                sensorDataMonitorControlHandler.CallBack(callBack);
            }
        }

        /// <summary>
        /// Sends a key and value to each registered plugin except the one named; an empty name
        /// reaches all of them.
        /// </summary>
        public void NotifyAllControlPlugin(object changedObject, object changedValue, string pluginName = "")
        {
            foreach (var control in controlsPluginList)
                if (String.IsNullOrEmpty(pluginName) || control.PluginName != pluginName)
                {
                    var controlHandler = control.GetUserControlHandler();
                    // Invoke runs the handler on the UI thread and waits for it, so a caller on a
                    // worker thread blocks until each plugin has taken the value.
                    if(MainForm.InvokeRequired)
                    {
                        MainForm.Invoke((System.Delegate)(new Action(() =>
                        {
                            controlHandler.SetItemsValue(changedObject, changedValue);
                        })));
                    }
                    else
                    {
                        controlHandler.SetItemsValue(changedObject, changedValue);
                    }
                      
                }
        }

        /// <summary>
        /// Every key from the data monitor is first forwarded to the other plugins, then the few
        /// keys the main form acts on are handled.
        /// </summary>
        private void SensorDataMonitorCallBack(object changedObject, object changedValue)
        {
            NotifyAllControlPlugin(changedObject, changedValue, SystemControlsName.SENSOR_DATA_MONITOR_CONTROL);
            switch (changedObject as string)
            {
                // The cycle time and maximum record time are stored through UpdateINISettings as
                // integers; a non-numeric value throws from Convert.
                case "CYCLE_TIME_VALUE":
                    UpdateINISettings("CYCLE_TIME_VALUE", Convert.ToInt32(changedValue));
                    break;
                case "MAX_RECORD_TIME_VALUE":
                    UpdateINISettings("MAX_RECORD_TIME_VALUE", Convert.ToInt32(changedValue));
                    break;
                case "ReplayMode":
                    // The progress form is created once and reused on later replays, with two
                    // steps: one before reading and one after.
                    if (progressBarForm == null)
                    {
                        var caption = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ANALYSIS_ANALYZE_CREATE"));
                        var description = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ANALYSIS_PROGRESS_BAR_READ_CSV"));
                        progressBarForm = new ProgressBarForm(
                            caption, description, description);
                        progressBarForm.SetMax(2);
                    }

                    // The CSV file is read on a background task while the UI thread shows the
                    // progress form modally below.
                    Task.Run(() =>
                    {
                        var fileOperatorPlugin = PluginInfo.Instance.GetFileOperatorPluginInstance("CSV");
                        try
                        {
                            progressBarForm.Next();
                            var sensorEntity = fileOperatorPlugin.Read(selectedFilePath, false);

                            if (sensorEntity != null)
                            {
                                // Playback in the analysis view is stopped and the opened path
                                // recorded before the new data replaces it.
                                NotifyAllControlPlugin("STOP_PLAY_MODE", null,
                                SystemControlsName.SENSOR_CHART_ANALYZE_VIEW_CONTROL);
                                ((CommonInterface)chartAnalyzeViewControlHandler).OpenedFilePath = selectedFilePath;


                                // Display choices (unit, visible signals, set points, ranges and
                                // amplitudes) come from the current modified settings, so a replay
                                // uses the user's view options rather than those stored in the
                                // file.
                                sensorEntity.SensorSettings.DisplayUnitTypeIndex = modifiedSensorSettings.DisplayUnitTypeIndex;
                                sensorEntity.SensorSettings.IsShowSignal = modifiedSensorSettings.IsShowSignal;
                                sensorEntity.SensorSettings.IsShowOUT1SetPoint = modifiedSensorSettings.IsShowOUT1SetPoint;
                                sensorEntity.SensorSettings.IsShowOUT2SetPoint = modifiedSensorSettings.IsShowOUT2SetPoint;
                                sensorEntity.SensorSettings.IsShowSignalStrength = modifiedSensorSettings.IsShowSignalStrength;
                                sensorEntity.SensorSettings.IsShowPeakSearchRange = modifiedSensorSettings.IsShowPeakSearchRange;
                                sensorEntity.SensorSettings.IsShowAmplitudeFilter = modifiedSensorSettings.IsShowAmplitudeFilter;
                                sensorEntity.SensorSettings.IsShowReflectorDistance = modifiedSensorSettings.IsShowReflectorDistance;
                                sensorEntity.SensorSettings.IsShowReflectorAmplitude = modifiedSensorSettings.IsShowReflectorAmplitude;
                                sensorEntity.SensorSettings.IsShowShieldAmplitude = modifiedSensorSettings.IsShowShieldAmplitude;
                                progressBarForm.Next();

                                UndateDisplayUnitType();

                                // The progress form is closed before the analysis view is
                                // initialised and its tab selected.
                                progressBarForm.Terminate();

                                chartAnalyzeViewControlHandler.Initialize(sensorEntity, null);

                                NotifyAllControlPlugin("MAIN_TAB_CONTROL_SELECTED_TAB", MainTabType.SENSOR_ANALYSIS_TAB,
                                    SystemControlsName.SENSOR_CHART_ANALYZE_VIEW_CONTROL);
                            }
                            else
                            {
                                // A read that returns null is reported as a corrupted file, while
                                // one that throws is reported as an invalid CSV format and also
                                // logged.
                                var message =
                                   xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_FILE_IS_CORRUPTED"));

                                ShowErrorMessageBox(message);
                               
                                progressBarForm.Terminate();
                               
                            }
                        }
                        catch (Exception ex)
                        {
                            var sensorInfo =
                                xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_CSV_FILE_FORMAT_INVALID"));
                            ShowErrorMessageBox(sensorInfo);
                            LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.SYSTEM_ERROR));

                            progressBarForm.Terminate();
                        }
                    });

                    // ShowDialog blocks here until one of the task's Terminate calls closes the
                    // form.
                    if (!progressBarForm.Visible)
                    {
                        progressBarForm.ShowDialog();
                    }

                    break;

                // Import is started from the analysis view's import button through
                // ImportCSVFileByAnalyzeImportButton.
                case "ImportCSVInAnalyzeMode":
                    ImportCSVFileByAnalyzeImportButton();
                    break;
            }
        }

        #endregion
    }
}
