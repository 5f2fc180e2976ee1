using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using FileOperator.CSV;
using FilesOperatorPlugin;
using GlobalReference;
using GlobalReference.Enums;
using GlobalReference.Interface;
using InterfaceImplement.Implement;
using RadarSensorEntity;
using RadarSensorEntity.Entities.Settings;
using TabSensorDataAnalyzeView;
using TabSensorDataAnalyzeView.WinForm;
using TabSensorDataView;
using TabSensorDetail;

namespace RadarSensor.Tests
{
    /// <summary>
    /// The joins MainFormHandler makes between the monitor panel (SensorDataMonitor), the analysis view (TabSensorDataAnalyzeView)
    /// and the live chart (TabSensorDataView): created in MainForm_Load's order, each callback handled as
    /// ChartViewCallBack, SensorDataMonitorCallBack and ChartAnalyzeViewCallBack do, the other
    /// keys passed on on the UI thread as NotifyAllControlPlugin does. The handlers are the
    /// plugins' shared ones; their UI thread is the tests' thread, whose message loop runs while
    /// a test waits (WaitFor) or a dialog is shown.
    /// </summary>
    internal sealed class PluginHost
    {
        private static readonly Lazy<PluginHost> instance = new Lazy<PluginHost>(() => new PluginHost());

        private readonly List<ControlPlugin> plugins = new List<ControlPlugin>();
        private readonly IFileOperatorPlugin csv = new RadarSensorDataOperator();
        private GlobalDelegate.DelegateNewSignalDataFromSensor chartSignal;
        private SensorSettings originalSensorSettings = new SensorSettings();
        private Form mainForm;
        private readonly List<Func<Form, bool>> userSteps = new List<Func<Form, bool>>();

        private PluginHost()
        {
            RecordFolder = Path.Combine(Path.GetTempPath(), "PluginHost" + Path.GetRandomFileName());
            Directory.CreateDirectory(RecordFolder);
            CreatePlugins();
            mainForm.Show();
        }

        public static PluginHost Instance => instance.Value;

        public ICommonInterface AnalyzeView => Handler(SystemControlsName.SENSOR_CHART_ANALYZE_VIEW_CONTROL);

        public ICommonInterface Monitor => Handler(SystemControlsName.SENSOR_DATA_MONITOR_CONTROL);

        public ICommonInterface Chart => Handler(SystemControlsName.SENSOR_CHART_VIEW_CONTROL);

        /// <summary>The last value of each key a plugin handed to the host.</summary>
        public System.Collections.Concurrent.ConcurrentDictionary<string, object> Received { get; } = new System.Collections.Concurrent.ConcurrentDictionary<string, object>();

        /// <summary>Where SaveRecordDataMode writes the recordings, Recorder_0.CSV, Recorder_1.CSV…</summary>
        public string RecordFolder { get; }

        private void CreatePlugins()
        {
            plugins.AddRange(new ControlPlugin[] { new TabSensorDataAnalyzeViewPlugin(), new SensorDataMonitorPlugin(), new TabSensorDataViewPlugin() });
            foreach (ControlPlugin plugin in plugins)
            {
                ControlPlugin source = plugin;
                plugin.GetUserControlHandler().CallBack((name, value) => CallBack(source.PluginName, name, value));
            }
            // The live chart, created last, is the handler the sensor's notifications go to; it
            // takes them only in the tests that connect it, so that a blocked test thread holds up
            // no other test's sensor.
            chartSignal = GlobalDelegate.Instance.NewSignalDataFromSensor;
            DisconnectChartFromSensor();

            // The main form's chart and monitor panels.
            var chartView = (Control)Chart.GetControl();
            var monitorPanel = (Control)Monitor.GetControl();
            chartView.Dock = DockStyle.Fill;
            monitorPanel.Dock = DockStyle.Bottom;
            mainForm = new Form { Size = new System.Drawing.Size(1200, 800) };
            mainForm.Controls.Add(chartView);
            mainForm.Controls.Add(monitorPanel);

            // The user, who closes the analysis progress dialog once its button says it is done,
            // and answers the other dialogs as a test asks.
            var user = new System.Windows.Forms.Timer { Interval = 100 };
            user.Tick += (sender, e) =>
            {
                foreach (ProgressBarForm form in Application.OpenForms.OfType<ProgressBarForm>().ToList())
                {
                    form.Controls[0].Controls.OfType<Button>().FirstOrDefault(button => button.Enabled)?.PerformClick();
                }
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(form => form.Visible).ToList())
                {
                    userSteps.RemoveAll(step => step(form));
                }
            };
            user.Start();
        }

