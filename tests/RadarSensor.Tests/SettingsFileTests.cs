/*
 * Round-trips the .mrsf settings file: each test edits the handler's modified settings, saves them
 * with CreateBinaryFile, changes them again, and opens the file with ReadSensorSettings to see
 * what comes back. The constructor repeats the splash and main-form startup, creating plugins and
 * tabs only once per run, and re-initializes the settings pages with the settings just read from
 * the simulated sensor. Open runs the read on the program's thread with a 100 ms timer acting as
 * the user: it types queued passwords, cancels once they run out, and records and closes every
 * message box into messages. Dispose deletes the file and clears the file password.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using GlobalReference;
using InterfaceImplement.Implement;
using Plugin;
using RadarSensorCommunication.Command;
using RadarSensorEntity.Entities.Settings;
using RadarSensorMain;
using RadarSensorMain.Handler;
using Xunit;

namespace RadarSensor.Tests
{
    /// <summary>
    /// The .mrsf settings file of the File tab: MainFormHandler.CreateBinaryFile (Save, Save As)
    /// and ReadSensorSettings (Open), with the settings pages loaded from Plugins/ beside the exe
    /// as the splash and MainForm_Load load them, and the settings read from the simulated sensor.
    /// </summary>
    [Collection(SimulatedSensorLink.CollectionName)]
    public class SettingsFileTests : IClassFixture<SimulatedSensorLink>, IDisposable
    {
        /// <summary>
        /// Static because xUnit builds a new instance for each test, while plugins and tabs must be
        /// created only once.
        /// </summary>
        private static bool tabsCreated;
        private readonly MainFormHandler handler = MainFormHandler.Instance;
        /// <summary>
        /// Each test instance gets its own random file, which Dispose deletes.
        /// </summary>
        private readonly string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".mrsf");
        private readonly List<string> messages = new List<string>();

        public SettingsFileTests(SimulatedSensorLink link)
        {
            // The splash reads the INI files and loads the plugins, then (the fixture) connects and
            // reads the sensor; MainForm_Load creates the pages, MainForm_Shown gives them the settings.
            string configurationData = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ConfigurationData");
            handler.ReadINIFile(Path.Combine(configurationData, "RADARSENSOR_PREFERENCES.INI"));
            handler.ReadSensorINIFile(Path.Combine(configurationData, "RADARSENSOR.INI"));
            // The sensor's replies come back on the thread pool, not on this thread's forms.
            SynchronizationContext.SetSynchronizationContext(null);
            // Blocks on the read, which is why the synchronization context is cleared first.
            Assert.True(BLECommandManager.Instance.ReadAllSensorSettings(handler.OriginalSensorSettings).Result);
            handler.InitSensorDefaultSettings();
            ProgramStartTests.ProgramThread.Run(() =>
            {
                if (!tabsCreated)
                {
                    PluginInfo.Instance.LoadPlugins();
                    PluginInfo.Instance.CreatePluginInstance<ControlPlugin>();
                    if (handler.GetMainForm() == null)
                    {
                        handler.SetMainForm(new MainForm());
                    }
                    handler.CreateTabs();
                    tabsCreated = true;
                }

                // Every test re-initializes the pages with the handler's current original and
                // modified settings.
                foreach (string page in new[] { SystemControlsName.SENSOR_PRESET_SETTINGS_CONTROL, SystemControlsName.SENSOR_BASIC_SETTINGS_CONTROL, SystemControlsName.SENSOR_DETAIL_SETTINGS_CONTROL, SystemControlsName.SENSOR_SIGNAL_STRENGTH_SETTINGS_CONTROL })
                {
                    PluginInfo.Instance.GetControlPluginInstance(page).GetUserControlHandler().Initialize(handler.OriginalSensorSettings, handler.ModifiedSensorSettings);
                }
                return Task.FromResult(true);
            });
        }

        public void Dispose()
        {
            File.Delete(path);
            // An empty file password means the next test saves without password protection.
            handler.UpdateSecuritySection("OPEN_FILE_PASSWORD", string.Empty);
        }

        private static void Edit(SensorSettings settings, short value)
        {
            // Ten fields derived from value; with 7 they become, for example, IntervalMax 4007,
            // SetPoint1 1507, Parity 7 % 3 = 1 and MUR 1, and with 1 they differ in every field.
            settings.ServiceSettings.IntervalMax = (short)(4000 + value);
            settings.OUT1Settings.SetPoint1 = 1500 + value;
            settings.OUT2Settings.DelayTime = (short)(30 + value);
            settings.OUT2Settings.ObjectDetection.NumberOfMovingObjects = (short)(3 + value);
            settings.AnalogSettings.SetPoint2 = 2500 + value;
            settings.BLESettings.UserDefinedName = "Line " + value;
            settings.Rs485.Parity = (short)(value % 3);
            settings.Can.NodeID = (short)(5 + value);
            settings.ServiceSettings.MUR = (short)(value % 2);
            settings.SignalStrengthSettings.Sparse.Hysteresis = (short)(110 + value);
        }

        /// <summary>Opens the file as the ribbon's Open does, on the program's thread, while the user answers each dialog: the password prompt with the next of the typed passwords (then Cancel), and each message box with OK.</summary>
        private bool Open(params string[] typed)
        {
            return ProgramStartTests.ProgramThread.Run(() =>
            {
                var answers = new Queue<string>(typed);
                var shown = new List<Form>();
                var user = new System.Windows.Forms.Timer { Interval = 100 };
                user.Tick += (sender, e) =>
                {
                    Form[] forms = Application.OpenForms.Cast<Form>().Where(form => form.Visible).ToArray();
                    // A message's text is the Text of its direct child controls joined with
                    // spaces; the box is then closed, which lets the read go on.
                    if (forms.FirstOrDefault(form => form.GetType().Name == "MessageBoxForm") is Form message)
                    {
                        messages.Add(string.Join(" ", message.Controls.Cast<Control>().Select(control => control.Text)));
                        shown.Add(message);
                        message.Close();
                    }
                    else if (forms.OfType<PasswordInputForm>().FirstOrDefault() is PasswordInputForm prompt && prompt.Enabled)
                    {
                        // Recorded for disposal on each tick it is handled; the Enabled check
                        // skips the prompt while it is still busy with the previous answer.
                        shown.Add(prompt);
                        // Clicked after this tick, so the timer goes on to answer the message boxes
                        // the click opens.
                        if (answers.Count == 0)
                        {
                            // Once the queue is empty the prompt's close button is clicked, which
                            // acts as the user cancelling.
                            prompt.BeginInvoke(new Action(prompt.CloseButton.PerformClick));
                            return;
                        }
                        prompt.PasswordTextBox.Text = answers.Dequeue();
                        prompt.BeginInvoke(new Action(prompt.OKButton.PerformClick));
                    }
                };
                user.Start();
                try
                {
                    return Task.FromResult(handler.ReadSensorSettings(path, false));
                }
                finally
                {
                    // Distinct is needed because the same prompt is added on every tick that
                    // handles it.
                    user.Dispose();
                    // Owned dialogs are disposed here; Mono's finalizer cannot lay out their owners at exit.
                    shown.Distinct().ToList().ForEach(form => form.Dispose());
                }
            });
        }

        [Fact]
        public void SavedSettingsFileOpensWithTheSameSettings()
        {
            Edit(handler.ModifiedSensorSettings, 7);
            handler.CreateBinaryFile(path);
            // The second edit makes every field differ from the saved file, so matching values can
            // only come from the file.
            Edit(handler.ModifiedSensorSettings, 1);

            Assert.True(Open());

            // The expected values come from a fresh SensorSettings given the same edit, so only
            // the fields Edit sets are compared.
            var expected = new SensorSettings();
            Edit(expected, 7);
            SensorSettings read = handler.ModifiedSensorSettings;
            Assert.Equal(expected.ServiceSettings.IntervalMax, read.ServiceSettings.IntervalMax);
            Assert.Equal(expected.OUT1Settings.SetPoint1, read.OUT1Settings.SetPoint1);
            Assert.Equal(expected.OUT2Settings.DelayTime, read.OUT2Settings.DelayTime);
            Assert.Equal(expected.OUT2Settings.ObjectDetection.NumberOfMovingObjects, read.OUT2Settings.ObjectDetection.NumberOfMovingObjects);
            Assert.Equal(expected.AnalogSettings.SetPoint2, read.AnalogSettings.SetPoint2);
            Assert.Equal("Line 7", read.BLESettings.UserDefinedName);
            Assert.Equal(expected.Rs485.Parity, read.Rs485.Parity);
            Assert.Equal(expected.Can.NodeID, read.Can.NodeID);
            Assert.Equal(expected.ServiceSettings.MUR, read.ServiceSettings.MUR);
            Assert.Equal(expected.SignalStrengthSettings.Sparse.Hysteresis, read.SignalStrengthSettings.Sparse.Hysteresis);
            Assert.Empty(messages);
        }

        [Fact]
        public void FilePasswordRefusesAWrongPasswordAndOpensWithTheRightOne()
        {
            // The file password is set before saving, so the file is written with it.
            handler.UpdateSecuritySection("OPEN_FILE_PASSWORD", "abcd");
            Edit(handler.ModifiedSensorSettings, 7);
            handler.CreateBinaryFile(path);
            Edit(handler.ModifiedSensorSettings, 1);

            // One wrong password and then cancel: the open fails, the modified settings keep the
            // second edit, and two message boxes are recorded.
            Assert.False(Open("abce"));
            Assert.Equal("Line 1", handler.ModifiedSensorSettings.BLESettings.UserDefinedName);
            Assert.Equal(2, messages.Count);

            // The wrong password is refused again and the right one opens the file with the saved
            // values.
            Assert.True(Open("abce", "abcd"));
            Assert.Equal("Line 7", handler.ModifiedSensorSettings.BLESettings.UserDefinedName);
        }

        [Fact]
        public void FileWhoseHashDoesNotMatchIsRefusedAsCorrupted()
        {
            handler.CreateBinaryFile(path);
            byte[] bytes = File.ReadAllBytes(path);
            // Flipping every bit of one byte leaves the file readable but different from what was
            // saved.
            bytes[10] ^= 0xFF;
            File.WriteAllBytes(path, bytes);

            Assert.False(Open());
            // The refused file produces exactly one message box.
            Assert.Single(messages);
        }
    }
}
