/*
 * Manages the record tree on the main form and several main-form events. In the tree, node 0 is
 * the root of the record folder, level 1 holds folders and loose CSV files, and level 2 holds
 * files inside a folder; each node's TagString carries its full disk path. Rename, delete,
 * create-folder and import handlers change the disk first and then patch the matching nodes. Both
 * import paths go through ImportCSVWithJudgeValid and AddChildToParentNodeByName. The shared field
 * firstCSVCount is the index under the root at which new folder nodes are inserted; it rises on
 * each folder created or imported and falls on each folder deleted. The rest covers closing
 * cleanup, the about box, the manual, tab-change refreshes and the idle auto-lock timer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using FilesOperatorPlugin;
using GlobalReference;
using GlobalReference.ResourceManagement;
using InterfaceImplement.Implement;
using LogInfoManager.LogInfoHandler;
using Plugin;
using RadarSensorCommunication;
using RadarSensorMain.WinForm;
using Enums = GlobalReference.Enums;

namespace RadarSensorMain.Handler
{
    public partial class MainFormHandler : CommonInterface
    {
        #region Event
        /// <summary>
        /// Applies a finished in-place rename to disk and to the node itself, then cancels the
        /// control's own edit so only the values set here survive. BeforeCellEdit strips ".CSV"
        /// from a file's text, so for a file the user types only the base name and ".CSV" is
        /// appended again here. Example: TagString "C:\rec\A.CSV" and typed "B" give newPath
        /// "C:\rec\B.CSV".
        /// </summary>
        private void CSVFileListTreeView_AfterCellEdit(object sender, CellEditEventArgs e)
        {
            try
            {
                // For a file node oldname keeps its extension ("A.CSV") while NewText does not
                // ("A"), so an unchanged file name still enters the rename branch; newPath then
                // equals oldPath, no move happens, and the text is simply reset to "A.CSV".
                string oldname = Path.GetFileName(e.Cell.Parent.TagString);

                if (e.NewText != oldname && !string.IsNullOrEmpty(e.NewText))
                {
                    string oldPath = e.Cell.Parent.TagString;
                    // The new path is built beside the old one, so a rename never moves an item
                    // into another directory.
                    string newPath = Path.GetDirectoryName(e.Cell.Parent.TagString) + Path.DirectorySeparatorChar + e.NewText;

                    // Only a level-1 node whose path is an existing directory is treated as a
                    // folder; every other node, including level-2 files, takes the file branch.
                    if (e.Cell.Parent.Level == 1 && Directory.Exists(oldPath))
                    {
                        if (Directory.Exists(newPath) && newPath != oldPath)
                        {
                            //name alreay exist
                            string message = xmlResourceManager.GetMLString(
                                Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_FOLDER_NAME_ALREADY_EXISTS"));
                            System.Windows.Forms.MessageBox.Show(message, SoftName,
                                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error,
                                System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            // Puts back the pre-edit name, because the edit is cancelled at the
                            // end and the node would otherwise keep whatever text it had.
                            e.Cell.Parent.Text = Path.GetFileName(oldPath);
                        }
                        else
                        {
                            // Node fields are updated only after Directory.Move succeeds; if the
                            // move throws, the node is left as it was and the error is only
                            // logged.
                            try
                            {
                                //rename folder
                                Directory.Move(oldPath, newPath);
                                e.Cell.Parent.Text = Path.GetFileName(e.NewText);
                                e.Cell.Parent.Name = Path.GetFileName(e.NewText);
                                e.Cell.Parent.TagString = newPath;
                                //rename file
                                foreach (Node childNode in e.Cell.Parent.Nodes)
                                {
                                    // Children's stored paths still point into the old folder
                                    // name, so each direct child's TagString is rewritten by
                                    // replacing the old folder path with the new one.
                                    childNode.TagString = childNode.TagString.Replace(oldPath, newPath);
                                }
                            }
                            catch (Exception ex)
                            {
                                // log exception message in exception log file
                                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace,
                                    Enums.LogType.Error));
                            }
                        }
                    }
                    else
                    {
                        // The extension is always appended in upper case, whatever case the file
                        // had on disk.
                        newPath += (".CSV");

                        // The newPath != oldPath guard lets an unchanged name pass even though
                        // that file exists.
                        if (File.Exists(newPath) && newPath != oldPath)
                        {
                            //name alreay exist
                            string message = xmlResourceManager.GetMLString(
                                Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_FILE_NAME_ALREADY_EXISTS"));
                            System.Windows.Forms.MessageBox.Show(message, SoftName,
                                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error,
                                System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            e.Cell.Parent.Text = Path.GetFileName(oldPath);
                        }
                        else
                        {
                            try
                            {
                                // If the old file is gone, no move is attempted, but the node
                                // below is still pointed at the new path.
                                if (File.Exists(oldPath) && newPath != oldPath)
                                {
                                    File.Move(oldPath, newPath);
                                }

                                e.Cell.Parent.Name = Path.GetFileName(newPath);
                                e.Cell.Parent.Text = Path.GetFileName(newPath);
                                e.Cell.Parent.TagString = newPath;
                            }
                            catch (Exception ex)
                            {
                                // log exception message in exception log file
                                e.Cell.Parent.Name = Path.GetFileName(oldPath);
                                e.Cell.Parent.Text = Path.GetFileName(oldPath);
                                e.Cell.Parent.TagString = oldPath;
                                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace,
                                    Enums.LogType.Error));
                            }
                        }
                    }
                }
                else
                {
                    // An empty or identical entry restores the full old name, which also puts back
                    // the extension hidden by BeforeCellEdit.
                    e.Cell.Parent.Text = oldname;
                }

                // Cancelling stops the tree control from writing the typed text over the values
                // set above.
                e.Cancel = true;
            }
            catch (Exception exception)
            {
                // log exception message in exception log file
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(exception.Message, exception.StackTrace,
                    Enums.LogType.Error));
            }
        }
        /// <summary>
        /// For file nodes only, shows the name without its extension while editing. Folder nodes
        /// are left unchanged because their TagString is not an existing file.
        /// </summary>
        private void CSVFileListTreeView_BeforeCellEdit(object sender, CellEditEventArgs e)
        {
            try
            {
                if (System.IO.File.Exists(e.Cell.Parent.TagString))
                {
                    e.Cell.Parent.Text = Path.GetFileNameWithoutExtension(e.Cell.Parent.Text);
                }
            }
            catch (Exception exception)
            {
                // log exception message in exception log file
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(exception.Message, exception.StackTrace,
                    Enums.LogType.Error));
            }
        }
        /// <summary>
        /// Deletes the selected file or folder through Helper, passing a localized confirmation
        /// text. The node is removed from its parent only when Helper reports the delete succeeded.
        /// </summary>
        private void DeleteSelectedNode()
        {
            try
            {
                bool isDeleted = false;
                string message = string.Empty;
                // The comparison is case-sensitive, so only a path ending in exactly ".CSV" counts
                // as a file; anything else is handled as a folder.
                if (Path.GetExtension(mainForm.CSVFileListTreeView.SelectedNode.TagString) == ".CSV")//delete  a csv
                {
                    message =
                        xmlResourceManager.GetMLString(
                            Helper.GetKeyForLanguage("SENSOR_COMFIRM_MESSAGE_DELETE_CSV_FILE"));
                    isDeleted = Helper.DeleteCSVFile(SoftName, message,
                        mainForm.CSVFileListTreeView.SelectedNode.TagString);
                }
                else//delete a fold?
                {
                    message =
                        xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_COMFIRM_MESSAGE_DELETE_FOLDER"));
                    // The folder is passed by its node Text (the folder name), not by its full
                    // TagString path.
                    isDeleted = Helper.DeleteCSVFolder(SoftName, message, mainForm.CSVFileListTreeView.SelectedNode.Text);
                    if (isDeleted)
                    {
                        // A removed folder shifts the folder insert position back by one, clamped
                        // at zero so it never goes negative.
                        firstCSVCount = (firstCSVCount - 1) < 0 ? 0 : (firstCSVCount - 1);
                    }
                }
                if (isDeleted)
                {
                    mainForm.CSVFileListTreeView.SelectedNode.Parent.Nodes.Remove(mainForm.CSVFileListTreeView.SelectedNode, eTreeAction.Collapse);
                }
            }
            catch (Exception exception)
            {
                // log exception message in exception log file
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(exception.Message, exception.StackTrace,
                    Enums.LogType.Error));
            }
        }
        /// <summary>
        /// Creates a new empty folder under the record root, unless the number of existing
        /// subdirectories has already reached MAX_RECORD_FOLDER.
        /// </summary>
        private void CreateNewFolderButtonItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (Directory.GetDirectories(RecordSettings.RECORED_CSV_FOLDER_PATH).Count() >= RecordSettings.MAX_RECORD_FOLDER)
                {
                    string message = xmlResourceManager.GetMLString(
                        Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_MAXIMUM_NUMBER_OF_FOLDERS"));
                    System.Windows.Forms.MessageBox.Show(CommonInterface.MainForm, message, SoftName,
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
                else
                {
                    bool isFindFolder = false;
                    // Probes the names RECORED_USER_DEFINE+0, +1, +2 … and creates the first one
                    // not on disk. Example: if the names ending in 0 and 1 exist, the folder
                    // ending in 2 is created. The loop ends only once a name is free.
                    for (int tempLoop = 0; !isFindFolder; tempLoop++)
                    {
                        string sensor = RecordSettings.RECORED_USER_DEFINE + tempLoop.ToString();
                        string folderPath = RecordSettings.RECORED_CSV_FOLDER_PATH + Path.DirectorySeparatorChar + sensor;
                        if (!Directory.Exists(folderPath))
                        {
                            Directory.CreateDirectory(folderPath);
                            Node newFolderNode = CreateNodeAndReadChildCSV(folderPath);
                            // The folder node is inserted at firstCSVCount, and the counter is
                            // advanced so the next new folder goes after this one.
                            mainForm.CSVFileListTreeView.Nodes[0].Nodes.Insert(firstCSVCount, newFolderNode);
                            firstCSVCount++;
                            isFindFolder = true;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // log exception message in exception log file
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(exception.Message, exception.StackTrace,
                    Enums.LogType.Error));
            }
        }

        /// <summary>
        /// Adds a file node for childPath under parent. The node's Text, Name and TagString all use
        /// an upper-case ".CSV" extension, whatever case the path passed in had.
        /// </summary>
        private void AddChildToParentNodeByName(string childPath, Node parent)
        {
            Node childNode = new Node();

            childNode.Text = Path.GetFileNameWithoutExtension(childPath) + ".CSV";
            childNode.Name = childNode.Text;
            childNode.TagString = Directory.GetParent(childPath).FullName + Path.DirectorySeparatorChar +
                                  Path.GetFileNameWithoutExtension(childPath) + ".CSV";
            // Editable is needed for the rename flow through BeforeCellEdit and AfterCellEdit.
            childNode.Editable = true;
            parent.Nodes.Add(childNode);
            // Only folder nodes are expanded to show the new file; the root at level 0 is left as
            // it is.
            if (parent.Level > 0)
            {
                parent.Expand();
            }
        }
        #endregion

        #region Method

        /// <summary>
        /// Opens the multi-file analysis dialog for the selected node's name. progressBarForm is
        /// cleared first.
        /// </summary>
        private void MultiAnalysisButtonItem_Click(object sender, EventArgs e)
        {
            try
            {
                //multi cancel must clear
                CommonInterface.progressBarForm = null;

                Node selectNode = mainForm.CSVFileListTreeView.SelectedNode;

                // The auto-lock tick handler is detached while the dialog is open and reattached
                // afterwards, so the lock cannot fire during the analysis.
                BindAutoLockTimer(false);
                MultiCSVAnalysisFormHandler.Instance.ShowMultiCSVAnalysisDialog(selectNode.Text);
                BindAutoLockTimer(true);
            }
            catch (Exception exception)
            {
                // log exception message in exception log file
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(exception.Message, exception.StackTrace,
                    Enums.LogType.Error));
            }
        }

        /// <summary>
        /// Opens the English manual when the current language is "English" and the Japanese one
        /// otherwise. If that file is missing, nothing happens.
        /// </summary>
        private void SensorManualButtonItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (currentLanguage == "English")
                {
                    //english manual
                    if (File.Exists(ConfigureSettings.MANUAL_FULL_PATH_ENGLISH))
                    {
                        System.Windows.Forms.Help.ShowHelp(null, ConfigureSettings.MANUAL_FULL_PATH_ENGLISH);
                    }
                }
                else
                {
                    //japanese manual
                    if (File.Exists(ConfigureSettings.MANUAL_FULL_PATH_JAPANESE))
                    {
                        System.Windows.Forms.Help.ShowHelp(null, ConfigureSettings.MANUAL_FULL_PATH_JAPANESE);
                    }
                }
            }
            catch (Exception exception)
            {
                // log exception message in exception log file
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(exception.Message, exception.StackTrace,
                    Enums.LogType.Error));
            }
        }

        /// <summary>
        /// With English selected the manual button is enabled when the English manual is shipped;
        /// every other language enables it.
        /// </summary>
        public void EnableDisableEnglishManualButton()
        {
            if (currentLanguage == "English")
            {
                //english :enable the item if the english manual is there
                mainForm.SensorManualButtonItem.Enabled = File.Exists(ConfigureSettings.MANUAL_FULL_PATH_ENGLISH);
            }
            else
            {
                //japanese :enable the item 
                mainForm.SensorManualButtonItem.Enabled = true;
            }
        }

        /// <summary>
        /// Attaches or detaches TmrAutoLock_Tick. Calls must be paired: attaching twice makes the
        /// handler run twice per tick, and detaching when it is not attached has no effect.
        /// </summary>
        public void BindAutoLockTimer(bool isBind = true)
        {
            if (isBind)
            {
                autoLockTimer.Tick += TmrAutoLock_Tick;
            }
            else
            {
                autoLockTimer.Tick -= TmrAutoLock_Tick;
            }
        }
        #endregion

        #region Event
        /// <summary>
        /// Cleans up on close: removes the opened temporary recording file and then its parent
        /// directory, then the whole temp record folder recursively, then closes the Bluetooth LE
        /// link and disconnects.
        /// </summary>
        private void MainForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            try
            {
                // delete the temp file of recording
                if (!string.IsNullOrEmpty(OpenedFilePath))
                {
                    File.Delete(OpenedFilePath);
                    // Directory.Delete without the recursive flag succeeds only if the directory
                    // is empty once the file above is gone.
                    Directory.Delete(Directory.GetParent(OpenedFilePath).FullName);
                }

                // All steps share one try, so an exception here or above skips the connection
                // close and disconnect that follow.
                System.IO.Directory.Delete(RecordSettings.RECORD_FILE_TEMP_FOLD_PATH, true); // delete cached file
                OpenedFilePath = string.Empty;
                BluetoothLECommunication.Instance.CloseConnection(true);
                DisConnect(true);
            }
            catch (Exception exception)
            {
                // log exception message in exception log file
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(exception.Message, exception.StackTrace,
                    Enums.LogType.Error));
            }
        }

        /// <summary>
        /// Shows the about box with the version string read from the VERSION key of the
        /// VERSION_NUMBER section, formatted into the localized title, after the form's strings are
        /// refreshed for the current language.
        /// </summary>
        private void AboutRadarSensorButtonItem_Click(object sender, EventArgs e)
        {
            try
            {
                //update version string
                string softDate = sensorDefaultSettings.Sections["VERSION_NUMBER"].KeyValueItem["VERSION"];
                string title = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_SOFT_VERSION"));
                aboutZALVAVIAForm.VersionLabel.Text = string.Format(title, softDate);
                MultiLanguage.Instance.UpdateStrings(aboutZALVAVIAForm);

                //show about windows
                aboutZALVAVIAForm.ShowDialog(mainForm);
            }
            catch (Exception exception)
            {
                // log exception message in exception log file
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(exception.Message, exception.StackTrace,
                    Enums.LogType.Error));
            }
        }



        /// <summary>
        /// Refreshes each settings handler that has been created whenever the main tab changes.
        /// Nothing runs while the form is closing.
        /// </summary>
        private void MainTabControl_SelectedTabChanged(object sender, TabStripTabChangedEventArgs e)
        {
            try
            {
                if (IsFormClosing)
                {
                    return;
                }

                //remove handler to fix infinite loop when error ,关闭软件的时候需要做此操作，不然为空
                mainForm.MainTabControl.SelectedTabChanged -= MainTabControl_SelectedTabChanged;

                //execute current control or init it
                if (sensorPresetSettingsHandler != null)
                {
                    sensorPresetSettingsHandler.IsValidData();
                }

                if (sensorBasicSettingsControlHandler != null)
                {
                    sensorBasicSettingsControlHandler.UpdateGUI();
                }

                if (sensorDetailSettingsControlHandler != null)
                {
                    sensorDetailSettingsControlHandler.UpdateGUI();
                }

                if (sensorSignalStrengthSettingsControlHandler != null)
                {
                    sensorSignalStrengthSettingsControlHandler.UpdateGUI();
                }

                //add event handler
                mainForm.MainTabControl.SelectedTabChanged += MainTabControl_SelectedTabChanged;
            }
            catch (Exception exception)
            {
                // log exception message in exception log file
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(exception.Message, exception.StackTrace,
                    Enums.LogType.Error));
            }
        }

        /// <summary>
        /// Runs on each auto-lock timer tick. When auto-lock is not Off and the user has been idle
        /// longer than the configured minutes, it locks editing.
        /// </summary>
        private void TmrAutoLock_Tick(object sender, EventArgs e)
        {
            try
            {
                if (AutoLockTimer != Enums.AutoLock.Off)
                {
                    // The idle limit is read again from the preference file on every tick, so a
                    // changed setting applies on the next tick.
                    int lockMin = Convert.ToInt32(PrerfrenceFile.Sections["SECURITY"].KeyValueItem["AUTO_LOCK_TIMER"]);//Session time(m)
                    // The comparison is strict. Example: with a limit of 5, idle time 6 locks and
                    // idle time 5 does not.
                    if (Win32Helper.GetLastInputTimeMinute() > lockMin)
                    {
                        // 解锁后如果自动锁定前选择了特定TAB页，则锁定后需隐藏掉锁定前的TAB页
                        if (BluetoothLECommunication.Instance.IsChangeSettingsAuthorized)
                        {
                            mainForm.MainTabControl.Tabs[0].Visible = false;
                            mainForm.MainTabControl.Tabs[2].Visible = false;
                            mainForm.MainTabControl.Tabs[3].Visible = false;
                        }
                        EnableDisableWriteReadButtons(false);
                        RibbonSensorOperatorHandler.Instance.EnableDisableButtons(false);
                        RibbonSensorSettingsEditHandler.Instance.EnableDisableButtons(false);
                        RibbonSettingsFileOperatorHandler.Instance.EnableDisableSaveButtons(false);
                        RibbonSensorSecuritySettingsHandler.Instance.EnableDisableButtons(false);
                        NotifyAllControlPlugin("EditMode", Enums.EditMode.HIDDEN, "");
                        // Clearing authorization last means the tab hiding above is skipped on
                        // later ticks.
                        BluetoothLECommunication.Instance.IsChangeSettingsAuthorized = false;
                    }
                }
            }
            catch (Exception exception)
            {
                // log exception message in exception log file
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(exception.Message, exception.StackTrace,
                    Enums.LogType.Error));
            }
        }

        private void DeleteTreeNodeButtonItem_Click(object sender, EventArgs e)
        {
            try
            {
                DeleteSelectedNode();
            }
            catch (Exception exception)
            {
                // log exception message in exception log file
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(exception.Message, exception.StackTrace,
                    Enums.LogType.Error));
            }
        }

        /// <summary>
        /// Exports the selected node's path as a single file if it exists as a file, or as a folder
        /// if it exists as a directory. A missing path or no selection does nothing.
        /// </summary>
        private void ExportCSVButtonItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (mainForm.CSVFileListTreeView.SelectedNode != null)
                {
                    if (File.Exists(mainForm.CSVFileListTreeView.SelectedNode.TagString))
                    {
                        Helper.ExportCSVFile(mainForm.CSVFileListTreeView.SelectedNode.TagString);
                    }
                    else if (Directory.Exists(mainForm.CSVFileListTreeView.SelectedNode.TagString))
                    {
                        Helper.ExportCSVFolder(mainForm.CSVFileListTreeView.SelectedNode.TagString);
                    }
                }
            }
            catch (Exception exception)
            {
                // log exception message in exception log file
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(exception.Message, exception.StackTrace,
                    Enums.LogType.Error));
            }
        }

        /// <summary>
        /// Imports one CSV, into the record root when a level-0 node is selected and otherwise into
        /// the selected node's path. The file copy happens inside ImportCSVWithJudgeValid; this
        /// handler only decides whether to add a tree node.
        /// </summary>
        private void ImportCSVButtonItem_Click(object sender, EventArgs e)
        {
            try
            {
                string copyFilePath = string.Empty;
                Node insertNode = null;
                if (mainForm.CSVFileListTreeView.SelectedNode.Level == 0)
                {
                    insertNode = mainForm.CSVFileListTreeView.Nodes[0];
                    copyFilePath =
                        ImportCSVWithJudgeValid(GlobalReference.RecordSettings.RECORED_CSV_FOLDER_PATH);
                }
                else
                {
                    insertNode = mainForm.CSVFileListTreeView.SelectedNode;
                    copyFilePath = ImportCSVWithJudgeValid(mainForm.CSVFileListTreeView.SelectedNode.TagString);
                }

                // An empty path means nothing new was copied (cancel, refused overwrite,
                // unsupported version, or overwrite of an existing file). The Find on the selected
                // node's children keeps a second node with the same name from being added.
                if (insertNode != null && !string.IsNullOrEmpty(copyFilePath) &&
                    mainForm.CSVFileListTreeView.SelectedNode.Nodes.Find(Path.GetFileName(copyFilePath), false).Count() == 0)
                {
                    AddChildToParentNodeByName(copyFilePath,insertNode);
                }
            }
            catch (Exception exception)
            {
                // log exception message in exception log file
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(exception.Message, exception.StackTrace,
                    Enums.LogType.Error));
            }
        }

        /// <summary>
        /// Imports a folder of CSV files picked by the user into a folder of the same name under
        /// the record root. The check against MAX_RECORD_FOLDER runs first, even when the import
        /// would merge into an existing folder.
        /// </summary>
        private void ImportCSVFolderWithJudgeValid()
        {
            if (Directory.GetDirectories(RecordSettings.RECORED_CSV_FOLDER_PATH).Count() >= RecordSettings.MAX_RECORD_FOLDER)
            {
                string message = xmlResourceManager.GetMLString(
                    Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_MAXIMUM_NUMBER_OF_FOLDERS"));
                System.Windows.Forms.MessageBox.Show(CommonInterface.MainForm, message, SoftName,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }

            //实际使用的时候，使用文件夹操作比较友好
            string folderPath = string.Empty;
            System.Windows.Forms.FolderBrowserDialog folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            folderBrowserDialog.ShowNewFolderButton = false;
            if (folderBrowserDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK &&
                folderBrowserDialog.SelectedPath != null)
            {
                folderPath = RecordSettings.RECORED_CSV_FOLDER_PATH + Path.DirectorySeparatorChar +
                             Path.GetFileName(folderBrowserDialog.SelectedPath);

                // Despite its name, isNewFolder is true when the target folder already exists;
                // that case takes the merge branch below.
                bool isNewFolder = Directory.Exists(folderPath);//将会创建新的文件夹

                bool isLegalCSVFile = true;
                // Only top-level files whose name ends in ".CSV", in any case, are taken;
                // subfolders are ignored.
                List<string> selectedFolderCSV =
                    Directory.EnumerateFiles(folderBrowserDialog.SelectedPath, "*.*", SearchOption.TopDirectoryOnly).Where(
                        (s) => s.ToUpperInvariant().EndsWith(".CSV")).ToList();
                IFileOperatorPlugin csvFileOperatorPlugin = PluginInfo.Instance.GetFileOperatorPluginInstance("CSV");

                // Every file's version is checked before anything is copied. The first unsupported
                // file shows an error and ends the loop, and with isLegalCSVFile false the whole
                // import is dropped and nothing is copied.
                foreach (string filePath in selectedFolderCSV)
                {
                    string csvVersion = csvFileOperatorPlugin.ReadVersion(filePath);
                    if (!Helper.IsSupportCSVFileByVersion(csv_VersionNo, csvVersion))
                    {
                        System.Windows.Forms.MessageBox.Show(
                             xmlResourceManager.GetMLString(
                                Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_UNABLE_TO_OPEN_THE_SELECTED_FILE")), SoftName,
                            System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Error,
                            System.Windows.Forms.MessageBoxDefaultButton.Button2);
                        isLegalCSVFile = false;
                        break;
                    }
                }

                if (isLegalCSVFile)
                {
                    if (!isNewFolder)
                    {
                        // New target: create it, copy every selected file, then build the folder
                        // node from disk and insert it at firstCSVCount, as
                        // CreateNewFolderButtonItem_Click does.
                        Directory.CreateDirectory(folderPath);
                        foreach(string addingCSVFilePath in selectedFolderCSV)
                        {
                            File.Copy(addingCSVFilePath, folderPath + Path.DirectorySeparatorChar + Path.GetFileName(addingCSVFilePath));
                        }                        
                        Node newFolderNode = CreateNodeAndReadChildCSV(folderPath);
                        mainForm.CSVFileListTreeView.Nodes[0].Nodes.Insert(firstCSVCount, newFolderNode);
                        firstCSVCount++;
                    }
                    else
                    {
                        //曾经找到的Node只是Fold，下面还有此时在列表这中的数据，需要进一步细化遍历进行单件添加，需要查重
                        Node existFolderNode =
                            mainForm.CSVFileListTreeView.Nodes[0].Nodes.Find(Path.GetFileName(folderPath), false).FirstOrDefault();
                        // Existing target: each file is handled separately. A name already on disk
                        // is copied over only if the user answers OK.
                        foreach (string addingCSVFilePath in selectedFolderCSV)
                        {
                            //停止覆盖
                            bool isStoredFile = true;
                            string destinateFilePath = folderPath + Path.DirectorySeparatorChar + Path.GetFileName(addingCSVFilePath);
                            bool isExistFile = File.Exists(destinateFilePath);
                            //先存储一份文件，再添加到列表中去
                            if (isExistFile && System.Windows.Forms.MessageBox.Show(string.Format(
                                    xmlResourceManager.GetMLString(
                                        Helper.GetKeyForLanguage("SENSOR_COMFIRM_MESSAGE_FILE_EXISTS")),
                                    Path.GetFileName(addingCSVFilePath)),
                                    SoftName, System.Windows.Forms.MessageBoxButtons.OKCancel,
                                    System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) != System.Windows.Forms.DialogResult.OK)
                            {
                                isStoredFile = false;
                            }
                            if (isStoredFile)
                            {
                                File.Copy(addingCSVFilePath, destinateFilePath, true);
                                // A tree node is added only for files that were not on disk
                                // before; an overwritten file already has its node.
                                if (!isExistFile)
                                {
                                    AddChildToParentNodeByName(destinateFilePath, existFolderNode);
                                }
                            }
                        }
                    }
                }
                
            }
        }

        /// <summary>
        /// Lets the user pick one CSV, copies it into importPath and returns the destination path.
        /// It returns an empty string on dialog cancel, a refused overwrite or an unsupported CSV
        /// version, and also after an accepted overwrite, so callers add a node only for a file
        /// that is new.
        /// </summary>
        private string ImportCSVWithJudgeValid(string importPath)
        {
            string newFilePath = string.Empty;
            bool isStoredFile = true;
            System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog();
            openFileDialog.Filter = (CommonSettings.RECORD_FILE_TYPE);
            openFileDialog.RestoreDirectory = true; //.记录一次打开路径
            openFileDialog.Multiselect = false;

            if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string filename = Path.GetFileName(openFileDialog.FileName);
                newFilePath = importPath + Path.DirectorySeparatorChar + filename;
                // The overwrite question comes before the version check, so a user can accept the
                // overwrite and still have the import rejected.
                if (File.Exists(newFilePath) && System.Windows.Forms.MessageBox.Show(string.Format(
                        xmlResourceManager.GetMLString(
                            Helper.GetKeyForLanguage("SENSOR_COMFIRM_MESSAGE_FILE_EXISTS")),
                        filename),
                        SoftName, System.Windows.Forms.MessageBoxButtons.OKCancel,
                        System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) != System.Windows.Forms.DialogResult.OK)
                {
                    isStoredFile = false;
                }

                if (isStoredFile)
                {
                    string csvVersion = PluginInfo.Instance.GetFileOperatorPluginInstance("CSV").ReadVersion(openFileDialog.FileName);
                    if (!Helper.IsSupportCSVFileByVersion(csv_VersionNo,csvVersion))
                    {
                        System.Windows.Forms.MessageBox.Show(xmlResourceManager.GetMLString(
                            Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_UNABLE_TO_OPEN_THE_SELECTED_FILE")), SoftName,
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error,
                            System.Windows.Forms.MessageBoxDefaultButton.Button2);
                        newFilePath = string.Empty;
                    }
                    else
                    {
                        // The destination is kept before newFilePath may be cleared. Example:
                        // importing "a.CSV" where "a.CSV" already exists and the user answered OK
                        // copies over it and returns "", so no duplicate node appears.
                        string openFileDialogName = newFilePath;
                        if (File.Exists(newFilePath))
                        {
                            newFilePath = string.Empty;
                        }
                        File.Copy(openFileDialog.FileName, openFileDialogName, true);
                    }
                }
                else
                {
                    newFilePath = string.Empty;
                }
            }

            return newFilePath;
        }

        /// <summary>
        /// Picks the import target from the selection. No selection, the root, or a loose level-1
        /// file goes to the record root; a level-1 folder goes into that folder; a level-2 file
        /// goes into its parent folder. Any other case sets no target and shows no dialog.
        /// </summary>
        private void ImportCSVFileByAnalyzeImportButton()
        {
            try
            {
                string copyFilePath = string.Empty;
                Node insertNode = null;
                if (mainForm.CSVFileListTreeView.SelectedNode == null ||
                    (mainForm.CSVFileListTreeView.SelectedNode.Level == 0 ||
                     (mainForm.CSVFileListTreeView.SelectedNode.Level == 1 &&
                      File.Exists(mainForm.CSVFileListTreeView.SelectedNode.TagString))))
                {
                    //import file
                    insertNode = mainForm.CSVFileListTreeView.Nodes[0];
                    copyFilePath =
                        ImportCSVWithJudgeValid(GlobalReference.RecordSettings.RECORED_CSV_FOLDER_PATH);
                }
                else if (mainForm.CSVFileListTreeView.SelectedNode.Level == 1 &&
                         Directory.Exists(mainForm.CSVFileListTreeView.SelectedNode.TagString))
                {
                    //folder
                    insertNode = mainForm.CSVFileListTreeView.SelectedNode;
                    copyFilePath =
                        ImportCSVWithJudgeValid(mainForm.CSVFileListTreeView.SelectedNode.TagString);
                }
                else if (mainForm.CSVFileListTreeView.SelectedNode.Level == 2)//文件夹内
                {
                    insertNode = mainForm.CSVFileListTreeView.SelectedNode.Parent;
                    copyFilePath =
                        ImportCSVWithJudgeValid(mainForm.CSVFileListTreeView.SelectedNode.Parent.TagString);
                }


                // Unlike ImportCSVButtonItem_Click, the duplicate check here looks in the target
                // node's children.
                if (insertNode != null && !string.IsNullOrEmpty(copyFilePath) &&
                    insertNode.Nodes.Find(Path.GetFileName(copyFilePath), false).Count() == 0)
                {
                    AddChildToParentNodeByName(copyFilePath, insertNode);
                }
            }
            catch (Exception exception)
            {
                // log exception message in exception log file
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(exception.Message, exception.StackTrace,
                    Enums.LogType.Error));
            }
        }

        private void ImportFolderButtonItem_Click(object sender, EventArgs e)
        {
            try
            {
                ImportCSVFolderWithJudgeValid();
            }
            catch (Exception exception)
            {
                // log exception message in exception log file
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(exception.Message, exception.StackTrace,
                    Enums.LogType.Error));
            }
        }

        /// <summary>
        /// Starts in-place editing of the selected node, which leads into BeforeCellEdit and then
        /// AfterCellEdit, where the actual rename is done.
        /// </summary>
        private void RenameButtonItem_MouseDown(object sender, EventArgs e)
        {
            try
            {
                Node selectNode = mainForm.CSVFileListTreeView.SelectedNode;

                //重命名
                if (selectNode != null)
                {
                    selectNode.BeginEdit();
                }
            }
            catch (Exception exception)
            {
                // log exception message in exception log file
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(exception.Message, exception.StackTrace,
                    Enums.LogType.Error));
            }

        }


        #endregion
    }
}
