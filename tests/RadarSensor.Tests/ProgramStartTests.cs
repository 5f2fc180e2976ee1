/*
 * Drives the program's start-up handlers against the simulated sensor link that the collection
 * fixture shares, running every step on one STA thread with its own message loop. The constructor
 * clears the test thread's synchronization context and loads both INI files on that thread before
 * any test body runs. ProgramThread.Run posts an async job to the loop's control and installs
 * MessageLoopContext so that awaits inside the job resume on that thread. It then blocks the test
 * thread for up to 90 seconds for the job's result. Each test plays the user with a Windows Forms
 * timer ticking on the loop, and in finally blocks it reconnects the fixture's sensor or restores
 * its settings.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using GlobalReference;
using GlobalReference.Enums;
using GlobalReference.ResourceManagement;
using InterfaceImplement.Implement;
using RadarSensorCommunication;
using RadarSensorCommunication.Command;
using RadarSensorEntity.Entities.Settings;
using RadarSensorMain;
using RadarSensorMain.Handler;
using DevComponents.DotNetBar;
using Xunit;

namespace RadarSensor.Tests
{
    /// <summary>
    /// The start of the program through 001's handlers: the splash lists the simulated sensor,
    /// connects and reads it; the monitoring password prompt; an .mrsf opened with no sensor.
    /// </summary>
    [Collection(SimulatedSensorLink.CollectionName)]
    public class ProgramStartTests : IClassFixture<SimulatedSensorLink>
    {
        /// <summary>
        /// The fixture whose sensor each test reads, changes or reconnects; a test that drops the
        /// connection must call Connect on it again.
        /// </summary>
        private readonly SimulatedSensorLink link;

        public ProgramStartTests(SimulatedSensorLink link)
        {
            this.link = link;
            // The sensor link's blocking calls must not wait for a message loop of this thread.
            SynchronizationContext.SetSynchronizationContext(null);
            // Loading goes through Run like every later step, so it happens on the loop thread;
            // Task.FromResult only satisfies Run's Func<Task<T>> signature.
            ProgramThread.Run(() =>
            {
                string configurationData = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ConfigurationData");
                MainFormHandler.Instance.ReadINIFile(Path.Combine(configurationData, "RADARSENSOR_PREFERENCES.INI"));
                MainFormHandler.Instance.ReadSensorINIFile(Path.Combine(configurationData, "RADARSENSOR.INI"));
                return Task.FromResult(true);
            });
        }

        /// <summary>Brings awaited steps back to the program's thread, as Windows Forms does.</summary>
        private sealed class MessageLoopContext : SynchronizationContext
        {
            /// <summary>
            /// A control owned by the loop thread; BeginInvoke and Invoke on it carry callbacks
            /// over to that thread.
            /// </summary>
            private readonly Control control;

            public MessageLoopContext(Control control)
            {
                this.control = control;
            }

            /// <summary>
            /// Asynchronous: the continuation is queued to the loop, so an await inside a job
            /// resumes there once the current message has been handled.
            /// </summary>
            public override void Post(SendOrPostCallback d, object state) => control.BeginInvoke(d, state);

            /// <summary>
            /// Blocks the caller until the callback has run on the loop thread.
            /// </summary>
            public override void Send(SendOrPostCallback d, object state) => control.Invoke(d, state);
        }

        /// <summary>One thread with a message loop for the program's forms, as the program has.</summary>
        internal static class ProgramThread
        {
            /// <summary>
            /// Initialized when ProgramThread is first used, which happens in the first constructor
            /// call; all tests in the process then share the one thread.
            /// </summary>
            private static readonly Control Loop = Start();

            private static Control Start()
            {
                Control control = null;
                // The caller waits on this event so that the control has a window handle before
                // anyone calls BeginInvoke on it.
                var ready = new ManualResetEventSlim();
                var thread = new Thread(() =>
                {
                    control = new Control();
                    // Creates the handle on this thread, which binds marshalled calls to it.
                    control.CreateControl();
                    ready.Set();
                    // Runs this thread's message loop with no main form, so closing a dialog does
                    // not end the loop.
                    Application.Run();
                });
                // A background thread does not keep the test process alive after the tests finish.
                thread.IsBackground = true;
                // Windows Forms needs a single-threaded apartment for its forms and dialogs.
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                ready.Wait();
                return control;
            }

            /// <summary>Waits on the program's thread, its messages handled meanwhile, until the condition holds or the time is up.</summary>
            public static async Task<bool> Until(Func<bool> condition, int milliseconds)
            {
                DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
                while (!condition())
                {
                    if (DateTime.Now > end)
                    {
                        return false;
                    }
                    // Awaited rather than slept, so under MessageLoopContext the loop handles
                    // other messages between checks; for example, 1000 ms gives about 20 checks.
                    await Task.Delay(50);
                }
                return true;
            }

            /// <summary>A user's click on a ribbon item or a button (the main form itself is not shown here).</summary>
            public static void Click(object target)
            {
                if (target is BaseItem item)
                {
                    // A ribbon item is not a control: its non-public parameterless OnClick is
                    // invoked by reflection, which raises its Click event.
                    typeof(BaseItem).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(item, null);
                    return;
                }
                // Any other target is treated as a Control; OnClick(EventArgs) raises Click even
                // when the control is not shown.
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, new object[] { EventArgs.Empty });
            }

            /// <summary>The item of that name on the ribbon bars of the panel.</summary>
            public static BaseItem Item(Control panel, string name)
            {
                // Recursively flattens each item together with its sub-items, depth first, at any
                // nesting level.
                IEnumerable<BaseItem> All(IEnumerable<BaseItem> items) => items.SelectMany(item => new[] { item }.Concat(All(item.SubItems)));
                // Only RibbonBars directly inside the panel are searched; First throws when no
                // item has the name, and that fails the test.
                return All(panel.Controls.OfType<RibbonBar>().SelectMany(bar => bar.Items)).First(item => item.Name == name);
            }

            public static T Run<T>(Func<Task<T>> job)
            {
                // Carries the job's result or exception from the loop thread back to the blocked
                // test thread.
                var done = new TaskCompletionSource<T>();
                Loop.BeginInvoke(new Action(async () =>
                {
                    // Set on the loop thread before the job starts so that every await inside it
                    // resumes there; without it, continuations would run on thread-pool threads,
                    // away from the forms.
                    SynchronizationContext.SetSynchronizationContext(new MessageLoopContext(Loop));
                    try
                    {
                        done.SetResult(await job());
                    }
                    catch (Exception e)
                    {
                        // The async delegate is void, so an exception is handed over here and
                        // never left on the loop.
                        done.SetException(e);
                    }
                }));
                // Blocks for at most 90 seconds; if the job faulted, Wait throws an
                // AggregateException wrapping its exception.
                Assert.True(done.Task.Wait(TimeSpan.FromSeconds(90)), "timed out");
                return done.Task.Result;
            }
        }

        /// <summary>A user who closes each message box and counts them.</summary>
        private static Form CloseMessageBox()
        {
            // Matched by type name; only the first visible box is closed. It is returned so
            // callers can count it or dispose it, and null means none was open.
            Form message = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Visible && form.GetType().Name == "MessageBoxForm");
            message?.Close();
            return message;
        }

        [Fact]
        public void Splash_ListsTheSensor_ConnectsAndReadsItsSettings()
        {
            string address = link.Sensor.Address.ToString();
            // Dropping the fixture's connection makes the splash find and connect the sensor
            // itself.
            BluetoothLECommunication.Instance.CloseConnection(false);
            try
            {
                ProgramThread.Run(() =>
                {
                    SplashFormHanlder splash = SplashFormHanlder.Instance;
                    DataGridView list = splash.BLEDeviceListControl.BLEDataGridView;
                    // Ticks on the loop thread while ShowDialog's modal loop runs; after 60
                    // seconds it closes the splash, so the test fails on the result instead of
                    // waiting out Run's 90 seconds.
                    var user = new System.Windows.Forms.Timer { Interval = 200 };
                    DateTime end = DateTime.Now.AddSeconds(60);
                    user.Tick += (sender, e) =>
                    {
                        // Once the sensor's advert is listed: its select button, then "go on".
                        if (CloseMessageBox() == null && list.RowCount > 0 && !splash.BLEDeviceListControl.BLEDeviceInfoList.Any(info => info.IsSelected))
                        {
                            // Marks the listed address as selected, so later ticks no longer enter
                            // this branch.
                            splash.UpdateBLEDeviceInfo(address);
                            // Posted rather than called, so this tick returns before the click's
                            // work begins.
                            list.BeginInvoke(new Action(splash.BLEDeviceListControl.GotoNextScreenButton.PerformClick));
                        }
                        else if (DateTime.Now > end)
                        {
                            CommonInterface.SplashForm.Close();
                        }
                    };
                    user.Start();
                    try
                    {
                        // The splash scans when shown and closes with OK once the sensor is connected and read.
                        Assert.Equal(DialogResult.OK, CommonInterface.SplashForm.ShowDialog());
                    }
                    finally
                    {
                        // Done in finally so that the timer stops and reconnection is disabled
                        // even when the dialog did not return OK.
                        user.Dispose();
                        MainFormHandler.Instance.DisableReconnection();
                    }

                    // Single also asserts that exactly one device was listed.
                    Assert.Equal(address, splash.BLEDeviceListControl.BLEDeviceInfoList.Single().BluetoothAddress.ToString());
                    // The row shows the sensor's name and its select button reads "selected".
                    Assert.Equal("1A1M", list.Rows[0].Cells[1].Value);
                    Assert.Equal(XMLResourceManager.Default.GetMLString(Helper.GetKeyForLanguage("SENSOR_SPLASH_SENSOR_LIST_COLUMN_SENSOR_SELECTED")), list.Rows[0].Cells[0].Value);
                    return Task.FromResult(true);
                });

                // Checked on the test thread once Run has returned; the handler's state is read
                // directly.
                Assert.True(BluetoothLECommunication.Instance.IsMonitoringAuthorized);
                SensorSettings read = MainFormHandler.Instance.OriginalSensorSettings;
                Assert.Equal("1A1M-1A2", read.IOLinkSettings.ProductID);
                Assert.Equal("Ver.01.14", read.IOLinkSettings.FirmwareVersion);
                Assert.Equal(2000, read.OUT1Settings.SetPoint1);
                // The modified settings start with the same set point as the ones read.
                Assert.Equal(read.OUT1Settings.SetPoint1, MainFormHandler.Instance.ModifiedSensorSettings.OUT1Settings.SetPoint1);
            }
            finally
            {
                // Closes the splash's connection, and Connect restores the fixture's connection
                // for the other tests in the collection.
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
            // The committed copy differs from the read settings only in the two password fields;
            // .Result blocks safely here because the test thread has no synchronization context.
            Assert.True(BLECommandManager.Instance.CommitAllModified(original, commit, null).Result);
            // Counted across ticks; it also picks the text typed into the prompt.
            int refusals = 0;
            try
            {
                // The connect sequence asks for the monitoring password of a protected sensor.
                Assert.True(ProgramThread.Run(async () =>
                {
                    // typed[Math.Min(refusals, 1)] sends "wrong" to the first prompt; once one
                    // message box has been closed, refusals is 1 and every later prompt gets
                    // "watch".
                    var typed = new[] { "wrong", "watch" };
                    var shown = new System.Collections.Generic.List<Form>();
                    var user = new System.Windows.Forms.Timer { Interval = 100 };
                    user.Tick += (sender, e) =>
                    {
                        if (CloseMessageBox() is Form message)
                        {
                            // Each closed box is kept so that it is disposed in the finally block
                            // below.
                            shown.Insert(0, message);
                            refusals++;
                        }
                        else if (Application.OpenForms.OfType<PasswordInputForm>().FirstOrDefault(form => form.Visible) is PasswordInputForm prompt && prompt.Enabled)
                        {
                            shown.Add(prompt);
                            // Clicked from the message loop, not inside this tick, so that the ticks
                            // go on while the click's message box is open.
                            prompt.PasswordTextBox.Text = typed[Math.Min(refusals, 1)];
                            prompt.BeginInvoke(new Action(prompt.OKButton.PerformClick));
                        }
                    };
                    user.Start();
                    try
                    {
                        // Its awaits come back to the loop thread through MessageLoopContext while
                        // the timer answers the prompts.
                        return await MainFormHandler.Instance.InitializeAsync(null);
                    }
                    finally
                    {
                        user.Dispose();
                        MainFormHandler.Instance.DisableReconnection();
                        // Owned dialogs are disposed here; Mono's finalizer cannot lay out their owners at exit.
                        shown.Distinct().ToList().ForEach(form => form.Dispose());
                    }
                }));
                // Exactly one refusal means only the wrong password raised a message box.
                Assert.Equal(1, refusals);
                Assert.True(BluetoothLECommunication.Instance.IsMonitoringAuthorized);
            }
            finally
            {
                // Commits the reverse change, so the sensor ends without a monitoring password
                // even when an assertion failed.
                Assert.True(BLECommandManager.Instance.CommitAllModified(commit, original, null).Result);
            }
        }

        [Fact]
        public void MrsfFile_OpensWithNoSensor()
        {
            // A file saved by the program (CreateBinaryFile) from the simulated sensor's settings.
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "Data", "Sensor.mrsf");
            // No connection exists, so the settings can come only from the file.
            BluetoothLECommunication.Instance.CloseConnection(false);
            try
            {
                Assert.True(ProgramThread.Run(() =>
                {
                    MainFormHandler handler = MainFormHandler.Instance;
                    MainForm mainForm = handler.GetMainForm();
                    // Reuses a main form that an earlier test created, or creates one and
                    // registers it.
                    if (mainForm == null)
                    {
                        mainForm = new MainForm();
                        handler.SetMainForm(mainForm);
                    }

                    // As started with the file's path: the file's identity is taken.
                    mainForm.MrsfFilePathWithoutConnection = path;
                    // Cleared so that the firmware version asserted below can only have come from
                    // the file.
                    handler.ModifiedSensorSettings.IOLinkSettings.FirmwareVersion = string.Empty;
                    try
                    {
                        return Task.FromResult(handler.ReadSensorSettings(path, false));
                    }
                    finally
                    {
                        // Reset even on failure, so later steps do not see a file path.
                        mainForm.MrsfFilePathWithoutConnection = string.Empty;
                    }
                }));

                SensorSettings read = MainFormHandler.Instance.ModifiedSensorSettings;
                Assert.Equal("Ver.01.14", read.IOLinkSettings.FirmwareVersion);
                Assert.Equal("1A1M-1A2", MainFormHandler.Instance.OriginalSensorSettings.IOLinkSettings.ProductID);
                Assert.Equal(PresetMode.StandardDetectionMode, read.ActionSettings.PresetMode);
                Assert.Equal(2000, read.OUT1Settings.SetPoint1);
            }
            finally
            {
                // Restores the fixture's connection that was closed above.
                link.Connect();
            }
        }
    }
}