        /// <summary>What the user does once a dialog of the type is shown.</summary>
        public void WhenShown<T>(Action<T> step) where T : Form
        {
            userSteps.Add(form =>
            {
                if (!(form is T dialog) || form == mainForm)
                {
                    return false;
                }
                step(dialog);
                return true;
            });
        }


        /// <summary>Gives the live chart the notifications again (another test class clears the delegate).</summary>
        public void ConnectChartToSensor()
        {
            GlobalDelegate.Instance.NewSignalDataFromSensor = chartSignal;
        }

        /// <summary>MainFormHandler.InitControlHandler for the live chart, with the settings read from the sensor.</summary>
        public void InitControlHandler(SensorSettings original)
        {
            originalSensorSettings = original;
            original.IsInitialized = true;
            Chart.Initialize(original, original.Clone());
        }

        /// <summary>MainFormHandler.SensorMainTabControl_SelectedTabChanged: the live wave tab, or the analysis tab with the conditions.</summary>
        public void SelectTab(AnalyzeParameters analyzeConditions)
        {
            MainTabType tabType = MainTabType.UNSELECTED;
            if (analyzeConditions != null)
            {
                tabType = MainTabType.ANALYZE_SELECTED;
                AnalyzeView.Initialize(null, analyzeConditions);
            }
            Notify("MAIN_TAB_CONTROL_SELECTED_TAB", tabType, SystemControlsName.SENSOR_CHART_ANALYZE_VIEW_CONTROL);
        }

        /// <summary>MainFormHandler.ShowHideSeries, SetSeriesColor, SetChartAxis… and UndateDisplayUnitType: a display ribbon change goes to every plugin.</summary>
        public void FromRibbon(object key, object value)
        {
            Notify(key, value, string.Empty);
        }

        /// <summary>MainFormHandler.OpenAnalyzsisFile: the file becomes the selected one and every plugin is told to replay.</summary>
        public void OpenAnalysisFile(string path)
        {
            ((CommonInterface)AnalyzeView).SelectedFilePath = path;
            Notify("FORCE_TO_REPLAY_MODE", "", "");
        }

        private ICommonInterface Handler(string name)
        {
            return plugins.Single(plugin => plugin.PluginName == name).GetUserControlHandler();
        }

        private void Notify(object name, object value, string skippedPlugin)
        {
            foreach (ControlPlugin plugin in plugins.Where(plugin => plugin.PluginName != skippedPlugin))
            {
                ICommonInterface handler = plugin.GetUserControlHandler();
                if (mainForm.InvokeRequired)
                {
                    mainForm.Invoke(new Action(() => handler.SetItemsValue(name, value)));
                }
                else
                {
                    handler.SetItemsValue(name, value);
                }
            }
        }

        private void CallBack(string source, object name, object value)
        {
            Received[name.ToString()] = value;
            switch (name.ToString())
            {
                case "SaveRecordDataMode":
                    var recording = (SensorEntity)value;
                    recording.SensorSettings = originalSensorSettings;
                    recording.CSVVersion = "1.3.0";
                    recording.RecordCycleTime = RecordCycleTime.Record_100ms;
                    csv.Write(Path.Combine(RecordFolder, "Recorder_" + Directory.GetFiles(RecordFolder).Length + ".CSV"), recording, null);
                    return;
                case "CreateRecordMode":
                    Monitor.SetItemsValue(name, value);
                    return;
                case "NEW_WAVE_FORM_OUT_PUT":
                case "PEAK_INFO":
                case "ERROR_OCCURED":
                    // Shown in the main form's sensor information panel.
                    return;
                case "ReplayMode":
                    Notify(name, value, source);
                    string path = ((CommonInterface)AnalyzeView).SelectedFilePath;
                    ((CommonInterface)AnalyzeView).OpenedFilePath = path;
                    AnalyzeView.Initialize(csv.Read(path, false), null);
                    return;
                case "FORCE_TO_ANALYZE_MODE":
                    SensorEntity reread = csv.Read(((CommonInterface)AnalyzeView).OpenedFilePath, false);
                    reread.DicRealPeakList = null;
                    AnalyzeView.RefreshData(reread);
                    Notify(name, value, source);
                    return;
                default:
                    Notify(name, value, source);
                    return;
            }
        }

        /// <summary>Runs the message loop (the timers tick, the chart draws) until the condition holds or the time is up.</summary>
        public static bool WaitFor(Func<bool> condition, int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                {
                    return false;
                }
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        /// <summary>Takes the sensor's notifications from the live chart again, once the frames on their way are drawn.</summary>
        public static void DisconnectChartFromSensor()
        {
            GlobalDelegate.Instance.NewSignalDataFromSensor = null;
            GlobalDelegate.Instance.SignalDataFromSensor = null;
            WaitFor(() => false, 300);
        }
    }
}
