/*
 * Main ribbon window of the radar sensor application. At start-up it hides itself and runs a
 * splash dialog. On OK it lets the MainFormHandler singleton build the chart views, tabs, ribbon
 * controls, BLE list and data monitor into containers made by the designer code. The layout pairs
 * a central tab control, with a live wave page and an analysis wave page above a bottom panel,
 * with one right-docked bar carrying four tabbed panels: sensor info, settings info, BLE device
 * list and the CSV file tree. Most controls stay private and are handed out through read-only
 * properties, with a few public fields beside them. The dock helpers map a DockContainerWindow
 * value to one of those four tabbed items, and the bar-closing handler turns a tab close into
 * hiding the tab, so the shared bar survives.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.AdvTree;

using LogInfoManager.LogInfoHandler;
using GlobalReference;
using GlobalReference.ResourceManagement;
using GlobalReference.Enums;
using RadarSensorMain.Handler;

namespace RadarSensorMain
{
    /// <summary>
    /// Derives from the DotNetBar ribbon form. The bar manager built in InitializeComponent takes
    /// this form as its ParentForm, so docking and floating of the right-hand bar are tied to this
    /// window.
    /// </summary>
    public class MainForm : Office2007RibbonForm
    {
        /// <summary>
        /// Created first in InitializeComponent. The style manager, the bar manager and the three
        /// TabItem objects are constructed with it, so Dispose releases them through this
        /// container.
        /// </summary>
        private System.ComponentModel.IContainer components;
        // for MRSF viewer without Connection
        private string mrsfFilePathWithoutConnection = string.Empty;
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="mrsfFilePath">optional</param>
        public MainForm(string mrsfFilePath = "")
        {
            // InitializeComponent must run before anything touches the designer fields.
            InitializeComponent();
            // A null or empty path leaves the field empty, so IsOpenMrsfFileWithoutConnection
            // stays false.
            if (!string.IsNullOrEmpty(mrsfFilePath))
            {
                // Within this form the path is read only through IsOpenMrsfFileWithoutConnection,
                // which MainForm_Load turns into the flag passed to the splash dialog.
                MrsfFilePathWithoutConnection = mrsfFilePath;
            }
        }

        /// <summary>
        /// Event Load Main Form
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            try
            {
                // The form stays hidden while the splash dialog runs, so it is never seen
                // half-built. If anything below throws before Show, it is logged and the form
                // stays hidden.
                this.Hide();
                // The splash gets true only when no file path was passed in, i.e. when a sensor
                // connection is expected. Any result other than OK closes the main form and
                // nothing else is built.
                if (SplashFormHanlder.Instance.ShowDialog(!this.IsOpenMrsfFileWithoutConnection) != DialogResult.OK)
                {
                    this.Close();
                }
                else
                {
                    // The handler is given this form before any Create or Add call. Keep this line
                    // first, because those calls work on the form registered here.
                    MainFormHandler.Instance.SetMainForm(this);

                    // The analysis chart view is created before the tabs, and the live chart view
                    // is created last. Reordering these calls changes what each one finds on the
                    // form when it runs.
                    MainFormHandler.Instance.CreateChartAnalyzeView();
                    MainFormHandler.Instance.CreateTabs();
                    MainFormHandler.Instance.AddControlsToRibbonSensorFiles();
                    MainFormHandler.Instance.AddControlsToDisplayRibbonBar();
                    MainFormHandler.Instance.AddControlsToRibbonSensor();
                    MainFormHandler.Instance.CreateBLEList();
                    MainFormHandler.Instance.CreateSensorDataMonitor();
                    MainFormHandler.Instance.CreateChartView();

                    // The form is maximised after Show: Mono's Show never returns for a form
                    // maximised while its Load runs.
                    this.Show();
                    this.WindowState = FormWindowState.Maximized;
                }
            }
            catch (Exception ex)
            {                
                // Exceptions during start-up are only logged and not rethrown, so the application
                // does not end here.
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));
            }
        }

        /// <summary>
        /// Is Open Mrsf File Without Connection
        /// </summary>
        public bool IsOpenMrsfFileWithoutConnection
        {
            get
            {
                // True only for a path that is neither null nor empty. The value is worked out on
                // every read, so a later change to MrsfFilePathWithoutConnection takes effect at
                // once.
                bool result = false;
                if (!String.IsNullOrEmpty(MrsfFilePathWithoutConnection))
                {
                    result = true;
                }
                return result;
            }
        }


        /// <summary>
        /// Gets the sensor manual button item.
        /// </summary>
        public ButtonItem SensorManualButtonItem
        {
            // These read-only accessors hand the designer controls to the handler classes. Each
            // returns the same instance every time, and none creates a control.
            get { return btnSensorManual; }
        }

        /// <summary>
        /// Gets the sensor information panel.
        /// </summary>
        public Panel SensorInfoPanel
        {
            // pnlSensorInfo is the white, auto-scrolling panel inside the sensor info dock item.
            // It starts with Visible = false, so the readout labels and status boxes on it are not
            // seen until the panel is made visible.
            get { return pnlSensorInfo; }
        }

        /// <summary>
        /// Gets the display ribbon header.
        /// </summary>
        public RibbonTabItem TabDisplayRibbon
        {
            // This ribbon tab's panel is ribbonPanelConfiguration. ConfigurationRibbonPanel
            // returns that same panel, so both accessors lead to one set of ribbon controls.
            get { return ribTabDisplay; }
        }

        /// <summary>
        /// Gets the CSV File List context menu bar.
        /// </summary>
        public ContextMenuBar CSVFileListContextMenuBar
        {
            // contextMenuBar1 is added as a child control of the file tree and holds a single
            // item, btnCustomFolderMenu, whose sub-items are the tree's context commands.
            get { return contextMenuBar1; }
        }

        /// <summary>
        /// Gets the CSV File List context men ubar item.
        /// </summary>
        public ButtonItem CSVFileListContextMenu
        {
            // AutoExpandOnClick is set. Its seven sub-items, in order, are create folder, rename,
            // multi-analysis, import CSV, import folder, export CSV and delete, and each one has
            // its own accessor below.
            get { return btnCustomFolderMenu; }
        }

        /// <summary>
        /// Gets the multi analysis button item.
        /// </summary>
        public ButtonItem MultiAnalysisButtonItem
        {
            get { return contextbtnMultiAnalysis; }
        }

        /// <summary>
        /// Gets the create new folder button item.
        /// </summary>
        public ButtonItem CreateNewFolderButtonItem
        {
            get { return contextbtnCreateNewFolder; }
        }

        /// <summary>
        /// Gets the import folder button item.
        /// </summary>
        public ButtonItem ImportFolderButtonItem
        {
            get { return contextbtnImportFolder; }
        }

        /// <summary>
        /// Gets the rename button item.
        /// </summary>
        public ButtonItem RenameButtonItem
        {
            get { return contextbtnRename; }
        }

        /// <summary>
        /// Gets the import CSV button item.
        /// </summary>
        public ButtonItem ImportCSVButtonItem
        {
            get { return contextbtnImportCSV; }
        }

        /// <summary>
        /// Gets the export CSV button item.
        /// </summary>
        public ButtonItem ExportCSVButtonItem
        {
            get { return contextbtnExportCSV; }
        }

        /// <summary>
        /// Gets the delete tree node button item
        /// </summary>
        public ButtonItem DeleteTreeNodeButtonItem
        {
            // The field is named cDeleteCSV rather than following the contextbtn pattern, but it
            // is the last sub-item of the same context menu as the buttons above.
            get { return cDeleteCSV; }
        }

        /// <summary>
        /// Gets the CSV File List tree view.
        /// </summary>
        public AdvTree CSVFileListTreeView
        {
            // The tree starts with one designer node, node1, expanded. CellEdit is on, AllowDrop
            // is true while DragDropEnabled is false, and PathSeparator is set to a semicolon.
            get { return twCSVFileList; }
        }

        /// <summary>
        /// Gets the sensor main tab control.
        /// </summary>
        public DevComponents.DotNetBar.TabControl SensorMainTabControl
        {
            // tabSensorMain holds two tabs, tabWave and tabWaveAnalyze, in that order.
            // SelectedTabIndex is 0, so the live wave page is selected at start, and
            // CanReorderTabs lets the user swap the two.
            get { return tabSensorMain; }
        }

        /// <summary>
        /// Gets the wave real tab item.
        /// </summary>
        public TabItem WaveRealTabItem
        {
            // The page attached to this tab is tabControlPanel2, which contains pnlChartView, the
            // panel returned by ChartViewPanel.
            get { return tabWave; }
        }

        /// <summary>
        /// Gets the wave analyze tab item.
        /// </summary>
        public TabItem WaveAnalyzeTabItem
        {
            // The page attached to this tab is tabControlPanel3, which contains pnlWaveAnalyze,
            // the panel returned by ChartViewAnalyzePanel.
            get { return tabWaveAnalyze; }
        }

        /// <summary>
        /// Gets the distance label.
        /// </summary>
        public Label DistanceLabel
        {
            // lblDistance starts as "-", while the amplitude, average amplitude and analog value
            // labels start at "0". All four use a 24-point font in a 196 by 46 box with
            // right-aligned text.
            get { return lblDistance; }
        }

        /// <summary>
        /// Gets the amplitude label.
        /// </summary>
        public Label AmplitudeLabel
        {
            get { return lblAmplitude; }
        }

        /// <summary>
        /// Gets the average amplitude label.
        /// </summary>
        public Label AverageAmplitudeLabel
        {
            get { return lblAverageAmplitude; }
        }

        /// <summary>
        /// Gets the signal strength label.
        /// </summary>
        public Label SignalStrengthLabel
        {
            get { return lblSignalStrength; }
        }

        /// <summary>
        /// Gets the display vol. or mA value label.
        /// </summary>
        public Label DisplayVolOrmAValueLabel
        {
            // This value label sits beside lblAnalogUnitType, returned by
            // DisplayVolOrmALabelUnitType, which starts as "V". Changing the unit shown needs both
            // labels.
            get { return lblDisplayVolOrmAValue; }
        }

        /// <summary>
        /// Gets the display vol. or mA label.
        /// </summary>
        public Label DisplayVolOrmALabel
        {
            get { return lblDisplayVolOrmA; }
        }

        /// <summary>
        /// Gets the analog ouput status label.
        /// </summary>
        public Label AnalogOutputStatusLabel
        {
            // lblAnalogOutputs starts with no text, as do the two output mode labels below, so
            // they show nothing until text is assigned.
            get { return lblAnalogOutputs; }
        }

        /// <summary>
        /// Gets the OUT1 output mode label.
        /// </summary>
        public Label OUT1OutputModeLabel
        {
            get { return lblOUT1OutputMode; }
        }

        /// <summary>
        /// Gets the OUT2 output mode label.
        /// </summary>
        public Label OUT2OutputModeLabel
        {
            get { return lblOUT2OutputMode; }
        }
        
        /// <summary>
        /// Gets the chart view panel.
        /// </summary>
        public Panel ChartViewPanel
        {
            get { return pnlChartView; }
        }

        /// <summary>
        /// Gets the chart view analyze panel.
        /// </summary>
        public Panel ChartViewAnalyzePanel
        {
            get { return pnlWaveAnalyze; }
        }

        /// <summary>
        /// Gets the chart ribbon panel.
        /// </summary>
        public Panel ChartRibbonPanel
        {
            // The panel returned here is the panel of ribTabSensor, the tab checked at start. Like
            // the sensor-files and configuration panels, it starts with Enabled = false.
            get { return ribbonPanelHome; }
        }

        /// <summary>
        /// Gets the sensor files ribbon panel.
        /// </summary>
        public Panel SenosrFilesRibbonPanel
        {
            // ribbonPanelSensorFiles is the panel of ribTabSensorFiles. It starts disabled and
            // hidden until its tab is selected.
            get { return ribbonPanelSensorFiles; }
        }

        /// <summary>
        /// Gets the configuration ribbon panel.
        /// </summary>
        public Panel ConfigurationRibbonPanel
        {
            get { return ribbonPanelConfiguration; }
        }

        /// <summary>
        /// Gets the settings info docking container item.
        /// </summary>
        public DockContainerItem SettingsInfoDockContainerItem
        {
            // All four dock item accessors return items that sit on barSensorInfo in the designer
            // layout. ShowHideDockContainer and BringToFrontDockContainer reach the same objects
            // through GetToolbarDockContainer.
            get { return dciSettingsInfo; }
        }

        /// <summary>
        /// Gets the CSV File List docking container item.
        /// </summary>
        public DockContainerItem CSVFileListDockContainerItem
        {
            get { return dciCSVFileList; }
        }

        /// <summary>
        /// Gets the BLE device list docking container item.
        /// </summary>
        public DockContainerItem BLEDeviceListDockContainerItem
        {
            get { return dciBluetoothLEDeviceList; }
        }

        /// <summary>
        /// Gets the sensor information docking container item.
        /// </summary>
        public DockContainerItem SensorInfoDockContainerItem
        {
            get { return dciSensorInfo; }
        }

        /// <summary>
        /// Gets the BLE device list panel.
        /// </summary>
        public Panel BLEDeviceListPanel
        {
            // The panel fills the BLE dock container and starts empty with a transparent
            // background, so whatever is placed in it supplies the visible content.
            get { return pnlBluetoothlEDeviceList; }
        }

        /// <summary>
        /// Gets the main tab control.
        /// </summary>
        public DevComponents.DotNetBar.TabControl MainTabControl
        {
            // This returns tabAllTabControls, the tab control inside the settings info panel, not
            // tabSensorMain. At design time it holds one tab, tabItem1.
            get { return tabAllTabControls; }
        }

        /// <summary>
        /// Gets the settings information panel.
        /// </summary>
        public Panel SettingInfoPanel
        {
            // pnlSettingsInfo starts hidden. It contains panelEx2, which fills it with
            // tabAllTabControls, and pnlOKCancel, docked at the bottom.
            get { return pnlSettingsInfo; }
        }

        /// <summary>
        /// Gets the sensor monitor panel.
        /// </summary>
        public Panel RadarMonitorPanel
        {
            // pnlBottom is a 62-pixel strip docked at the bottom of pnlMain, below tabSensorMain.
            // It starts empty.
            get { return pnlBottom; }
        }

        /// <summary>
        /// Gets the write button.
        /// </summary>
        public ButtonX WriteButton
        {
            // btnWrite and btnRead sit side by side in pnlOKCancel with Anchor None, so they keep
            // their position when the panel resizes. The hidden btnModify in the same panel has no
            // accessor.
            get { return btnWrite; }
        }

        /// <summary>
        /// Gets the read button.
        /// </summary>
        public ButtonX ReadButton
        {
            get { return btnRead; }
        }

        /// <summary>
        /// Gets the Sensor Dot Net Bar Manager.
        /// </summary>
        public DotNetBarManager SensorDotNetBarManager
        {
            // Only this manager's ActiveDockContainerChanged and BarClosing events are handled in
            // this form. The document and toolbar dock sites are all assigned to it in
            // InitializeComponent.
            get { return sensorDotNetBarManager; }
        }

        /// <summary>
        /// Gets the OK Cancel panel.
        /// </summary>
        public PanelEx OKCancelPanel
        {
            // pnlOKCancel starts with Visible = false, so the read and write buttons are not shown
            // until the panel is made visible.
            get { return pnlOKCancel; }
        }

        /// <summary>
        /// Gets the OUT1 Status textbox.
        /// </summary>
        public TextBox OUT1StatusTextBox
        {
            // The two status boxes are read-only and start with the same text. OUT1 starts white
            // on blue and OUT2 black on lime, so any code that recolours them sets both colours.
            get { return txtOUT1Status; }
        }

        /// <summary>
        /// Gets the OUT2 Status textbox.
        /// </summary>
        public TextBox OUT2StatusTextBox
        {
            get { return txtOUT2Status; }
        }

        /// <summary>
        /// Gets the close button item.
        /// </summary>
        public ButtonItem CloseButtonItem
        {
            // btnClose is the last item of the start button's file menu. That menu belongs to
            // office2007StartButton1, which starts hidden and disabled.
            get { return btnClose; }
        }

        /// <summary>
        /// Gets the analog outputs unit type label.
        /// </summary>
        public Label DisplayVolOrmALabelUnitType
        {
            get { return lblAnalogUnitType; }
        }

        /// <summary>
        /// Gets the sensor information button.
        /// </summary>
        public ButtonX SensorInfoButton
        {
            get { return btnSensorInfo; }
        }

        /// <summary>
        /// Gets the about radar sensor button item.
        /// </summary>
        public ButtonItem AboutRadarSensorButtonItem
        {
            get { return btnAboutRadarSensor; }
        }

        /// <summary>
        /// Gets the peak distance unit type label.
        /// </summary>
        public Label PeakDistanceUnitTypeLabel
        {
            // Starts as "mm". The value it labels is lblDistance, at the same height to its left.
            get { return lblPeakDistanceUnitType;}
        }

        /// <summary>
        /// Gets the analog output wire label.
        /// </summary>
        public Label AnalogOutputWireLabel
        {
            get { return lblAnalogOutputWire; }
        }

        /// <summary>
        /// Gets the out1 stable output label.
        /// </summary>
        public Label Out1StableOutputLabel
        {
            // Both stable output labels start hidden, in red. Each sits directly below its status
            // box: OUT1 at y 392 under the box at 344, OUT2 at y 484 under the box at 436.
            get { return lblOut1StableOutput; }
        }

        /// <summary>
        /// Gets the out2 stable output label.
        /// </summary>
        public Label Out2StableOutputLabel
        {
            get { return lblOut2StableOutput; }
        }

        /// <summary>
        /// Gets and sets the file path without connection.
        /// </summary>
        public string MrsfFilePathWithoutConnection
        {
            get { return mrsfFilePathWithoutConnection; }
            // There is no check here, so null or empty may be assigned.
            // IsOpenMrsfFileWithoutConnection treats both as "no file".
            set { mrsfFilePathWithoutConnection = value; }
        }

        /// <summary>
        /// Shows or hides the container.
        /// </summary>
        /// <param name="window">The window.</param>
        /// <param name="show">Indicates whether showing.</param>
        public void ShowHideDockContainer(DockContainerWindow window, bool show)
        {
            // A window value without a case in GetToolbarDockContainer gives null, and then the
            // method does nothing.
            DockContainerItem tbi = GetToolbarDockContainer(window);
            if (tbi != null)
            {
                // If the container is not a Bar, the as-cast gives null. The auto-hide branch is
                // then skipped and only Visible is changed.
                Bar b = tbi.ContainerControl as Bar;
                // When an auto-hide bar is shown, making the item visible is not enough.
                // AutoHideVisible must also be set so the collapsed bar slides out. Hiding only
                // clears Visible and leaves the auto-hide state as it is.
                if (b != null && b.AutoHide && show)
                {
                    tbi.Visible = show;
                    b.AutoHideVisible = true;
                }
                else
                {
                    tbi.Visible = show;
                }

                // Only showing selects the tab. Hiding leaves the selection to the bar.
                if (show == true)
                {
                    tbi.Selected = true;
                }
            }
        }

        /// <summary>
        /// Brings the window to front.
        /// </summary>
        /// <param name="window">The window.</param>
        public void BringToFrontDockContainer(DockContainerWindow window)
        {
            // Unlike ShowHideDockContainer, this always ends with the item visible and selected,
            // whatever its state was before.
            DockContainerItem tbi = GetToolbarDockContainer(window);
            if (tbi != null)
            {
                Bar b = tbi.ContainerControl as Bar;
                // AutoHideVisible is set only when the bar is auto-hide and the item was already
                // visible. In every other case Visible is just set to true.
                if (b.AutoHide && tbi.Visible)
                {
                    tbi.Visible = true;
                    b.AutoHideVisible = true;
                }
                else
                {
                    tbi.Visible = true;
                }

                tbi.Selected = true;
            }
        }
        
        /// <summary>
        /// Gets the toolbar docking container.
        /// </summary>
        /// <param name="window">The window.</param>
        /// <returns>Toolbar docking container.</returns>
        private DockContainerItem GetToolbarDockContainer(DockContainerWindow window)
        {
            // Any value without a case below returns null, and callers check for this.
            DockContainerItem tbi = null;

            // In the designer layout all four items sit on barSensorInfo, so every case leads both
            // callers to the same bar.
            switch (window)
            {
                case DockContainerWindow.SensorInfo:
                    tbi = dciSensorInfo;
                    break;

                case DockContainerWindow.SettingsInfo:
                    tbi = dciSettingsInfo;
                    break;

                case DockContainerWindow.BLEDeviceList:
                    tbi = dciBluetoothLEDeviceList;
                    break;

               case DockContainerWindow.CSVFileList:
                    tbi = dciCSVFileList;
                    break;
            }
            return tbi;
        }

        /// <summary>
        /// Mains the bar manager bar closing.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DevComponents.DotNetBar.BarClosingEventArgs"/> instance containing the event data.</param>
        private void mainBarManager_BarClosing(object sender, BarClosingEventArgs e)
        {
            // The event only acts on a Bar. Any other sender leaves the close to go ahead.
            Bar b = sender as Bar;
            if (b == null)
            {
                return;
            }

           // While the bar still has visible tabs, closing hides only the selected tab, and the
           // close is cancelled. This way the four panels keep sharing one bar. When no tab is
           // visible, the close goes ahead as normal.
           if (b.VisibleItemCount > 0)
            {
                // Example with two visible tabs: the first close hides the selected one and
                // cancels. The second close sees a count of 1, so it hides the last tab and still
                // cancels. Only a close when no tab is visible goes through.
                b.SelectedDockContainerItem.Visible = false;
                // Both the toolbar dock site and the bar are laid out again, so the space of the
                // hidden tab is given back.
                dockSite6.RecalcLayout();
                b.RecalcLayout();
                // Cancelling keeps the bar object alive, so ShowHideDockContainer can show a tab
                // on it again later.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Sensors dot net bar manager active dock container changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DevComponents.DotNetBar.ActiveDockContainerChangedEventArgs"/> instance containing the event data.</param>
        private void sensorDotNetBarManager_ActiveDockContainerChanged(object sender, ActiveDockContainerChangedEventArgs e)
        {
            // A failure here, including a ContainerControl that is not a Bar, is only logged. The
            // activation still completes.
            try
            {
                // Each time a panel becomes active, the bar font and the panel caption are set
                // again. This undoes any change made while the bar was floated or redocked.
                if (e.Item != null)
                {
                    (e.Item.ContainerControl as Bar).Font = new System.Drawing.Font("Tahoma", 8.25f);

                    // Each resource key here matches the TXT= key in that item's Tag. If the two
                    // differ, the caption changes on activation.
                    if (e.Item == dciSensorInfo)
                    {
                        // Each branch compares by reference with a designer field. An item that is
                        // none of the four still gets its font reset but keeps its text.
                        e.Item.Text = XMLResourceManager.Default.GetMLString(
                            Helper.GetKeyForLanguage("SENSOR_GENERAL_DOCITEM"));
                    }

                    else if (e.Item == dciSettingsInfo)
                    {
                        e.Item.Text = XMLResourceManager.Default.GetMLString(
                            Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM"));
                    }

                    else if (e.Item == dciBluetoothLEDeviceList)
                    {
                        e.Item.Text = XMLResourceManager.Default.GetMLString(
                            Helper.GetKeyForLanguage("SENSOR_RIBBON_DISPLAY_TAB_SENSOR_LIST_WINDOW"));
                    }

                    else if (e.Item == dciCSVFileList)
                    {
                        e.Item.Text = XMLResourceManager.Default.GetMLString(
                            Helper.GetKeyForLanguage("SENSOR_RIBBON_DISPLAY_TAB_CSV_FILE_LIST_WINDOW"));
                    }
                }
            }
            catch (Exception ex)
            {                
                // Errors here go to the same LogInfoHandler singleton as start-up errors in
                // MainForm_Load, written with full namespaces.
                LogInfoManager.LogInfoHandler.LogInfoHandler.Instance.AddLogInfo(
                    new LogInfoManager.LogInfoHandler.LogInfo(ex.Message, ex.StackTrace,
                    GlobalReference.Enums.LogType.Error));
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released, and only on an explicit Dispose. Controls are
            // released by the base call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs whether disposing is true or false.
            base.Dispose(disposing);            
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.ribbonMain = new DevComponents.DotNetBar.RibbonControl();
            this.ribbonPanelHome = new DevComponents.DotNetBar.RibbonPanel();
            this.ribbonPanelConfiguration = new DevComponents.DotNetBar.RibbonPanel();
            this.ribbonPanelSensorFiles = new DevComponents.DotNetBar.RibbonPanel();
            this.ribbonPanelWNVView = new DevComponents.DotNetBar.RibbonPanel();
            this.ribbonPanelOtherthanRibbon = new DevComponents.DotNetBar.RibbonPanel();
            this.ribbonPanelWNVFormat = new DevComponents.DotNetBar.RibbonPanel();
            this.ribTabSensorFiles = new DevComponents.DotNetBar.RibbonTabItem();
            this.ribTabDisplay = new DevComponents.DotNetBar.RibbonTabItem();
            this.ribTabSensor = new DevComponents.DotNetBar.RibbonTabItem();
            this.ribTabWNVView = new DevComponents.DotNetBar.RibbonTabItem();
            this.ribTabFormat = new DevComponents.DotNetBar.RibbonTabItem();
            this.ribTabOtherThanRibbon = new DevComponents.DotNetBar.RibbonTabItem();
            this.btnWNVHelpMain = new DevComponents.DotNetBar.ButtonItem();
            this.btnSensorManual = new DevComponents.DotNetBar.ButtonItem();
            this.btnAboutRadarSensor = new DevComponents.DotNetBar.ButtonItem();
            this.office2007StartButton1 = new DevComponents.DotNetBar.Office2007StartButton();
            this.menuFileContainer = new DevComponents.DotNetBar.ItemContainer();
            this.menuFileTwoColumnContainer = new DevComponents.DotNetBar.ItemContainer();
            this.menuFileItems = new DevComponents.DotNetBar.ItemContainer();
            this.btnOpenSettings = new DevComponents.DotNetBar.ButtonItem();
            this.btnSaveSettings = new DevComponents.DotNetBar.ButtonItem();
            this.btnClose = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonTabItemGroup3 = new DevComponents.DotNetBar.RibbonTabItemGroup();
            this.labelItem25 = new DevComponents.DotNetBar.LabelItem();
            this.styleManager1 = new DevComponents.DotNetBar.StyleManager(this.components);
            this.sensorDotNetBarManager = new DevComponents.DotNetBar.DotNetBarManager(this.components);
            this.dockSite4 = new DevComponents.DotNetBar.DockSite();
            this.dockSite1 = new DevComponents.DotNetBar.DockSite();
            this.dockSiteRight = new DevComponents.DotNetBar.DockSite();
            this.barSensorInfo = new DevComponents.DotNetBar.Bar();
            this.pdcSensorInfo = new DevComponents.DotNetBar.PanelDockContainer();
            this.pnlSensorInfo = new System.Windows.Forms.Panel();
            this.lblOut2StableOutput = new System.Windows.Forms.Label();
            this.lblOut1StableOutput = new System.Windows.Forms.Label();
            this.lblDisplayVolOrmAValue = new System.Windows.Forms.Label();
            this.lblAmplitude = new System.Windows.Forms.Label();
            this.lblAverageAmplitude = new System.Windows.Forms.Label();
            this.lblDistance = new System.Windows.Forms.Label();
            this.txtOUT2Status = new System.Windows.Forms.TextBox();
            this.txtOUT1Status = new System.Windows.Forms.TextBox();
            this.btnSensorInfo = new DevComponents.DotNetBar.ButtonX();
            this.lblAnalogUnitType = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblAnalogOutputs = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblPeakDistanceUnitType = new System.Windows.Forms.Label();
            this.lblOUT1OutputMode = new System.Windows.Forms.Label();
            this.lblDisplayVolOrmA = new System.Windows.Forms.Label();
            this.lblOUT2OutputMode = new System.Windows.Forms.Label();
            this.lblAnalogOutputWire = new System.Windows.Forms.Label();
            this.lblSignalStrength = new System.Windows.Forms.Label();
            this.pdcSettingsInfo = new DevComponents.DotNetBar.PanelDockContainer();
            this.pnlSettingsInfo = new DevComponents.DotNetBar.PanelEx();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.tabAllTabControls = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.pnlOKCancel = new DevComponents.DotNetBar.PanelEx();
            this.btnWrite = new DevComponents.DotNetBar.ButtonX();
            this.btnModify = new DevComponents.DotNetBar.ButtonX();
            this.btnRead = new DevComponents.DotNetBar.ButtonX();
            this.pdcBluetoothLEDeviceList = new DevComponents.DotNetBar.PanelDockContainer();
            this.pnlBluetoothlEDeviceList = new System.Windows.Forms.Panel();
            this.panelDockContainer1 = new DevComponents.DotNetBar.PanelDockContainer();
            this.twCSVFileList = new DevComponents.AdvTree.AdvTree();
            this.contextMenuBar1 = new DevComponents.DotNetBar.ContextMenuBar();
            this.btnCustomFolderMenu = new DevComponents.DotNetBar.ButtonItem();
            this.contextbtnCreateNewFolder = new DevComponents.DotNetBar.ButtonItem();
            this.contextbtnRename = new DevComponents.DotNetBar.ButtonItem();
            this.contextbtnMultiAnalysis = new DevComponents.DotNetBar.ButtonItem();
            this.contextbtnImportCSV = new DevComponents.DotNetBar.ButtonItem();
            this.contextbtnImportFolder = new DevComponents.DotNetBar.ButtonItem();
            this.contextbtnExportCSV = new DevComponents.DotNetBar.ButtonItem();
            this.cDeleteCSV = new DevComponents.DotNetBar.ButtonItem();
            this.node1 = new DevComponents.AdvTree.Node();
            this.nodeConnector1 = new DevComponents.AdvTree.NodeConnector();
            this.elementStyle1 = new DevComponents.DotNetBar.ElementStyle();
            this.dciSensorInfo = new DevComponents.DotNetBar.DockContainerItem();
            this.dciSettingsInfo = new DevComponents.DotNetBar.DockContainerItem();
            this.dciBluetoothLEDeviceList = new DevComponents.DotNetBar.DockContainerItem();
            this.dciCSVFileList = new DevComponents.DotNetBar.DockContainerItem();
            this.dockSite8 = new DevComponents.DotNetBar.DockSite();
            this.dockSite5 = new DevComponents.DotNetBar.DockSite();
            this.dockSite6 = new DevComponents.DotNetBar.DockSite();
            this.dockSite7 = new DevComponents.DotNetBar.DockSite();
            this.dockSite3 = new DevComponents.DotNetBar.DockSite();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.tabSensorMain = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.pnlChartView = new System.Windows.Forms.Panel();
            this.tabWave = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.pnlWaveAnalyze = new System.Windows.Forms.Panel();
            this.tabWaveAnalyze = new DevComponents.DotNetBar.TabItem(this.components);
            this.pnlBottom = new DevComponents.DotNetBar.PanelEx();
            this.controlContainerItem3 = new DevComponents.DotNetBar.ControlContainerItem();
            this.ribbonMain.SuspendLayout();
            this.dockSiteRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barSensorInfo)).BeginInit();
            this.barSensorInfo.SuspendLayout();
            this.pdcSensorInfo.SuspendLayout();
            this.pnlSensorInfo.SuspendLayout();
            this.pdcSettingsInfo.SuspendLayout();
            this.pnlSettingsInfo.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabAllTabControls)).BeginInit();
            this.tabAllTabControls.SuspendLayout();
            this.pnlOKCancel.SuspendLayout();
            this.pdcBluetoothLEDeviceList.SuspendLayout();
            this.panelDockContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.twCSVFileList)).BeginInit();
            this.twCSVFileList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar1)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabSensorMain)).BeginInit();
            this.tabSensorMain.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonMain
            // 
            this.ribbonMain.AutoSize = true;
            this.ribbonMain.BackColor = System.Drawing.SystemColors.Control;
            // 
            // 
            // 
            this.ribbonMain.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonMain.CanCustomize = false;
            this.ribbonMain.CaptionVisible = true;
            this.ribbonMain.Controls.Add(this.ribbonPanelHome);
            this.ribbonMain.Controls.Add(this.ribbonPanelConfiguration);
            this.ribbonMain.Controls.Add(this.ribbonPanelSensorFiles);
            this.ribbonMain.Controls.Add(this.ribbonPanelWNVView);
            this.ribbonMain.Controls.Add(this.ribbonPanelOtherthanRibbon);
            this.ribbonMain.Controls.Add(this.ribbonPanelWNVFormat);
            this.ribbonMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.ribbonMain.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ribbonMain.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ribTabSensorFiles,
            this.ribTabDisplay,
            this.ribTabSensor,
            this.ribTabWNVView,
            this.ribTabFormat,
            this.ribTabOtherThanRibbon,
            this.btnWNVHelpMain});
            this.ribbonMain.KeyTipsFont = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ribbonMain.Location = new System.Drawing.Point(5, 1);
            this.ribbonMain.MdiSystemItemVisible = false;
            this.ribbonMain.Name = "ribbonMain";
            this.ribbonMain.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ribbonMain.QuickToolbarItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.office2007StartButton1});
            this.ribbonMain.Size = new System.Drawing.Size(966, 78);
            this.ribbonMain.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.ribbonMain.SystemText.MaximizeRibbonText = "&Maximize the Ribbon";
            this.ribbonMain.SystemText.MinimizeRibbonText = "Mi&nimize the Ribbon";
            this.ribbonMain.SystemText.QatAddItemText = "&Add to Quick Access Toolbar";
            this.ribbonMain.SystemText.QatCustomizeMenuLabel = "<b>Customize Quick Access Toolbar</b>";
            this.ribbonMain.SystemText.QatCustomizeText = "&Customize Quick Access Toolbar...";
            this.ribbonMain.SystemText.QatDialogAddButton = "&Add >>";
            this.ribbonMain.SystemText.QatDialogCancelButton = "Cancel";
            this.ribbonMain.SystemText.QatDialogCaption = "Customize Quick Access Toolbar";
            this.ribbonMain.SystemText.QatDialogCategoriesLabel = "&Choose commands from:";
            this.ribbonMain.SystemText.QatDialogOkButton = "OK";
            this.ribbonMain.SystemText.QatDialogPlacementCheckbox = "&Place Quick Access Toolbar below the Ribbon";
            this.ribbonMain.SystemText.QatDialogRemoveButton = "&Remove";
            this.ribbonMain.SystemText.QatPlaceAboveRibbonText = "&Place Quick Access Toolbar above the Ribbon";
            this.ribbonMain.SystemText.QatPlaceBelowRibbonText = "&Place Quick Access Toolbar below the Ribbon";
            this.ribbonMain.SystemText.QatRemoveItemText = "&Remove from Quick Access Toolbar";
            this.ribbonMain.TabGroupHeight = 14;
            this.ribbonMain.TabGroups.AddRange(new DevComponents.DotNetBar.RibbonTabItemGroup[] {
            this.ribbonTabItemGroup3});
            this.ribbonMain.TabGroupsVisible = true;
            this.ribbonMain.TabIndex = 30;
            this.ribbonMain.Tag = "TXT=SENSOR_SOFT_NAME";
            // 
            // ribbonPanelHome
            // 
            this.ribbonPanelHome.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.ribbonPanelHome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanelHome.Enabled = false;
            this.ribbonPanelHome.Location = new System.Drawing.Point(0, 57);
            this.ribbonPanelHome.Name = "ribbonPanelHome";
            this.ribbonPanelHome.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanelHome.Size = new System.Drawing.Size(966, 19);
            // 
            // 
            // 
            this.ribbonPanelHome.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonPanelHome.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonPanelHome.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanelHome.TabIndex = 10;
            // 
            // ribbonPanelConfiguration
            // 
            this.ribbonPanelConfiguration.AutoSize = true;
            this.ribbonPanelConfiguration.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.ribbonPanelConfiguration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanelConfiguration.Enabled = false;
            this.ribbonPanelConfiguration.Location = new System.Drawing.Point(0, 54);
            this.ribbonPanelConfiguration.Name = "ribbonPanelConfiguration";
            this.ribbonPanelConfiguration.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanelConfiguration.Size = new System.Drawing.Size(966, 22);
            // 
            // 
            // 
            this.ribbonPanelConfiguration.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonPanelConfiguration.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonPanelConfiguration.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanelConfiguration.TabIndex = 11;
            this.ribbonPanelConfiguration.Visible = false;
            // 
            // ribbonPanelSensorFiles
            // 
            this.ribbonPanelSensorFiles.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.ribbonPanelSensorFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanelSensorFiles.Enabled = false;
            this.ribbonPanelSensorFiles.Location = new System.Drawing.Point(0, 54);
            this.ribbonPanelSensorFiles.Name = "ribbonPanelSensorFiles";
            this.ribbonPanelSensorFiles.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanelSensorFiles.Size = new System.Drawing.Size(966, 22);
            // 
            // 
            // 
            this.ribbonPanelSensorFiles.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonPanelSensorFiles.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonPanelSensorFiles.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanelSensorFiles.TabIndex = 12;
            this.ribbonPanelSensorFiles.Visible = false;
            // 
            // ribbonPanelWNVView
            // 
            this.ribbonPanelWNVView.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.ribbonPanelWNVView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanelWNVView.Enabled = false;
            this.ribbonPanelWNVView.Location = new System.Drawing.Point(0, 54);
            this.ribbonPanelWNVView.Name = "ribbonPanelWNVView";
            this.ribbonPanelWNVView.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanelWNVView.Size = new System.Drawing.Size(966, 22);
            // 
            // 
            // 
            this.ribbonPanelWNVView.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonPanelWNVView.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonPanelWNVView.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanelWNVView.TabIndex = 13;
            this.ribbonPanelWNVView.Visible = false;
            // 
            // ribbonPanelOtherthanRibbon
            // 
            this.ribbonPanelOtherthanRibbon.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.ribbonPanelOtherthanRibbon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanelOtherthanRibbon.Enabled = false;
            this.ribbonPanelOtherthanRibbon.Location = new System.Drawing.Point(0, 0);
            this.ribbonPanelOtherthanRibbon.Name = "ribbonPanelOtherthanRibbon";
            this.ribbonPanelOtherthanRibbon.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanelOtherthanRibbon.Size = new System.Drawing.Size(966, 76);
            // 
            // 
            // 
            this.ribbonPanelOtherthanRibbon.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonPanelOtherthanRibbon.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonPanelOtherthanRibbon.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanelOtherthanRibbon.TabIndex = 15;
            this.ribbonPanelOtherthanRibbon.Visible = false;
            // 
            // ribbonPanelWNVFormat
            // 
            this.ribbonPanelWNVFormat.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.ribbonPanelWNVFormat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanelWNVFormat.Enabled = false;
            this.ribbonPanelWNVFormat.Location = new System.Drawing.Point(0, 0);
            this.ribbonPanelWNVFormat.Name = "ribbonPanelWNVFormat";
            this.ribbonPanelWNVFormat.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanelWNVFormat.Size = new System.Drawing.Size(966, 76);
            // 
            // 
            // 
            this.ribbonPanelWNVFormat.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonPanelWNVFormat.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonPanelWNVFormat.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanelWNVFormat.TabIndex = 14;
            this.ribbonPanelWNVFormat.Visible = false;
            // 
            // ribTabSensorFiles
            // 
            this.ribTabSensorFiles.CanCustomize = false;
            this.ribTabSensorFiles.Name = "ribTabSensorFiles";
            this.ribTabSensorFiles.Panel = this.ribbonPanelSensorFiles;
            this.ribTabSensorFiles.Tag = "TXT=SENSOR_RIBBON_FILE_TAB";
            this.ribTabSensorFiles.Text = "ファイル";
            // 
            // ribTabDisplay
            // 
            this.ribTabDisplay.Name = "ribTabDisplay";
            this.ribTabDisplay.Panel = this.ribbonPanelConfiguration;
            this.ribTabDisplay.Tag = "TXT=SENSOR_RIBBON_DISPLAY_TAB";
            this.ribTabDisplay.Text = "表示";
            // 
            // ribTabSensor
            // 
            this.ribTabSensor.Checked = true;
            this.ribTabSensor.Name = "ribTabSensor";
            this.ribTabSensor.Panel = this.ribbonPanelHome;
            this.ribTabSensor.Tag = "TXT=SENSOR_RIBBON_SENSOR_TAB";
            this.ribTabSensor.Text = "センサ";
            // 
            // ribTabWNVView
            // 
            this.ribTabWNVView.Name = "ribTabWNVView";
            this.ribTabWNVView.Panel = this.ribbonPanelWNVView;
            this.ribTabWNVView.Tag = "TXT=WNV_VIEW_50";
            this.ribTabWNVView.Text = "View";
            this.ribTabWNVView.Visible = false;
            // 
            // ribTabFormat
            // 
            this.ribTabFormat.Name = "ribTabFormat";
            this.ribTabFormat.Panel = this.ribbonPanelWNVFormat;
            this.ribTabFormat.Tag = "TXT=WNV_ONLINE_FORMAT_50";
            this.ribTabFormat.Text = "Format";
            this.ribTabFormat.Visible = false;
            // 
            // ribTabOtherThanRibbon
            // 
            this.ribTabOtherThanRibbon.Name = "ribTabOtherThanRibbon";
            this.ribTabOtherThanRibbon.Panel = this.ribbonPanelOtherthanRibbon;
            this.ribTabOtherThanRibbon.Tag = "TXT=WNV_WNV4OPTION_COMMANDNOTINRIBBON_50";
            this.ribTabOtherThanRibbon.Text = "OtherThanRibbon";
            this.ribTabOtherThanRibbon.Visible = false;
            // 
            // btnWNVHelpMain
            // 
            this.btnWNVHelpMain.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnWNVHelpMain.Image = global::RadarSensorMain.Properties.Resources.Call_Guideline___Help_16;
            this.btnWNVHelpMain.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnWNVHelpMain.Name = "btnWNVHelpMain";
            this.btnWNVHelpMain.SplitButton = true;
            this.btnWNVHelpMain.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnSensorManual,
            this.btnAboutRadarSensor});
            // 
            // btnSensorManual
            // 
            this.btnSensorManual.Name = "btnSensorManual";
            this.btnSensorManual.Tag = "TXT=SENSOR_SOFT_MANUAL";
            this.btnSensorManual.Text = "Radar Sensor &Help";
            // 
            // btnAboutRadarSensor
            // 
            this.btnAboutRadarSensor.Name = "btnAboutRadarSensor";
            this.btnAboutRadarSensor.Tag = "TXT=SENSOR_SOFT_ABOUT";
            this.btnAboutRadarSensor.Text = "About Radar Sensor";
            // 
            // office2007StartButton1
            // 
            this.office2007StartButton1.AutoExpandOnClick = true;
            this.office2007StartButton1.CanCustomize = false;
            this.office2007StartButton1.Enabled = false;
            this.office2007StartButton1.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.office2007StartButton1.Image = global::RadarSensorMain.Properties.Resources.Building_24;
            this.office2007StartButton1.ImagePaddingHorizontal = 2;
            this.office2007StartButton1.ImagePaddingVertical = 2;
            this.office2007StartButton1.KeyTips = "W";
            this.office2007StartButton1.Name = "office2007StartButton1";
            this.office2007StartButton1.ShowSubItems = false;
            this.office2007StartButton1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.menuFileContainer});
            this.office2007StartButton1.Tooltip = "Click this button to open the menu containig commands for the entire project, suc" +
    "h as New, Open, Save, or Print.";
            this.office2007StartButton1.Visible = false;
            // 
            // menuFileContainer
            // 
            // 
            // 
            // 
            this.menuFileContainer.BackgroundStyle.Class = "RibbonFileMenuContainer";
            this.menuFileContainer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.menuFileContainer.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.menuFileContainer.Name = "menuFileContainer";
            this.menuFileContainer.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.menuFileTwoColumnContainer});
            // 
            // menuFileTwoColumnContainer
            // 
            // 
            // 
            // 
            this.menuFileTwoColumnContainer.BackgroundStyle.Class = "RibbonFileMenuTwoColumnContainer";
            this.menuFileTwoColumnContainer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.menuFileTwoColumnContainer.BackgroundStyle.PaddingBottom = 2;
            this.menuFileTwoColumnContainer.BackgroundStyle.PaddingLeft = 2;
            this.menuFileTwoColumnContainer.BackgroundStyle.PaddingRight = 2;
            this.menuFileTwoColumnContainer.BackgroundStyle.PaddingTop = 2;
            this.menuFileTwoColumnContainer.ItemSpacing = 0;
            this.menuFileTwoColumnContainer.Name = "menuFileTwoColumnContainer";
            this.menuFileTwoColumnContainer.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.menuFileItems});
            // 
            // menuFileItems
            // 
            // 
            // 
            // 
            this.menuFileItems.BackgroundStyle.Class = "RibbonFileMenuColumnOneContainer";
            this.menuFileItems.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.menuFileItems.ItemSpacing = 5;
            this.menuFileItems.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.menuFileItems.MinimumSize = new System.Drawing.Size(120, 0);
            this.menuFileItems.Name = "menuFileItems";
            this.menuFileItems.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnOpenSettings,
            this.btnSaveSettings,
            this.btnClose});
            // 
            // btnOpenSettings
            // 
            this.btnOpenSettings.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnOpenSettings.Enabled = false;
            this.btnOpenSettings.Image = global::RadarSensorMain.Properties.Resources.Import_File__2__24;
            this.btnOpenSettings.Name = "btnOpenSettings";
            this.btnOpenSettings.SubItemsExpandWidth = 24;
            this.btnOpenSettings.Tag = "TXT=NEW_0;";
            this.btnOpenSettings.Text = "設定を開く";
            this.btnOpenSettings.Tooltip = "設定を開く";
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.AlternateShortCutText = "Ctrl+O";
            this.btnSaveSettings.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSaveSettings.Enabled = false;
            this.btnSaveSettings.Image = global::RadarSensorMain.Properties.Resources.Output_File_24;
            this.btnSaveSettings.Name = "btnSaveSettings";
            this.btnSaveSettings.SubItemsExpandWidth = 24;
            this.btnSaveSettings.Tag = "TXT=OPEN_0;";
            this.btnSaveSettings.Text = "設定を保存する";
            this.btnSaveSettings.Tooltip = "設定を保存する";
            // 
            // btnClose
            // 
            this.btnClose.BeginGroup = true;
            this.btnClose.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnClose.Image = global::RadarSensorMain.Properties.Resources.ExitApplication16;
            this.btnClose.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.btnClose.Name = "btnClose";
            this.btnClose.SubItemsExpandWidth = 24;
            this.btnClose.Tag = "TXT=CLOSE_0;";
            this.btnClose.Text = "閉じる";
            // 
            // ribbonTabItemGroup3
            // 
            this.ribbonTabItemGroup3.Color = DevComponents.DotNetBar.eRibbonTabGroupColor.DarkRed;
            this.ribbonTabItemGroup3.GroupTitle = "Tab Group";
            this.ribbonTabItemGroup3.Name = "ribbonTabItemGroup3";
            // 
            // 
            // 
            this.ribbonTabItemGroup3.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(158)))), ((int)(((byte)(159)))));
            this.ribbonTabItemGroup3.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(225)))), ((int)(((byte)(226)))));
            this.ribbonTabItemGroup3.Style.BackColorGradientAngle = 90;
            this.ribbonTabItemGroup3.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ribbonTabItemGroup3.Style.BorderBottomWidth = 1;
            this.ribbonTabItemGroup3.Style.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(58)))), ((int)(((byte)(59)))));
            this.ribbonTabItemGroup3.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ribbonTabItemGroup3.Style.BorderLeftWidth = 1;
            this.ribbonTabItemGroup3.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ribbonTabItemGroup3.Style.BorderRightWidth = 1;
            this.ribbonTabItemGroup3.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ribbonTabItemGroup3.Style.BorderTopWidth = 1;
            this.ribbonTabItemGroup3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonTabItemGroup3.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.ribbonTabItemGroup3.Style.TextColor = System.Drawing.Color.Black;
            this.ribbonTabItemGroup3.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // labelItem25
            // 
            this.labelItem25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.labelItem25.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem25.BorderType = DevComponents.DotNetBar.eBorderType.Etched;
            this.labelItem25.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelItem25.ForeColor = System.Drawing.Color.Black;
            this.labelItem25.Name = "labelItem25";
            this.labelItem25.PaddingBottom = 5;
            this.labelItem25.PaddingLeft = 5;
            this.labelItem25.PaddingTop = 5;
            this.labelItem25.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.labelItem25.Tag = "TXT=WNV_STATUSBAR_CONTEXT_STATUS_BAR_CONFIGURATION_50";
            this.labelItem25.Text = "Status Bar Configuration ";
            // 
            // styleManager1
            // 
            this.styleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.Office2010Blue;
            this.styleManager1.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(163)))), ((int)(((byte)(26))))));
            // 
            // sensorDotNetBarManager
            // 
            this.sensorDotNetBarManager.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.F1);
            this.sensorDotNetBarManager.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlC);
            this.sensorDotNetBarManager.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlA);
            this.sensorDotNetBarManager.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlV);
            this.sensorDotNetBarManager.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlX);
            this.sensorDotNetBarManager.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlZ);
            this.sensorDotNetBarManager.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlY);
            this.sensorDotNetBarManager.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.Del);
            this.sensorDotNetBarManager.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.Ins);
            this.sensorDotNetBarManager.BottomDockSite = this.dockSite4;
            this.sensorDotNetBarManager.EnableFullSizeDock = false;
            this.sensorDotNetBarManager.LeftDockSite = this.dockSite1;
            this.sensorDotNetBarManager.ParentForm = this;
            this.sensorDotNetBarManager.RightDockSite = this.dockSiteRight;
            this.sensorDotNetBarManager.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.sensorDotNetBarManager.ToolbarBottomDockSite = this.dockSite8;
            this.sensorDotNetBarManager.ToolbarLeftDockSite = this.dockSite5;
            this.sensorDotNetBarManager.ToolbarRightDockSite = this.dockSite6;
            this.sensorDotNetBarManager.ToolbarTopDockSite = this.dockSite7;
            this.sensorDotNetBarManager.TopDockSite = this.dockSite3;
            this.sensorDotNetBarManager.ActiveDockContainerChanged += new DevComponents.DotNetBar.ActiveDockContainerChangedEventHandler(this.sensorDotNetBarManager_ActiveDockContainerChanged);
            this.sensorDotNetBarManager.BarClosing += new DevComponents.DotNetBar.DotNetBarManager.BarClosingEventHandler(this.mainBarManager_BarClosing);
            // 
            // dockSite4
            // 
            this.dockSite4.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dockSite4.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSite4.Location = new System.Drawing.Point(5, 568);
            this.dockSite4.Name = "dockSite4";
            this.dockSite4.Size = new System.Drawing.Size(966, 0);
            this.dockSite4.TabIndex = 98;
            this.dockSite4.TabStop = false;
            // 
            // dockSite1
            // 
            this.dockSite1.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite1.Dock = System.Windows.Forms.DockStyle.Left;
            this.dockSite1.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSite1.Location = new System.Drawing.Point(5, 79);
            this.dockSite1.Name = "dockSite1";
            this.dockSite1.Size = new System.Drawing.Size(0, 489);
            this.dockSite1.TabIndex = 95;
            this.dockSite1.TabStop = false;
            // 
            // dockSiteRight
            // 
            this.dockSiteRight.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSiteRight.Controls.Add(this.barSensorInfo);
            this.dockSiteRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.dockSiteRight.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer(new DevComponents.DotNetBar.DocumentBaseContainer[] {
            new DevComponents.DotNetBar.DocumentBarContainer(this.barSensorInfo, 486, 489)}, DevComponents.DotNetBar.eOrientation.Horizontal);
            this.dockSiteRight.Location = new System.Drawing.Point(482, 79);
            this.dockSiteRight.Name = "dockSiteRight";
            this.dockSiteRight.Size = new System.Drawing.Size(489, 489);
            this.dockSiteRight.TabIndex = 96;
            this.dockSiteRight.TabStop = false;
            // 
            // barSensorInfo
            // 
            this.barSensorInfo.AccessibleDescription = "DotNetBar Bar (barSensorInfo)";
            this.barSensorInfo.AccessibleName = "DotNetBar Bar";
            this.barSensorInfo.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.barSensorInfo.AutoSyncBarCaption = true;
            this.barSensorInfo.CanCustomize = false;
            this.barSensorInfo.CanHide = true;
            this.barSensorInfo.CloseSingleTab = true;
            this.barSensorInfo.Controls.Add(this.pdcSensorInfo);
            this.barSensorInfo.Controls.Add(this.pdcSettingsInfo);
            this.barSensorInfo.Controls.Add(this.pdcBluetoothLEDeviceList);
            this.barSensorInfo.Controls.Add(this.panelDockContainer1);
            this.barSensorInfo.DockTabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Left;
            this.barSensorInfo.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.barSensorInfo.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.Office2007;
            this.barSensorInfo.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.dciSensorInfo,
            this.dciSettingsInfo,
            this.dciBluetoothLEDeviceList,
            this.dciCSVFileList});
            this.barSensorInfo.LayoutType = DevComponents.DotNetBar.eLayoutType.DockContainer;
            this.barSensorInfo.Location = new System.Drawing.Point(3, 0);
            this.barSensorInfo.Name = "barSensorInfo";
            this.barSensorInfo.SelectedDockTab = 0;
            this.barSensorInfo.Size = new System.Drawing.Size(486, 489);
            this.barSensorInfo.Stretch = true;
            this.barSensorInfo.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.barSensorInfo.TabIndex = 0;
            this.barSensorInfo.TabStop = false;
            this.barSensorInfo.Text = "センサ情報";
            // 
            // pdcSensorInfo
            // 
            this.pdcSensorInfo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pdcSensorInfo.Controls.Add(this.pnlSensorInfo);
            this.pdcSensorInfo.Location = new System.Drawing.Point(3, 48);
            this.pdcSensorInfo.Name = "pdcSensorInfo";
            this.pdcSensorInfo.Size = new System.Drawing.Size(480, 438);
            // 
            // 
            // 
            this.pdcSensorInfo.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pdcSensorInfo.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pdcSensorInfo.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pdcSensorInfo.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pdcSensorInfo.Style.GradientAngle = 90;
            this.pdcSensorInfo.TabIndex = 0;
            // 
            // pnlSensorInfo
            // 
            this.pnlSensorInfo.AutoScroll = true;
            this.pnlSensorInfo.BackColor = System.Drawing.Color.White;
            this.pnlSensorInfo.Controls.Add(this.lblOut2StableOutput);
            this.pnlSensorInfo.Controls.Add(this.lblOut1StableOutput);
            this.pnlSensorInfo.Controls.Add(this.lblDisplayVolOrmAValue);
            this.pnlSensorInfo.Controls.Add(this.lblAmplitude);
            this.pnlSensorInfo.Controls.Add(this.lblAverageAmplitude);
            this.pnlSensorInfo.Controls.Add(this.lblDistance);
            this.pnlSensorInfo.Controls.Add(this.txtOUT2Status);
            this.pnlSensorInfo.Controls.Add(this.txtOUT1Status);
            this.pnlSensorInfo.Controls.Add(this.btnSensorInfo);
            this.pnlSensorInfo.Controls.Add(this.lblAnalogUnitType);
            this.pnlSensorInfo.Controls.Add(this.label9);
            this.pnlSensorInfo.Controls.Add(this.label3);
            this.pnlSensorInfo.Controls.Add(this.lblAnalogOutputs);
            this.pnlSensorInfo.Controls.Add(this.label5);
            this.pnlSensorInfo.Controls.Add(this.lblPeakDistanceUnitType);
            this.pnlSensorInfo.Controls.Add(this.lblOUT1OutputMode);
            this.pnlSensorInfo.Controls.Add(this.lblDisplayVolOrmA);
            this.pnlSensorInfo.Controls.Add(this.lblOUT2OutputMode);
            this.pnlSensorInfo.Controls.Add(this.lblAnalogOutputWire);
            this.pnlSensorInfo.Controls.Add(this.lblSignalStrength);
            this.pnlSensorInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSensorInfo.Location = new System.Drawing.Point(0, 0);
            this.pnlSensorInfo.Name = "pnlSensorInfo";
            this.pnlSensorInfo.Size = new System.Drawing.Size(480, 438);
            this.pnlSensorInfo.TabIndex = 297;
            this.pnlSensorInfo.Visible = false;
            // 
            // lblOut2StableOutput
            // 
            this.lblOut2StableOutput.AutoSize = true;
            this.lblOut2StableOutput.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblOut2StableOutput.ForeColor = System.Drawing.Color.Red;
            this.lblOut2StableOutput.Location = new System.Drawing.Point(32, 484);
            this.lblOut2StableOutput.Name = "lblOut2StableOutput";
            this.lblOut2StableOutput.Size = new System.Drawing.Size(175, 13);
            this.lblOut2StableOutput.TabIndex = 367;
            this.lblOut2StableOutput.Tag = "TXT=SENSOR_INFO_DOCITEM_STABLE_OUTPUT";
            this.lblOut2StableOutput.Text = "不安定出力中(ヒステリシス範囲内)";
            this.lblOut2StableOutput.Visible = false;
            // 
            // lblOut1StableOutput
            // 
            this.lblOut1StableOutput.AutoSize = true;
            this.lblOut1StableOutput.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblOut1StableOutput.ForeColor = System.Drawing.Color.Red;
            this.lblOut1StableOutput.Location = new System.Drawing.Point(32, 392);
            this.lblOut1StableOutput.Name = "lblOut1StableOutput";
            this.lblOut1StableOutput.Size = new System.Drawing.Size(175, 13);
            this.lblOut1StableOutput.TabIndex = 366;
            this.lblOut1StableOutput.Tag = "TXT=SENSOR_INFO_DOCITEM_STABLE_OUTPUT";
            this.lblOut1StableOutput.Text = "不安定出力中(ヒステリシス範囲内)";
            this.lblOut1StableOutput.Visible = false;
            // 
            // lblDisplayVolOrmAValue
            // 
            this.lblDisplayVolOrmAValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDisplayVolOrmAValue.Font = new System.Drawing.Font("Tahoma", 24F);
            this.lblDisplayVolOrmAValue.Location = new System.Drawing.Point(32, 224);
            this.lblDisplayVolOrmAValue.Name = "lblDisplayVolOrmAValue";
            this.lblDisplayVolOrmAValue.Size = new System.Drawing.Size(196, 46);
            this.lblDisplayVolOrmAValue.TabIndex = 365;
            this.lblDisplayVolOrmAValue.Text = "0";
            this.lblDisplayVolOrmAValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAmplitude
            // 
            this.lblAmplitude.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblAmplitude.Font = new System.Drawing.Font("Tahoma", 24F);
            this.lblAmplitude.Location = new System.Drawing.Point(32, 144);
            this.lblAmplitude.Name = "lblAmplitude";
            this.lblAmplitude.Size = new System.Drawing.Size(196, 46);
            this.lblAmplitude.TabIndex = 365;
            this.lblAmplitude.Text = "0";
            this.lblAmplitude.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAverageAmplitude
            // 
            this.lblAverageAmplitude.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblAverageAmplitude.Font = new System.Drawing.Font("Tahoma", 24F);
            this.lblAverageAmplitude.Location = new System.Drawing.Point(240, 144);
            this.lblAverageAmplitude.Name = "lblAverageAmplitude";
            this.lblAverageAmplitude.Size = new System.Drawing.Size(196, 46);
            this.lblAverageAmplitude.TabIndex = 365;
            this.lblAverageAmplitude.Text = "0";
            this.lblAverageAmplitude.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDistance
            // 
            this.lblDistance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDistance.Font = new System.Drawing.Font("Tahoma", 24F);
            this.lblDistance.Location = new System.Drawing.Point(32, 64);
            this.lblDistance.Name = "lblDistance";
            this.lblDistance.Size = new System.Drawing.Size(196, 46);
            this.lblDistance.TabIndex = 365;
            this.lblDistance.Text = "-";
            this.lblDistance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtOUT2Status
            // 
            this.txtOUT2Status.BackColor = System.Drawing.Color.Lime;
            this.txtOUT2Status.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOUT2Status.ForeColor = System.Drawing.Color.Black;
            this.txtOUT2Status.Location = new System.Drawing.Point(32, 436);
            this.txtOUT2Status.Name = "txtOUT2Status";
            this.txtOUT2Status.ReadOnly = true;
            this.txtOUT2Status.Size = new System.Drawing.Size(196, 46);
            this.txtOUT2Status.TabIndex = 364;
            this.txtOUT2Status.Text = "未出力";
            this.txtOUT2Status.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtOUT1Status
            // 
            this.txtOUT1Status.BackColor = System.Drawing.Color.Blue;
            this.txtOUT1Status.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOUT1Status.ForeColor = System.Drawing.Color.White;
            this.txtOUT1Status.Location = new System.Drawing.Point(32, 344);
            this.txtOUT1Status.Name = "txtOUT1Status";
            this.txtOUT1Status.ReadOnly = true;
            this.txtOUT1Status.Size = new System.Drawing.Size(196, 46);
            this.txtOUT1Status.TabIndex = 363;
            this.txtOUT1Status.Text = "未出力";
            this.txtOUT1Status.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnSensorInfo
            // 
            // 
            // 
            // 
            this.btnSensorInfo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSensorInfo.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSensorInfo.Location = new System.Drawing.Point(8, 8);
            this.btnSensorInfo.Name = "btnSensorInfo";
            this.btnSensorInfo.Size = new System.Drawing.Size(112, 23);
            this.btnSensorInfo.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnSensorInfo.TabIndex = 362;
            this.btnSensorInfo.Tag = "TXT=SENSOR_INFO_DOCITEM";
            this.btnSensorInfo.Text = "Sensor Information";
            // 
            // lblAnalogUnitType
            // 
            this.lblAnalogUnitType.AutoSize = true;
            this.lblAnalogUnitType.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAnalogUnitType.Location = new System.Drawing.Point(232, 238);
            this.lblAnalogUnitType.Name = "lblAnalogUnitType";
            this.lblAnalogUnitType.Size = new System.Drawing.Size(19, 19);
            this.lblAnalogUnitType.TabIndex = 244;
            this.lblAnalogUnitType.Text = "V";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label9.Location = new System.Drawing.Point(8, 44);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(47, 13);
            this.label9.TabIndex = 216;
            this.label9.Tag = "TXT=SENSOR_INFO_DOCITEM_CURRENT_VALUE";
            this.label9.Text = "現在値:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label3.Location = new System.Drawing.Point(8, 412);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(123, 13);
            this.label3.TabIndex = 228;
            this.label3.Tag = "TXT=SENSOR_INFO_DOCITEM_OUTPUT2";
            this.label3.Text = "Out2 (Wire Color: Black)";
            // 
            // lblAnalogOutputs
            // 
            this.lblAnalogOutputs.AutoSize = true;
            this.lblAnalogOutputs.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblAnalogOutputs.Location = new System.Drawing.Point(184, 286);
            this.lblAnalogOutputs.Name = "lblAnalogOutputs";
            this.lblAnalogOutputs.Size = new System.Drawing.Size(0, 13);
            this.lblAnalogOutputs.TabIndex = 229;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label5.Location = new System.Drawing.Point(8, 318);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(127, 13);
            this.label5.TabIndex = 227;
            this.label5.Tag = "TXT=SENSOR_INFO_DOCITEM_OUTPUT1";
            this.label5.Text = "Out1 (Wire Color: White)";
            // 
            // lblPeakDistanceUnitType
            // 
            this.lblPeakDistanceUnitType.AutoSize = true;
            this.lblPeakDistanceUnitType.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPeakDistanceUnitType.Location = new System.Drawing.Point(232, 77);
            this.lblPeakDistanceUnitType.Name = "lblPeakDistanceUnitType";
            this.lblPeakDistanceUnitType.Size = new System.Drawing.Size(37, 19);
            this.lblPeakDistanceUnitType.TabIndex = 221;
            this.lblPeakDistanceUnitType.Text = "mm";
            // 
            // lblOUT1OutputMode
            // 
            this.lblOUT1OutputMode.AutoSize = true;
            this.lblOUT1OutputMode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblOUT1OutputMode.Location = new System.Drawing.Point(164, 318);
            this.lblOUT1OutputMode.Name = "lblOUT1OutputMode";
            this.lblOUT1OutputMode.Size = new System.Drawing.Size(0, 13);
            this.lblOUT1OutputMode.TabIndex = 231;
            // 
            // lblDisplayVolOrmA
            // 
            this.lblDisplayVolOrmA.AutoSize = true;
            this.lblDisplayVolOrmA.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblDisplayVolOrmA.Location = new System.Drawing.Point(8, 204);
            this.lblDisplayVolOrmA.Name = "lblDisplayVolOrmA";
            this.lblDisplayVolOrmA.Size = new System.Drawing.Size(58, 13);
            this.lblDisplayVolOrmA.TabIndex = 217;
            this.lblDisplayVolOrmA.Tag = "TXT=SENSOR_INFO_DOCITEM_DISPLAY_VOLTAGE";
            this.lblDisplayVolOrmA.Text = "電圧表示:";
            // 
            // lblOUT2OutputMode
            // 
            this.lblOUT2OutputMode.AutoSize = true;
            this.lblOUT2OutputMode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblOUT2OutputMode.Location = new System.Drawing.Point(164, 412);
            this.lblOUT2OutputMode.Name = "lblOUT2OutputMode";
            this.lblOUT2OutputMode.Size = new System.Drawing.Size(0, 13);
            this.lblOUT2OutputMode.TabIndex = 230;
            // 
            // lblAnalogOutputWire
            // 
            this.lblAnalogOutputWire.AutoSize = true;
            this.lblAnalogOutputWire.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblAnalogOutputWire.Location = new System.Drawing.Point(8, 286);
            this.lblAnalogOutputWire.Name = "lblAnalogOutputWire";
            this.lblAnalogOutputWire.Size = new System.Drawing.Size(168, 13);
            this.lblAnalogOutputWire.TabIndex = 226;
            this.lblAnalogOutputWire.Tag = "TXT=SENSOR_INFO_DOCITEM_ANALOG_OUTPUT";
            this.lblAnalogOutputWire.Text = "Analog Output (Wire Color: Gray)";
            // 
            // lblSignalStrength
            // 
            this.lblSignalStrength.AutoSize = true;
            this.lblSignalStrength.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblSignalStrength.Location = new System.Drawing.Point(8, 125);
            this.lblSignalStrength.Name = "lblSignalStrength";
            this.lblSignalStrength.Size = new System.Drawing.Size(58, 13);
            this.lblSignalStrength.TabIndex = 218;
            this.lblSignalStrength.Tag = "TXT=SENSOR_INFO_DOCITEM_VOLTAGE_STRENGTH";
            this.lblSignalStrength.Text = "電波強度:";
            // 
            // pdcSettingsInfo
            // 
            this.pdcSettingsInfo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pdcSettingsInfo.Controls.Add(this.pnlSettingsInfo);
            this.pdcSettingsInfo.Location = new System.Drawing.Point(3, 48);
            this.pdcSettingsInfo.Name = "pdcSettingsInfo";
            this.pdcSettingsInfo.Size = new System.Drawing.Size(480, 438);
            // 
            // 
            // 
            this.pdcSettingsInfo.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pdcSettingsInfo.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pdcSettingsInfo.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pdcSettingsInfo.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pdcSettingsInfo.Style.GradientAngle = 90;
            this.pdcSettingsInfo.TabIndex = 0;
            // 
            // pnlSettingsInfo
            // 
            this.pnlSettingsInfo.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlSettingsInfo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.pnlSettingsInfo.Controls.Add(this.panelEx2);
            this.pnlSettingsInfo.Controls.Add(this.pnlOKCancel);
            this.pnlSettingsInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSettingsInfo.Location = new System.Drawing.Point(0, 0);
            this.pnlSettingsInfo.Name = "pnlSettingsInfo";
            this.pnlSettingsInfo.Size = new System.Drawing.Size(480, 438);
            this.pnlSettingsInfo.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlSettingsInfo.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.pnlSettingsInfo.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.pnlSettingsInfo.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlSettingsInfo.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.pnlSettingsInfo.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.pnlSettingsInfo.Style.GradientAngle = 90;
            this.pnlSettingsInfo.TabIndex = 1;
            this.pnlSettingsInfo.Visible = false;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelEx2.Controls.Add(this.tabAllTabControls);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(480, 379);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 2;
            this.panelEx2.Text = "panelEx2";
            // 
            // tabAllTabControls
            // 
            this.tabAllTabControls.BackColor = System.Drawing.Color.Transparent;
            this.tabAllTabControls.CanReorderTabs = false;
            this.tabAllTabControls.Controls.Add(this.tabControlPanel1);
            this.tabAllTabControls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabAllTabControls.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tabAllTabControls.Location = new System.Drawing.Point(0, 0);
            this.tabAllTabControls.Name = "tabAllTabControls";
            this.tabAllTabControls.SelectedTabFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.tabAllTabControls.SelectedTabIndex = 0;
            this.tabAllTabControls.Size = new System.Drawing.Size(480, 379);
            this.tabAllTabControls.Style = DevComponents.DotNetBar.eTabStripStyle.Metro;
            this.tabAllTabControls.TabIndex = 0;
            this.tabAllTabControls.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.MultiLineNoNavigationBox;
            this.tabAllTabControls.Tabs.Add(this.tabItem1);
            this.tabAllTabControls.Tag = "TXT=SETTINGS_INFO_DOCITEM_TAB_SETTINGS";
            this.tabAllTabControls.Text = "tabControl1";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 24);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(480, 355);
            // 
            // 
            // 
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(195)))), ((int)(((byte)(195)))));
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabItem1;
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "tabItem1";
            // 
            // pnlOKCancel
            // 
            this.pnlOKCancel.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlOKCancel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.pnlOKCancel.Controls.Add(this.btnWrite);
            this.pnlOKCancel.Controls.Add(this.btnModify);
            this.pnlOKCancel.Controls.Add(this.btnRead);
            this.pnlOKCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlOKCancel.Location = new System.Drawing.Point(0, 379);
            this.pnlOKCancel.Name = "pnlOKCancel";
            this.pnlOKCancel.Size = new System.Drawing.Size(480, 59);
            this.pnlOKCancel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlOKCancel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.pnlOKCancel.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.pnlOKCancel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlOKCancel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.pnlOKCancel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.pnlOKCancel.Style.GradientAngle = 90;
            this.pnlOKCancel.TabIndex = 1;
            this.pnlOKCancel.Visible = false;
            // 
            // btnWrite
            // 
            // 
            // 
            // 
            this.btnWrite.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnWrite.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnWrite.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnWrite.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnWrite.Location = new System.Drawing.Point(99, 9);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new System.Drawing.Size(138, 40);
            this.btnWrite.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnWrite.TabIndex = 0;
            this.btnWrite.Text = "開いているタブの設定値\r\nを書き込む";
            // 
            // btnModify
            // 
            // 
            // 
            // 
            this.btnModify.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnModify.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnModify.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnModify.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnModify.Location = new System.Drawing.Point(61, 84);
            this.btnModify.MaximumSize = new System.Drawing.Size(
            75, 25);
            this.btnModify.MinimumSize = new System.Drawing.Size(75, 25);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(75, 25);
            this.btnModify.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnModify.TabIndex = 6;
            this.btnModify.Text = "設定変更";
            this.btnModify.Visible = false;
            // 
            // btnRead
            // 
            // 
            // 
            // 
            this.btnRead.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRead.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnRead.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnRead.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnRead.Location = new System.Drawing.Point(257, 9);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(146, 40);
            this.btnRead.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnRead.TabIndex = 1;
            this.btnRead.Text = "センサから設定値\r\nを読み出し";
            // 
            // pdcBluetoothLEDeviceList
            // 
            this.pdcBluetoothLEDeviceList.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pdcBluetoothLEDeviceList.Controls.Add(this.pnlBluetoothlEDeviceList);
            this.pdcBluetoothLEDeviceList.Location = new System.Drawing.Point(3, 48);
            this.pdcBluetoothLEDeviceList.Name = "pdcBluetoothLEDeviceList";
            this.pdcBluetoothLEDeviceList.Size = new System.Drawing.Size(480, 438);
            // 
            // 
            // 
            this.pdcBluetoothLEDeviceList.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pdcBluetoothLEDeviceList.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pdcBluetoothLEDeviceList.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pdcBluetoothLEDeviceList.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pdcBluetoothLEDeviceList.Style.GradientAngle = 90;
            this.pdcBluetoothLEDeviceList.TabIndex = 0;
            // 
            // pnlBluetoothlEDeviceList
            // 
            this.pnlBluetoothlEDeviceList.BackColor = System.Drawing.Color.Transparent;
            this.pnlBluetoothlEDeviceList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBluetoothlEDeviceList.Location = new System.Drawing.Point(0, 0);
            this.pnlBluetoothlEDeviceList.Name = "pnlBluetoothlEDeviceList";
            this.pnlBluetoothlEDeviceList.Size = new System.Drawing.Size(480, 438);
            this.pnlBluetoothlEDeviceList.TabIndex = 0;
            // 
            // panelDockContainer1
            // 
            this.panelDockContainer1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelDockContainer1.Controls.Add(this.twCSVFileList);
            this.panelDockContainer1.Location = new System.Drawing.Point(3, 48);
            this.panelDockContainer1.Name = "panelDockContainer1";
            this.panelDockContainer1.Size = new System.Drawing.Size(480, 438);
            // 
            // 
            // 
            this.panelDockContainer1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelDockContainer1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelDockContainer1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelDockContainer1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelDockContainer1.Style.GradientAngle = 90;
            this.panelDockContainer1.TabIndex = 2;
            // 
            // twCSVFileList
            // 
            this.twCSVFileList.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.twCSVFileList.AllowDrop = true;
            this.twCSVFileList.BackColor = System.Drawing.SystemColors.Window;
            // 
            // 
            // 
            this.twCSVFileList.BackgroundStyle.Class = "TreeBorderKey";
            this.twCSVFileList.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.twCSVFileList.CellEdit = true;
            this.twCSVFileList.Controls.Add(this.contextMenuBar1);
            this.twCSVFileList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.twCSVFileList.DragDropEnabled = false;
            this.twCSVFileList.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.twCSVFileList.LicenseKey = "YOUR-ADVTREE-LICENSE-KEY";
            this.twCSVFileList.Location = new System.Drawing.Point(0, 0);
            this.twCSVFileList.Name = "twCSVFileList";
            this.twCSVFileList.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
            this.node1});
            this.twCSVFileList.NodesConnector = this.nodeConnector1;
            this.twCSVFileList.NodeStyle = this.elementStyle1;
            this.twCSVFileList.PathSeparator = ";";
            this.twCSVFileList.Size = new System.Drawing.Size(480, 438);
            this.twCSVFileList.Styles.Add(this.elementStyle1);
            this.twCSVFileList.TabIndex = 2;
            // 
            // contextMenuBar1
            // 
            this.contextMenuBar1.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.contextMenuBar1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.contextMenuBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnCustomFolderMenu});
            this.contextMenuBar1.Location = new System.Drawing.Point(144, 72);
            this.contextMenuBar1.Name = "contextMenuBar1";
            this.contextMenuBar1.Size = new System.Drawing.Size(199, 25);
            this.contextMenuBar1.Stretch = true;
            this.contextMenuBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.contextMenuBar1.TabIndex = 0;
            this.contextMenuBar1.TabStop = false;
            this.contextMenuBar1.Text = "contextMenuBar1";
            // 
            // btnCustomFolderMenu
            // 
            this.btnCustomFolderMenu.AutoExpandOnClick = true;
            this.btnCustomFolderMenu.Name = "btnCustomFolderMenu";
            this.btnCustomFolderMenu.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.contextbtnCreateNewFolder,
            this.contextbtnRename,
            this.contextbtnMultiAnalysis,
            this.contextbtnImportCSV,
            this.contextbtnImportFolder,
            this.contextbtnExportCSV,
            this.cDeleteCSV});
            this.btnCustomFolderMenu.Text = "btnCustomFolderMenu";
            // 
            // contextbtnCreateNewFolder
            // 
            this.contextbtnCreateNewFolder.Name = "contextbtnCreateNewFolder";
            this.contextbtnCreateNewFolder.Tag = "TXT=SENSOR_CSV_LIST_CONTEXT_NEW";
            this.contextbtnCreateNewFolder.Text = "新規作成";
            // 
            // contextbtnRename
            // 
            this.contextbtnRename.Name = "contextbtnRename";
            this.contextbtnRename.Tag = "TXT=SENSOR_CSV_LIST_CONTEXT_CHANGE_NAME";
            this.contextbtnRename.Text = "名前の変更";
            // 
            // contextbtnMultiAnalysis
            // 
            this.contextbtnMultiAnalysis.Name = "contextbtnMultiAnalysis";
            this.contextbtnMultiAnalysis.Tag = "TXT=SENSOR_CSV_LIST_CONTEXT_ANALYZE_COLLECTIVELY";
            this.contextbtnMultiAnalysis.Text = "一括分析";
            // 
            // contextbtnImportCSV
            // 
            this.contextbtnImportCSV.Name = "contextbtnImportCSV";
            this.contextbtnImportCSV.Tag = "TXT=SENSOR_DATA_MONITOR_RECORD_IMPORT";
            this.contextbtnImportCSV.Text = "インポート";
            // 
            // contextbtnImportFolder
            // 
            this.contextbtnImportFolder.Name = "contextbtnImportFolder";
            this.contextbtnImportFolder.Tag = "TXT=SENSOR_CSV_LIST_CONTEXT_IMPORT_FOLDER";
            this.contextbtnImportFolder.Text = "フォルダインポート";
            // 
            // contextbtnExportCSV
            // 
            this.contextbtnExportCSV.Name = "contextbtnExportCSV";
            this.contextbtnExportCSV.Tag = "TXT=SENSOR_DATA_MONITOR_RECORD_EXPORT";
            this.contextbtnExportCSV.Text = "エクスポート";
            // 
            // cDeleteCSV
            // 
            this.cDeleteCSV.Name = "cDeleteCSV";
            this.cDeleteCSV.Tag = "TXT=SENSOR_CSV_LIST_CONTEXT_DELETE";
            this.cDeleteCSV.Text = "削除";
            // 
            // node1
            // 
            this.node1.Expanded = true;
            this.node1.Name = "node1";
            this.node1.Text = "node1";
            // 
            // nodeConnector1
            // 
            this.nodeConnector1.LineColor = System.Drawing.SystemColors.ControlText;
            // 
            // elementStyle1
            // 
            this.elementStyle1.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle1.Name = "elementStyle1";
            this.elementStyle1.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // dciSensorInfo
            // 
            this.dciSensorInfo.Control = this.pdcSensorInfo;
            this.dciSensorInfo.DefaultFloatingSize = new System.Drawing.Size(450, 400);
            this.dciSensorInfo.Name = "dciSensorInfo";
            this.dciSensorInfo.Tag = "TXT=SENSOR_GENERAL_DOCITEM";
            this.dciSensorInfo.Text = "センサ情報";
            // 
            // dciSettingsInfo
            // 
            this.dciSettingsInfo.Control = this.pdcSettingsInfo;
            this.dciSettingsInfo.DefaultFloatingSize = new System.Drawing.Size(450, 400);
            this.dciSettingsInfo.Name = "dciSettingsInfo";
            this.dciSettingsInfo.Tag = "TXT=SETTINGS_INFO_DOCITEM";
            this.dciSettingsInfo.Text = "設定情報";
            // 
            // dciBluetoothLEDeviceList
            // 
            this.dciBluetoothLEDeviceList.Control = this.pdcBluetoothLEDeviceList;
            this.dciBluetoothLEDeviceList.DefaultFloatingSize = new System.Drawing.Size(450, 400);
            this.dciBluetoothLEDeviceList.Name = "dciBluetoothLEDeviceList";
            this.dciBluetoothLEDeviceList.Tag = "TXT=SENSOR_RIBBON_DISPLAY_TAB_SENSOR_LIST_WINDOW";
            this.dciBluetoothLEDeviceList.Text = "接続センサ可能一覧";
            // 
            // dciCSVFileList
            // 
            this.dciCSVFileList.Control = this.panelDockContainer1;
            this.dciCSVFileList.DefaultFloatingSize = new System.Drawing.Size(450, 400);
            this.dciCSVFileList.Name = "dciCSVFileList";
            this.dciCSVFileList.Tag = "TXT=SENSOR_RIBBON_DISPLAY_TAB_CSV_FILE_LIST_WINDOW";
            this.dciCSVFileList.Text = "波形記録";
            // 
            // dockSite8
            // 
            this.dockSite8.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dockSite8.Location = new System.Drawing.Point(5, 568);
            this.dockSite8.Name = "dockSite8";
            this.dockSite8.Size = new System.Drawing.Size(966, 0);
            this.dockSite8.TabIndex = 102;
            this.dockSite8.TabStop = false;
            // 
            // dockSite5
            // 
            this.dockSite5.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite5.Dock = System.Windows.Forms.DockStyle.Left;
            this.dockSite5.Location = new System.Drawing.Point(5, 1);
            this.dockSite5.Name = "dockSite5";
            this.dockSite5.Size = new System.Drawing.Size(0, 567);
            this.dockSite5.TabIndex = 99;
            this.dockSite5.TabStop = false;
            // 
            // dockSite6
            // 
            this.dockSite6.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite6.Dock = System.Windows.Forms.DockStyle.Right;
            this.dockSite6.Location = new System.Drawing.Point(971, 1);
            this.dockSite6.Name = "dockSite6";
            this.dockSite6.Size = new System.Drawing.Size(0, 567);
            this.dockSite6.TabIndex = 100;
            this.dockSite6.TabStop = false;
            // 
            // dockSite7
            // 
            this.dockSite7.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite7.Dock = System.Windows.Forms.DockStyle.Top;
            this.dockSite7.Location = new System.Drawing.Point(5, 1);
            this.dockSite7.Name = "dockSite7";
            this.dockSite7.Size = new System.Drawing.Size(966, 0);
            this.dockSite7.TabIndex = 101;
            this.dockSite7.TabStop = false;
            // 
            // dockSite3
            // 
            this.dockSite3.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dockSite3.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSite3.Location = new System.Drawing.Point(5, 1);
            this.dockSite3.Name = "dockSite3";
            this.dockSite3.Size = new System.Drawing.Size(966, 0);
            this.dockSite3.TabIndex = 97;
            this.dockSite3.TabStop = false;
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.tabSensorMain);
            this.pnlMain.Controls.Add(this.pnlBottom);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(5, 79);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(477, 489);
            this.pnlMain.TabIndex = 104;
            // 
            // tabSensorMain
            // 
            this.tabSensorMain.BackColor = System.Drawing.Color.Transparent;
            this.tabSensorMain.CanReorderTabs = true;
            this.tabSensorMain.Controls.Add(this.tabControlPanel2);
            this.tabSensorMain.Controls.Add(this.tabControlPanel3);
            this.tabSensorMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSensorMain.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tabSensorMain.Location = new System.Drawing.Point(0, 0);
            this.tabSensorMain.Name = "tabSensorMain";
            this.tabSensorMain.SelectedTabFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.tabSensorMain.SelectedTabIndex = 0;
            this.tabSensorMain.Size = new System.Drawing.Size(477, 427);
            this.tabSensorMain.Style = DevComponents.DotNetBar.eTabStripStyle.Metro;
            this.tabSensorMain.TabIndex = 3;
            this.tabSensorMain.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.MultiLineNoNavigationBox;
            this.tabSensorMain.Tabs.Add(this.tabWave);
            this.tabSensorMain.Tabs.Add(this.tabWaveAnalyze);
            this.tabSensorMain.Tag = "";
            this.tabSensorMain.Text = "tabControl1";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.pnlChartView);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 24);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(477, 403);
            // 
            // 
            // 
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(195)))), ((int)(((byte)(195)))));
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 1;
            this.tabControlPanel2.TabItem = this.tabWave;
            // 
            // pnlChartView
            // 
            this.pnlChartView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlChartView.Location = new System.Drawing.Point(1, 1);
            this.pnlChartView.Name = "pnlChartView";
            this.pnlChartView.Size = new System.Drawing.Size(475, 401);
            this.pnlChartView.TabIndex = 2;
            // 
            // tabWave
            // 
            this.tabWave.AttachedControl = this.tabControlPanel2;
            this.tabWave.Name = "tabWave";
            this.tabWave.Text = "波形(即時)";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.pnlWaveAnalyze);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 24);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new System.Drawing.Size(477, 403);
            // 
            // 
            // 
            this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(195)))), ((int)(((byte)(195)))));
            this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.tabControlPanel3.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabIndex = 2;
            this.tabControlPanel3.TabItem = this.tabWaveAnalyze;
            // 
            // pnlWaveAnalyze
            // 
            this.pnlWaveAnalyze.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlWaveAnalyze.Location = new System.Drawing.Point(1, 1);
            this.pnlWaveAnalyze.Name = "pnlWaveAnalyze";
            this.pnlWaveAnalyze.Size = new System.Drawing.Size(475, 401);
            this.pnlWaveAnalyze.TabIndex = 3;
            // 
            // tabWaveAnalyze
            // 
            this.tabWaveAnalyze.AttachedControl = this.tabControlPanel3;
            this.tabWaveAnalyze.Name = "tabWaveAnalyze";
            this.tabWaveAnalyze.Text = "波形(分析)";
            // 
            // pnlBottom
            // 
            this.pnlBottom.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlBottom.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 427);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(477, 62);
            this.pnlBottom.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlBottom.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.pnlBottom.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.pnlBottom.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlBottom.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.pnlBottom.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.pnlBottom.Style.GradientAngle = 90;
            this.pnlBottom.TabIndex = 1;
            // 
            // controlContainerItem3
            // 
            this.controlContainerItem3.AllowItemResize = true;
            this.controlContainerItem3.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem3.Name = "controlContainerItem3";
            this.controlContainerItem3.Text = "controlContainerItem1";
            // 
            // MainForm
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            this.ClientSize = new System.Drawing.Size(976, 570);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.dockSiteRight);
            this.Controls.Add(this.dockSite1);
            this.Controls.Add(this.ribbonMain);
            this.Controls.Add(this.dockSite3);
            this.Controls.Add(this.dockSite4);
            this.Controls.Add(this.dockSite5);
            this.Controls.Add(this.dockSite6);
            this.Controls.Add(this.dockSite7);
            this.Controls.Add(this.dockSite8);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(22, 493);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.ribbonMain.ResumeLayout(false);
            this.ribbonMain.PerformLayout();
            this.dockSiteRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barSensorInfo)).EndInit();
            this.barSensorInfo.ResumeLayout(false);
            this.pdcSensorInfo.ResumeLayout(false);
            this.pnlSensorInfo.ResumeLayout(false);
            this.pnlSensorInfo.PerformLayout();
            this.pdcSettingsInfo.ResumeLayout(false);
            this.pnlSettingsInfo.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabAllTabControls)).EndInit();
            this.tabAllTabControls.ResumeLayout(false);
            this.pnlOKCancel.ResumeLayout(false);
            this.pdcBluetoothLEDeviceList.ResumeLayout(false);
            this.panelDockContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.twCSVFileList)).EndInit();
            this.twCSVFileList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar1)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabSensorMain)).EndInit();
            this.tabSensorMain.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.tabControlPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        
        #region Variables

        private ButtonItem btnWNVHelpMain;
        private ButtonItem btnSensorManual;
        private RibbonTabItem ribTabOtherThanRibbon;
        private StyleManager styleManager1;
        /// <summary>
        /// In InitializeComponent this manager gets dockSite1, dockSite3, dockSite4 and
        /// dockSiteRight as its left, top, bottom and right dock sites, and dockSite5 to dockSite8
        /// as its toolbar dock sites.
        /// </summary>
        private DotNetBarManager sensorDotNetBarManager;
        private DockSite dockSite4;
        private DockSite dockSite1;
        /// <summary>
        /// Of all the dock sites, only dockSiteRight holds a bar, barSensorInfo, at 486 by 489. The
        /// others start at zero width or height.
        /// </summary>
        private DockSite dockSiteRight;
        private DockSite dockSite3;
        private DockSite dockSite5;
        private DockSite dockSite6;
        private DockSite dockSite7;
        private DockSite dockSite8;
        /// <summary>
        /// Holds the four dock items with tabs aligned to the left. AutoSyncBarCaption and CanHide
        /// are set, and its font is reset each time a panel becomes active.
        /// </summary>
        private Bar barSensorInfo;
        private PanelDockContainer pdcSensorInfo;
        private DockContainerItem dciSensorInfo;
        /// <summary>
        /// pnlMain fills the space left of the right dock site and holds tabSensorMain, which fills
        /// it, above pnlBottom.
        /// </summary>
        private Panel pnlMain;
        private Panel pnlChartView;
        private PanelEx pnlBottom;
        private PanelDockContainer pdcSettingsInfo;
        private DockContainerItem dciSettingsInfo;
        private PanelEx pnlSettingsInfo;
        private DevComponents.DotNetBar.TabControl tabAllTabControls;
        private TabControlPanel tabControlPanel1;
        /// <summary>
        /// This is the only tab in tabAllTabControls at design time.
        /// </summary>
        private TabItem tabItem1;
        private PanelEx panelEx2;
        private PanelEx pnlOKCancel;
        private ButtonX btnRead;
        private PanelDockContainer pdcBluetoothLEDeviceList;
        private DockContainerItem dciBluetoothLEDeviceList;
        private Panel pnlBluetoothlEDeviceList;
        /// <summary>
        /// btnModify sits in pnlOKCancel but is hidden, with fixed minimum and maximum sizes of 75
        /// by 25, and no accessor returns it.
        /// </summary>
        private ButtonX btnModify;        
        /// <summary>
        /// The start button is hidden and disabled. Its menu holds btnOpenSettings and
        /// btnSaveSettings, both disabled, followed by btnClose.
        /// </summary>
        private Office2007StartButton office2007StartButton1;
        private ItemContainer menuFileContainer;
        private ItemContainer menuFileTwoColumnContainer;
        private ItemContainer menuFileItems;        
        private ButtonItem btnOpenSettings;
        private ButtonItem btnSaveSettings;
        /// <summary>
        /// This field is public, unlike most controls here, so code outside the form can reach it
        /// without the CloseButtonItem accessor.
        /// </summary>
        public ButtonItem btnClose;
        private ButtonX btnWrite;
        private Panel pnlSensorInfo;
        private Label lblAnalogUnitType;
        private Label label9;
        private Label label3;
        private Label lblAnalogOutputs;
        private Label label5;
        private Label lblPeakDistanceUnitType;
        private Label lblOUT1OutputMode;
        private Label lblDisplayVolOrmA;
        private Label lblOUT2OutputMode;
        private Label lblAnalogOutputWire;
        private Label lblSignalStrength;
        private ButtonItem btnAboutRadarSensor;
        private DevComponents.DotNetBar.TabControl tabSensorMain;
        private TabControlPanel tabControlPanel2;
        private TabItem tabWave;
        private TabControlPanel tabControlPanel3;
        private TabItem tabWaveAnalyze;        
        private PanelDockContainer panelDockContainer1;
        private DockContainerItem dciCSVFileList;
        private Panel pnlWaveAnalyze;
        private ControlContainerItem controlContainerItem3;        
        /// <summary>
        /// The ribbon and its main panels and tabs are public fields, so handler classes can reach
        /// them directly as well as through the accessors.
        /// </summary>
        public RibbonControl ribbonMain;
        public RibbonPanel ribbonPanelHome;
        private RibbonPanel ribbonPanelWNVFormat;
        public RibbonPanel ribbonPanelWNVView;
        private RibbonPanel ribbonPanelSensorFiles;
        private RibbonPanel ribbonPanelConfiguration;
        private RibbonPanel ribbonPanelOtherthanRibbon;
        public RibbonTabItem ribTabSensor;
        private RibbonTabItem ribTabSensorFiles;
        public RibbonTabItem ribTabDisplay;        
        private RibbonTabItemGroup ribbonTabItemGroup3;                
        private RibbonTabItem ribTabWNVView;
        private RibbonTabItem ribTabFormat;                
        private LabelItem labelItem25;
        /// <summary>
        /// The file tree, its context menu bar and its styles are public, so other classes can fill
        /// and restyle the tree.
        /// </summary>
        public AdvTree twCSVFileList;
        public ContextMenuBar contextMenuBar1;
        public NodeConnector nodeConnector1;
        public ElementStyle elementStyle1;
        /// <summary>
        /// node1 is the single node the tree holds when the form is created.
        /// </summary>
        private Node node1;
        private ButtonX btnSensorInfo;
        public ButtonItem btnCustomFolderMenu;
        public ButtonItem contextbtnImportCSV;
        public ButtonItem contextbtnExportCSV;
        private ButtonItem cDeleteCSV;

        /// <summary>
        /// The two status boxes and the four large readout labels below are reached from outside
        /// only through their accessors.
        /// </summary>
        private TextBox txtOUT1Status;
        private TextBox txtOUT2Status;
        private Label lblDisplayVolOrmAValue;
        private Label lblAmplitude;
        private Label lblAverageAmplitude;
        private Label lblDistance;        
        private ButtonItem contextbtnMultiAnalysis;

        private ButtonItem contextbtnCreateNewFolder;
        private ButtonItem contextbtnRename;
        private ButtonItem contextbtnImportFolder;
        /// <summary>
        /// Both labels share the same resource key in their Tag and start hidden.
        /// </summary>
        private Label lblOut1StableOutput;
        private Label lblOut2StableOutput;
        #endregion
    }
}
