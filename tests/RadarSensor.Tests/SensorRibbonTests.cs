using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GlobalReference;
using GlobalReference.Enums;
using InterfaceImplement.Implement;
using InterfaceImplement.WinForm;
using Plugin;
using RadarSensorCommunication;
using RadarSensorCommunication.Command;
using RadarSensorEntity.Entities.BT;
using RadarSensorEntity.Entities.Settings;
using RadarSensorEntity.Entities.Signal;
using RadarSensorMain;
using RadarSensorMain.Handler;
using RadarSensorMain.WinForm;
using TabSensorDetail;
using Xunit;

namespace RadarSensor.Tests
{
    /// <summary>
    /// The Sensor ribbon's jobs (LED, key lock, locator, reset, firmware update, load-and-commit)
    /// and teaching, clicked on 001's ribbon bars and pages on the program's thread against the
    /// simulated sensor, with a user who answers each dialog the job shows.
    /// </summary>
    [Collection(SimulatedSensorLink.CollectionName)]
    public class SensorRibbonTests : IClassFixture<SimulatedSensorLink>
    {
        private readonly SimulatedSensorLink link;
        private readonly MainFormHandler handler = MainFormHandler.Instance;
        private readonly MainForm mainForm;
        /// <summary>What the user types into a password prompt and picks in a file dialog.</summary>
        private string password, settingsFile;
        /// <summary>The steps a firmware update dialog listed when it finished.</summary>
        private readonly List<string> firmwareSteps = new List<string>();
        /// <summary>The user's part in the teaching dialog.</summary>
        private Func<Form, bool> teach;

        public SensorRibbonTests(SimulatedSensorLink link)
        {
            this.link = link;
            SynchronizationContext.SetSynchronizationContext(null);
            string configurationData = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ConfigurationData");
            Run(() =>
            {
                handler.ReadINIFile(Path.Combine(configurationData, "RADARSENSOR_PREFERENCES.INI"));
                handler.ReadSensorINIFile(Path.Combine(configurationData, "RADARSENSOR.INI"));
                return true;
            });
            Assert.True(BLECommandManager.Instance.ReadAllSensorSettings(handler.OriginalSensorSettings).Result);
            handler.InitSensorDefaultSettings();
            mainForm = Run(() =>
            {
                if (handler.GetMainForm() == null)
                {
                    handler.SetMainForm(new MainForm());
                }
                if (PluginInfo.Instance.GetControlPluginInstance(SystemControlsName.SENSOR_BASIC_SETTINGS_CONTROL) == null)
                {
                    PluginInfo.Instance.LoadPlugins();
                    PluginInfo.Instance.CreatePluginInstance<ControlPlugin>();
                }
                if (handler.GetMainForm().MainTabControl.Tabs.Count < 4)
                {
                    handler.CreateTabs();
                }
                foreach (string page in new[] { SystemControlsName.SENSOR_PRESET_SETTINGS_CONTROL, SystemControlsName.SENSOR_BASIC_SETTINGS_CONTROL, SystemControlsName.SENSOR_DETAIL_SETTINGS_CONTROL, SystemControlsName.SENSOR_SIGNAL_STRENGTH_SETTINGS_CONTROL })
                {
                    PluginInfo.Instance.GetControlPluginInstance(page).GetUserControlHandler().Initialize(handler.OriginalSensorSettings, handler.ModifiedSensorSettings);
                }
                // MainForm_Load's monitor panel (no recording runs) and ribbon bars, enabled as after unlocking.
                FieldInfo monitor = typeof(MainFormHandler).GetField("sensorDataMonitorControlHandler", BindingFlags.Instance | BindingFlags.NonPublic);
                if (monitor.GetValue(handler) == null)
                {
                    monitor.SetValue(handler, new SensorDataMonitorPlugin().GetUserControlHandler());
                }
                handler.AddControlsToRibbonSensor();
                handler.AddControlsToRibbonSensorFiles();
                handler.UpdateRibbonData(handler.OriginalSensorSettings);
                Assert.NotEqual(IntPtr.Zero, handler.GetMainForm().Handle);
                // The sensor the user selected in the splash's list.
                List<BLEDeviceInfo> list = SplashFormHanlder.Instance.BLEDeviceListControl.BLEDeviceInfoList;
                if (!list.Any(info => info.BluetoothAddress == link.Sensor.Address))
                {
                    SplashFormHanlder.Instance.BLEDeviceListControl.AddBLEDeviceInfo(new BLEDeviceInfo { BluetoothAddress = link.Sensor.Address, LocalName = link.Sensor.Name }, false);
                }
                list.ForEach(info => info.IsSelected = info.BluetoothAddress == link.Sensor.Address);
                return handler.GetMainForm();
            });
        }

        private T Run<T>(Func<T> job)
        {
            return Run(() => Task.FromResult(job()));
        }

        /// <summary>Does the job on the program's thread while the user answers each dialog it shows.</summary>
        private T Run<T>(Func<Task<T>> job)
        {
            return ProgramStartTests.ProgramThread.Run(async () =>
            {
                var answered = new HashSet<Form>();
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (sender, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(form => form.Visible && form.Modal && !answered.Contains(form)).ToList())
                    {
                        if (Answer(form))
                        {
                            answered.Add(form);
                        }
                    }
                };
                timer.Start();
                try
                {
                    return await job();
                }
                finally
                {
                    timer.Dispose();
                }
            });
        }

