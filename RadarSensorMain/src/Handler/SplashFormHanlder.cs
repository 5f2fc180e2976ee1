/*
 * Drives the startup screen where the user picks a Bluetooth LE sensor and a language, and reuses
 * the same device list to switch sensors later from the main form. ShowDialog loads settings and
 * plugins, then either shows the splash form, whose Load event runs the Bluetooth and language
 * setup, or runs that setup directly. BindingEvents wires the grid, the buttons and the rescan
 * timer, and hooks AddBLEDevice into GlobalDelegate so reported devices land in the grid.
 * Selection state lives in the BLEDeviceInfo entries of the list control and is mirrored into each
 * grid row's text and colours. ConnectToSensorAsync connects to the selected entry and hands over
 * to MainFormHandler, while grid column 3 holds each row's address text and links rows to entries.
 */
namespace RadarSensorMain.Handler
{
    using FilesOperatorPlugin;
    using GlobalReference;
    using GlobalReference.Enums;
    using GlobalReference.ResourceManagement;
    using InterfaceImplement.Implement;
    using LogInfoManager.LogInfoHandler;
    using RadarSensorCommunication;
    using RadarSensorEntity.Entities;
    using RadarSensorEntity.Entities.BT;
    using RadarSensorMain;
    using RadarSensorMain.Handler;
    using System;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using UserControls;
    using BLEDeviceListControl = RadarSensorMain.Controls.BLEDeviceListControl;

    public class SplashFormHanlder : CommonInterface
    {
        /// <summary>
        /// Set by a column header click and cleared at the end of the next cell-content click, so
        /// exactly one click skips the selection logic.
        /// </summary>
        private bool isRowHeaderMouseClick;
        /// <summary>
        /// Font for the text drawn by hand in the signal-strength column.
        /// </summary>
        private Font drawFont = new Font("Tahoma", 8.25f);
        /// <summary>
        /// Shared by all instances; each constructor call replaces it with a fresh form.
        /// </summary>
        private static SplashForm splashForm;
        /// <summary>
        /// Backing field for Instance, created on first access.
        /// </summary>
        private static SplashFormHanlder splashFormHanlder;

        /// <summary>
        /// Both paths read the preference and sensor INI files and load the plugins first. With
        /// isShowDialog true the splash form is shown modally, and its Load event runs
        /// InitializeBluetoothAndLanguage; the result is whatever DialogResult the form closes
        /// with, such as OK when ConnectToSensorAsync sets it. With false the same setup runs
        /// without showing the form, default sensor settings are applied, and OK is returned at
        /// once.
        /// </summary>
        public DialogResult ShowDialog(bool isShowDialog = true)
        {
            DialogResult result = DialogResult.Cancel;
            MainFormHandler.Instance.ReadINIFile(Helper.GetRadarSensorPreferenceINIFilePath());
            MainFormHandler.Instance.ReadSensorINIFile(Helper.GetRadarSensorINIFilePath());
            Plugin.PluginInfo.Instance.LoadPlugins();
            Plugin.PluginInfo.Instance.CreatePluginInstance<ControlPlugin>();
            Plugin.PluginInfo.Instance.CreatePluginInstance<FileOperatorPlugin>();

            if (isShowDialog)
            {
                result = splashForm.ShowDialog();
            }
            else
            {
                this.InitializeBluetoothAndLanguage();
                MainFormHandler.Instance.InitSensorDefaultSettings();
                result = DialogResult.OK;
            }

            return result;
        }

        /// <summary>
        /// Creates one handler on first access and returns it afterwards; the public constructor
        /// can still build further instances, each of which replaces the static splashForm.
        /// </summary>
        public static SplashFormHanlder Instance
        {
            get
            {
                if (SplashFormHanlder.splashFormHanlder == null)
                {
                    SplashFormHanlder.splashFormHanlder = new SplashFormHanlder();
                }

                return SplashFormHanlder.splashFormHanlder;
            }
        }

        public BLEDeviceListControl BLEDeviceListControl { get => this.bleDeviceListControl; set => this.bleDeviceListControl = value; }

        /// <summary>
        /// Single device-list control, built by the field initializer before the constructor body
        /// runs; InitializeBluetoothAndLanguage docks it inside the splash form's search area, and
        /// every grid handler reads from it.
        /// </summary>
        private BLEDeviceListControl bleDeviceListControl = new BLEDeviceListControl();

