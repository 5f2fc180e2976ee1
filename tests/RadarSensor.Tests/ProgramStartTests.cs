using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using GlobalReference;
using GlobalReference.Enums;
using InterfaceImplement.Implement;
using RadarSensorCommunication;
using RadarSensorCommunication.Command;
using RadarSensorEntity.Entities.Settings;
using RadarSensorMain;
using RadarSensorMain.Handler;
using Xunit;

namespace RadarSensor.Tests
{
    /// <summary>
    /// The start of the program through 001's handlers: the splash lists the simulated sensor,
    /// connects and reads it; the monitoring password prompt; an .mrsf opened with no sensor.
    /// Awaited steps come back to this thread's message loop, as in the program.
    /// </summary>
    [Collection(SimulatedSensorLink.CollectionName)]
    public class ProgramStartTests : IClassFixture<SimulatedSensorLink>
    {
        private readonly SimulatedSensorLink link;
        private readonly MainFormHandler handler = MainFormHandler.Instance;

        public ProgramStartTests(SimulatedSensorLink link)
        {
            this.link = link;
            string configurationData = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ConfigurationData");
            handler.ReadINIFile(Path.Combine(configurationData, "RADARSENSOR_PREFERENCES.INI"));
            handler.ReadSensorINIFile(Path.Combine(configurationData, "RADARSENSOR.INI"));
            // Mono puts a Windows Forms context on a thread that creates a control; the blocking
            // calls of the sensor link must not wait for this thread's message loop.
            SynchronizationContext.SetSynchronizationContext(null);
        }

        /// <summary>
        /// Brings awaited steps back to this thread's message loop, as Windows Forms does in the
        /// program (Mono's own context sends them to the first thread that made one).
        /// </summary>
        private sealed class MessageLoopContext : SynchronizationContext
        {
            private readonly Control control = new Control();

            public MessageLoopContext()
            {
                control.CreateControl();
            }

            public override void Post(SendOrPostCallback d, object state) => control.BeginInvoke(d, state);

            public override void Send(SendOrPostCallback d, object state) => control.Invoke(d, state);
        }

        /// <summary>Runs an awaited job of the program inside a message loop on this thread.</summary>
        private static T RunOnMessageLoop<T>(Func<Task<T>> job)
        {
            var context = new MessageLoopContext();
            SynchronizationContext.SetSynchronizationContext(context);
            Task<T> task = null;
            context.Post(state => task = job(), null);
            var loop = new System.Windows.Forms.Timer { Interval = 50 };
            DateTime end = DateTime.Now.AddSeconds(60);
            loop.Tick += (sender, e) =>
            {
                if ((task != null && task.IsCompleted) || DateTime.Now > end)
                {
                    Application.ExitThread();
                }
            };
            try
            {
                loop.Start();
                Application.Run();
                Assert.True(task.IsCompleted, "timed out");
                return task.Result;
            }
            finally
            {
                loop.Dispose();
                SynchronizationContext.SetSynchronizationContext(null);
            }
        }

        [Fact]
        public void Splash_ListsTheSensor_ConnectsAndReadsItsSettings()
        {
            SplashFormHanlder splash = SplashFormHanlder.Instance;
            DataGridView list = splash.BLEDeviceListControl.BLEDataGridView;
            string address = link.Sensor.Address.ToString();
            BluetoothLECommunication.Instance.CloseConnection(false);
            SynchronizationContext.SetSynchronizationContext(new MessageLoopContext());
            var user = new System.Windows.Forms.Timer { Interval = 200 };
            DateTime end = DateTime.Now.AddSeconds(60);
            user.Tick += (sender, e) =>
            {
                // Once the sensor's advert is listed: its select button, then "go on".
                if (Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.GetType().Name == "MessageBoxForm") is Form message)
                {
                    message.Close();
                }
                else if (list.RowCount > 0 && !splash.BLEDeviceListControl.BLEDeviceInfoList.Any(info => info.IsSelected))
                {
                    splash.UpdateBLEDeviceInfo(address);
                    list.BeginInvoke(new Action(splash.BLEDeviceListControl.GotoNextScreenButton.PerformClick));
                }
                else if (DateTime.Now > end)
                {
                    CommonInterface.SplashForm.Close();
                }
            };
            try
            {
                // The splash scans when shown and closes with OK once the sensor is connected and read.
                user.Start();
                Assert.Equal(DialogResult.OK, CommonInterface.SplashForm.ShowDialog());
                Assert.Equal(address, splash.BLEDeviceListControl.BLEDeviceInfoList.Single().BluetoothAddress.ToString());
                Assert.True(BluetoothLECommunication.Instance.IsMonitoringAuthorized);
                SensorSettings read = handler.OriginalSensorSettings;
                Assert.Equal("1A1M-1A2", read.IOLinkSettings.ProductID);
                Assert.Equal("Ver.01.14", read.IOLinkSettings.FirmwareVersion);
                Assert.Equal(2000, read.OUT1Settings.SetPoint1);
                Assert.Equal(read.OUT1Settings.SetPoint1, handler.ModifiedSensorSettings.OUT1Settings.SetPoint1);
                // The row shows the sensor's name and its select button reads "selected".
                Assert.Equal("1A1M", list.Rows[0].Cells[1].Value);
                Assert.Equal(GlobalReference.ResourceManagement.XMLResourceManager.Default.GetMLString(Helper.GetKeyForLanguage("SENSOR_SPLASH_SENSOR_LIST_COLUMN_SENSOR_SELECTED")), list.Rows[0].Cells[0].Value);
            }
            finally
            {
                user.Dispose();
                SynchronizationContext.SetSynchronizationContext(null);
                handler.DisableReconnection();
                BluetoothLECommunication.Instance.CloseConnection(true);
                link.Connect();
            }
        }

