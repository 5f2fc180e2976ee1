/*
 * Lists the CSV files of one record folder in a grid with a check column, merges the checked files
 * into a single CSV and opens it for analysis. ShowMultiCSVAnalysisDialog builds the columns, sets
 * rootPath, restores the earlier selection from the selected-file XML and shows the modal form.
 * The grid events keep the OK button enabled only while some row is checked. OKButton_Click saves
 * the checked names back to that XML and accepts at most 12 files, all in adjacent rows. It then
 * runs PreparingForAnalysis on a worker thread behind the shared CommonInterface.progressBarForm.
 * PreparingForAnalysis reads the files through the CSV plugin from rootPath and renumbers each
 * later file's times with GetNextTime so they continue after the earlier rows.
 */
using FilesOperatorPlugin;
using GlobalReference;
using GlobalReference.Enums;
using InterfaceImplement.Implement;
using InterfaceImplement.WinForm;
using LogInfoManager.LogInfoHandler;
using RadarSensorEntity;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Web;
using System.Windows.Forms;
using System.Xml;

namespace RadarSensorMain.Handler
{
    internal class MultiCSVAnalysisFormHandler : CommonInterface
    {
        #region Member Variables

        /// <summary>
        /// Backing field for Instance, created on first access, so one handler and one form are
        /// reused for every show.
        /// </summary>
        private static MultiCSVAnalysisFormHandler multiCSVAnalysisFormHandler;
        /// <summary>
        /// Folder of the CSV files on display, set by ShowMultiCSVAnalysisDialog;
        /// PreparingForAnalysis joins the bare file names from the grid to it, so it stays empty
        /// until the dialog has been shown.
        /// </summary>
        private string rootPath = string.Empty;

        #endregion Member Variables

        /// <summary>
        /// The form.
        /// </summary>
        private MultiCSVAnalysisForm multiCSVAnalysisForm = new MultiCSVAnalysisForm();

        /// <summary>
        /// Initializes a new instance of the <see cref="MultiCSVAnalysisFormHandler"/> class.
        /// </summary>
        public MultiCSVAnalysisFormHandler()
        {
            // Events are bound once per handler; InitGUISettings rebuilds only the columns, so
            // grid and button handlers are not attached twice.
            BindingEvents();
        }

        /// <summary>
        /// Initialize the GUI settings.
        /// </summary>
        private void InitGUISettings()
        {
            // InitGUISettings runs on every ShowMultiCSVAnalysisDialog call, so the old columns
            // are cleared first; without this each show would add another set of four.
            multiCSVAnalysisForm.MultiCSVFileListDataGridView.Columns.Clear();

            // Column order is relied on elsewhere: cell 0 holds the file name and cell 3 the check
            // box, which OKButton_Click, SelectAll_OnCheckBoxClicked and EnableOKButton read by
            // index.
            DataGridViewTextBoxColumn fileNameColumn = new DataGridViewTextBoxColumn();
            fileNameColumn.HeaderText = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_BATCH_ANALYSIS_FILE_NAME_COLUMN"));
            fileNameColumn.Width = 200;
            fileNameColumn.ReadOnly = true;
            multiCSVAnalysisForm.MultiCSVFileListDataGridView.Columns.Add(fileNameColumn);

            DataGridViewTextBoxColumn fileSizeColumn = new DataGridViewTextBoxColumn();
            fileSizeColumn.HeaderText = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_BATCH_ANALYSIS_SIZE_COLUMN"));
            fileSizeColumn.Width = 80;
            fileSizeColumn.ReadOnly = true;
            multiCSVAnalysisForm.MultiCSVFileListDataGridView.Columns.Add(fileSizeColumn);

            DataGridViewTextBoxColumn dateColumn = new DataGridViewTextBoxColumn();
            dateColumn.HeaderText = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_BATCH_ANALYSIS_DATE_COLUMN"));
            dateColumn.Width = 116;
            dateColumn.ReadOnly = true;
            multiCSVAnalysisForm.MultiCSVFileListDataGridView.Columns.Add(dateColumn);

            // The check column gets a custom header cell whose check box raises OnCheckBoxClicked,
            // wired to SelectAll_OnCheckBoxClicked to check or clear every row.
            DataGridViewCheckBoxColumn checkBoxColumn = new DataGridViewCheckBoxColumn();
            DatagridViewCheckBoxHeaderCell headerCell = new DatagridViewCheckBoxHeaderCell();
            headerCell.OnCheckBoxClicked += SelectAll_OnCheckBoxClicked;
            multiCSVAnalysisForm.MultiCSVFileListDataGridView.Columns.Add(checkBoxColumn);
            checkBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            checkBoxColumn.HeaderCell = headerCell;
            checkBoxColumn.HeaderText = string.Empty;

            // Update the language
            GlobalReference.ResourceManagement.MultiLanguage.Instance.UpdateStrings(multiCSVAnalysisForm);
        }

