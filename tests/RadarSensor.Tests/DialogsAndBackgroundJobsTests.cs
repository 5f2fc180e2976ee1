/*
 * Drives the main window's dialogs and background jobs against the simulated sensor, each step
 * running on the program's own thread. The constructor prepares shared state much as the splash
 * does: it takes a private copy of the preferences INI, reloads the texts if none are loaded,
 * reads both INI files and the sensor's settings, then creates the main form and its plugin pages.
 * Every test goes through Run. Run executes a job on the program thread while a forms timer looks
 * for newly shown modal dialogs and hands each one to a user step, which closes the dialog by
 * default. The handler, plugins, language and record settings are process-wide singletons, so each
 * test puts back in a finally block whatever it changed. Dispose deletes the preferences copy and
 * disposes the message boxes that were shown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using FileOperator.CSV;
using FilesOperatorPlugin;
using GlobalReference;
using GlobalReference.Enums;
using GlobalReference.Interface;
using GlobalReference.ResourceManagement;
using InterfaceImplement.Implement;
using Plugin;
using RadarSensorCommunication;
using RadarSensorCommunication.Command;
using RadarSensorEntity.Entities.BT;
using RadarSensorEntity.Entities.Signal;
using RadarSensorMain;
using RadarSensorMain.Controls;
using RadarSensorMain.Handler;
using RadarSensorMain.WinForm;
using SensorDataMonitor.Controls;
using TabSensorDataView;
using TabSensorSignalStrengthSettings.Controls;
using Xunit;
using static RadarSensor.Tests.ProgramStartTests.ProgramThread;

namespace RadarSensor.Tests
{
    /// <summary>
    /// The main window's dialogs and background jobs through 001's handlers, on the program's
    /// thread, with the simulated sensor read as the splash reads it: sensor information and About,
    /// the help PDFs, the language switch, security settings and auto-lock, the dock windows, the
    /// log tree's import and batch analysis, a user plugin, the reconnection after a lost link and
    /// the OUT1/OUT2 boxes of the live data.
    /// </summary>
    [Collection(SimulatedSensorLink.CollectionName)]
    public class DialogsAndBackgroundJobsTests : IClassFixture<SimulatedSensorLink>, IDisposable
    {
        /// <summary>
        /// Static because xUnit builds a new instance of this class for each test, while the
        /// handler and its main form live on between tests; this makes the creation of the analysis
        /// view, tabs and monitor run once per process.
        /// </summary>
        private static bool tabsCreated;
        private readonly SimulatedSensorLink link;
        /// <summary>
        /// Each instance gets a random temporary path, so the handler's preference writes never
        /// reach the shipped INI. The file is deleted in Dispose.
        /// </summary>
        private readonly string preferences = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".INI");
        /// <summary>
        /// Collects every modal form that a user step received, across all Run calls of one test.
        /// The same form can appear more than once.
        /// </summary>
        private readonly List<Form> shown = new List<Form>();
        private readonly MainFormHandler handler;
        private readonly MainForm mainForm;

        public DialogsAndBackgroundJobsTests(SimulatedSensorLink link)
        {
            this.link = link;
            // The splash reads the INI files (a copy of the preferences, which closing writes back)
            // and sets the language, then connects and reads the sensor; MainForm_Load sets the form.
            string configurationData = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ConfigurationData");
            // Copies the shipped preferences into the temporary file, which the handler then reads
            // and writes back.
            File.Copy(Path.Combine(configurationData, "RADARSENSOR_PREFERENCES.INI"), preferences);
            // Clears the test thread's synchronization context, so continuations of the tasks it
            // blocks on below with .Result are not queued to a context that this blocked thread
            // would have to serve.
            SynchronizationContext.SetSynchronizationContext(null);
            // The program reads its texts beside its exe; the test's folder holds the same ConfigurationData.
            typeof(XMLResourceManager).GetField("ApplicationPath", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));
            // An empty table means no texts were loaded. The private field is reset so that
            // InitializeSensorResources reads again, this time from the path set just above.
            if (XMLResourceManager.Default.GetResourceHashTable.Count == 0)
            {
                typeof(XMLResourceManager).GetField("resourceHashTable", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(XMLResourceManager.Default, null);
                XMLResourceManager.Default.InitializeSensorResources();
            }
            // The handler singleton and every form belong to the program thread. The preferences
            // are read before the sensor INI, and the session language comes from the preferences,
            // in the same order the splash uses.
            handler = Run(() =>
            {
                MainFormHandler.Instance.ReadINIFile(preferences);
                MainFormHandler.Instance.ReadSensorINIFile(Path.Combine(configurationData, "RADARSENSOR.INI"));
                MultiLanguage.Instance.Language = MainFormHandler.Instance.Language;
                return MainFormHandler.Instance;
            });
            // Blocks until the simulated sensor has returned all its settings into
            // OriginalSensorSettings. If the read fails, the constructor fails, and with it every
            // test of the class.
            Assert.True(BLECommandManager.Instance.ReadAllSensorSettings(handler.OriginalSensorSettings).Result);
            handler.InitSensorDefaultSettings();
            mainForm = Run(() =>
            {
                // The handler keeps its main form across tests, so only the first test constructs
                // one.
                if (handler.GetMainForm() == null)
                {
                    handler.SetMainForm(new MainForm());
                }
                // The analysis view, settings tabs and monitor panel MainForm_Load creates.
                if (!tabsCreated)
                {
                    // Loads and instantiates the plugins only when the basic settings page is not
                    // available yet, so they are not loaded twice in one process.
                    if (PluginInfo.Instance.GetControlPluginInstance(SystemControlsName.SENSOR_BASIC_SETTINGS_CONTROL) == null)
                    {
                        PluginInfo.Instance.LoadPlugins();
                        PluginInfo.Instance.CreatePluginInstance<ControlPlugin>();
                        PluginInfo.Instance.CreatePluginInstance<FileOperatorPlugin>();
                    }
                    handler.CreateChartAnalyzeView();
                    handler.CreateTabs();
                    handler.CreateSensorDataMonitor();
                    tabsCreated = true;
                }
                // MainForm_Shown gives the pages the settings read from the sensor.
                foreach (string page in new[] { SystemControlsName.SENSOR_PRESET_SETTINGS_CONTROL, SystemControlsName.SENSOR_BASIC_SETTINGS_CONTROL, SystemControlsName.SENSOR_DETAIL_SETTINGS_CONTROL, SystemControlsName.SENSOR_SIGNAL_STRENGTH_SETTINGS_CONTROL })
                {
                    // Gives each of the four settings pages the same pair of objects, the settings
                    // read from the sensor and the settings being edited.
                    PluginInfo.Instance.GetControlPluginInstance(page).GetUserControlHandler().Initialize(handler.OriginalSensorSettings, handler.ModifiedSensorSettings);
                }
                return handler.GetMainForm();
            });
        }

        public void Dispose()
        {
            // Runs after each test; tests that change the security or language sections rely on
            // this to drop the modified preferences.
            File.Delete(preferences);
            // Owned dialogs are disposed here; Mono's finalizer cannot lay out their owners at exit.
            Run(() =>
            {
                // Only the message boxes are disposed here. Distinct is needed because one box can
                // be recorded by several Run calls.
                shown.Distinct().Where(form => form.GetType().Name == "MessageBoxForm").ToList().ForEach(form => form.Dispose());
                return true;
            });
        }

        /// <summary>MainForm_Shown's session language, which the help buttons read.</summary>
        private sealed class Session : CommonInterface
        {
            /// <summary>
            /// Session derives from CommonInterface only to reach its inherited static
            /// currentLanguage. Setting the field through Session therefore changes it for every
            /// CommonInterface.
            /// </summary>
            public static void Start(string language) => currentLanguage = language;
        }

        /// <summary>Does the job on the program's thread while the user does the step once with each dialog it shows.</summary>
        private T Run<T>(Func<T> job, Action<Form> user = null)
        {
            // Wraps a synchronous job in a completed task, so both overloads share the same dialog
            // handling.
            return Run(() => Task.FromResult(job()), user);
        }

        private T Run<T>(Func<Task<T>> job, Action<Form> user = null)
        {
            // The job and the timer both run on the program thread that ProgramStartTests starts,
            // and the result is carried back to the calling test thread.
            return ProgramStartTests.ProgramThread.Run(async () =>
            {
                // Holds the forms already handed over during this Run. A form that becomes hidden
                // is removed from the set, so a dialog that is reused and shown again is handed
                // over again.
                var seen = new HashSet<Form>();
                // A forms timer ticks on the program thread's message loop, and a modal dialog
                // keeps that loop running. This lets the timer find dialogs that the job opened
                // and is blocked on, checking every 100 ms.
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (sender, e) =>
                {
                    seen.RemoveWhere(form => !form.Visible);
                    // seen.Add inside the filter runs lazily. ToList forces it, so each newly
                    // visible modal form is added, recorded and handed over exactly once.
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(form => form.Visible && form.Modal && seen.Add(form)).ToList())
                    {
                        shown.Add(form);
                        // From the message loop, not inside this tick, so the ticks go on while the step's dialogs are open.
                        form.BeginInvoke(new Action(() => (user ?? (dialog => dialog.Close()))(form)));
                    }
                };
                timer.Start();
                try
                {
                    // The finally block disposes the timer even when the job throws, so no later
                    // tick can pass another Run's dialogs to this user step.
                    return await job();
                }
                finally
                {
                    timer.Dispose();
                }
            });
        }

        private static void Press(Form form, string text)
        {
            // Searches the form's own buttons first, then the buttons one level down inside its
            // containers, and clicks the first whose text matches exactly. If none matches, First
            // throws and the test fails.
            form.Controls.OfType<Button>().Concat(form.Controls.Cast<Control>().SelectMany(control => control.Controls.OfType<Button>())).First(button => button.Text == text).PerformClick();
        }

        [Fact]
        public void SensorInformationAndAbout_ShowTheSensorsIdentityAndTheProgramsVersion()
        {
            // Both values stay null unless the matching dialog reaches the user step, and a null
            // value makes the assertions below fail.
            string[] identity = null;
            string version = null;
            Run(() =>
            {
                // One job opens both dialogs. The user step tells them apart by type, so the order
                // in which they arrive does not matter.
                Click(mainForm.SensorInfoButton);
                Click(mainForm.AboutRadarSensorButtonItem);
                return true;
            }, form =>
            {
                if (form is SensorInfoForm info)
                {
                    identity = new[] { info.VendorNameLabel.Text, info.VendorTextLabel.Text, info.ProductIDLabel.Text, info.SerialNumbertLabel.Text, info.HardwareVersionLabel.Text, info.FirmwareVersionLabel.Text };
                }
                // The ?? keeps an earlier version whenever a different dialog, such as sensor
                // information, comes through this step.
                version = (form as AboutZALVAVIAForm)?.VersionLabel.Text ?? version;
                form.Close();
            });

            // Expected labels in order: vendor name, vendor text, product ID, serial number,
            // hardware version and firmware version, as the simulated sensor reports them.
            Assert.Equal(new[] { "Simulated radar sensors", "Radar level and distance sensor", "1A1M-1A2", "SIM000001", "Ver.01.05", "Ver.01.14" }, identity);
            Assert.Equal("Version 1.3.0", version);
        }

        [Fact]
        public void HelpButtons_HandTheShippedManualAndSignalStrengthHelpToTheViewer()
        {
            // Mono's Help.ShowHelp starts MONO_HELP_VIEWER with the file (xdg-open on a desktop).
            string viewer = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            // The viewer script appends its first argument to viewer + ".log", one line per call,
            // so the log lists every file the program hands to the viewer.
            File.WriteAllText(viewer, "#!/bin/sh\necho \"$1\" >> " + viewer + ".log\n");
            // WaitForExit makes sure the script is already executable before any help button is
            // clicked.
            System.Diagnostics.Process.Start("chmod", "+x " + viewer).WaitForExit();
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);
            ICommonInterface signalStrengthPage = PluginInfo.Instance.GetControlPluginInstance(SystemControlsName.SENSOR_SIGNAL_STRENGTH_SETTINGS_CONTROL).GetUserControlHandler();
            var signalStrength = (TabSensorSignalStrengthSettingsControl)signalStrengthPage.GetControl();
            // The files ConfigureSettings names, in the ConfigurationData/Manual the build ships beside the program.
            FieldInfo[] paths = { typeof(ConfigureSettings).GetField("MANUAL_FULL_PATH_ENGLISH"), typeof(ConfigureSettings).GetField("SINGLE_STRENGTH_HELPL_FULL_PATH_ENGLISH") };
            // Keeps the startup values of both static paths so the finally block can restore them
            // for later tests.
            string[] startupPaths = paths.Select(field => (string)field.GetValue(null)).ToArray();
            // Keeps each file name but takes it from the test output's ConfigurationData/Manual
            // folder.
            string[] shipped = startupPaths.Select(path => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ConfigurationData", "Manual", Path.GetFileName(path))).ToArray();
            try
            {
                paths[0].SetValue(null, shipped[0]);
                paths[1].SetValue(null, shipped[1]);
                Run(() =>
                {
                    // MainForm_Shown's language; the connect sequence refreshes the pages.
                    Session.Start("English");
                    signalStrengthPage.RefreshData(null);
                    // Uses the session language set above to decide whether the manual button is
                    // enabled; the assertion after the job checks that it is.
                    handler.EnableDisableEnglishManualButton();
                    Click(mainForm.SensorManualButtonItem);
                    Click(signalStrength.HelpButton);
                    return true;
                });

                Assert.True(mainForm.SensorManualButtonItem.Enabled);
                // The viewers run asynchronously, so this polls for up to 5000 ms until the log
                // holds two lines, one per click.
                Assert.True(PluginHost.WaitFor(() => File.Exists(viewer + ".log") && File.ReadAllLines(viewer + ".log").Length == 2, 5000));
                // The two viewers run side by side and may write in either order.
                Assert.Equal(shipped.OrderBy(path => path), File.ReadAllLines(viewer + ".log").OrderBy(path => path));
            }
            finally
            {
                paths[0].SetValue(null, startupPaths[0]);
                paths[1].SetValue(null, startupPaths[1]);
                Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", null);
                File.Delete(viewer);
                File.Delete(viewer + ".log");
            }
        }

        [Fact]
        public void LanguageSwitch_TakesEffectAtTheNextStart_IncludingRibbonTabsDockWindowsAndPageGroups()
        {
            // The File tab's language button shows the session's language, as InitRibbonControls sets it.
            void Choose(string button) => Run(() =>
            {
                // Builds the File tab's ribbon items, including the language buttons that Item
                // looks up by name.
                handler.AddControlsToRibbonSensorFiles();
                Item(mainForm.SenosrFilesRibbonPanel, "btnLanguage").Text = Item(mainForm.SenosrFilesRibbonPanel, MultiLanguage.Instance.Language == "English" ? "btnEnglish" : "btnJapanese").Text;
                // The click changes the preferred language in handler.Language but leaves the
                // running session's MultiLanguage language unchanged, as the assertions show.
                Click(Item(mainForm.SenosrFilesRibbonPanel, button));
                return true;
            });
            // Closing writes the preferences; the next start reads them and translates the main form,
            // and the connect sequence refreshes the settings pages, which translate themselves.
            ICommonInterface signalStrengthPage = PluginInfo.Instance.GetControlPluginInstance(SystemControlsName.SENSOR_SIGNAL_STRENGTH_SETTINGS_CONTROL).GetUserControlHandler();
            // Depth-first search returning the first ExplorerBar found in the control tree, or
            // null if there is none.
            ExplorerBar Groups(Control control) => control as ExplorerBar ?? control.Controls.Cast<Control>().Select(Groups).FirstOrDefault(bar => bar != null);
            // Simulates closing and starting again. It writes the preferences, reads them back,
            // sets the session language and translates the main form and the signal strength page,
            // then returns four texts in the order of the keys in Texts.
            string[] Restart()
            {
                handler.PrerfrenceFile.Write();
                return Run(() =>
                {
                    handler.ReadINIFile(preferences);
                    MultiLanguage.Instance.Language = handler.Language;
                    MultiLanguage.Instance.UpdateStrings(mainForm);
                    signalStrengthPage.RefreshData(null);
                    return new[] { mainForm.TabDisplayRibbon.Text, mainForm.SettingsInfoDockContainerItem.Text, mainForm.SensorManualButtonItem.Text, Groups((Control)signalStrengthPage.GetControl()).Groups[0].Text };
                });
            }
            // Builds the expected texts by appending the language name to each key. For example,
            // "SENSOR_SOFT_MANUAL" with "Japanese" becomes the key "SENSOR_SOFT_MANUALJapanese".
            string[] Texts(string language) => new[] { "SENSOR_RIBBON_DISPLAY_TAB", "SETTINGS_INFO_DOCITEM", "SENSOR_SOFT_MANUAL", "SETTINGS_INFO_DOCITEM_TAB_SIGNAL_STRENGTHE_SETTINGS" }.Select(key => XMLResourceManager.Default.GetMLString(key + language)).ToArray();
            try
            {
                Choose("btnJapanese");
                // Opens a dialog after the switch and lets the default user step close it. The
                // session language is still English afterwards.
                Run(() =>
                {
                    Click(mainForm.SensorInfoButton);
                    return true;
                });
                Assert.Equal("Japanese", handler.Language);
                Assert.Equal("English", MultiLanguage.Instance.Language);
                // After the simulated restart, all four places show the Japanese texts.
                Assert.Equal(Texts("Japanese"), Restart());

                Choose("btnEnglish");
                // The restart left the session in Japanese, and choosing English again changes
                // only the preference, not the running session.
                Assert.Equal("Japanese", MultiLanguage.Instance.Language);
                Assert.Equal(Texts("English"), Restart());
            }
            finally
            {
                // Only the session language needs putting back here; the modified preferences file
                // is deleted in Dispose.
                MultiLanguage.Instance.Language = "English";
            }
        }

        [Fact]
        public void SecuritySettings_SavedFileAsksForThePassword_AndAutoLockHidesTheSettingsAfterTheIdleMinutes()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".mrsf");
            // Private static time of the last user input. The test moves it back to simulate idle
            // minutes without waiting.
            FieldInfo lastInput = typeof(Win32Helper).GetField("lastInputTime", BindingFlags.Static | BindingFlags.NonPublic);
            bool asked = false;
            try
            {
                Run(() =>
                {
                    handler.AddControlsToRibbonSensorFiles();
                    Click(Item(mainForm.SenosrFilesRibbonPanel, "btnSecuritySettings"));
                    return true;
                }, form =>
                {
                    var dialog = (SecuritySettingsForm)form;
                    // Index 1 is the entry the handler stores as AutoLock.FIVE_MINUTES, as the
                    // assertion after the dialog checks.
                    dialog.LockTimerComboBox.SelectedIndex = 1;
                    dialog.UsePasswordToOpenFileCheckBox.Checked = true;
                    dialog.OpenFilePasswordTextBox.Text = "abcd";
                    dialog.ConfirmOpenFilePasswordTextBox.Text = "abcd";
                    dialog.OKButton.PerformClick();
                });
                Assert.Equal(AutoLock.FIVE_MINUTES, handler.AutoLockTimer);

                // A file saved now asks for that password when opened.
                handler.CreateBinaryFile(path);
                // Passing false to ReadSensorSettings returns true once the file is read. The user
                // step answers the password prompt with the password set earlier, and asked
                // records that the prompt appeared.
                Assert.True(Run(() => handler.ReadSensorSettings(path, false), form =>
                {
                    var prompt = (PasswordInputForm)form;
                    asked = true;
                    prompt.PasswordTextBox.Text = "abcd";
                    prompt.OKButton.PerformClick();
                }));
                Assert.True(asked);

                // Unlocked and connected (InitializeAsync binds the tick): four idle minutes change
                // nothing, six hide the settings.
                Run(() =>
                {
                    BluetoothLECommunication.Instance.IsChangeSettingsAuthorized = true;
                    // Makes every tab visible first, so the tabs that auto-lock hides can be
                    // observed.
                    mainForm.MainTabControl.Tabs.Cast<TabItem>().ToList().ForEach(tab => tab.Visible = true);
                    handler.BindAutoLockTimer(true);
                    // Four minutes idle is below the five-minute limit.
                    lastInput.SetValue(null, DateTime.Now.AddMinutes(-4));
                    return true;
                });
                // Half a second lets the bound timer tick at least once; the settings must still
                // be authorized.
                Thread.Sleep(500);
                Assert.True(BluetoothLECommunication.Instance.IsChangeSettingsAuthorized);
                // Six minutes idle is above the limit. The check then polls for up to 2 s until
                // authorization is withdrawn.
                lastInput.SetValue(null, DateTime.Now.AddMinutes(-6));
                Assert.True(PluginHost.WaitFor(() => !BluetoothLECommunication.Instance.IsChangeSettingsAuthorized, 2000));
                // Of the first four tabs, only the second stays visible after the lock.
                Assert.Equal(new[] { false, true, false, false }, Run(() => mainForm.MainTabControl.Tabs.Cast<TabItem>().Take(4).Select(tab => tab.Visible).ToArray()));
            }
            finally
            {
                // Unbinds the timer, resets the idle time and clears both security entries, so
                // later tests do not lock or prompt for a password.
                handler.BindAutoLockTimer(false);
                lastInput.SetValue(null, DateTime.Now);
                handler.UpdateSecuritySection("AUTO_LOCK_TIMER", "0");
                handler.UpdateSecuritySection("OPEN_FILE_PASSWORD", string.Empty);
                File.Delete(path);
            }
        }

        [Fact]
        public void DockWindowCheckBoxes_HideAndShowTheWindows_TheChoiceIsRestoredAtTheNextStart_AndResetShowsAll()
        {
            var states = new List<bool[]>();
            // Records a pair of flags: whether the CSV file list is visible, then whether the
            // settings window is visible.
            void Note() => states.Add(new[] { mainForm.CSVFileListDockContainerItem.Visible, mainForm.SettingsInfoDockContainerItem.Visible });
            Run(() =>
            {
                handler.AddControlsToDisplayRibbonBar();
                var csvList = (CheckBoxItem)Item(mainForm.ConfigurationRibbonPanel, "ckCSVFileList");
                var settings = (CheckBoxItem)Item(mainForm.ConfigurationRibbonPanel, "ckSettingsInfoWindow");
                // After ticking both boxes and then unticking the CSV list, the first recorded
                // pair is {false, true}.
                csvList.Checked = true;
                settings.Checked = true;
                csvList.Checked = false;
                Note();
                // Closing writes the preferences; at the next start the layout shows the window
                // and the preferences take it away again.
                handler.PrerfrenceFile.Write();
                // Shows the CSV list window the way the saved layout would at start, so the
                // preferences read next have to hide it again. The second recorded pair is {false,
                // true}.
                mainForm.ShowHideDockContainer(DockContainerWindow.CSVFileList, true);
                handler.ReadINIFile(preferences);
                try
                {
                    handler.InitRibbonControls();
                }
                catch (NullReferenceException)
                {
                    // Its last lines set up the monitor panel, which MainForm_Load makes and this test does not.
                }
                Note();
                // Unticking the settings window hides it, giving {false, false}.
                settings.Checked = false;
                Note();
                // Reset asks for confirmation, and the user step presses OK. Both windows come
                // back, giving {true, true}.
                Click(Item(mainForm.ConfigurationRibbonPanel, "btnResetAllWindows"));
                Note();
                return true;
            }, form => Press(form, "OK"));

            Assert.Equal(new[] { new[] { false, true }, new[] { false, true }, new[] { false, false }, new[] { true, true } }, states);
        }

        /// <summary>A new folder of the log tree, listed as the start lists it (LoadTreeView), and selected.</summary>
        private Node SelectLogFolder(string folder)
        {
            // Creates the folder, then rebuilds the tree with the private LoadTreeView. The folder
            // is looked up by name among the children of the first root node; Single throws unless
            // exactly one node matches.
            Directory.CreateDirectory(folder);
            typeof(MainFormHandler).GetMethod("LoadTreeView", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(handler, null);
            return mainForm.CSVFileListTreeView.SelectedNode = mainForm.CSVFileListTreeView.Nodes[0].Nodes.Find(Path.GetFileName(folder), false).Single();
        }

        /// <summary>
        /// The monitor panel's control, read through its plugin each time the property is used.
        /// </summary>
        private static SensorDataMonitorControl Monitor => (SensorDataMonitorControl)PluginInfo.Instance.GetControlPluginInstance(SystemControlsName.SENSOR_DATA_MONITOR_CONTROL).GetUserControlHandler().GetControl();

        [Fact]
        public void ImportFromTheMonitorPanel_CopiesTheRecordingIntoTheSelectedFolderAndItsNode()
        {
            // Dots are removed from the random name so the folder name contains no dot.
            string folder = Path.Combine(RecordSettings.RECORED_CSV_FOLDER_PATH, "Import" + Path.GetRandomFileName().Replace(".", ""));
            string recording = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName().Replace(".", "") + ".CSV");
            // Writes a recording tagged with version 1.3.0 outside the log folder, for the import
            // to copy.
            new RadarSensorDataOperator().Write(recording, RecordingFileTests.Recording("1.3.0"), null);
            try
            {
                Node folderNode = Run(() =>
                {
                    Node node = SelectLogFolder(folder);
                    Click(Monitor.ImportButton);
                    return node;
                }, dialog =>
                {
                    // The user types the recording's path into the file dialog and opens it.
                    IEnumerable<Control> All(Control control) => control.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(All(child)));
                    // The first editable combo box in the file dialog is its file name box, and it
                    // receives the full path.
                    All(dialog).OfType<ComboBox>().First(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = recording;
                    All(dialog).OfType<Button>().First(button => button.Text == "Open").PerformClick();
                });

                string copy = Path.Combine(folder, Path.GetFileName(recording));
                // The copy must be identical byte for byte to the source recording.
                Assert.Equal(File.ReadAllBytes(recording), File.ReadAllBytes(copy));
                // The folder's node must gain exactly one child, whose tag string is the copy's
                // full path.
                Assert.Equal(new[] { copy }, folderNode.Nodes.Cast<Node>().Select(node => node.TagString));
            }
            finally
            {
                Directory.Delete(folder, true);
                File.Delete(recording);
            }
        }

        [Fact]
        public void RecordingSavedAfterAnEarlierFileOfItsFolderWasDeleted_TakesAFreeName()
        {
            // The live chart saves each full record (SaveRecordDataMode) into the folder of the running recording.
            MethodInfo chartViewCallBack = typeof(MainFormHandler).GetMethod("ChartViewCallBack", BindingFlags.Instance | BindingFlags.NonPublic);
            // Private static folder of the running recording, which SaveRecordDataMode writes
            // into. It is reset to empty in the finally block.
            FieldInfo recordFolderPath = typeof(CommonInterface).GetField("recordFolderPath", BindingFlags.Static | BindingFlags.NonPublic);
            string folder = Path.Combine(RecordSettings.RECORED_CSV_FOLDER_PATH, "Record" + Path.GetRandomFileName().Replace(".", ""));
            string name = Path.GetFileName(folder);
            try
            {
                Run(() =>
                {
                    SelectLogFolder(folder);
                    recordFolderPath.SetValue(null, folder);
                    chartViewCallBack.Invoke(handler, new object[] { "SaveRecordDataMode", RecordingFileTests.Recording("1.3.0") });
                    chartViewCallBack.Invoke(handler, new object[] { "SaveRecordDataMode", RecordingFileTests.Recording("1.3.0") });
                    // The first two saves produce name_0 and name_1. Once name_0 is deleted, the
                    // third save takes name_2: it does not reuse name_0 and does not overwrite
                    // name_1.
                    File.Delete(Path.Combine(folder, name + "_0.CSV"));
                    chartViewCallBack.Invoke(handler, new object[] { "SaveRecordDataMode", RecordingFileTests.Recording("1.3.0") });
                    return true;
                });

                Assert.Equal(new[] { name + "_1.CSV", name + "_2.CSV" }, Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(file => file));
            }
            finally
            {
                recordFolderPath.SetValue(null, string.Empty);
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void BatchAnalysis_OfTwoRecordingsChosenInTheLogTree_ReplaysTheirRecordsOneCycleApart()
        {
            string folder = Path.Combine(RecordSettings.RECORED_CSV_FOLDER_PATH, "Batch" + Path.GetRandomFileName().Replace(".", ""));
            // Keeps the process-wide selection path so the finally block can restore it.
            string selection = RecordSettings.RECORD_FILE_SELECTED_FILE_PATH;
            var csv = new RadarSensorDataOperator();
            try
            {
                // Two recordings of three records at 0, 10 and 20 s, every second; the dialog saves
                // its choice where the splash names it (a session folder), here in the log folder.
                Directory.CreateDirectory(folder);
                csv.Write(Path.Combine(folder, "Recorder_0.CSV"), RecordingFileTests.Recording("1.3.0"), null);
                csv.Write(Path.Combine(folder, "Recorder_1.CSV"), RecordingFileTests.Recording("1.3.0"), null);
                // Points the selection file into the test folder, so deleting the folder also
                // removes it.
                RecordSettings.RECORD_FILE_SELECTED_FILE_PATH = Path.Combine(folder, "AnalyzsisFileList.xml");
                Run(() =>
                {
                    SelectLogFolder(folder);
                    Click(mainForm.MultiAnalysisButtonItem);
                    return true;
                }, form =>
                {
                    // The user ticks both files and analyses; the progress dialog closes itself.
                    if (form is MultiCSVAnalysisForm dialog)
                    {
                        // Ticks the cell at index 3 in every row, then confirms.
                        dialog.MultiCSVFileListDataGridView.Rows.Cast<DataGridViewRow>().ToList().ForEach(row => row.Cells[3].Value = true);
                        dialog.OKButton.PerformClick();
                    }
                    else if (form.GetType().Name != "ProgressBarForm")
                    {
                        form.Close();
                    }
                });

                // The merged file the analysis view opened, and the monitor panel's six records.
                string merged = ((CommonInterface)PluginInfo.Instance.GetControlPluginInstance(SystemControlsName.SENSOR_CHART_ANALYZE_VIEW_CONTROL).GetUserControlHandler()).OpenedFilePath;
                // The merged file keeps the first recording's times 0, 10 and 20. The second
                // recording's three records follow one second apart, at 21, 22 and 23.
                Assert.Equal(new[] { "0000000", "0000010", "0000020", "0000021", "0000022", "0000023" }, csv.Read(merged, true).RawDataChartYTimerList);
                // Six records make the slider run from 0 to 5. Until polls on the program thread
                // for up to 10 s.
                Assert.True(Run(async () => await Until(() => Monitor.RecordSlider.Maximum == 5, 10000)));
            }
            finally
            {
                RecordSettings.RECORD_FILE_SELECTED_FILE_PATH = selection;
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void PluginButton_LoadsAUserPluginDllAsANewTab()
        {
            // The Plugin button's click, once the user has chosen the dll in its file dialog.
            Run(() =>
            {
                // Loads the plugin from this test assembly's own file, which contains UserPlugin.
                Assert.True(PluginInfo.Instance.AddPlugin(typeof(UserPlugin).Assembly.Location));
                handler.CreateUserPluginTab();
                return true;
            });

            // The new tab is appended last.
            TabItem tab = mainForm.MainTabControl.Tabs.Last();
            Assert.Equal("User tab", tab.Text);
            Assert.True(tab.Visible);
            // The tab must host the very UserControl instance that the plugin's page returns.
            Assert.Same(UserPlugin.Handler.GetControl(), tab.AttachedControl.Controls[0]);
        }

        [Fact]
        public void LostLink_IsReconnectedBehindTheWaitingDialog_AndDisconnectedWhenTheUserGivesUp()
        {
            var waiting = new List<WaitingForReconnectionForm>();
            bool giveUp = false;
            // Records each waiting dialog it receives, and presses its close button only once
            // giveUp is set.
            void User(Form form)
            {
                if (form is WaitingForReconnectionForm dialog)
                {
                    waiting.Add(dialog);
                    if (giveUp)
                    {
                        dialog.CloseButton.PerformClick();
                    }
                }
            }
            // Connected means the link is up and the settings have been read again.
            bool Connected() => BluetoothLECommunication.Instance.IsConnected && handler.OriginalSensorSettings.IsInitialized;
            try
            {
                // Connected from the splash's list, with the reconnection armed as InitializeAsync arms it.
                Run(() =>
                {
                    BLEDeviceListControl list = SplashFormHanlder.Instance.BLEDeviceListControl;
                    // Adds the simulated sensor to the splash's device list only once, so repeated
                    // runs find it already listed.
                    if (!list.BLEDeviceInfoList.Any(info => info.BluetoothAddress == link.Sensor.Address))
                    {
                        list.AddBLEDeviceInfo(new BLEDeviceInfo { BluetoothAddress = link.Sensor.Address, LocalName = link.Sensor.Name }, false);
                    }
                    // The main window on the screen, which the waiting dialog is shown over, and its live chart.
                    Assert.NotEqual(IntPtr.Zero, mainForm.Handle);
                    // Puts a fresh live-data view handler into the private field the handler uses
                    // for its live chart.
                    typeof(MainFormHandler).GetField("chartViewControlHandler", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(handler, new TabSensorDataViewPlugin().GetUserControlHandler());
                    handler.EnableReconnection();
                    return true;
                });

                // The sensor restarts and is back a second later.
                Assert.True(Run(async () =>
                {
                    // The link drops and returns after one second. Success means exactly one
                    // waiting dialog was shown and hidden again, and the link is back, within 60
                    // s.
                    link.Sensor.DropLink(TimeSpan.FromSeconds(1));
                    return await Until(() => waiting.Count == 1 && !waiting[0].Visible && Connected(), 60000);
                }, User));
                // A null timer tag shows that the reconnection attempts have ended.
                Assert.Null(handler.ReconnectTimer.Tag);

                // It stays away: the user gives up waiting, and the program stays disconnected.
                giveUp = true;
                Assert.True(Run(async () =>
                {
                    // This time the link stays down for ten minutes. The user closes the second
                    // waiting dialog, and reconnection stops with its tag cleared.
                    link.Sensor.DropLink(TimeSpan.FromMinutes(10));
                    return await Until(() => waiting.Count == 2 && !waiting[1].Visible && handler.ReconnectTimer.Tag == null, 60000);
                }, User));
                Assert.False(BluetoothLECommunication.Instance.IsConnected);
                Assert.False(mainForm.SensorInfoButton.Enabled);
            }
            finally
            {
                Run(() =>
                {
                    // Disables reconnection, ends the simulated outage and connects again, so
                    // later tests start with a live link.
                    handler.DisableReconnection();
                    return true;
                });
                link.Sensor.DropLink(TimeSpan.Zero);
                link.Connect();
            }
        }

        [Fact]
        public void LiveData_FillsTheOut1AndOut2StatusBoxes()
        {
            MethodInfo chartViewCallBack = typeof(MainFormHandler).GetMethod("ChartViewCallBack", BindingFlags.Instance | BindingFlags.NonPublic);
            // The "output" and "not output" texts in the current language, as the status boxes
            // show them.
            string on = XMLResourceManager.Default.GetMLString(Helper.GetKeyForLanguage("SENSOR_INFO_DOCITEM_STATUS_OUTPUT"));
            string off = XMLResourceManager.Default.GetMLString(Helper.GetKeyForLanguage("SENSOR_INFO_DOCITEM_STATUS_NOT_OUTPUT"));
            // The live chart hands each notification on to the main form (OUT1 switches below 2000 mm, OUT2 below 1000 mm).
            string[] Boxes(double distance)
            {
                // Completed by the first notification whose peak distance is within 24 mm of the
                // target. Frames still carrying the previous distance are ignored.
                var frame = new TaskCompletionSource<WaveformEntity>();
                // Keeps the current delegate, which the finally block puts back after the wait.
                GlobalDelegate.DelegateNewSignalDataFromSensor chart = GlobalDelegate.Instance.NewSignalDataFromSensor;
                GlobalDelegate.Instance.NewSignalDataFromSensor = entity =>
                {
                    if (Math.Abs(((WaveformEntity)entity).PeakInfo0.Distance - distance) <= 24)
                    {
                        frame.TrySetResult((WaveformEntity)entity);
                    }
                };
                link.Sensor.TargetDistance = distance;
                try
                {
                    // Waits up to 5 s on the test thread for a matching frame.
                    Assert.True(frame.Task.Wait(5000));
                }
                finally
                {
                    GlobalDelegate.Instance.NewSignalDataFromSensor = chart;
                    link.Sensor.TargetDistance = null;
                }
                return Run(() =>
                {
                    // Passes the frame to the main form's callback, as the live chart would.
                    chartViewCallBack.Invoke(handler, new object[] { "NEW_WAVE_FORM_OUT_PUT", frame.Task.Result });
                    return new[] { mainForm.OUT1StatusTextBox.Text, mainForm.OUT2StatusTextBox.Text };
                });
            }

            // The sensor information panel on the screen (the main form itself is not shown here).
            Control panel = mainForm.SensorInfoPanel;
            // Keeps the panel's dock so it can be put back. Adding the panel to the temporary form
            // takes it out of the dock.
            Control dock = panel.Parent;
            Form screen = Run(() =>
            {
                var form = new Form();
                form.Controls.Add(panel);
                form.Show();
                return form;
            });
            try
            {
                // 800 mm is below both 1000 and 2000, so both outputs are on. 1500 is below only
                // 2000, so OUT1 is on and OUT2 off. 3500 is above both, so both are off.
                Assert.Equal(new[] { on, on }, Boxes(800));
                Assert.Equal(new[] { on, off }, Boxes(1500));
                Assert.Equal(new[] { off, off }, Boxes(3500));
            }
            finally
            {
                Run(() =>
                {
                    // Moves the panel back into its dock before the temporary form is disposed.
                    dock.Controls.Add(panel);
                    screen.Dispose();
                    return true;
                });
            }
        }
    }

    /// <summary>A user's plugin as the Plugin button loads it from its dll: a control plugin with one page.</summary>
    public class UserPlugin : ControlPlugin
    {
        /// <summary>
        /// Static, so the test can compare the tab's control with this page's control.
        /// </summary>
        public static readonly CommonInterface Handler = new UserPage();

        public override string PluginName => "UserPlugin";

        public override ICommonInterface GetUserControlHandler() => Handler;

        /// <summary>
        /// The page is an empty UserControl, and its name, "User tab", becomes the new tab's text.
        /// </summary>
        private sealed class UserPage : CommonInterface
        {
            private readonly UserControl page = new UserControl();

            public override object GetControl() => page;

            public override string GetName() => "User tab";
        }
    }
}