        [Fact]
        public void MonitoringPassword_RefusesAWrongPasswordAndAcceptsTheRightOne()
        {
            SensorSettings original = link.Read();
            SensorSettings commit = original.Clone();
            commit.BLESettings.ShowSignalPasswordAuthentication = PasswordAuthentication.YES;
            commit.BLESettings.ShowSignalPassword = "watch";
            Assert.True(BLECommandManager.Instance.CommitAllModified(original, commit, null).Result);
            int refusals = 0;
            var typed = new[] { "wrong", "watch" };
            var user = new System.Windows.Forms.Timer { Interval = 100 };
            user.Tick += (sender, e) =>
            {
                Form[] forms = Application.OpenForms.Cast<Form>().Where(form => form.Visible).ToArray();
                Form message = forms.FirstOrDefault(form => form.GetType().Name == "MessageBoxForm");
                if (message != null)
                {
                    refusals++;
                    message.Close();
                }
                else if (forms.OfType<PasswordInputForm>().FirstOrDefault() is PasswordInputForm prompt && prompt.Enabled && refusals < typed.Length)
                {
                    // Clicked from the message loop, not inside this tick, so that the ticks go on
                    // while the click's message box is open.
                    prompt.PasswordTextBox.Text = typed[refusals];
                    prompt.BeginInvoke(new Action(prompt.OKButton.PerformClick));
                }
            };
            user.Start();
            try
            {
                // The connect sequence asks for the monitoring password of a protected sensor.
                Assert.True(RunOnMessageLoop(() => handler.InitializeAsync(null)));
                Assert.Equal(1, refusals);
                Assert.True(BluetoothLECommunication.Instance.IsMonitoringAuthorized);
            }
            finally
            {
                user.Dispose();
                handler.DisableReconnection();
                Assert.True(BLECommandManager.Instance.CommitAllModified(commit, original, null).Result);
            }
        }

        [Fact]
        public void MrsfFile_OpensWithNoSensor()
        {
            // A file saved by the program (CreateBinaryFile) from the simulated sensor's settings.
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "Data", "Sensor.mrsf");
            MainForm mainForm = handler.GetMainForm();
            if (mainForm == null)
            {
                mainForm = new MainForm();
                handler.SetMainForm(mainForm);
            }

            // As started with the file's path: no sensor, the file's identity is taken.
            mainForm.MrsfFilePathWithoutConnection = path;
            BluetoothLECommunication.Instance.CloseConnection(false);
            handler.ModifiedSensorSettings.IOLinkSettings.FirmwareVersion = string.Empty;
            try
            {
                Assert.True(handler.ReadSensorSettings(path, false));
                SensorSettings read = handler.ModifiedSensorSettings;
                Assert.Equal("Ver.01.14", read.IOLinkSettings.FirmwareVersion);
                Assert.Equal("1A1M-1A2", handler.OriginalSensorSettings.IOLinkSettings.ProductID);
                Assert.Equal(PresetMode.StandardDetectionMode, read.ActionSettings.PresetMode);
                Assert.Equal(2000, read.OUT1Settings.SetPoint1);
            }
            finally
            {
                mainForm.MrsfFilePathWithoutConnection = string.Empty;
                SynchronizationContext.SetSynchronizationContext(null);
                link.Connect();
            }
        }
    }
}