        /// <summary>
        /// Binding the events.
        /// </summary>
        protected override void BindingEvents()
        {
            // A check box click only marks the cell dirty; committing it in this handler makes
            // CellValueChanged fire at once, so the OK button state follows each click instead of
            // waiting for the cell to lose focus.
            multiCSVAnalysisForm.MultiCSVFileListDataGridView.CurrentCellDirtyStateChanged += MultiCSVFileListDataGridView_CurrentCellDirtyStateChanged;

            multiCSVAnalysisForm.MultiCSVFileListDataGridView.CellValueChanged += MultiCSVFileListDataGridView_CellValueChanged;

            multiCSVAnalysisForm.OKButton.Click += OKButton_Click;
        }

        /// <summary>
        /// When DataGridView's cell dirty state changed, commit the edit.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event.</param>
        private void MultiCSVFileListDataGridView_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            DataGridView dataGridView = ((DataGridView)sender);

            if (dataGridView.IsCurrentCellDirty)
            {
                // Commit the pending check box value so CellValueChanged runs and EnableOKButton
                // sees it.
                dataGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// MultiCSVFileListDataGridView cell value changed.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event.</param>
        private void MultiCSVFileListDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DataGridView dataGridView = ((DataGridView)sender);

                // Re-evaluates the OK button after any cell change, including check box toggles
                // committed by the dirty-state handler.
                EnableOKButton();
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.ERROR));
            }
        }

        /// <summary>
        /// OKButton click.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event.</param>
        private void OKButton_Click(object sender, EventArgs e)
        {
            // Set by the worker thread and read here after the progress dialog closes; stays null
            // unless PreparingForAnalysis succeeds.
            SensorEntity analyzeSensorEntity = null;
            IFileOperatorPlugin radarSensorDataReader;
            // Expected row index of the next checked file in the consecutiveness check below.
            int firstValidIndex = -1;
            // Ends true only when the selection is non-empty, has at most 12 files and is
            // consecutive, and only then is the merge started.
            bool isAnyError = false;
            bool isConsecutive = true;
            List<string> analysisFileList = new List<string>();

            try
            {
                // The selected-file XML is rewritten on every OK click, before validation, so a
                // rejected selection is still what ShowMultiCSVAnalysisDialog checks the next time
                // it opens; after the break below only the names up to the gap are saved.
                using (XmlTextWriter xmlTextWriter = new XmlTextWriter(GlobalReference.RecordSettings.RECORD_FILE_SELECTED_FILE_PATH, System.Text.Encoding.UTF8))
                {
                    // Just find all file .CSV and put in the List
                    xmlTextWriter.WriteStartDocument(true);
                    xmlTextWriter.Indentation = 2;
                    xmlTextWriter.Formatting = Formatting.Indented;
                    xmlTextWriter.WriteStartElement("Analysis");

                    for (int i = 0; i < multiCSVAnalysisForm.MultiCSVFileListDataGridView.RowCount; i++)
                    {
                        DataGridViewTextBoxCell dataGridViewTextBoxCell = (DataGridViewTextBoxCell)multiCSVAnalysisForm.MultiCSVFileListDataGridView.Rows[i].Cells[0];
                        DataGridViewCheckBoxCell dataGridViewCheckBoxCell = (DataGridViewCheckBoxCell)multiCSVAnalysisForm.MultiCSVFileListDataGridView.Rows[i].Cells[3];

                        // The cast works because ShowMultiCSVAnalysisDialog and
                        // SelectAll_OnCheckBoxClicked always store a bool in cell 3.
                        if ((bool)dataGridViewCheckBoxCell.Value)
                        {
                            analysisFileList.Add(dataGridViewTextBoxCell.Value.ToString());
                            AddContent(dataGridViewTextBoxCell.Value.ToString(), xmlTextWriter);

                            // Check if the file is consecutive
                            if (firstValidIndex < 0)
                            {
                                firstValidIndex = i;
                            }
                            else
                            {
                                ++firstValidIndex;

                                if (i != firstValidIndex)
                                {
                                    isConsecutive = false;
                                    break;
                                }
                            }
                        }
                    }

                    xmlTextWriter.WriteEndElement();
                    xmlTextWriter.WriteEndDocument();

                    // The list of files has more than 12, and then will stop this feature
                    if (analysisFileList != null)
                    {
                        // The count check comes before the consecutiveness check, so a selection
                        // that is both too large and split shows only the 12-file message.
                        if (analysisFileList.Count > 12)
                        {
                            MessageBox.Show(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_WAVE_FORM_ANALYSIS_CAN_BE_UP_TO_12_FILES_AT_ONCE_TIME")),
                                            SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                            isAnyError = false;
                        }
                        // Not consecutive files.
                        else if (!isConsecutive)
                        {
                            MessageBox.Show(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_WAVE_FORM_ANALYSIS_PLEASE_SELECT_CONSECUTIVE_FILES")),
                                            SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                            isAnyError = false;
                        }
                        // It's OK to open files for Analysis
                        else if (analysisFileList.Count > 0)
                        {
                            // With no checked file none of the branches sets the flag, so nothing
                            // happens and the dialog stays open.
                            isAnyError = true;
                        }
                    }
                }

                if (isAnyError.Equals(true))
                {
                    radarSensorDataReader = Plugin.PluginInfo.Instance.GetFileOperatorPluginInstance(GlobalReference.FileType.CSV.ToString());

                    analyzeSensorEntity = null;

                    // Show ProgressBar
                    string title = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ANALYSIS_ANALYZE_CREATE"));
                    string content = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ANALYSIS_PROGRESS_BAR_READ_CSV"));

                    CommonInterface.progressBarForm = new ProgressBarForm(title, content, content);
                    // PreparingForAnalysis calls Next once for the first file, once for each later
                    // file and once at the end, which is Count + 1 calls against this maximum of
                    // Count + 3.
                    CommonInterface.progressBarForm.SetMax(analysisFileList.Count + 3);

                    // The merge runs off the UI thread so the modal progress dialog can show and
                    // update meanwhile; ShowDialog below blocks this handler until the progress
                    // form closes, and analyzeSensorEntity is only read after that.
                    Thread thread = new Thread(() =>
                    {
                        // PreparingForAnalysis removes the first name from analysisFileList, so
                        // the list is no longer the full selection after this call.
                        analyzeSensorEntity = PreparingForAnalysis(analysisFileList);

                        // If the sensor entity is not exist, meanning the file is Corrupted
                        if (analyzeSensorEntity != null)
                        {
                            // The folder is named after the current time to the second, the same
                            // way PreparingForAnalysis names its own folder, so both writes land
                            // in the same file when they fall within one second.
                            string folderPath = GlobalReference.RecordSettings.RECORD_FILE_TEMP_FOLD_PATH + Path.DirectorySeparatorChar.ToString() +
                                    DateTime.Now.ToString("yyyyMMddHHmmss") + Path.DirectorySeparatorChar.ToString();

                            if (!Directory.Exists(folderPath))
                            {
                                Directory.CreateDirectory(folderPath);
                            }

                            folderPath += "BatchAnalyze.CSV";
                            analyzeSensorEntity.CSVVersion = MainFormHandler.Instance.CSV_VersionNo;

                            radarSensorDataReader.Write(folderPath, analyzeSensorEntity);

                            // The merged file is opened through MainFormHandler from this worker
                            // thread with the path just written.
                            MainFormHandler.Instance.OpenAnalyzsisFile(folderPath, true);
                        }
                        else
                        {
                            string errorMsg = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_FILE_IS_CORRUPTED"));

                            // A null entity means reading or merging failed; Terminate on the
                            // progress form lets the ShowDialog call on the UI thread return.
                            MainFormHandler.Instance.ShowErrorMessageBox(errorMsg);
                            CommonInterface.progressBarForm.Terminate();
                        }
                    });

                    thread.Start();
                    CommonInterface.progressBarForm.ShowDialog();

                    if (analyzeSensorEntity != null)
                    {
                        // Setting DialogResult on the modal form closes it and ends the ShowDialog
                        // call in ShowMultiCSVAnalysisDialog.
                        multiCSVAnalysisForm.DialogResult = DialogResult.OK;
                    }
                }
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.ERROR));
            }
        }

        /// <summary>
        /// Preparing for start analysis. Will read all the CSV file that select and return the Sensor Entity.
        /// </summary>
        /// <param name="analysisFileList">The file that need to analysis.</param>
        /// <returns>
        /// A RadarSensorEntity object.
        /// </returns>
        private SensorEntity PreparingForAnalysis(List<string> analysisFileList)
        {
            // Stays null for an empty list and is reset to null in the catch, so the caller treats
            // both an empty list and a failure as a corrupted file.
            SensorEntity returnSensorEntity = null;

            try
            {
                IFileOperatorPlugin radarSensorDataReader = Plugin.PluginInfo.Instance.GetFileOperatorPluginInstance(GlobalReference.FileType.CSV.ToString());

                if (analysisFileList != null && analysisFileList.Count > 0)
                {
                    // Get the first file.
                    string fileName = analysisFileList[0];
                    // If the reader returns null, reading RecordCycleTime below throws and the
                    // catch returns null.
                    returnSensorEntity = radarSensorDataReader.Read(rootPath + Path.DirectorySeparatorChar + fileName, true);

                    // After reading, remove the file
                    analysisFileList.Remove(fileName);

                    // Progress advances once after the first file and again once per later file.
                    CommonInterface.progressBarForm.Next();

                    // The first file will be assumed that the record cycle time is equal to whole analysis.
                    RecordCycleTime tempRecordCycleTime = returnSensorEntity.RecordCycleTime;

                    // start to read the file and merge all the record list.
                    for (int analysisFileIndex = 0; analysisFileIndex < analysisFileList.Count; analysisFileIndex++)
                    {
                        // Holds the original time of the previous row, so rows that shared one
                        // time in the source file also share one renumbered time.
                        int checkTheFirstTime = -1;
                        int actualTime = -1;

                        fileName = analysisFileList[analysisFileIndex];
                        SensorEntity tempSensorEntityToAdd = radarSensorDataReader.Read(rootPath + Path.DirectorySeparatorChar + fileName, true);

                        // The last row of the merged list gives the time to continue from; if the
                        // first file had no rows this index is -1 and the catch returns null.
                        int lastIndexCount = returnSensorEntity.RawDataChartYList.Count - 1;
                        int lastTime = Convert.ToInt32(returnSensorEntity.RawDataChartYList[lastIndexCount][0]);

                        // The first row of the appended file gets the time one cycle after the
                        // merged list's last time.
                        int nextTime = GetNextTime(lastTime, tempRecordCycleTime);

                        // Start to combine the Sensor
                        for (int innerAnalysisFileIndex = 0; innerAnalysisFileIndex < tempSensorEntityToAdd.RawDataChartYList.Count; innerAnalysisFileIndex++)
                        {
                            // Seeding with the first row's own time keeps the first row on
                            // nextTime rather than stepping it once more.
                            if (innerAnalysisFileIndex == 0)
                            {
                                checkTheFirstTime = Convert.ToInt32(tempSensorEntityToAdd.RawDataChartYList[innerAnalysisFileIndex][0]);
                            }

                            actualTime = Convert.ToInt32(tempSensorEntityToAdd.RawDataChartYList[innerAnalysisFileIndex][0]);

                            // New time!! need to add for the process.
                            if (checkTheFirstTime != actualTime)
                            {
                                // Worked example: source rows with times A, A, B after a merged
                                // last time L get G(L), G(L), G(G(L)), where G is GetNextTime with
                                // the first file's cycle.
                                nextTime = GetNextTime(nextTime, tempRecordCycleTime);
                            }

                            // Times are written back as seven-digit zero-padded strings, replacing
                            // the file's own times in place before the rows are appended.
                            tempSensorEntityToAdd.RawDataChartYList[innerAnalysisFileIndex][0] = nextTime.ToString("0000000");
                            checkTheFirstTime = actualTime;
                        }

                        returnSensorEntity.RawDataChartYList.AddRange(tempSensorEntityToAdd.RawDataChartYList);

                        // Add all the channel peaks.
                        for (int peakCount = 0; peakCount < tempSensorEntityToAdd.DicRealPeakList.Count; peakCount++)
                        {
                            // Reading tempSensorEntityToAdd by index needs keys 0 to Count-1; each
                            // peak is added under the merged dictionary's current count, so the
                            // merged keys stay contiguous. A missing or duplicate key throws and
                            // the catch returns null.
                            returnSensorEntity.DicRealPeakList.Add(returnSensorEntity.DicRealPeakList.Count, tempSensorEntityToAdd.DicRealPeakList[peakCount]);
                        }

                        // returnSensorEntity's cycle time is not changed in this loop, so every
                        // later file is stepped with the first file's cycle.
                        tempRecordCycleTime = returnSensorEntity.RecordCycleTime;

                        CommonInterface.progressBarForm.Next();
                    }

                    // Create a temp csv to store the data. The data will be used for next analyze time.
                    string folderPath = GlobalReference.RecordSettings.RECORD_FILE_TEMP_FOLD_PATH + Path.DirectorySeparatorChar.ToString() +
                                    DateTime.Now.ToString("yyyyMMddHHmmss") + Path.DirectorySeparatorChar.ToString();

                    if (!Directory.Exists(folderPath))
                    {
                        Directory.CreateDirectory(folderPath);
                    }

                    // This writes a merged copy here as well; OKButton_Click writes the returned
                    // entity again to its own time-named folder.
                    folderPath += "BatchAnalyze.CSV";
                    returnSensorEntity.CSVVersion = MainFormHandler.Instance.CSV_VersionNo;

                    radarSensorDataReader.Write(folderPath, returnSensorEntity);
                }

                // Runs even for an empty list, as the final progress step.
                CommonInterface.progressBarForm.Next();
            }
            catch (Exception ex)
            {
                returnSensorEntity = null;
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.ERROR));
            }

            return returnSensorEntity;
        }

        /// <summary>
        /// Get the next time.
        /// </summary>
        /// <param name="lastTime">The last time.</param>
        /// <param name="recordCycleTime">The enum that indicate the next time.</param>
        /// <returns>
        /// The next time.
        /// </returns>
        private int GetNextTime(int lastTime, RecordCycleTime recordCycleTime)
        {
            // Cycles not listed in the switch return lastTime unchanged.
            int nextTime = lastTime;

            switch (recordCycleTime)
            {
                // 100 ms and 1000 ms both advance by a single step: add one, then let
                // Helper.GetNextTime turn the result into the next valid time value.
                case RecordCycleTime.CYCLE_100_MS:
                case RecordCycleTime.CYCLE_1000_MS:
                    lastTime = lastTime + 1;
                    nextTime = Helper.GetNextTime(lastTime);
                    break;
                // Longer cycles repeat the single step once per 1000 ms of cycle, here 10 times;
                // each pass feeds its result back as lastTime.
                case RecordCycleTime.CYCLE_10000_MS:
                    for (int i = 0; i < 10; i++)
                    {
                        lastTime = lastTime + 1;
                        nextTime = lastTime = Helper.GetNextTime(lastTime);
                    }

                    break;
                // 60 steps for a 60000 ms cycle.
                case RecordCycleTime.CYCLE_60000_MS:
                    for (int i = 0; i < 60; i++)
                    {
                        lastTime = lastTime + 1;
                        nextTime = lastTime = Helper.GetNextTime(lastTime);
                    }

                    break;
                // 600 steps for a 600000 ms cycle.
                case RecordCycleTime.CYCLE_600000_MS:
                    for (int i = 0; i < 600; i++)
                    {
                        lastTime = lastTime + 1;
                        nextTime = lastTime = Helper.GetNextTime(lastTime);
                    }

                    break;
                // 3600 steps for a 3600000 ms cycle.
                case RecordCycleTime.CYCLE_3600000_MS:
                    for (int i = 0; i < 3600; i++)
                    {
                        lastTime = lastTime + 1;
                        nextTime = lastTime = Helper.GetNextTime(lastTime);
                    }

                    break;
            }

            return nextTime;
        }

        /// <summary>
        /// Transfer the string to XML file format (add element).
        /// </summary>
        /// <param name="fileName">The name of the file.</param>
        /// <param name="writer">The XmlTextWriter object.</param>
        private static void AddContent(string fileName, XmlTextWriter writer)
        {
            // The name is HTML-encoded before the writer applies its own XML escaping;
            // ShowMultiCSVAnalysisDialog reverses this with HtmlDecode, so the two must change
            // together.
            string fileNameText = HttpUtility.HtmlEncode(fileName);

            // Each checked file becomes a File element holding a single Name element inside the
            // Analysis root.
            writer.WriteStartElement("File");

            writer.WriteStartElement("Name");
            writer.WriteString(fileNameText);
            writer.WriteEndElement();

            writer.WriteEndElement();
        }

        /// <summary>
        /// Show MultiCSVAnalysisDialog.
        /// </summary>
        /// <param name="folderName">The folder that need to display the CSV files.</param>
        public void ShowMultiCSVAnalysisDialog(string folderName)
        {
            // Columns are rebuilt first so the rows added below fit the four-column layout.
            InitGUISettings();

            // The folder name is taken as relative to the recorded-CSV folder; rootPath is kept
            // for PreparingForAnalysis.
            rootPath = GlobalReference.RecordSettings.RECORED_CSV_FOLDER_PATH + System.IO.Path.DirectorySeparatorChar + folderName;

            // Fetch all CSV file
            List<string> csvFilesIList = Directory.EnumerateFiles(rootPath, "*.*", SearchOption.TopDirectoryOnly)
                                         .Where(s => s.ToUpperInvariant().EndsWith(".CSV")).ToList();

            // Sorting
            csvFilesIList = csvFilesIList.OrderBy(f => f.Length).ThenBy(f => f).ToList();

            multiCSVAnalysisForm.MultiCSVFileListDataGridView.Rows.Clear();

            List<string> selectedFileList = new List<string>();

            // Read the xml file, tell user the files that user selected and display.
            if (System.IO.File.Exists(GlobalReference.RecordSettings.RECORD_FILE_SELECTED_FILE_PATH))
            {
                using (XmlTextReader xmlTextReader = new XmlTextReader(GlobalReference.RecordSettings.RECORD_FILE_SELECTED_FILE_PATH))
                {
                    // DTDs are ignored and no resolver is set, so reading the file does not fetch
                    // external content.
                    xmlTextReader.DtdProcessing = DtdProcessing.Ignore;
                    xmlTextReader.XmlResolver = null;
                    xmlTextReader.Read();
                    while (xmlTextReader.Read())
                    {
                        xmlTextReader.MoveToElement();
                        // Only Name elements are taken; their text is HTML-decoded to undo the
                        // encoding applied by AddContent.
                        if (xmlTextReader.Name == "Name")
                        {
                            selectedFileList.Add(HttpUtility.HtmlDecode(xmlTextReader.ReadString()));
                        }
                    }
                }
            }

            foreach (string fileName in csvFilesIList)
            {
                FileInfo fileinfo = new FileInfo(fileName);

                // A row is pre-checked when its bare file name exactly matches a name saved by the
                // last OK click; the comparison is case-sensitive.
                bool isBeingSelect = selectedFileList.Find(item => item == fileinfo.Name) != null;

                // Row values fill the columns in order: name, size in bytes, creation time and the
                // check state.
                multiCSVAnalysisForm.MultiCSVFileListDataGridView.Rows.Add(fileinfo.Name, fileinfo.Length, fileinfo.CreationTime, isBeingSelect);
            }

            // Sets the OK button for the restored selection before the modal form blocks here
            // until it closes.
            EnableOKButton();
            multiCSVAnalysisForm.ShowDialog();
        }

        /// <summary>
        /// When SelectAll_OnCheckBoxClicked, set all the check box according to the state.
        /// </summary>
        /// <param name="state">If true, meaning need to check all, otherwise, uncheck all.</param>
        private void SelectAll_OnCheckBoxClicked(bool state)
        {
            // Sets cell 3 of every row; the header cell passes its new checked state as state.
            for (int i = 0; i < multiCSVAnalysisForm.MultiCSVFileListDataGridView.RowCount; i++)
            {
                ((DataGridViewCheckBoxCell)multiCSVAnalysisForm.MultiCSVFileListDataGridView.Rows[i].Cells[3]).Value = state;
                // RefreshEdit redraws the cell being edited so a check box under the cursor shows
                // the new value and not its old edit value.
                multiCSVAnalysisForm.MultiCSVFileListDataGridView.RefreshEdit();
            }

            // Writing cell values in code may not pass through the dirty-state commit path, so the
            // button is updated directly here.
            EnableOKButton();
        }

        /// <summary>
        /// Enable the OK button.
        /// </summary>
        private void EnableOKButton()
        {
            // Stays false for an empty grid, so OK is disabled when the folder holds no CSV files.
            bool isEnable = false;

            // Check if any row is checked
            for (int i = 0; i < multiCSVAnalysisForm.MultiCSVFileListDataGridView.RowCount; i++)
            {
                if ((bool)((DataGridViewCheckBoxCell)multiCSVAnalysisForm.MultiCSVFileListDataGridView.Rows[i].Cells[3]).Value)
                {
                    isEnable = true;
                    break;
                }
            }

            multiCSVAnalysisForm.OKButton.Enabled = isEnable;
        }

        #region property

        /// <summary>
        /// Created on first use; later calls return the same handler and therefore the same form
        /// and saved rootPath.
        /// </summary>
        public static MultiCSVAnalysisFormHandler Instance
        => multiCSVAnalysisFormHandler is null ? (multiCSVAnalysisFormHandler = new MultiCSVAnalysisFormHandler()) : multiCSVAnalysisFormHandler;

        #endregion property
    }
}
