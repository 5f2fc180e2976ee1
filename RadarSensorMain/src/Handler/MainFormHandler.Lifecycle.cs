/*
 * Wires the main form's lifecycle and navigation events: startup layout and preference loading,
 * analysis-file opening from the past-data tree, and saving preferences and layout on close. At
 * startup MainForm_Shown restores the docking layout, applies preferenceFile to the ribbon and
 * analyzeConditions, builds the plugin handlers and tree, and may load a sensor settings file
 * without a Bluetooth connection. InitRibbonControls indexes preferenceFile and
 * sensorDefaultSettings directly, so ReadINIFile and ReadSensorINIFile must have loaded both
 * beforehand. On closing, the analysis result flags go back into preferenceFile, which is written
 * to disk with the layout. Event handlers log exceptions through LogInfoHandler and swallow them.
 */
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using InterfaceImplement.Implement;
using GlobalReference;
using GlobalReference.Enums;
using GlobalReference.Interface;
using GlobalReference.ResourceManagement;
using LogInfoManager.LogInfoHandler;
using RadarSensorCommunication;
using RadarSensorCommunication.Command;
using RadarSensorEntity;
using System;
using System.IO;
using System.Windows.Forms;

namespace RadarSensorMain.Handler
{
    public partial class MainFormHandler : CommonInterface
    {
        //過去データ解析ファイルのノードを右クリックした時はコンテキストメニューを表示
        private void CSVFileListTreeView_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Only a right click changes the context menu. Other buttons leave whatever menu
                // was last attached to the tree.
                if (e.Button == MouseButtons.Right)
                {
                    // Get clicked node
                    var clickedNode = mainForm.CSVFileListTreeView.GetNodeAt(e.X, e.Y);

                    // Clicking empty space detaches the menu with null, so no stale menu from an
                    // earlier node pops up.
                    if (clickedNode == null)
                    {
                        mainForm.CSVFileListContextMenuBar.SetContextMenuEx(mainForm.CSVFileListTreeView, null);
                    }
                    else if (clickedNode.Level == 0)
                    {
                        // Level 0 is a root node. Only creating a folder and importing are offered
                        // there; node-specific actions stay hidden.
                        mainForm.CreateNewFolderButtonItem.Visible = true;
                        mainForm.ImportCSVButtonItem.Visible = true;
                        mainForm.ImportFolderButtonItem.Visible = true;
                        mainForm.RenameButtonItem.Visible = false;
                        mainForm.MultiAnalysisButtonItem.Visible = false;
                        mainForm.ExportCSVButtonItem.Visible = false;
                        mainForm.DeleteTreeNodeButtonItem.Visible = false;

                        mainForm.CSVFileListContextMenuBar.SetContextMenuEx(mainForm.CSVFileListTreeView, mainForm.CSVFileListContextMenu);
                    }
                    else
                    {
                        // Every deeper node hides folder creation. The remaining items depend on
                        // whether TagString points to a file that exists on disk right now.
                        mainForm.CreateNewFolderButtonItem.Visible = false;

                        if (clickedNode.Level >= 1)
                        {
                            //It is node of CSV file
                            if (File.Exists(clickedNode.TagString))
                            {
                                mainForm.ImportCSVButtonItem.Visible = false;
                                mainForm.ImportFolderButtonItem.Visible = false;
                                mainForm.RenameButtonItem.Visible = true;
                                mainForm.MultiAnalysisButtonItem.Visible = false;
                                mainForm.ExportCSVButtonItem.Visible = true;
                                mainForm.DeleteTreeNodeButtonItem.Visible = true;
                            }
                            else
                            {
                                // A node whose TagString is not an existing file gets import and
                                // multi-analysis but no folder import. A file node deleted from
                                // disk since the tree was loaded also lands here.
                                mainForm.ImportCSVButtonItem.Visible = true;
                                mainForm.ImportFolderButtonItem.Visible = false;
                                mainForm.RenameButtonItem.Visible = true;
                                mainForm.MultiAnalysisButtonItem.Visible = true;
                                mainForm.ExportCSVButtonItem.Visible = true;
                                mainForm.DeleteTreeNodeButtonItem.Visible = true;
                            }

                            // The menu is attached only after every item's Visible flag is set, so
                            // it opens with the correct set of entries.
                            mainForm.CSVFileListContextMenuBar.SetContextMenuEx(mainForm.CSVFileListTreeView, mainForm.CSVFileListContextMenu);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are logged rather than rethrown, so a faulty node never crashes the UI
                // event loop.
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.ERROR));
            }
        }