        private static IEnumerable<Control> All(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(All(child)));
        }

        /// <summary>The user's answer to a dialog, clicked from the message loop; false while the dialog is still busy.</summary>
        private bool Answer(Form form)
        {
            Button Named(string name) => All(form).OfType<Button>().First(button => button.Name == name || button.Text == name);
            Action click;
            if (form is PasswordInputForm prompt)
            {
                prompt.PasswordTextBox.Text = password;
                click = prompt.OKButton.PerformClick;
            }
            else if (form is FirmUpdateMessageBox)
            {
                click = Named("btnChange").PerformClick;
            }
            else if (All(form).OfType<Button>().FirstOrDefault(button => button.Name == "btnActionInfo") is Button finished)
            {
                // A progress dialog is closed once it has finished.
                if (!finished.Enabled)
                {
                    return false;
                }
                if (form is FirmUpdateForm firmUpdate)
                {
                    firmwareSteps.AddRange(firmUpdate.FirmUpdateStepDataGridView.Rows.Cast<DataGridViewRow>().Select(row => Convert.ToString(row.Cells[1].Value)));
                }
                click = finished.PerformClick;
            }
            else if (form.GetType().Name == "DialogForm")
            {
                All(form).OfType<ComboBox>().First(combo => combo.GetType() == typeof(ComboBox) && !combo.Text.Contains("*")).Text = settingsFile;
                click = Named("Open").PerformClick;
            }
            else if (form.GetType().Name == "MessageBoxForm")
            {
                click = Named("OK").PerformClick;
            }
            else
            {
                return teach != null && teach(form);
            }
            form.BeginInvoke(click);
            return true;
        }

        /// <summary>A user's click on a ribbon item.</summary>
        private static void Click(BaseItem item)
        {
            typeof(BaseItem).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(item, null);
        }

        /// <summary>The item of that name on the ribbon bars of the panel.</summary>
        private static BaseItem Item(Control panel, string name)
        {
            IEnumerable<BaseItem> Items(IEnumerable<BaseItem> items) => items.SelectMany(item => new[] { item }.Concat(Items(item.SubItems)));
            return Items(panel.Controls.OfType<RibbonBar>().SelectMany(bar => bar.Items)).First(item => item.Name == name);
        }

        /// <summary>Waits on the program's thread, its messages handled meanwhile, until the condition holds or the time is up.</summary>
        private static async Task<bool> Until(Func<bool> condition, int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                {
                    return false;
                }
                await Task.Delay(50);
            }
            return true;
        }

        /// <summary>The program reconnects after the sensor's restart, as a reset or firmware update arms it.</summary>
        private bool Reconnected()
        {
            try
            {
                return Run(() => Until(() => BluetoothLECommunication.Instance.IsConnected && handler.OriginalSensorSettings.IsInitialized && handler.ReconnectTimer?.Tag == null, 60000));
            }
            finally
            {
                Run(() =>
                {
                    handler.DisableReconnection();
                    return true;
                });
            }
        }

        /// <summary>The sensor's settings once the commands sent meanwhile have given them the state looked for.</summary>
        private SensorSettings SensorOnceItHas(Func<SensorSettings, bool> state)
        {
            SensorSettings settings = link.Read();
            for (int i = 0; i < 50 && !state(settings); i++)
            {
                Thread.Sleep(100);
                settings = link.Read();
            }
            return settings;
        }

        [Fact]
        public void LedKeyLockAndLocatorSwitches_ReachTheSensor()
        {
            var led = (SwitchButtonItem)Item(mainForm.ChartRibbonPanel, "sbLEDOnOff");
            var keyLock = (SwitchButtonItem)Item(mainForm.ChartRibbonPanel, "sbKeyLock");
            var locator = (SwitchButtonItem)Item(mainForm.SenosrFilesRibbonPanel, "btnLocator");
            Assert.True(led.Value);
            Assert.False(keyLock.Value);
            try
            {
                // Each switch asks first; the user answers OK.
                Run(() =>
                {
                    led.Value = false;
                    keyLock.Value = true;
                    locator.Value = true;
                    return Until(() => handler.OriginalSensorSettings.ActionSettings.KeyLockMode == Status.ON, 5000);
                });

                SensorSettings sensor = SensorOnceItHas(settings => settings.IOLinkSettings.Locator == Locator.Enable);
                Assert.Equal(Status.ON, sensor.ActionSettings.LedOFFMode);
                Assert.Equal(Status.ON, sensor.ActionSettings.KeyLockMode);
                Assert.Equal(Locator.Enable, sensor.IOLinkSettings.Locator);
                Assert.False(led.Value);
                Assert.Equal(Status.ON, handler.OriginalSensorSettings.ActionSettings.LedOFFMode);
            }
            finally
            {
                BLECommandManager.Instance.SetLedOnOffMode(0).Wait();
                BLECommandManager.Instance.SetKeyLockMode(0).Wait();
                BLECommandManager.Instance.SetLocatorStatus(Locator.Disable).Wait();
            }
        }
    }
}
