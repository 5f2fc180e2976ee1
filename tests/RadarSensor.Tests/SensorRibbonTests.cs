/*
 * Drives the Sensor ribbon's jobs and the teaching dialogs end to end on the program's UI thread.
 * The constructor rebuilds the program's state there: the texts, the INI files, the settings read
 * from the simulated sensor, the main form, the plugin pages, the ribbon bars and the selected
 * device. Each test then clicks a ribbon item or a page button inside Run. Run keeps a 100 ms
 * WinForms timer answering whatever modal dialog is open through Answer, using the password,
 * settingsFile and teach fields the test set beforehand. Results are checked on the handler's
 * settings and on the simulated sensor through link.Read. Most tests restore the sensor, static
 * paths and delegates in a finally block for the other tests in the shared collection.
 */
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
using GlobalReference.ResourceManagement;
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
using TabSensorDataView;
using TabSensorDetail;
using Xunit;
using static RadarSensor.Tests.ProgramStartTests.ProgramThread;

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
        /// <summary>
        /// The shared fixture: Read returns the settings the simulated sensor holds, and Sensor
        /// carries its address, name and live target distance.
        /// </summary>
        private readonly SimulatedSensorLink link;
        /// <summary>
        /// Filled on the program's thread by the constructor; handler is the MainFormHandler
        /// singleton, and mainForm is the form it holds, made once and reused by later test
        /// instances.
        /// </summary>
        private readonly MainFormHandler handler;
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
            // With no context, continuations of the awaits started from this thread run on the
            // thread pool, so blocking on .Result further down does not wait on this thread
            // itself.
            SynchronizationContext.SetSynchronizationContext(null);
            // The program reads its texts beside its exe; the test's folder holds the same ConfigurationData.
            typeof(XMLResourceManager).GetField("ApplicationPath", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));
            // An empty table means no texts were found under the old path; the private table is
            // set back to null before InitializeSensorResources so the load runs again against the
            // folder set above.
            if (XMLResourceManager.Default.GetResourceHashTable.Count == 0)
            {
                typeof(XMLResourceManager).GetField("resourceHashTable", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(XMLResourceManager.Default, null);
                XMLResourceManager.Default.InitializeSensorResources();
            }
            string configurationData = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ConfigurationData");
            // The program's forms and the handler's own are made on the program's thread.
            handler = Run(() =>
            {
                MainFormHandler.Instance.ReadINIFile(Path.Combine(configurationData, "RADARSENSOR_PREFERENCES.INI"));
                MainFormHandler.Instance.ReadSensorINIFile(Path.Combine(configurationData, "RADARSENSOR.INI"));
                return MainFormHandler.Instance;
            });
            // Blocks until the simulated sensor's settings are read into OriginalSensorSettings; a
            // reported failure stops the constructor here, before any form is touched.
            Assert.True(BLECommandManager.Instance.ReadAllSensorSettings(handler.OriginalSensorSettings).Result);
            handler.InitSensorDefaultSettings();
            mainForm = Run(() =>
            {
                // Each step here is guarded or repeatable because xUnit builds a new instance of
                // this class for every test while the singletons and the form persist: the form is
                // made once, the plugins are loaded once, and tabs are created only while fewer
                // than four exist.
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
                // MainForm_Shown gives the pages the settings, the connect sequence fills them (ReadDataAsync).
                foreach (string page in new[] { SystemControlsName.SENSOR_PRESET_SETTINGS_CONTROL, SystemControlsName.SENSOR_BASIC_SETTINGS_CONTROL, SystemControlsName.SENSOR_DETAIL_SETTINGS_CONTROL, SystemControlsName.SENSOR_SIGNAL_STRENGTH_SETTINGS_CONTROL })
                {
                    // Every test re-initializes the four settings pages with the current original
                    // and modified objects, so no page keeps values from an earlier test.
                    PluginInfo.Instance.GetControlPluginInstance(page).GetUserControlHandler().Initialize(handler.OriginalSensorSettings, handler.ModifiedSensorSettings);
                    PluginInfo.Instance.GetControlPluginInstance(page).GetUserControlHandler().RefreshData(handler.OriginalSensorSettings);
                }
                // MainForm_Load's monitor panel (no recording runs) and ribbon bars, enabled as after unlocking.
                FieldInfo monitor = typeof(MainFormHandler).GetField("sensorDataMonitorControlHandler", BindingFlags.Instance | BindingFlags.NonPublic);
                // The private handler fields are filled through reflection only when still null,
                // so later test instances keep the controls made by the first one.
                if (monitor.GetValue(handler) == null)
                {
                    monitor.SetValue(handler, new SensorDataMonitorPlugin().GetUserControlHandler());
                }
                // and its live chart, which a reconnection refreshes.
                FieldInfo chart = typeof(MainFormHandler).GetField("chartViewControlHandler", BindingFlags.Instance | BindingFlags.NonPublic);
                if (chart.GetValue(handler) == null)
                {
                    chart.SetValue(handler, new TabSensorDataViewPlugin().GetUserControlHandler());
                }
                // Ribbon bars are added and then filled from the original settings, which is what
                // the switch states asserted in the LED test rely on.
                handler.AddControlsToRibbonSensor();
                handler.AddControlsToRibbonSensorFiles();
                handler.UpdateRibbonData(handler.OriginalSensorSettings);
                // Reading Handle forces the main form's window to be created before any click is
                // made.
                Assert.NotEqual(IntPtr.Zero, handler.GetMainForm().Handle);
                // The sensor the user selected in the splash's list.
                List<BLEDeviceInfo> list = SplashFormHanlder.Instance.BLEDeviceListControl.BLEDeviceInfoList;
                // The fixture's sensor is added to the splash list only if missing; the next
                // statement then marks it as the only selected entry.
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
            // A synchronous job still runs inside the dialog-answering Run below, so any dialog it
            // opens while blocked is answered.
            return Run(() => Task.FromResult(job()));
        }

        /// <summary>Does the job on the program's thread while the user answers each dialog it shows.</summary>
        private T Run<T>(Func<Task<T>> job)
        {
            // The timer is created on the program's thread, so its Tick runs on that thread's
            // message loop, including the nested loop of a modal dialog. That is how a job blocked
            // in a dialog still gets the dialog answered.
            return ProgramStartTests.ProgramThread.Run(async () =>
            {
                // Each dialog is answered once; a dialog for which Answer returns false stays out
                // of the set and is offered again on the next tick.
                var answered = new HashSet<Form>();
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (sender, e) =>
                {
                    // ToList takes a snapshot, because answering can open or close forms and
                    // change Application.OpenForms while it is being walked.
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
                    // Disposing the timer stops the answering as soon as the job has returned, so
                    // later Runs start with their own timer.
                    timer.Dispose();
                    // Owned message boxes are disposed here; Mono's finalizer cannot lay out their owners at exit.
                    answered.Where(form => form.GetType().Name == "MessageBoxForm").ToList().ForEach(form => form.Dispose());
                }
            });
        }

        private static IEnumerable<Control> All(Control control)
        {
            // A pre-order walk: each child comes before its own descendants, at any depth.
            return control.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(All(child)));
        }

        /// <summary>The user's answer to a dialog, clicked from the message loop; false while the dialog is still busy.</summary>
        private bool Answer(Form form)
        {
            // Matches a button by Name or by Text; First throws when no button matches.
            Button Named(string name) => All(form).OfType<Button>().First(button => button.Name == name || button.Text == name);
            Action click;
            // The password field's value is what the test put into password before clicking.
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
                    // Left out of answered, so the dialog is checked again each tick until its
                    // finish button is enabled.
                    return false;
                }
                if (form is FirmUpdateForm firmUpdate)
                {
                    // The text in column 1 of every step row is copied before the click, because
                    // the click closes the dialog.
                    firmwareSteps.AddRange(firmUpdate.FirmUpdateStepDataGridView.Rows.Cast<DataGridViewRow>().Select(row => Convert.ToString(row.Cells[1].Value)));
                }
                click = finished.PerformClick;
            }
            else if (form.GetType().Name == "DialogForm")
            {
                // The file dialog is found by type name; the exact ComboBox type whose text has no
                // "*" is the file name box, not a filter box, and it receives settingsFile.
                All(form).OfType<ComboBox>().First(combo => combo.GetType() == typeof(ComboBox) && !combo.Text.Contains("*")).Text = settingsFile;
                click = Named("Open").PerformClick;
            }
            else if (form.GetType().Name == "MessageBoxForm")
            {
                click = Named("OK").PerformClick;
            }
            else
            {
                // With no teach callback set, any other dialog stays unanswered and is offered
                // again on the next tick.
                return teach != null && teach(form);
            }
            // Posting the click lets this tick finish first, since the click may open further
            // dialogs that the timer then has to answer.
            form.BeginInvoke(click);
            return true;
        }

        /// <summary>The program reconnects after the sensor's restart, as a reset or firmware update arms it.</summary>
        private bool Reconnected()
        {
            try
            {
                // Waits for the connection, initialized settings and a cleared ReconnectTimer Tag.
                // The reset test reads a non-null Tag as a reconnection in progress.
                return Run(() => Until(() => BluetoothLECommunication.Instance.IsConnected && handler.OriginalSensorSettings.IsInitialized && handler.ReconnectTimer?.Tag == null, 60000));
            }
            finally
            {
                // The settings are locked again as the other tests find them: the automatic unlock of the
                // reconnection armed the checks on changing tabs.
                Run(() =>
                {
                    // Runs whether or not the reconnection came, so a failed wait still leaves the
                    // handler unlocked and without reconnection for later tests.
                    handler.DisableReconnection();
                    // A delegate bound to the same instance and method compares equal to the
                    // subscribed one, so this removes the handler's subscription; if none is
                    // subscribed, removal does nothing.
                    mainForm.MainTabControl.SelectedTabChanged -= (TabStrip.SelectedTabChangedEventHandler)Delegate.CreateDelegate(typeof(TabStrip.SelectedTabChangedEventHandler), handler, "MainTabControl_SelectedTabChanged");
                    BluetoothLECommunication.Instance.IsChangeSettingsAuthorized = false;
                    return true;
                });
            }
        }

        /// <summary>The sensor's settings once the commands sent meanwhile have given them the state looked for.</summary>
        private SensorSettings SensorOnceItHas(Func<SensorSettings, bool> state)
        {
            // Reads up to 50 times, 100 ms apart, about five seconds in all. The last read comes
            // back even if the state never appeared, so the asserts report the actual values.
            SensorSettings settings = link.Read();
            for (int i = 0; i < 50 && !state(settings); i++)
            {
                Thread.Sleep(100);
                settings = link.Read();
            }
            return settings;
        }

        [Fact]
        public void WriteAndReadButtons_WriteAnEditThatReadsBack_AndTheWaitingDialogCloses()
        {
            // A copy of the settings as read, written back to the sensor in finally.
            SensorSettings original = handler.OriginalSensorSettings.Clone();
            // Idle means no WaitingForm is visible and the main form is enabled again after the
            // write or read.
            bool Idle() => !Application.OpenForms.OfType<WaitingForm>().Any(form => form.Visible) && mainForm.Enabled;
            try
            {
                // An OUT1 set point edited on its page; the user agrees to write and confirms the message.
                Assert.True(Run(async () =>
                {
                    handler.ModifiedSensorSettings.OUT1Settings.SetPoint1 = 2300;
                    Click(mainForm.WriteButton);
                    // The original settings take the new value only after the write completes, so
                    // this waits for both the write and the closed waiting dialog.
                    return await Until(() => handler.OriginalSensorSettings.OUT1Settings.SetPoint1 == 2300 && Idle(), 20000);
                }));
                Assert.Equal(2300, link.Read().OUT1Settings.SetPoint1);

                // Read gives the sensor's value back to the pages.
                Assert.True(Run(async () =>
                {
                    // Both copies are zeroed, so a value of 2300 can only come back from the
                    // sensor through Read.
                    handler.OriginalSensorSettings.OUT1Settings.SetPoint1 = handler.ModifiedSensorSettings.OUT1Settings.SetPoint1 = 0;
                    Click(mainForm.ReadButton);
                    return await Until(() => handler.OriginalSensorSettings.OUT1Settings.SetPoint1 == 2300 && handler.ModifiedSensorSettings.OUT1Settings.SetPoint1 == 2300 && Idle(), 20000);
                }));
            }
            finally
            {
                // CommitAllModified is given the sensor's current settings and the saved copy,
                // putting the sensor back to the values from before the test.
                Assert.True(BLECommandManager.Instance.CommitAllModified(link.Read(), original, null).Result);
            }
        }

        [Fact]
        public void LedKeyLockAndLocatorSwitches_ReachTheSensor()
        {
            var led = (SwitchButtonItem)Item(mainForm.ChartRibbonPanel, "sbLEDOnOff");
            var keyLock = (SwitchButtonItem)Item(mainForm.ChartRibbonPanel, "sbKeyLock");
            var locator = (SwitchButtonItem)Item(mainForm.SenosrFilesRibbonPanel, "btnLocator");
            // The starting states the other tests leave behind: LED switch on, key lock off.
            Assert.True(led.Value);
            Assert.False(keyLock.Value);
            try
            {
                // Each switch asks first; the user answers OK.
                Assert.True(Run(() =>
                {
                    led.Value = false;
                    keyLock.Value = true;
                    locator.Value = true;
                    // Waits only for the key lock to show in the handler; the sensor itself is
                    // polled afterwards.
                    return Until(() => handler.OriginalSensorSettings.ActionSettings.KeyLockMode == Status.ON, 5000);
                }));

                SensorSettings sensor = SensorOnceItHas(settings => settings.IOLinkSettings.Locator == Locator.Enable);
                // Turning the LED switch off shows on the sensor as the LED-off mode being ON.
                Assert.Equal(Status.ON, sensor.ActionSettings.LedOFFMode);
                Assert.Equal(Status.ON, sensor.ActionSettings.KeyLockMode);
                Assert.Equal(Locator.Enable, sensor.IOLinkSettings.Locator);
                Assert.False(led.Value);
                Assert.Equal(Status.ON, handler.OriginalSensorSettings.ActionSettings.LedOFFMode);
            }
            finally
            {
                // Restored with direct commands rather than the switches, so no dialog needs
                // answering.
                BLECommandManager.Instance.SetLedOnOffMode(0).Wait();
                BLECommandManager.Instance.SetKeyLockMode(0).Wait();
                BLECommandManager.Instance.SetLocatorStatus(Locator.Disable).Wait();
            }
        }

        [Fact]
        public void ResetSensor_AsksTheSensorPassword_AndTheSensorComesBackWithItsFactorySettings()
        {
            // The sensor first gets a non-default set point and password authentication, so the
            // reset can be seen to undo both.
            SensorSettings commit = handler.OriginalSensorSettings.Clone();
            commit.OUT1Settings.SetPoint1 = 2750;
            commit.BLESettings.PasswordAuthentication = PasswordAuthentication.YES;
            commit.BLESettings.Password = "k3y-9";
            Assert.True(BLECommandManager.Instance.CommitAllModified(handler.OriginalSensorSettings, commit, null).Result);

            // The user agrees, types the sensor password and confirms the message.
            password = "k3y-9";
            Assert.True(Run(async () =>
            {
                Click(Item(mainForm.ChartRibbonPanel, "btnResetSensor"));
                // A non-null Tag on ReconnectTimer marks the reconnection that the sensor's
                // restart arms.
                return await Until(() => handler.ReconnectTimer?.Tag != null, 30000);
            }));

            Assert.True(Reconnected());
            // 2000 is the set point the simulated sensor comes back with after the reset, unlike
            // the 2750 committed above.
            Assert.Equal(2000, handler.OriginalSensorSettings.OUT1Settings.SetPoint1);
            Assert.False(BLECommandManager.Instance.IsPasswordProtection(PasswordProtectionType.ACCESS_CONTROL).Result);
        }

        [Fact]
        public void FirmwareUpdate_WithTheShippedFile_TransfersTheImagesAndTheSensorComesBack()
        {
            // The file the build ships beside the program.
            FieldInfo iarc = typeof(ConfigureSettings).GetField("IARC_FILE_PATH");
            // The static path is swapped for the file shipped beside the test and restored in
            // finally, even if the click throws.
            object startupPath = iarc.GetValue(null);
            iarc.SetValue(null, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ConfigurationData", "Firmware", "MiddleSensorFirmware.iarc"));
            try
            {
                // The user agrees to update from 01.14 to 01.15 and closes the dialog when it has finished.
                Run(() =>
                {
                    // firmwareSteps is read right after this Run, so it must be filled while the
                    // click's dialogs are still open.
                    Click(Item(mainForm.ChartRibbonPanel, "btnUpdateFirmware"));
                    return true;
                });
            }
            finally
            {
                iarc.SetValue(null, startupPath);
            }

            // Boot mode, the CRC-checked transfer of the PCR and HMI images, and the restart.
            string succeeded = XMLResourceManager.Default.GetMLString(Helper.GetKeyForLanguage("SENSOR_FIRM_UPDATE_STATUS_SUCCEED"));
            Assert.NotEmpty(succeeded);
            // Three step rows, each reporting success.
            Assert.Equal(new[] { succeeded, succeeded, succeeded }, firmwareSteps);
            Assert.True(Reconnected());
            // Asks the sensor for its mode again so that IsBootMode reflects the reconnected
            // sensor.
            BLECommandManager.Instance.GetSensorMode().Wait();
            Assert.False(BluetoothLECommunication.Instance.IsBootMode);
            // The sensor runs the version of the file's images.
            Assert.Equal("Ver.01.15", handler.OriginalSensorSettings.IOLinkSettings.FirmwareVersion);
        }

        [Fact]
        public void OUT1Teaching_TakesTheLiveDistanceAsTheSetPoint()
        {
            MethodInfo chartViewCallBack = typeof(MainFormHandler).GetMethod("ChartViewCallBack", BindingFlags.Instance | BindingFlags.NonPublic);
            WaveformEntity latest = null;
            // The chart's delegate is kept and replaced with one that only stores the latest
            // frame; finally puts it back.
            GlobalDelegate.DelegateNewSignalDataFromSensor chart = GlobalDelegate.Instance.NewSignalDataFromSensor;
            GlobalDelegate.Instance.NewSignalDataFromSensor = entity => latest = (WaveformEntity)entity;
            link.Sensor.TargetDistance = 1500;
            var page = (Control)PluginInfo.Instance.GetControlPluginInstance(SystemControlsName.SENSOR_BASIC_SETTINGS_CONTROL).GetUserControlHandler().GetControl();
            // In the dialog the live chart hands on the frames; once the current value shows, the user teaches one point and closes.
            teach = form =>
            {
                WaveformEntity frame = latest;
                // A frame counts once its first peak is within 24 of the target, so the taught
                // value must fall in 1476 to 1524.
                if (form.GetType().Name != "DistanceTeachingForm" || frame == null || Math.Abs(frame.PeakInfo1.Distance - 1500) > 24)
                {
                    return false;
                }
                // The private callback is fed the frame by hand, since the chart no longer
                // receives it.
                chartViewCallBack.Invoke(handler, new object[] { "NEW_WAVE_FORM_OUT_PUT", frame });
                // Returns false until the dialog's current value shows the frame's distance, so
                // the teach is retried on a later tick.
                if (All(form).First(control => control.Name == "lblCurrentValue").Text != frame.PeakInfo1.Distance.ToString())
                {
                    return false;
                }
                ((RadioButton)All(form).First(control => control.Name == "rbOneTuning")).Checked = true;
                // The teach and close clicks are posted, so they run after this tick.
                form.BeginInvoke(new Action(() =>
                {
                    ((Button)All(form).First(control => control.Name == "btnTeaching")).PerformClick();
                    ((Button)All(form).First(control => control.Name == "btnClose")).PerformClick();
                }));
                return true;
            };
            try
            {
                Run(() =>
                {
                    Click(All(page).First(control => control.Name == "btnTeachOUT1"));
                    return true;
                });

                Assert.InRange(handler.ModifiedSensorSettings.OUT1Settings.SetPoint1, 1476, 1524);
                Assert.Equal(TeachingMode.OnePoint, handler.ModifiedSensorSettings.OUT1Settings.TeachingMode);
                Assert.True(PluginInfo.Instance.GetControlPluginInstance(SystemControlsName.SENSOR_BASIC_SETTINGS_CONTROL).GetUserControlHandler().IsModified());
            }
            finally
            {
                GlobalDelegate.Instance.NewSignalDataFromSensor = chart;
                link.Sensor.TargetDistance = null;
                // Clone is called with the original settings so the taught values do not carry
                // into other tests.
                handler.ModifiedSensorSettings.Clone(handler.OriginalSensorSettings);
            }
        }

        [Fact]
        public void AnalogTeaching_TakesTwoLiveDistances_TheNearerAsSetPoint1_AndMarksThePage()
        {
            MethodInfo chartViewCallBack = typeof(MainFormHandler).GetMethod("ChartViewCallBack", BindingFlags.Instance | BindingFlags.NonPublic);
            WaveformEntity latest = null;
            GlobalDelegate.DelegateNewSignalDataFromSensor chart = GlobalDelegate.Instance.NewSignalDataFromSensor;
            GlobalDelegate.Instance.NewSignalDataFromSensor = entity => latest = (WaveformEntity)entity;
            link.Sensor.TargetDistance = 1500;
            var page = (Control)PluginInfo.Instance.GetControlPluginInstance(SystemControlsName.SENSOR_BASIC_SETTINGS_CONTROL).GetUserControlHandler().GetControl();
            // The user teaches point 1 at the far target, moves it nearer, teaches point 2 and closes.
            teach = form =>
            {
                WaveformEntity frame = latest;
                // On the first accepted call the target is 1500; afterwards it is 900.
                double target = link.Sensor.TargetDistance.Value;
                if (form.GetType().Name != "DistanceTeachingForm" || frame == null || Math.Abs(frame.PeakInfo1.Distance - target) > 24)
                {
                    return false;
                }
                chartViewCallBack.Invoke(handler, new object[] { "NEW_WAVE_FORM_OUT_PUT", frame });
                form.BeginInvoke(new Action(() =>
                {
                    ((Button)All(form).First(control => control.Name == (target == 1500 ? "btnPoint1" : "btnPoint2"))).PerformClick();
                    if (target != 1500)
                    {
                        ((Button)All(form).First(control => control.Name == "btnClose")).PerformClick();
                    }
                }));
                // After Point 1 the target moves nearer and false keeps the dialog unanswered.
                // Frames near 1500 then fail the 24 check until frames near 900 arrive.
                link.Sensor.TargetDistance = 900;
                return target != 1500;
            };
            try
            {
                Run(() =>
                {
                    Click(All(page).First(control => control.Name == "btnAnalogTeach"));
                    return true;
                });

                // Point 2 was taught at 900 and Point 1 at 1500, yet the nearer distance (876 to
                // 924) is stored as SetPoint1 and the farther one as SetPoint2.
                Assert.InRange(handler.ModifiedSensorSettings.AnalogSettings.SetPoint1, 876, 924);
                Assert.InRange(handler.ModifiedSensorSettings.AnalogSettings.SetPoint2, 1476, 1524);
                Assert.Equal((decimal)handler.ModifiedSensorSettings.AnalogSettings.SetPoint1, ((NumericUpDown)All(page).First(control => control.Name == "nudAnalogSetPoint1")).Value);
                // The label drawn in the changed-item color shows that the page counts itself as
                // modified.
                Assert.Equal(CommonSettings.CHANGED_ITEM_FORE_COLOR, All(page).First(control => control.Name == "lblOutputDistance1").ForeColor);
            }
            finally
            {
                GlobalDelegate.Instance.NewSignalDataFromSensor = chart;
                link.Sensor.TargetDistance = null;
                handler.ModifiedSensorSettings.Clone(handler.OriginalSensorSettings);
            }
        }

        [Fact]
        public void BluetoothOff_DisablesTheSensorsConnecting_AndDisconnects()
        {
            try
            {
                // The user agrees and confirms the lost connection.
                Assert.True(Run(() =>
                {
                    Click(Item(mainForm.ChartRibbonPanel, "btnBluetoothOFF"));
                    // The OUT2 set point reaching 0 is how the wait detects that the handler's
                    // settings were cleared after the disconnect.
                    return Until(() => !BluetoothLECommunication.Instance.IsConnected && handler.OriginalSensorSettings.OUT2Settings.SetPoint1 == 0, 10000);
                }));
            }
            finally
            {
                // The link is reconnected in finally so the tests that follow have a sensor.
                link.Connect();
            }
            Assert.False(link.Read().BLESettings.IsConnectEnable);
            // The sensor's connect-enable flag is set back after checking it was turned off.
            Task.Run(() => BLECommandManager.Instance.SetConnectEnable(1)).Wait();
        }

        [Fact]
        public void LoadAndCommit_WritesTheFileToTheSensor_AndAsksForTheBaselineOfASparsePreset()
        {
            SensorSettings original = handler.OriginalSensorSettings.Clone();
            // A new random file name for every run.
            settingsFile = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".mrsf");
            try
            {
                // A file saved with the sparse preset and another set point.
                Run(() =>
                {
                    // The file is written from edited modified settings, which are then reset so
                    // only the file carries the sparse preset and 2600.
                    handler.ModifiedSensorSettings.ActionSettings.PresetMode = PresetMode.SparseDetectionMode;
                    handler.ModifiedSensorSettings.EnvelopeSettings.DownsamplingFactor = DownsamplingFactor.S_1_0;
                    handler.ModifiedSensorSettings.OUT1Settings.SetPoint1 = 2600;
                    handler.CreateBinaryFile(settingsFile);
                    handler.ModifiedSensorSettings.Clone(handler.OriginalSensorSettings);
                    return true;
                });
                // Cleared before the load, so a true value afterwards shows that the load itself
                // asked for the sparse baseline.
                CommonInterface.SendGetSparseBaseLineCommand = false;

                // The user picks it and closes the progress dialog when the writing has finished.
                Run(() =>
                {
                    Click(Item(mainForm.ChartRibbonPanel, "btnLoadAndCommit"));
                    return true;
                });

                SensorSettings sensor = link.Read();
                Assert.Equal(PresetMode.SparseDetectionMode, sensor.ActionSettings.PresetMode);
                Assert.Equal(2600, sensor.OUT1Settings.SetPoint1);
                Assert.True(CommonInterface.SendGetSparseBaseLineCommand);
            }
            finally
            {
                // The flag, the sensor's settings and the temporary file are all put back even
                // when an assert fails.
                CommonInterface.SendGetSparseBaseLineCommand = false;
                Assert.True(BLECommandManager.Instance.CommitAllModified(link.Read(), original, null).Result);
                File.Delete(settingsFile);
            }
        }
    }
}