        /// <summary>
        /// Creates the splash form and subscribes to its Load event, then publishes the form
        /// through the inherited SplashForm property so ConnectToSensorAsync can pick it as the
        /// current form.
        /// </summary>
        public SplashFormHanlder()
        {
            splashForm = new SplashForm();
            splashForm.Load += new EventHandler(this.SplashForm_Load);
            SplashForm = splashForm;
        }

        /// <summary>
        /// Maps combobox index 0 to Japanese and any other index to English, matching the item
        /// order set in InitLanguageCombobox. It then reloads the software name and re-translates
        /// the splash form's strings. Failures are logged rather than raised.
        /// </summary>
        private void LanguageCombobox_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (splashForm.LanguageCombobox.SelectedIndex == 0)
                {
                    MultiLanguage.Instance.Language = "Japanese";
                }
                else
                {
                    MultiLanguage.Instance.Language = "English";
                }

                SoftName = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_SOFT_NAME"));
                MultiLanguage.Instance.UpdateStrings(splashForm);
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));
            }
        }

        private void SplashForm_Load(object sender, EventArgs e)
        {
            this.InitializeBluetoothAndLanguage();
        }

        /// <summary>
        /// Order matters here: the language and the combobox are set before BindingEvents, so
        /// setting SelectedIndex in InitLanguageCombobox does not yet fire
        /// LanguageCombobox_SelectedValueChanged on the first run.
        /// </summary>
        private void InitializeBluetoothAndLanguage()
        {
            try
            {
                DateTime date = DateTime.Now;
                string dateTimeString = date.ToString("yyyyMMddHHmmss");
            
                MultiLanguage.Instance.Language = MainFormHandler.Instance.Language;
                this.InitLanguageCombobox();

                // Each call appends a fresh 14-digit yyyyMMddHHmmss segment to whatever value the
                // static temp folder path holds, so each call gets its own subfolder.
                RecordSettings.RECORD_FILE_TEMP_FOLD_PATH = Path.Combine(RecordSettings.RECORD_FILE_TEMP_FOLD_PATH, dateTimeString);
                // Uses the temp folder already updated on the line above, so the selected-file
                // path ends up inside the timestamped folder; swapping the two lines would place
                // it in the parent folder instead.
                RecordSettings.RECORD_FILE_SELECTED_FILE_PATH = Path.Combine(RecordSettings.RECORD_FILE_TEMP_FOLD_PATH, RecordSettings.RECORD_FILE_SELECTED_FILE_PATH);

                if (!Directory.Exists(RecordSettings.RECORD_FILE_TEMP_FOLD_PATH))
                {
                    Directory.CreateDirectory(RecordSettings.RECORD_FILE_TEMP_FOLD_PATH);
                }

                // The CSV folder is created if missing but, unlike the temp folder, gets no
                // timestamp segment.
                if (!Directory.Exists(RecordSettings.RECORED_CSV_FOLDER_PATH))
                {
                    Directory.CreateDirectory(RecordSettings.RECORED_CSV_FOLDER_PATH);
                }

                this.BindingEvents();
                SoftName = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_SOFT_NAME"));
                // The rescan button stays disabled until the first RescanTimer tick re-enables it,
                // so no rescan can be requested before then.
                this.bleDeviceListControl.RescanButton.Enabled = false;
                this.bleDeviceListControl.RescanTimer.Start();
                // Reported devices reach the grid through AddBLEDevice, which BindingEvents above
                // registered with GlobalDelegate.
                BluetoothLECommunication.Instance.StartDeviceWatcher();
                splashForm.BluetoothLESearch.Controls.Add(bleDeviceListControl);
                this.bleDeviceListControl.Dock = DockStyle.Fill;
                MultiLanguage.Instance.UpdateStrings(splashForm);
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));
            }
        }

        /// <summary>
        /// Item 0 is Japanese and item 1 is English, and LanguageCombobox_SelectedValueChanged
        /// relies on this order. Any stored language other than "English" selects index 0.
        /// </summary>
        private void InitLanguageCombobox()
        {
            splashForm.LanguageCombobox.Items.Clear();
            splashForm.LanguageCombobox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_SPLASH_LANGUAGE_JP")));
            splashForm.LanguageCombobox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_SPLASH_LANGUAGE_EN")));

            //Default language set as Japanese
            splashForm.LanguageCombobox.SelectedIndex = MainFormHandler.Instance.Language == "English" ? 1 : 0;
        }

        /// <summary>
        /// Subscribes with += each time it runs, so another call would attach every handler a
        /// second time. The last line makes AddBLEDevice the target for device reports sent through
        /// GlobalDelegate.
        /// </summary>
        protected override void BindingEvents()
        {
            splashForm.LanguageCombobox.SelectedValueChanged += this.LanguageCombobox_SelectedValueChanged;
            this.bleDeviceListControl.BLEDataGridView.ColumnHeaderMouseClick += BLEDataGridView_ColumnHeaderMouseClick;
            this.bleDeviceListControl.BLEDataGridView.CellContentClick += BLEDataGridView_CellContentClickAsync;
            this.bleDeviceListControl.BLEDataGridView.CellPainting += BLEDataGridView_CellPainting;
            this.bleDeviceListControl.GotoNextScreenButton.Click += new EventHandler(GotoNextScreenButton_ClickAsync);
            this.bleDeviceListControl.RescanButton.Click += new EventHandler(RescanButton_Click);
            this.bleDeviceListControl.RescanTimer.Tick += new EventHandler(RescanTimer_Tick);
            GlobalDelegate.Instance.DelegateAddBLEDeviceMethod = new GlobalDelegate.DelegateAddBLEDevice(this.AddBLEDevice);
        }

        private void BLEDataGridView_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                isRowHeaderMouseClick = true;
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));
            }
        }

        /// <summary>
        /// Can be called from any thread: off the UI thread it re-enters itself through Invoke on
        /// the grid, and the nested call then takes the else branch. bleDevice must be a
        /// BLEDeviceInfo, and any other type makes the cast throw, which is logged. After the add
        /// or update, the no-sensor label shows only when the grid has no rows.
        /// </summary>
        private void AddBLEDevice(object bleDevice, bool isUpdate = false)
        {
            try
            {
                if (this.bleDeviceListControl.BLEDataGridView.InvokeRequired)
                {
                    this.bleDeviceListControl.BLEDataGridView.Invoke(new Action(() =>
                    {
                        this.AddBLEDevice(bleDevice, isUpdate);
                    }));
                }
                else
                {
                    this.bleDeviceListControl.AddBLEDeviceInfo((BLEDeviceInfo)bleDevice, isUpdate);
                    this.bleDeviceListControl.NoEnableSensorInfoLabel.Visible = this.bleDeviceListControl.BLEDataGridView.RowCount <= 0;
                }
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));
            }
        }

        /// <summary>
        /// Empties the bound DataTable in place and rebinds it, so its columns are kept. A
        /// DataSource that is not a DataTable makes the cast throw, and the caller's catch logs it.
        /// </summary>
        private void ClearBluetoothLEDevice()
        {
            if (this.bleDeviceListControl.BLEDataGridView.DataSource != null)
            {
                DataTable dataTable1 = (DataTable)this.bleDeviceListControl.BLEDataGridView.DataSource;

                if (dataTable1 != null)
                {
                    dataTable1.Clear();
                    this.bleDeviceListControl.BLEDataGridView.DataSource = dataTable1;
                }
            }
        }

        /// <summary>
        /// Clears both the grid rows and BLEDeviceInfoList before restarting the watcher, so
        /// devices reported afterwards start from an empty list. The button and the empty-list
        /// label come back on the next timer tick.
        /// </summary>
        private void RescanButton_Click(object sender, EventArgs e)
        {
            try
            {
                this.bleDeviceListControl.RescanButton.Enabled = false;
                this.bleDeviceListControl.NoEnableSensorInfoLabel.Visible = false;
                this.ClearBluetoothLEDevice();
                this.bleDeviceListControl.BLEDeviceInfoList.Clear();
                this.bleDeviceListControl.RescanTimer.Start();
                BluetoothLECommunication.Instance.RestartDeviceWatcher();
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));
            }
        }

        /// <summary>
        /// Splash-form path of ConnectToSensorAsync: isMainFormCalled is false, so the splash
        /// form's controls are locked during the attempt and its DialogResult is set on success.
        /// </summary>
        private async void GotoNextScreenButton_ClickAsync(object sender, EventArgs e)
        {
            try
            {
                await ConnectToSensorAsync(false);
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));
            }
        }

        /// <summary>
        /// Picks the entry marked IsSelected, or with isReconnect the entry whose address equals
        /// bluetoothAddress, and no match leaves it null. With an entry it connects, then runs
        /// BootModeToNormalMode and InitializeAsync in turn, stopping at the first false. With no
        /// entry it asks whether to go on without a sensor; OK applies default settings and sets
        /// the current form's DialogResult to OK.
        /// </summary>
        public async Task ConnectToSensorAsync(bool isMainFormCalled, bool isAutoAuthorize = false, bool isReconnect = false, ulong bluetoothAddress = 0)
        {
            bool isConnectedAndAuthorized = false;
            // currentForm is the splash form on the splash path and the main form otherwise; only
            // the splash path locks and unlocks controls.
            Form currentForm = !isMainFormCalled ? CommonInterface.SplashForm : MainForm;

            BLEDeviceInfo bluetoothLEDeviceInfo = bleDeviceListControl.BLEDeviceInfoList.Find(item => item.IsSelected);

            if (isReconnect)
            {
                bluetoothLEDeviceInfo = bleDeviceListControl.BLEDeviceInfoList.Find(item => item.BluetoothAddress == bluetoothAddress);
            }

            if (bluetoothLEDeviceInfo != null)
            {
                // Clears the stored error type before the connection attempt begins.
                BluetoothLECommunication.Instance.PreviousErrorType = ErrorType.NoError;

                if (!isMainFormCalled)
                {
                    // Disables each top-level control and shows a wait cursor while the connection
                    // runs; the failure branch below restores both.
                    foreach (Control control in currentForm.Controls)
                    {
                        control.Enabled = false;
                        control.Cursor = Cursors.WaitCursor;
                    }

                    splashForm.Cursor = Cursors.WaitCursor;
                }

                await BluetoothLECommunication.Instance.ConnectToSelectedBLEDevice(bluetoothLEDeviceInfo.BluetoothAddress);

                if (!BluetoothLECommunication.Instance.IsConnected)
                {
                    // A reconnect fails without a message here; only a connection started without
                    // isReconnect hides the waiting form and shows the error box.
                    if (!isReconnect)
                    {
                        WaitingFormHandler.Instance.HideWaiting = true;
                        MessageBox.Show(this.OwnerForm, xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_SENSOR_CAN_NOT_CONNECT")), SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    // Each step runs only if the previous one returned true; InitializeAsync gets
                    // the current form plus the auto-authorize and reconnect flags.
                    bool isSuccess = await MainFormHandler.Instance.BootModeToNormalMode();

                    if (isSuccess)
                    {
                        isSuccess = await MainFormHandler.Instance.InitializeAsync(currentForm, isAutoAuthorize, isReconnect);
                    }

                    if (isSuccess)
                    {
                        // When monitoring is not authorized, neither the dialog result nor
                        // ConnectionFinished is set, yet the attempt still counts as successful
                        // below and the grid is updated.
                        if (BluetoothLECommunication.Instance.IsMonitoringAuthorized)
                        {
                            if (!isMainFormCalled)
                            {
                                // When the splash form is shown modally, setting DialogResult
                                // closes it and makes ShowDialog return OK.
                                currentForm.DialogResult = DialogResult.OK;
                            }
                            else
                            {
                                MainFormHandler.Instance.ConnectionFinished();
                            }
                        }

                        // The grid row for this address gets the user-defined name from the sensor
                        // settings, and then becomes the only row marked selected.
                        this.UpdateBLEDeviceName(bluetoothLEDeviceInfo.BluetoothAddress.ToString(), MainFormHandler.Instance.OriginalSensorSettings.BLESettings.UserDefinedName);
                        this.UpdateBLEDeviceInfo(bluetoothLEDeviceInfo.BluetoothAddress.ToString());
                        isConnectedAndAuthorized = true;
                    }
                }

                // On failure the splash path re-enables its controls and closes the connection,
                // while the main-form path defers to MainFormHandler.ConnectionFailed.
                if (!isConnectedAndAuthorized)
                {
                    if (!isMainFormCalled)
                    {
                        foreach (Control control in currentForm.Controls)
                        {
                            control.Enabled = true;
                            control.Cursor = Cursors.Arrow;
                        }

                        splashForm.Cursor = Cursors.Arrow;
                        BluetoothLECommunication.Instance.CloseConnection(false);
                    }
                    else
                    {
                        MainFormHandler.Instance.ConnectionFailed();
                    }
                }
            }
            else
            {
                WaitingFormHandler.Instance.HideWaiting = true;

                // Cancel is the default button, so pressing Enter keeps the user on the current
                // screen.
                if (MessageBox.Show(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_SENSOR_IS_NOT_SELECTED")), SoftName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK)
                {
                    MainFormHandler.Instance.InitSensorDefaultSettings();
                    currentForm.DialogResult = DialogResult.OK;
                }
            }
        }

        /// <summary>
        /// Compares against the address's ToString text, the same form that is read from grid
        /// column 3; returns null when no entry matches.
        /// </summary>
        private BLEDeviceInfo FindBluetoothLEDeviceInfo(string bluetoothAddress)
        {
            return this.bleDeviceListControl.BLEDeviceInfoList.Find(item => item.BluetoothAddress.ToString() == bluetoothAddress);
        }

        /// <summary>
        /// Makes the row whose column 3 equals bluetoothAddress the selected one and clears every
        /// other row, updating both the BLEDeviceInfo flag and the row style. Passing string.Empty
        /// clears every row whose address text is non-empty. Each row needs a matching entry in
        /// BLEDeviceInfoList, or setting IsSelected throws.
        /// </summary>
        public void UpdateBLEDeviceInfo(string bluetoothAddress)
        {
            foreach (DataGridViewRow row in this.bleDeviceListControl.BLEDataGridView.Rows)
            {
                string address = row.Cells[3].Value.ToString();
                BLEDeviceInfo deviceInfo = this.FindBluetoothLEDeviceInfo(address);

                if (address == bluetoothAddress)
                {
                    deviceInfo.IsSelected = true;
                    this.SetBLEGridSelectStyleForCells(row, true);
                }
                else
                {
                    deviceInfo.IsSelected = false;
                    this.SetBLEGridSelectStyleForCells(row, false);
                }
            }
        }

        /// <summary>
        /// Column 0 gets the localized selected or select caption, and every cell's back colour
        /// becomes light blue when selected and white otherwise.
        /// </summary>
        private void SetBLEGridSelectStyleForCells(DataGridViewRow row, bool isSelected)
        {
            if (isSelected)
            {
                row.Cells[0].Value = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_SPLASH_SENSOR_LIST_COLUMN_SENSOR_SELECTED"));

                foreach (DataGridViewCell dataGridViewCell in row.Cells)
                {
                    dataGridViewCell.Style.BackColor = Color.LightBlue;
                }
            }
            else
            {
                row.Cells[0].Value = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_SPLASH_SENSOR_LIST_COLUMN_SENSOR_SELECT"));

                foreach (DataGridViewCell dataGridViewCell in row.Cells)
                {
                    dataGridViewCell.Style.BackColor = Color.White;
                }
            }
        }

        /// <summary>
        /// Renames only the first row whose column 3 matches and stops there; no match leaves the
        /// grid unchanged.
        /// </summary>
        public void UpdateBLEDeviceName(string address, string deviceName)
        {
            foreach (DataGridViewRow row in this.bleDeviceListControl.BLEDataGridView.Rows)
            {
                string rowAddress = row.Cells[3].Value.ToString();

                if (address == rowAddress)
                {
                    row.Cells[1].Value = deviceName;
                    return;
                }
            }
        }
       
        /// <summary>
        /// Acts only on column 0 and not right after a header click. While MainForm is null,
        /// isCheck stays true, so a click just toggles the selection. Once the main form exists,
        /// clicking an already selected row does nothing. Clicking another row asks for
        /// confirmation, with the message chosen by whether a file was opened without a connection
        /// and whether its settings were modified.
        /// </summary>
        private async void BLEDataGridView_CellContentClickAsync(object sender, DataGridViewCellEventArgs e)
        {
            bool isCheck = true;

            try
            {
                if (!isRowHeaderMouseClick && e.ColumnIndex == 0)
                {
                    string bluetoothAddress = this.bleDeviceListControl.BLEDataGridView.CurrentRow.Cells[3].Value.ToString();

                    BLEDeviceInfo deviceInfo = this.FindBluetoothLEDeviceInfo(bluetoothAddress);

                    if (MainForm != null)
                    {
                        if (!deviceInfo.IsSelected)
                        {
                            string selectionChangeMessage = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_SPLASH_CHANGE_SELECTION"));

                            if (MainFormHandler.Instance.IsOpenMrsfFileWithoutConnection)
                            {
                                selectionChangeMessage = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_SPLASH_CHANGE_SELECTION_WITH_OUT_CHANGED_SETINGS"));

                                if (MainFormHandler.Instance.IsModified())
                                {
                                    selectionChangeMessage = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_SPLASH_CHANGE_SELECTION_WITH_CHANGED_SETINGS"));
                                }
                            }

                            if (MessageBox.Show(selectionChangeMessage, SoftName, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.OK)
                            {
                                isCheck = true;
                            }
                            else
                            {
                                isCheck = false;
                            }
                        }
                        else
                        {
                            isCheck = false;
                        }
                    }

                    if (isCheck)
                    {
                        // Reconnection is turned off before the switch, and for a file opened
                        // without a connection its settings are written to SensorSettingsFilePath
                        // before the selection changes.
                        MainFormHandler.Instance.DisableReconnection();

                        if (MainFormHandler.Instance.IsOpenMrsfFileWithoutConnection)
                        {
                            MainFormHandler.Instance.CreateBinaryFile(MainFormHandler.Instance.SensorSettingsFilePath);
                        }

                        // Toggling and then refreshing the grid leaves at most one row selected:
                        // selecting marks only this address, and deselecting clears all rows.
                        deviceInfo.IsSelected = !deviceInfo.IsSelected;

                        if (deviceInfo.IsSelected)
                        {
                            this.UpdateBLEDeviceInfo(bluetoothAddress);
                        }
                        else
                        {
                            this.UpdateBLEDeviceInfo(string.Empty);
                        }

                        // Main-form path: drops the current connection, shows the waiting form
                        // from a background task, blocks this thread for 3000 ms, then connects to
                        // the newly selected device with isMainFormCalled true.
                        if (MainForm != null)
                        {
                            MainFormHandler.Instance.DisConnect(true);
                            BluetoothLECommunication.Instance.CloseConnection(false);
                            WaitingFormHandler.Instance.HideWaiting = false;
                            Task.Run(() =>
                            {
                                WaitingFormHandler.Instance.ShowWaitingForm(this.OwnerForm, true);
                            });

                            Thread.Sleep(3000);

                            await this.ConnectToSensorAsync(true);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));
            }
            finally
            {
                // Cleared whether or not the click was acted on, so the header flag affects one
                // click only.
                this.isRowHeaderMouseClick = false;
            }
        }

        /// <summary>
        /// Row -1, the header row, is skipped. For each data row it refreshes column 0's tag and
        /// the row style from the entry's IsSelected, so the grid follows BLEDeviceInfoList on
        /// every repaint; column 2 is then drawn by hand.
        /// </summary>
        private void BLEDataGridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0)
                {
                    return;
                }

                BLEDeviceInfo deviceInfo = FindBluetoothLEDeviceInfo(this.bleDeviceListControl.BLEDataGridView.Rows[e.RowIndex].Cells[3].Value.ToString());
                DataGridViewRow row = this.bleDeviceListControl.BLEDataGridView.Rows[e.RowIndex];

                if (deviceInfo.IsSelected)
                {
                    this.bleDeviceListControl.BLEDataGridView.Rows[e.RowIndex].Cells[0].Tag = "TXT=SENSOR_SPLASH_SENSOR_LIST_COLUMN_SENSOR_SELECTED";
                    this.SetBLEGridSelectStyleForCells(row, true);
                }
                else
                {
                    this.bleDeviceListControl.BLEDataGridView.Rows[e.RowIndex].Cells[0].Tag = "TXT=SENSOR_SPLASH_SENSOR_LIST_COLUMN_SENSOR_SELECT";
                    this.SetBLEGridSelectStyleForCells(row, false);
                }

                // Offsets for the hand-drawn signal cell: widthadjust is where the text starts,
                // and imageAction is how far right of it the icon and dBm value go. For a
                // 100-pixel cell, 100/10 + (int)(100*0.3) = 10 + 30 = 40. An English strong signal
                // then puts the text at X+25 and the icon at X+25+50 = X+75; a Japanese strong
                // signal keeps 40 and 15.
                int widthadjust = (e.CellBounds.Width / 10) + (int)(e.CellBounds.Width * 0.3);
                int imageAction = 15;

                if (e.RowIndex >= 0 && e.ColumnIndex == 2)
                {
                    using (var gridBrush = new SolidBrush(this.bleDeviceListControl.BLEDataGridView.GridColor))
                    using (var backColorBrush = new SolidBrush(e.CellStyle.BackColor))
                    using (var gridLinePen = new Pen(gridBrush))
                    {
                        // The row selected in the grid is filled with the selection back colour,
                        // and other rows with the cell's own back colour.
                        if (this.bleDeviceListControl.BLEDataGridView.SelectedRows != null && this.bleDeviceListControl.BLEDataGridView.SelectedRows.Count > 0 && this.bleDeviceListControl.BLEDataGridView.SelectedRows[0].Index == e.RowIndex)
                        {
                            e.Graphics.FillRectangle(new SolidBrush(e.CellStyle.SelectionBackColor), e.CellBounds);
                        }
                        else
                        {
                            e.Graphics.FillRectangle(backColorBrush, e.CellBounds);
                        }

                        // The raw dBm value is cast to int before grading, and the grade picks
                        // both the caption and the icon.
                        RSSIStrength stateRssi = GlobalReference.Helper.EvaluateRSSI((int)deviceInfo.RawSignalStrengthInDBm);
                        string value = string.Empty;

                        switch (stateRssi)
                        {
                            case RSSIStrength.StrongSignal:
                                if (MultiLanguage.Instance.Language == "English")
                                {
                                    widthadjust -= 15;
                                    imageAction += 35;
                                }

                                value = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_SPLASH_SENSOR_LIST_COLUMN_SENSOR_RSSI_STRONG"));
                                break;

                            case RSSIStrength.MediumSignal:
                                if (MultiLanguage.Instance.Language == "English")
                                {
                                    widthadjust -= 15;
                                    imageAction += 20;
                                }

                                value = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_SPLASH_SENSOR_LIST_COLUMN_SENSOR_RSSI_MEDIUM"));
                                break;

                            case RSSIStrength.WeakSignal:
                                if (MultiLanguage.Instance.Language == "English")
                                {
                                    widthadjust -= 15;
                                    imageAction += 15;
                                }

                                value = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_SPLASH_SENSOR_LIST_COLUMN_SENSOR_RSSI_WEAK"));
                                break;

                            // Any other grade shifts the text left by 15 in both languages, with a
                            // wider icon gap in English (20) than in Japanese (15).
                            default:
                                if (MultiLanguage.Instance.Language == "English")
                                {
                                    widthadjust -= 15;
                                    imageAction += 20;
                                }
                                else
                                {
                                    widthadjust -= 15;
                                    imageAction += 15;
                                }

                                value = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_SPLASH_SENSOR_LIST_COLUMN_SENSOR_RSSI_OTHER"));
                                break;
                        }

                        Brush brush = Brushes.Black;

                        if (this.bleDeviceListControl.BLEDataGridView.SelectedRows != null && this.bleDeviceListControl.BLEDataGridView.SelectedRows.Count > 0 && this.bleDeviceListControl.BLEDataGridView.SelectedRows[0].Index == e.RowIndex)
                        {
                            brush = new SolidBrush(e.CellStyle.SelectionForeColor);
                        }

                        // Caption at vertical offset 10, icon at the cell top, and the dBm number
                        // below the icon at offset 20.
                        e.Graphics.DrawString(value, this.drawFont, brush, e.CellBounds.X + widthadjust, e.CellBounds.Y + 10, StringFormat.GenericDefault);
                        e.Graphics.DrawImage(Helper.GetSignalStrengthImage(stateRssi), e.CellBounds.X + widthadjust + imageAction, e.CellBounds.Y);
                        e.Graphics.DrawString(deviceInfo.RawSignalStrengthInDBm.ToString(), this.drawFont, brush, e.CellBounds.X + widthadjust + imageAction, e.CellBounds.Y + 20, StringFormat.GenericDefault);
                        // The right and bottom grid lines are drawn here because Handled = true
                        // suppresses the default painting of this cell.
                        e.Graphics.DrawLine(gridLinePen, e.CellBounds.Right - 1, e.CellBounds.Top - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                        e.Graphics.DrawLine(gridLinePen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                        e.Handled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));
            }
        }

        /// <summary>
        /// Re-enables rescanning, and shows the no-sensor label only if the grid is still empty
        /// when the timer ticks.
        /// </summary>
        private void RescanTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                this.bleDeviceListControl.RescanButton.Enabled = true;
                this.bleDeviceListControl.NoEnableSensorInfoLabel.Visible = this.bleDeviceListControl.BLEDataGridView.RowCount <= 0;
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));
            }
        }
    }
}