        private void SensorMainTabControl_SelectedTabChanged(object sender, TabStripTabChangedEventArgs e)
        {
            try
            {
                // Any tab other than the analysis tab is reported as UNSELECTED. The plugin
                // therefore learns both when the tab is entered and when it is left.
                MainTabType tabType = MainTabType.UNSELECTED;
                if (e.NewTab == mainForm.WaveAnalyzeTabItem)
                {
                    tabType = MainTabType.ANALYZE_SELECTED;

                    // The analysis view is reinitialised each time its tab is selected, using the
                    // analyzeConditions currently held by this handler (first filled by
                    // InitRibbonControls).
                    chartAnalyzeViewControlHandler.Initialize(null, analyzeConditions);
                }

                //Notify SENSOR_CHART_ANALYZE_VIEW_CONTROL of the selected tab
                NotifyAllControlPlugin("MAIN_TAB_CONTROL_SELECTED_TAB", tabType, SystemControlsName.SENSOR_CHART_ANALYZE_VIEW_CONTROL);
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.ERROR));
            }
        }

        // Change sensor info
        private void SensorInfoButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog is modal, so this handler blocks until the sensor info form closes.
                SensorInfoFormHanlder.Instance.ShowDialog();
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.ERROR));
            }
        }

        //過去データ解析ファイルのノードをダブルクリック
        private void CSVFileListTreeView_NodeDoubleClick(object sender, TreeNodeMouseEventArgs e)
        {
            try
            {
                // Root nodes have no parent and never open anything.
                if (e.Node.Parent == null)
                {
                    return;
                }

                var fileName = e.Node.Text;
                // Only names with an extension are treated as analysis files. Extensionless names
                // (folder-like nodes) are ignored on double click.
                if (Path.HasExtension(fileName))
                {
                    // progressBarForm is a static member of CommonInterface, so clearing it here
                    // affects every handler that shares it.
                    CommonInterface.progressBarForm = null;
                    //CSVファイルをダブルクリックした場合、解析画面に切替えて解析処理を開始する
                    OpenAnalyzsisFile(e.Node.TagString);
                }
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.ERROR));
            }
        }

        //過去データ解析ファイルのCSVファイルノードをダブルクリックした時、または複数バイナリファイルを一括解析の場合(isBatchAnalysis = true)の処理
        public void OpenAnalyzsisFile(string filePath, bool isBatchAnalysis = false)
        {
            // A call from a thread other than the tab control's is re-run synchronously on the UI
            // thread through Invoke. The return keeps the rest from also running on the calling
            // thread.
            if (mainForm.SensorMainTabControl.InvokeRequired)
            {
                mainForm.SensorMainTabControl.Invoke(new Action(() =>
                {
                    OpenAnalyzsisFile(filePath, isBatchAnalysis);
                }));

                return;
            }

            // Switching tabs first fires SelectedTabChanged if it is attached, so the analysis
            // view is reinitialised before the new file path is assigned below.
            mainForm.SensorMainTabControl.SelectedTab = mainForm.WaveAnalyzeTabItem;

            // The temp path is RECORD_FILE_TEMP_FOLD_PATH plus a 14-digit yyyyMMddHHmmss folder,
            // e.g. <temp>\<stamp>\data.csv for a file named data.csv. Two opens within the same
            // second share one folder.
            var ofn = filePath;

            //ファイルをtempファイルにコピーする
            string temp = RecordSettings.RECORD_FILE_TEMP_FOLD_PATH + Path.DirectorySeparatorChar + DateTime.Now.ToString("yyyyMMddHHmmss") + Path.DirectorySeparatorChar;

            // 複数バイナリファイルを一括解析の場合(isBatchAnalysis = true)は、フォルダ名をそのままファイルパスに設定する
            if (isBatchAnalysis)
            {
                // In batch mode nothing is copied, and the caller's path (a folder, per the
                // comment above) goes straight to the analysis handler.
                temp = ofn;
            }
            else
            {
                // CreateDirectory also builds any missing parent folders. The Exists check only
                // skips the call when the stamped folder is already there.
                if (!Directory.Exists(temp))
                {
                    Directory.CreateDirectory(temp);
                }

                // コピー先ファイルパスを作る
                temp += Path.GetFileName(filePath);

                // Overwrite is true, so reopening a file with the same name in the same second
                // replaces the earlier copy. The analysis then reads this copy and not the tree's
                // file. This method has no try/catch, so copy failures reach the caller.
                File.Copy(ofn, temp, true);
            }

            // 過去データ解析ファイルのパスをセットする
            ((CommonInterface)chartAnalyzeViewControlHandler).SelectedFilePath = temp;

            // 強制的にリプレイモードにする
            NotifyAllControlPlugin("FORCE_TO_REPLAY_MODE", "", "");
        }

        private void MainForm_Shown(object sender, EventArgs e)
        {
            try
            {
                // Order matters: the layout is loaded before the ribbon is populated, and handlers
                // are created before the tree and language strings are applied to them.
                mainForm.TabDisplayRibbon.Checked = true;

                // Init Main Form Layout
                InitWindows();

                //Init ribbon controls.
                InitRibbonControls();

                //Init all plugin controls
                InitControlHandler();

                //Init Tree View of Past Data Analysis CSV File
                LoadTreeView();

                // After the saved layout is restored, the sensor info window is brought to the
                // front of its dock container.
                mainForm.BringToFrontDockContainer(DockContainerWindow.SENSOR_INFO);

                // The texts of the whole form are refreshed once all controls exist. Later calls
                // redo individual panels that are refilled afterwards.
                MultiLanguage.Instance.UpdateStrings(mainForm);

                // Suspending, resuming and then performing layout makes the configuration ribbon
                // panel recalculate its arrangement after its contents changed.
                mainForm.ConfigurationRibbonPanel.SuspendLayout();
                mainForm.ConfigurationRibbonPanel.ResumeLayout();
                mainForm.ConfigurationRibbonPanel.PerformLayout();

                // The chosen language is stored in the shared CommonInterface field before the
                // window title is looked up with a language-specific key.
                CommonInterface.currentLanguage = Language;
                mainForm.Text = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_SOFT_NAME"));

                // The real-time wave tab is made the starting tab, regardless of the tab the
                // restored layout had selected.
                mainForm.SensorMainTabControl.SelectedTab = mainForm.WaveRealTabItem;
                
                EnableDisableEnglishManualButton();
                
                MultiLanguage.Instance.UpdateControlText(mainForm.SensorInfoPanel);
                MultiLanguage.Instance.UpdateControlText(mainForm.CSVFileListContextMenuBar);
                // Without an active BLE connection, DisConnect(true) puts the UI into its
                // disconnected state at startup.
                if (!BluetoothLECommunication.Instance.IsConnected)
                {
                    DisConnect(true);
                }

                // Disable save configuration, save All Configuration buttons
                RibbonSettingsFileOperatorHandler.Instance.EnableDisableSaveButtons(false);

                // The configuration panel text is updated again, after the save buttons have been
                // reconfigured.
                MultiLanguage.Instance.UpdateControlText(mainForm.ConfigurationRibbonPanel);

                // Passing false loads any pending settings file silently, without the finished
                // message used when the user opens a file.
                OpenMrsfFileWithoutConnection(false);
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.ERROR));
            }
        }

        public bool IsOpenMrsfFileWithoutConnection
        {
            get
            {
                // Reads false while mainForm is null, so callers can query this before the form
                // exists.
                var boolFlag = false;
                if (mainForm != null)
                {
                    boolFlag = mainForm.IsOpenMrsfFileWithoutConnection;
                }

                return boolFlag;
            }
        }

        //Read parameters file of sensor setting command without bluetooth connection
        private void OpenMrsfFileWithoutConnection(bool isShowFinishedMessage = true)
        {
            if (mainForm.IsOpenMrsfFileWithoutConnection)
            {
                // The path is recorded before opening, so it is already set when
                // OpenSensorSettings runs, whether or not the open succeeds.
                SensorSettingsFilePath = mainForm.MrsfFilePathWithoutConnection;
                // Nothing happens unless the form was given a settings file to open without a
                // connection. On success the firmware version is read from modifiedSensorSettings,
                // so OpenSensorSettings must have filled it before the property table is
                // initialised.
                if (OpenSensorSettings(mainForm.MrsfFilePathWithoutConnection, isShowFinishedMessage))
                {
                    // Init FirmwareVersion for checking supported properties
                    BLECommandManager.Instance.InitSupportedProperties(modifiedSensorSettings.IOLinkSettings.FirmwareVersion);

                    // Copy original sensor settings
                    originalSensorSettings.Clone(modifiedSensorSettings);

                    // Unlock UIControls
                    UnLockSensorSettingsTabControl();

                    // Must enable IsChangeSettingsAuthorized
                    BluetoothLECommunication.Instance.IsChangeSettingsAuthorized = true;
                }
                else
                {
                    // On failure the stored paths and button states are reset only while the title
                    // still equals SoftName.
                    if (mainForm.Text == SoftName)
                    {
                        mainForm.Text = SoftName;
                        // Both the handler's path and the form's pending path are cleared, so a
                        // later call does not retry the same file.
                        SensorSettingsFilePath = string.Empty;
                        mainForm.MrsfFilePathWithoutConnection = string.Empty;

                        // Config save buttons
                        RibbonSettingsFileOperatorHandler.Instance.ConfigureSaveButtonStates();

                        // Config security settings button
                        RibbonSensorSecuritySettingsHandler.Instance.EnableDisableButtons(false);

                        // Update all tab items
                        UpdateAllTabItemsImage();
                    }
                }
            }
        }

        //Init the displayed window of main form
        public void InitWindows(bool isCopyFile = false)
        {
            // The read-only layout is copied to the temp path when a reset is forced or no temp
            // copy exists yet. Otherwise the temp copy, which FormClosing overwrites, is kept, so
            // user layout changes survive restarts. Passing true discards them and returns to the
            // default.
            if (isCopyFile || !File.Exists(ConfigureSettings.WINDOWS_CONFIGURATION_TEMP_FILE_PATH))
            {
                // Copy configuration file from Readonly Path to Temp Path
                string source = ConfigureSettings.WINDOWS_CONFIGURATION_FILE_PATH;
                string destination = ConfigureSettings.WINDOWS_CONFIGURATION_TEMP_FILE_PATH;
                File.Copy(source, destination, true);
            }

            // The layout is always loaded from the temp path, never from the read-only file.
            mainForm.SensorDotNetBarManager.LoadLayout(ConfigureSettings.WINDOWS_CONFIGURATION_TEMP_FILE_PATH);
        }

        //Read setting file
        public void ReadINIFile(string iniFilePath)
        {
            // Replaces preferenceFile entirely, then fills in any gaps from the defaults.
            preferenceFile = new GlobalReference.IniFile(iniFilePath);
            preferenceFile.Read();

            ComaparePreferenceFile();
        }

        /// <summary>
        /// Merges the default preferences into preferenceFile in memory only. Missing sections are
        /// created, and inside each default section only keys absent from the user file are added.
        /// Existing user values are never overwritten, and user-only sections or keys are kept.
        /// Example: default VIEWS holds SHOW_SIGNAL and SHOW_SET_POINT1 while the user's VIEWS
        /// holds only SHOW_SIGNAL=0; afterwards VIEWS has SHOW_SIGNAL=0 plus SHOW_SET_POINT1 with
        /// the default value. The result reaches disk only when FormClosing calls Write.
        /// </summary>
        private void ComaparePreferenceFile()
        {
            GlobalReference.IniFile defautPreferenceFile = new GlobalReference.IniFile(ConfigureSettings.DEFAULT_RADARSENSOR_PREFERENCES_FILE_PATH);
            defautPreferenceFile.Read();

            IProfile iPreferenceFile = preferenceFile;

            Section value = null;

            foreach (var sectionItem in defautPreferenceFile.Sections)
            {
                string key = sectionItem.Key;

                // A newly created section is registered before its keys are copied in. Keys are
                // then added to the same object that is stored in Sections.
                if (!iPreferenceFile.Sections.ContainsKey(key))
                {
                    value = new Section(key);
                    iPreferenceFile.Sections.Add(key, value);
                }
                else
                {
                    // value is reused across iterations and always points to the section currently
                    // being filled.
                    value = iPreferenceFile.Sections[key];
                }

                foreach (var sectionKeyValueItem in sectionItem.Value.KeyValueItem)
                {
                    if (!value.KeyValueItem.ContainsKey(sectionKeyValueItem.Key))
                    {
                        value.KeyValueItem.Add(sectionKeyValueItem.Key, sectionKeyValueItem.Value);
                    }
                }
            }
        }

        /// <summary>
        /// Loads the sensor default INI file. The version strings go to the logger and
        /// CSV_VersionNo. This method has no try/catch, so a missing section or key, or a
        /// non-numeric HYSTERESIS_RANGE (Convert.ToInt32 throws FormatException), reaches the
        /// caller.
        /// </summary>
        public void ReadSensorINIFile(string iniFilePath)
        {
            sensorDefaultSettings = new GlobalReference.IniFile(iniFilePath);
            sensorDefaultSettings.Read();

            LogInfoHandler.Instance.VersionNo = sensorDefaultSettings.Sections["VERSION_NUMBER"].KeyValueItem["VERSION"];
            CSV_VersionNo = sensorDefaultSettings.Sections["VERSION_NUMBER"].KeyValueItem["CSV_VERSION"];

            CommonSettings.HYSTERESIS_PERCENT = Convert.ToInt32(sensorDefaultSettings.Sections["COMMON_SETTINGS"].KeyValueItem["HYSTERESIS_RANGE"]);
        }
        //Init UI when loading the mainform
        public void InitRibbonControls()
        {
            //Setting View Tools Display , Read Views part of setting.ini , depends on whether to show it or not on ribbon toolbar
            InitViewSection("SHOW_SIGNAL", preferenceFile.Sections["VIEWS"].KeyValueItem["SHOW_SIGNAL"]);
            // Every VIEWS, VIEW_COLORS, WINDOWS, INTERVAL, ANALYZE_* and RECORD key is indexed
            // directly. These lookups rely on the merge in ReadINIFile having supplied any key the
            // user file lacks.
            InitViewSection("SHOW_SET_POINT1", preferenceFile.Sections["VIEWS"].KeyValueItem["SHOW_SET_POINT1"]);
            InitViewSection("SHOW_SET_POINT2", preferenceFile.Sections["VIEWS"].KeyValueItem["SHOW_SET_POINT2"]);
            InitViewSection("SHOW_SIGNAL_STRENGTH", preferenceFile.Sections["VIEWS"].KeyValueItem["SHOW_SIGNAL_STRENGTH"]);
            InitViewSection("SHOW_AMPLITUDE_LOWER", preferenceFile.Sections["VIEWS"].KeyValueItem["SHOW_AMPLITUDE_LOWER"]);
            InitViewSection("SHOW_RADAR_REFLECTOR_DISTANCE", preferenceFile.Sections["VIEWS"].KeyValueItem["SHOW_RADAR_REFLECTOR_DISTANCE"]);
            InitViewSection("SHOW_RADAR_REFLECTOR_AMPLITUDE", preferenceFile.Sections["VIEWS"].KeyValueItem["SHOW_RADAR_REFLECTOR_AMPLITUDE"]);
            InitViewSection("SHOW_PROXIMITY_DETECTION_AMPLITUDE", preferenceFile.Sections["VIEWS"].KeyValueItem["SHOW_PROXIMITY_DETECTION_AMPLITUDE"]);
            InitViewSection("SHOW_PEAK_SEARCH_RANGE", preferenceFile.Sections["VIEWS"].KeyValueItem["SHOW_PEAK_SEARCH_RANGE"]);

            //Setting View Tools Colors , Read View_Colors part of setting.ini , Modify color of Signal、SetPoint1、SetPoint2、Signal Strength、Amplitude Lower
            InitViewColorsSection("SIGNAL_COLOR", preferenceFile.Sections["VIEW_COLORS"].KeyValueItem["SIGNAL_COLOR"]);
            // Each colour entry is passed as its raw INI text, and InitViewColorsSection
            // interprets it.
            InitViewColorsSection("SET_POINT1_COLOR", preferenceFile.Sections["VIEW_COLORS"].KeyValueItem["SET_POINT1_COLOR"]);
            InitViewColorsSection("SET_POINT2_COLOR", preferenceFile.Sections["VIEW_COLORS"].KeyValueItem["SET_POINT2_COLOR"]);
            InitViewColorsSection("SIGNAL_STRENGTH_COLOR", preferenceFile.Sections["VIEW_COLORS"].KeyValueItem["SIGNAL_STRENGTH_COLOR"]);
            InitViewColorsSection("AMPLITUDE_LOWER_COLOR", preferenceFile.Sections["VIEW_COLORS"].KeyValueItem["AMPLITUDE_LOWER_COLOR"]);
            InitViewColorsSection("RADAR_REFLECTOR_DISTANCE_COLOR", preferenceFile.Sections["VIEW_COLORS"].KeyValueItem["RADAR_REFLECTOR_DISTANCE_COLOR"]);
            InitViewColorsSection("RADAR_REFLECTOR_AMPLITUDE_COLOR", preferenceFile.Sections["VIEW_COLORS"].KeyValueItem["RADAR_REFLECTOR_AMPLITUDE_COLOR"]);
            InitViewColorsSection("PROXIMITY_DETECTION_AMPLITUDE_COLOR", preferenceFile.Sections["VIEW_COLORS"].KeyValueItem["PROXIMITY_DETECTION_AMPLITUDE_COLOR"]);
            InitViewColorsSection("PEAK_SEARCH_RANGE_COLOR", preferenceFile.Sections["VIEW_COLORS"].KeyValueItem["PEAK_SEARCH_RANGE_COLOR"]);

            // DisplayUnitType
            originalSensorSettings.DisplayUnitTypeIndex = Helper.GetDisplayUnitTypeByName(preferenceFile.Sections["INTERVAL"].KeyValueItem["DISPLAY_UNIT_TYPE"].ToString());

            // Setting Window display of SENSOR_INFO、SENSOR_SETTINGS、BLUETOOTH_LIST、WAVE_CHART、CSV_FILE_LIST;Show whether to display it or not
            RibbonSensorWindowSettingsHandler.Instance.UndateCheckBoxItemState(DockContainerWindow.SENSOR_INFO, Helper.IsChecked(preferenceFile.Sections["WINDOWS"].KeyValueItem["SHOW_SENSOR_INFO_WINDOW"]));
            // Each dock window's ribbon checkbox is set from a WINDOWS flag evaluated by
            // Helper.IsChecked.
            RibbonSensorWindowSettingsHandler.Instance.UndateCheckBoxItemState(DockContainerWindow.SENSOR_SETTINGS_INFO, Helper.IsChecked(preferenceFile.Sections["WINDOWS"].KeyValueItem["SHOW_SETTINGS_INFO_WINDOW"]));
            RibbonSensorWindowSettingsHandler.Instance.UndateCheckBoxItemState(DockContainerWindow.BLUETOOTH, Helper.IsChecked(preferenceFile.Sections["WINDOWS"].KeyValueItem["SHOW_BLUETOOTH_LIST_WINDOW"]));
            RibbonSensorWindowSettingsHandler.Instance.UndateCheckBoxItemState(DockContainerWindow.WAVE_CHART, Helper.IsChecked(preferenceFile.Sections["WINDOWS"].KeyValueItem["SHOW_WAVE_CHART_WINDOW"]));
            RibbonSensorWindowSettingsHandler.Instance.UndateCheckBoxItemState(DockContainerWindow.CSV_FILE_LIST_WINDOW, Helper.IsChecked(preferenceFile.Sections["WINDOWS"].KeyValueItem["SHOW_CSV_FILE_LIST_WINDOW"]));

            // The raw interval strings are passed on first. WAVE_INTERVAL and its value are then
            // also applied directly to the interval controls below.
            InitIntervalSection("CHART_INTERVAL_MODE", preferenceFile.Sections["INTERVAL"].KeyValueItem["CHART_INTERVAL_MODE"]);
            InitIntervalSection("CHART_INTERVAL_VALUE", preferenceFile.Sections["INTERVAL"].KeyValueItem["CHART_INTERVAL_VALUE"]);
            InitIntervalSection("CHART_YMAX_MODE", preferenceFile.Sections["INTERVAL"].KeyValueItem["CHART_YMAX_MODE"]);
            InitIntervalSection("CHART_YMAX_VALUE", preferenceFile.Sections["INTERVAL"].KeyValueItem["CHART_YMAX_VALUE"]);
            InitIntervalSection("WAVE_INTERVAL", preferenceFile.Sections["INTERVAL"].KeyValueItem["WAVE_INTERVAL"]);
            InitIntervalSection("WAVE_INTERVAL_VALUE", preferenceFile.Sections["INTERVAL"].KeyValueItem["WAVE_INTERVAL_VALUE"]);

            //Setting Wave Interval display
            var interval = preferenceFile.Sections["INTERVAL"].KeyValueItem["WAVE_INTERVAL"] == "1";
            // Only the exact text "1" enables the wave interval; any other value unchecks it.
            // Convert.ToInt16 throws for values outside -32768..32767, and assigning
            // NumericUpDown.Value outside the control's Minimum..Maximum throws
            // ArgumentOutOfRangeException.
            var intervalValue = Convert.ToInt16(preferenceFile.Sections["INTERVAL"].KeyValueItem["WAVE_INTERVAL_VALUE"]);

            RibbonSensorIntervalSettingsHandler.Instance.SensorIntervalSettings.WaveIntervalCheckBox.Checked = interval;
            RibbonSensorIntervalSettingsHandler.Instance.SensorIntervalSettings.WaveIntervalNumericUpDown.Value = intervalValue;
            // The unit combo index comes from DisplayUnitTypeIndex, which was set above from
            // INTERVAL/DISPLAY_UNIT_TYPE. That assignment must stay earlier in this method.
            RibbonSensorIntervalSettingsHandler.Instance.SensorIntervalSettings.UnitTypeComboBox.SelectedIndex = (int)originalSensorSettings.DisplayUnitTypeIndex;

            //Setting Language Tools
            if (Language == "English")
            {
                // Only the exact string "English" shows the English label. Every other Language
                // value shows the Japanese one.
                RibbonSensorOtherSettingsHandler.Instance.RibbonSensorOtherSettings.LanguageButtonItem.Text = RibbonSensorOtherSettingsHandler.Instance.RibbonSensorOtherSettings.EnglishLanguageButtonItem.Text;
            }
            else
            {
                RibbonSensorOtherSettingsHandler.Instance.RibbonSensorOtherSettings.LanguageButtonItem.Text = RibbonSensorOtherSettingsHandler.Instance.RibbonSensorOtherSettings.JapaneseLanguageButtonItem.Text;
            }

            //Init AnalyzeConditions structure from setting.ini
            analyzeConditions.IsUseAnalyzeConditions = Helper.IsChecked(preferenceFile.Sections["ANALYZE_CONDITIONS"].KeyValueItem["USE_ANALYZE_CONDITIONS"]);
            // Each numeric condition is read with Helper.GetINIValue, which also receives a
            // separate number per key (10, 200, 100, 20).
            analyzeConditions.TimeMovingAverage = Helper.GetINIValue(preferenceFile.Sections["ANALYZE_CONDITIONS"].KeyValueItem["TIME_MOVING_AVERAGE"], 10);
            analyzeConditions.AmplitudeFilter = Helper.GetINIValue(preferenceFile.Sections["ANALYZE_CONDITIONS"].KeyValueItem["AMPLITUDE_FILTER"], 200);
            analyzeConditions.IntervalFilter = Helper.GetINIValue(preferenceFile.Sections["ANALYZE_CONDITIONS"].KeyValueItem["INTERVAL_FILTER"], 100);
            analyzeConditions.SegNum = Helper.GetINIValue(preferenceFile.Sections["ANALYZE_CONDITIONS"].KeyValueItem["SEG_NUM"], 20);

            // The ANALYZE_RESULTS flags decide which results are selected. FormClosing writes
            // these same flags back.
            analyzeConditions.MaxAmplitude = Helper.IsChecked(preferenceFile.Sections["ANALYZE_RESULTS"].KeyValueItem["MAX_AMPLITUDE"]);
            analyzeConditions.DistanceOfMaxAmp = Helper.IsChecked(preferenceFile.Sections["ANALYZE_RESULTS"].KeyValueItem["DISTANCE_OF_MAX_AMP"]);
            analyzeConditions.NumberOfPeaks = Helper.IsChecked(preferenceFile.Sections["ANALYZE_RESULTS"].KeyValueItem["NUMBER_OF_PEAKS"]);
            analyzeConditions.MaxDistanceOfPeaks = Helper.IsChecked(preferenceFile.Sections["ANALYZE_RESULTS"].KeyValueItem["MAX_DISTANCE_OF_PEAKS"]);
            analyzeConditions.MinDistanceOfPeaks = Helper.IsChecked(preferenceFile.Sections["ANALYZE_RESULTS"].KeyValueItem["MIN_DISTANCE_OF_PEAKS"]);
            analyzeConditions.AvgDistanceOfPeaks = Helper.IsChecked(preferenceFile.Sections["ANALYZE_RESULTS"].KeyValueItem["AVG_DISTANCE_OF_PEAKS"]);
            analyzeConditions.AvgDistanceBetweenPeaks = Helper.IsChecked(preferenceFile.Sections["ANALYZE_RESULTS"].KeyValueItem["AVG_DISTANCE_BETWEEN_PEAKS"]);
            analyzeConditions.MinAmplitudeOfPeaks = Helper.IsChecked(preferenceFile.Sections["ANALYZE_RESULTS"].KeyValueItem["MIN_AMPLITUDE_OF_PEAKS"]);
            analyzeConditions.AvgAmplitudeOfPeaks = Helper.IsChecked(preferenceFile.Sections["ANALYZE_RESULTS"].KeyValueItem["AVG_AMPLITUDE_OF_PEAKS"]);
            analyzeConditions.PeakWidthOfMax = Helper.IsChecked(preferenceFile.Sections["ANALYZE_RESULTS"].KeyValueItem["PEAK_WIDTH_OF_MAX"]);
            analyzeConditions.MinAmplitude = Helper.IsChecked(preferenceFile.Sections["ANALYZE_RESULTS"].KeyValueItem["MIN_AMPLITUDE"]);
            analyzeConditions.DistanceOfMinAmp = Helper.IsChecked(preferenceFile.Sections["ANALYZE_RESULTS"].KeyValueItem["DISTANCE_OF_MIN_AMP"]);
            analyzeConditions.DiffBetweenMinMax = Helper.IsChecked(preferenceFile.Sections["ANALYZE_RESULTS"].KeyValueItem["DIFF_BETWEEN_MIN_MAX"]);
            analyzeConditions.AvgOfAmplitudeByDistance = Helper.IsChecked(preferenceFile.Sections["ANALYZE_RESULTS"].KeyValueItem["AVG_OF_AMPLITUDE_BY_DISTANCE"]);
            analyzeConditions.VarOfAmplitudeByDistance = Helper.IsChecked(preferenceFile.Sections["ANALYZE_RESULTS"].KeyValueItem["VAR_OF_AMPLITUDE_BY_DISTANCE"]);
            analyzeConditions.MaxDistanceBetweenPeaks = Helper.IsChecked(preferenceFile.Sections["ANALYZE_RESULTS"].KeyValueItem["MAX_DISTANCE_BETWEEN_PEAKS"]);
            analyzeConditions.MinDistanceBetweenPeaks = Helper.IsChecked(preferenceFile.Sections["ANALYZE_RESULTS"].KeyValueItem["MIN_DISTANCE_BETWEEN_PEAKS"]);
            analyzeConditions.AreaUnderTheCurve = Helper.IsChecked(preferenceFile.Sections["ANALYZE_RESULTS"].KeyValueItem["AREA_UNDER_THE_CURVE"]);

            //Setting Wave Real Data Record CycleTime, MaxRecordTime
            var cycleTime = Convert.ToInt16(preferenceFile.Sections["RECORD"].KeyValueItem["CYCLE_TIME_VALUE"]);
            // The record limit comes from the sensor defaults, not from the user preferences, so
            // sensorDefaultSettings must already be loaded. All three values are narrowed with
            // Convert.ToInt16 and widened back to int.
            var maxRecordTime = Convert.ToInt16(preferenceFile.Sections["RECORD"].KeyValueItem["MAX_RECORD_TIME_VALUE"]);
            var maxRecordTimeLimit = Convert.ToInt16(sensorDefaultSettings.Sections["RECORD_SETTINGS"].KeyValueItem["MAX_RECORD_TIME_VALUE"]);
            sensorDataMonitorControlHandler.SetItemsValue("CYCLE_TIME_VALUE", (int)cycleTime);
            sensorDataMonitorControlHandler.SetItemsValue("MAX_RECORD_TIME_VALUE", (int)maxRecordTime);
            sensorDataMonitorControlHandler.SetItemsValue("MAX_RECORD_TIME_VALUE_LIMIT", (int)maxRecordTimeLimit);

            // Runs last, after analyzeConditions has been fully filled from the preferences.
            UpdateAnalyzeConditions();
        }


        /// <summary>
        /// Feeds the five analysis condition values back through UpdateINISettings. The boolean
        /// switch is converted back through Helper.IsChecked first. The result flags are not
        /// handled here; FormClosing writes them.
        /// </summary>
        private void UpdateAnalyzeConditions()
        {
            UpdateINISettings("USE_ANALYZE_CONDITIONS", Helper.IsChecked(analyzeConditions.IsUseAnalyzeConditions));

            UpdateINISettings("TIME_MOVING_AVERAGE", analyzeConditions.TimeMovingAverage);
            UpdateINISettings("AMPLITUDE_FILTER", analyzeConditions.AmplitudeFilter);
            UpdateINISettings("INTERVAL_FILTER", analyzeConditions.IntervalFilter);
            UpdateINISettings("SEG_NUM", analyzeConditions.SegNum);
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // The closing flag is raised on the base class before any settings are written.
                base.IsFormClosing = true;

                // Each result flag is converted with Helper.IsChecked and handed to
                // UpdateINISettings under the same key that InitRibbonControls reads, so the
                // selection round-trips across sessions.
                UpdateINISettings("MAX_AMPLITUDE", Helper.IsChecked(analyzeConditions.MaxAmplitude));
                UpdateINISettings("DISTANCE_OF_MAX_AMP", Helper.IsChecked(analyzeConditions.DistanceOfMaxAmp));
                UpdateINISettings("NUMBER_OF_PEAKS", Helper.IsChecked(analyzeConditions.NumberOfPeaks));
                UpdateINISettings("MAX_DISTANCE_OF_PEAKS", Helper.IsChecked(analyzeConditions.MaxDistanceOfPeaks));
                UpdateINISettings("MIN_DISTANCE_OF_PEAKS", Helper.IsChecked(analyzeConditions.MinDistanceOfPeaks));
                UpdateINISettings("AVG_DISTANCE_OF_PEAKS", Helper.IsChecked(analyzeConditions.AvgDistanceOfPeaks));
                UpdateINISettings("AVG_DISTANCE_BETWEEN_PEAKS", Helper.IsChecked(analyzeConditions.AvgDistanceBetweenPeaks));
                UpdateINISettings("MIN_AMPLITUDE_OF_PEAKS", Helper.IsChecked(analyzeConditions.MinAmplitudeOfPeaks));
                UpdateINISettings("AVG_AMPLITUDE_OF_PEAKS", Helper.IsChecked(analyzeConditions.AvgAmplitudeOfPeaks));
                UpdateINISettings("PEAK_WIDTH_OF_MAX", Helper.IsChecked(analyzeConditions.PeakWidthOfMax));
                UpdateINISettings("MIN_AMPLITUDE", Helper.IsChecked(analyzeConditions.MinAmplitude));
                UpdateINISettings("DISTANCE_OF_MIN_AMP", Helper.IsChecked(analyzeConditions.DistanceOfMinAmp));
                UpdateINISettings("DIFF_BETWEEN_MIN_MAX", Helper.IsChecked(analyzeConditions.DiffBetweenMinMax));
                UpdateINISettings("AVG_OF_AMPLITUDE_BY_DISTANCE", Helper.IsChecked(analyzeConditions.AvgOfAmplitudeByDistance));
                UpdateINISettings("VAR_OF_AMPLITUDE_BY_DISTANCE", Helper.IsChecked(analyzeConditions.VarOfAmplitudeByDistance));
                UpdateINISettings("MAX_DISTANCE_BETWEEN_PEAKS", Helper.IsChecked(analyzeConditions.MaxDistanceBetweenPeaks));
                UpdateINISettings("MIN_DISTANCE_BETWEEN_PEAKS", Helper.IsChecked(analyzeConditions.MinDistanceBetweenPeaks));
                UpdateINISettings("AREA_UNDER_THE_CURVE", Helper.IsChecked(analyzeConditions.AreaUnderTheCurve));

                // Save setting.ini
                preferenceFile.Write();

                // Saving to the temp path is what InitWindows reloads at the next start, unless a
                // reset copy is forced. Writing the INI first means a layout save failure does not
                // lose preferences.
                mainForm.SensorDotNetBarManager.SaveLayout(ConfigureSettings.WINDOWS_CONFIGURATION_TEMP_FILE_PATH);
            }
            catch (Exception ex)
            {
                // Errors are only logged. The event's Cancel is never set, so the form still
                // closes even if saving fails.
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.ERROR));
            }
        }
    }
}
