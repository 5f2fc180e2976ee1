/*
 * Tests the settings pages against a simulated sensor that every test in the collection shares.
 * The constructor connects, reads the sensor into original, builds the three pages, attaches the
 * INI defaults and clones original into modified before initializing each page. Tests then edit
 * modified or the pages' controls, validate, commit and read back. xUnit builds a new instance for
 * each test, so the settings, callback list and box count start fresh, but the sensor does not. A
 * test that writes therefore restores the old values in a finally block. Refusals are counted
 * through the message boxes that a timer closes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GlobalReference;
using GlobalReference.Enums;
using GlobalReference.Interface;
using InterfaceImplement.Implement;
using Plugin;
using RadarSensorCommunication.Command;
using RadarSensorEntity.Entities.Settings;
using TabSensorDataEdit;
using TabSensorDataEdit.Controls;
using TabSensorPresetSettings;
using TabSensorSignalStrengthSettings.Controls;
using Xunit;

namespace RadarSensor.Tests
{
    /// <summary>
    /// The preset (TabSensorPresetSettings), detail (TabSensorDataEditHandler) and signal strength (TabSensorDataEdit) pages as MainFormHandler joins them:
    /// all share one original and one modified SensorSettings with the defaults of RADARSENSOR.INI,
    /// Read is ReadAllSensorSettings + RefreshData on each page, Write is IsModified, IsValidData
    /// and CommitAllModified of GetCommitSensorSettings, against the simulated sensor.
    /// </summary>
    [Collection(SimulatedSensorLink.CollectionName)]
    public class SettingsTabsTests : IClassFixture<SimulatedSensorLink>
    {
        private readonly SensorSettings original = new SensorSettings();
        /// <summary>
        /// Starts as a clone of original and takes every edit, whether made directly or through the
        /// pages' controls.
        /// </summary>
        private readonly SensorSettings modified = new SensorSettings();
        private readonly ICommonInterface preset;
        private readonly ICommonInterface detail;
        private readonly ICommonInterface signalStrength;
        private readonly List<string> callBacks = new List<string>();
        /// <summary>
        /// Adds up over one test, so an assert checks the total of all refusals shown so far.
        /// </summary>
        private int messageBoxes;

        public SettingsTabsTests(SimulatedSensorLink link)
        {
            // The splash connects and reads the sensor (which sets the firmware's properties)
            // before the main form creates the pages.
            link.Connect();
            Assert.True(BLECommandManager.Instance.ReadAllSensorSettings(original).Result);
            // The program's thread makes the process's first control, which Mono's form contexts post to.
            ProgramStartTests.ProgramThread.Run(() => System.Threading.Tasks.Task.FromResult(true));
            preset = new TabSensorPresetSettingsPlugin().GetUserControlHandler();
            detail = new TabSensorDetailSettingsPlugin().GetUserControlHandler();
            signalStrength = new TabSensorSignalStrengthSettingsPlugin().GetUserControlHandler();
            // Climbs three directories from the test output folder, so this depends on the build
            // output layout.
            var defaults = new IniFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "RadarSensorMain", "ConfigurationData", "RADARSENSOR.INI"));
            defaults.Read();
            original.SensorDefaultSettings = defaults;
            modified.Clone(original);
            CommonInterface.TabControl = new DevComponents.DotNetBar.TabControl();
            foreach (ICommonInterface page in Pages)
            {
                page.Initialize(original, modified);
                // Only the name is kept, as text; the value is dropped.
                page.CallBack((name, value) => callBacks.Add(name.ToString()));
            }
            // The sensor's replies come back on the thread pool, not on this thread's forms.
            System.Threading.SynchronizationContext.SetSynchronizationContext(null);
        }

        /// <summary>
        /// A new array on each access; Read refreshes the pages in this order.
        /// </summary>
        private IEnumerable<ICommonInterface> Pages => new[] { preset, detail, signalStrength };

        /// <summary>
        /// Casts to the concrete control so its combo box and label can be reached; any other
        /// control type throws.
        /// </summary>
        private tabSensorDetailSettingsControl DetailControl => (tabSensorDetailSettingsControl)detail.GetControl();

        private TabSensorSignalStrengthSettingsControl SignalStrengthControl => (TabSensorSignalStrengthSettingsControl)signalStrength.GetControl();

        /// <summary>MainFormHandler.ReadDataAsync.</summary>
        private void Read(SensorSettings into)
        {
            // Blocks on Result. Because the constructor cleared the synchronization context, the
            // reply does not need this blocked thread.
            Assert.True(BLECommandManager.Instance.ReadAllSensorSettings(into).Result);
            foreach (ICommonInterface page in Pages)
            {
                page.RefreshData(into);
            }
        }

        private bool IsValidData(ICommonInterface page)
        {
            // A refused page shows a modal box; closing it lets IsValidData return and records the
            // refusal.
            return ClosingMessageBoxes(page.IsValidData);
        }

        /// <summary>Runs the job, closing (and counting) the message boxes the page shows.</summary>
        private T ClosingMessageBoxes<T>(Func<T> job)
        {
            // A Windows Forms timer ticks on this thread through the message loop. It therefore
            // fires every 50 ms while a modal box shown by the job pumps messages.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                // Copied with ToList before closing, because closing a form changes OpenForms.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(form => form.Visible && form.GetType().Name == "MessageBoxForm").ToList())
                {
                    messageBoxes++;
                    form.Close();
                }
            };
            timer.Start();
            try
            {
                return job();
            }
            finally
            {
                // Disposed even if the job throws, so no later tick closes forms.
                timer.Dispose();
            }
        }

        /// <summary>
        /// Reads count 16-bit values at offsets 0, 2, 4 and so on, in the machine's byte order. For
        /// count 3 that is bytes 0 to 5; an array that is too short throws.
        /// </summary>
        private static short[] Shorts(byte[] bytes, int count)
        {
            return Enumerable.Range(0, count).Select(i => BitConverter.ToInt16(bytes, i * 2)).ToArray();
        }

        [Fact]
        public void Read_RefreshesEveryPage_AndItsBytesGiveBackTheSettingsRead()
        {
            Read(original);

            Assert.All(Pages, page => Assert.False(page.IsModified()));
            // The preset bytes begin with preset mode, interval minimum and interval maximum, one
            // short each.
            Assert.Equal(new short[] { (short)original.ActionSettings.PresetMode, (short)original.ServiceSettings.IntervalMin, (short)original.ServiceSettings.IntervalMax },
                Shorts(preset.GetSettingsBytes(), 3));
            byte[] detailBytes = detail.GetSettingsBytes();
            // Only the first 11 shorts (22 bytes) of the 120 are compared.
            Assert.Equal(120, detailBytes.Length);
            Assert.Equal(new short[]
                {
                    (short)original.ServiceSettings.Prefile, (short)original.ServiceSettings.TargetMode, (short)original.EnvelopeSettings.DownsamplingFactor,
                    (short)original.ActionSettings.AverageMode, (short)original.EnvelopeSettings.RunningAvgFactor, (short)original.ActionSettings.AverageCount,
                    (short)original.ServiceSettings.PeakSearchStart, (short)original.ServiceSettings.PeakSearchEnd,
                    (short)original.ActionSettings.NoiseAdjustment, (short)original.ServiceSettings.TemperatureControl, original.ServiceSettings.MUR,
                },
                Shorts(detailBytes, 11));
            // Of the first 15 shorts, fields 0, 3, 4 and 14 are checked.
            short[] signalStrengthFields = Shorts(signalStrength.GetSettingsBytes(), 15);
            Assert.Equal((short)original.SignalStrengthSettings.OutputMode, signalStrengthFields[0]);
            Assert.Equal((short)original.SignalStrengthSettings.Min.Amplitude, signalStrengthFields[3]);
            Assert.Equal((short)original.SignalStrengthSettings.Max.Amplitude, signalStrengthFields[4]);
            Assert.Equal((short)original.SignalStrengthSettings.Filter.Amplitude, signalStrengthFields[14]);
        }

        [Fact]
        public void EditsOnThePages_AreMarked_Written_AndReadBack()
        {
            Read(original);
            // A snapshot taken before any edit. It is written back in finally so the shared sensor
            // ends as it started.
            SensorSettings before = original.Clone();
            try
            {
                // Set through the helper in case a change handler shows a box; the next assert
                // requires that none did.
                ClosingMessageBoxes(() => DetailControl.TargetModeComboBox.SelectedIndex = (int)TargetMode.Nearest);
                ClosingMessageBoxes(() => SignalStrengthControl.AmplitudeFilterNumericUpDown.Value = (decimal)original.SignalStrengthSettings.Filter.Amplitude + 10);
                Assert.Equal(0, messageBoxes);

                Assert.True(detail.IsModified());
                Assert.True(signalStrength.IsModified());
                Assert.Contains("REFERSH_TAB_MODIFIED_IMAGE", callBacks);
                // The edited item's label leaves the default color.
                Assert.NotEqual(CommonSettings.ITEM_FORE_COLOR, DetailControl.TargetModeLabel.ForeColor);
                Assert.All(Pages, page => Assert.True(IsValidData(page)));
                Assert.Equal(0, messageBoxes);
                // Writes the commit copy built from modified. A fresh object is then read, so the
                // values come from the sensor and not from memory.
                Assert.True(BLECommandManager.Instance.CommitAllModified(original, original.GetCommitSensorSettings(modified), null).Result);

                var readBack = new SensorSettings();
                Read(readBack);
                Assert.Equal(TargetMode.Nearest, readBack.ServiceSettings.TargetMode);
                Assert.Equal(before.SignalStrengthSettings.Filter.Amplitude + 10, readBack.SignalStrengthSettings.Filter.Amplitude);
                // Read refreshed the pages with the read-back values, so the combo box stays on
                // the written mode.
                Assert.Equal((int)TargetMode.Nearest, DetailControl.TargetModeComboBox.SelectedIndex);
            }
            finally
            {
                Assert.True(BLECommandManager.Instance.CommitAllModified(original, before, null).Result);
            }
        }

        [Fact]
        public void CommitCopy_KeepsTheServiceSettingsNoPageEdits()
        {
            // These four values are set on original only; modified keeps the constructor's copy.
            original.ServiceSettings.ReceiverGain = 0.5;
            original.ServiceSettings.HWAAS = 16;
            original.ServiceSettings.DetectionResolution = DetectResolution.Detecion3;
            original.ServiceSettings.PeakCount = 3;

            // The commit copy shows original's values for these, not modified's.
            var commit = original.GetCommitSensorSettings(modified).ServiceSettings;

            // Compared as boxed objects, so the types must match as well: HWAAS as a double,
            // PeakCount as a short.
            Assert.Equal(new object[] { 0.5, 16d, DetectResolution.Detecion3, (short)3 }, new object[] { commit.ReceiverGain, commit.HWAAS, commit.DetectionResolution, commit.PeakCount });
        }

        [Fact]
        public void DetailPage_RefusesMifreWithoutTheStrongestTarget_AndAFineFactorInTheFastPresets()
        {
            // No read first; this edits the constructor's copy directly.
            modified.SignalStrengthSettings.OutputMode = SignalStrengthOutMode.DistanceAndMifre;
            modified.ServiceSettings.TargetMode = TargetMode.Nearest;
            Assert.False(IsValidData(detail));

            modified.SignalStrengthSettings.OutputMode = SignalStrengthOutMode.OFF;
            modified.ActionSettings.PresetMode = PresetMode.FastDetectionMode;
            modified.EnvelopeSettings.DownsamplingFactor = DownsamplingFactor.S_1_0;
            Assert.False(IsValidData(detail));
            // One box for each of the two refusals above.
            Assert.Equal(2, messageBoxes);

            modified.EnvelopeSettings.DownsamplingFactor = DownsamplingFactor.Normal;
            Assert.True(IsValidData(detail));
            modified.ActionSettings.PresetMode = PresetMode.HighDetectionModeCloseRange;
            modified.EnvelopeSettings.DownsamplingFactor = DownsamplingFactor.S_1_0;
            // The same fine factor passes under the close range high detection preset, so the
            // refusal depends on the preset.
            Assert.True(IsValidData(detail));
        }

        [Fact]
        public void SignalStrengthPage_RefusesAFilterOffTheStepOf10_AndAReferenceWeakerThanTheFilter()
        {
            Read(original);
            // 205 is not a multiple of 10.
            modified.SignalStrengthSettings.Filter.Amplitude = 205;
            Assert.False(IsValidData(signalStrength));

            modified.SignalStrengthSettings.Filter.Amplitude = 200;
            modified.SignalStrengthSettings.OutputMode = SignalStrengthOutMode.MIFRE;
            // The reflector sits at the start of the peak search range, with 100 against a filter
            // of 200.
            modified.SignalStrengthSettings.ReferenceSettings.ReflectorDistance = modified.ServiceSettings.PeakSearchStart;
            modified.SignalStrengthSettings.ReferenceSettings.Reflector.Amplitude = 100;
            Assert.False(IsValidData(signalStrength));
            Assert.Equal(2, messageBoxes);
        }

        [Fact]
        public void PresetPage_RefusesAnIntervalEndBeforeItsStart_AndAnEmptyOrReversedPeakSearchRange()
        {
            Read(original);
            // The values just read pass without a box.
            Assert.True(IsValidData(preset));

            modified.ServiceSettings.IntervalMax = modified.ServiceSettings.IntervalMin - 100;
            Assert.False(IsValidData(preset));

            modified.ServiceSettings.IntervalMax = original.ServiceSettings.IntervalMax;
            // An end equal to the start is an empty range; the next case reverses it by 10.
            modified.ServiceSettings.PeakSearchEnd = modified.ServiceSettings.PeakSearchStart;
            Assert.False(IsValidData(preset));
            modified.ServiceSettings.PeakSearchEnd = modified.ServiceSettings.PeakSearchStart - 10;
            Assert.False(IsValidData(preset));
            // One box per refusal.
            Assert.Equal(3, messageBoxes);
        }

        /// <summary>
        /// The basic page (TabSensorSettings) as MainForm_Load loads it from Plugins/: unlocking refreshes it and
        /// sends EditMode IDLE (UnLockSensorSettingsTabControl), the auto-lock sends HIDDEN
        /// (TmrAutoLock_Tick); the locked view then shows the set points read from the sensor.
        /// </summary>
        [Fact]
        public void BasicPage_LockedAgainAfterUnlocking_ShowsTheSetPointsReadFromTheSensor()
        {
            // PluginInfo outlives each test instance, so plugins are loaded only when no basic
            // settings plugin is registered yet.
            if (PluginInfo.Instance.GetControlPluginInstance(SystemControlsName.SENSOR_BASIC_SETTINGS_CONTROL) == null)
            {
                PluginInfo.Instance.LoadPlugins();
                PluginInfo.Instance.CreatePluginInstance<ControlPlugin>();
            }
            ICommonInterface basic = PluginInfo.Instance.GetControlPluginInstance(SystemControlsName.SENSOR_BASIC_SETTINGS_CONTROL).GetUserControlHandler();
            basic.CallBack((name, value) => callBacks.Add(name.ToString()));
            basic.Initialize(original, modified);
            basic.RefreshData(original);

            // A null refresh, then IDLE before HIDDEN.
            basic.RefreshData(null);
            basic.SetItemsValue("EditMode", EditMode.IDLE);
            basic.SetItemsValue("EditMode", EditMode.HIDDEN);

            // Reads a NumericUpDown property by name through reflection. A missing name gives no
            // property and throws.
            Func<string, decimal> locked = name => ((NumericUpDown)basic.GetControl().GetType().GetProperty(name).GetValue(basic.GetControl())).Value;
            Assert.Equal((decimal)original.OUT1Settings.SetPoint1, locked("OUT1SetPoint1LockNumericUpDown"));
            Assert.Equal((decimal)original.OUT2Settings.SetPoint1, locked("OUT2SetPoint1LockNumericUpDown"));
        }
    }
}
