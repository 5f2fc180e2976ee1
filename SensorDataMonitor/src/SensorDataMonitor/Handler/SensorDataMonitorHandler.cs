/*
 * Runs a monitor panel that switches between a recording view, which times a recording session,
 * and a replay view, which steps a slider through the recorded time entries. Button, timer,
 * slider, spinner and combo box events on the shared control are turned into calls to
 * ChangedCallBack, which CallBack supplies, while SetItemsValue takes instructions keyed by item
 * name and drives the same state in reverse. Shared state is recordMode (Stop or Analyze),
 * replayMode (Undifined, RePlay or PausePlay), two RecordTime counters and eachTimeList, the
 * replay time strings that EACH_RECORD_TIME must deliver before replay can show anything.
 * RecordTimer advances the counters each tick and ends recording at the spinner's maximum or once
 * Bluetooth is off, while ReplayTimer moves the slider one step per tick, and every slider move
 * reports the current index back.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GlobalReference;
using static GlobalReference.CallBackDelegate;
using GlobalReference.Enums;
using GlobalReference.ResourceManagement;
using InterfaceImplement.Implement;
using LogInfoManager.LogInfoHandler;
using RadarSensorCommunication;
using SensorDataMonitor.Controls;

#endregion

namespace SensorDataMonitor.Handler
{
    /// <summary>
    /// sensor data monitor handler class
    /// </summary>
    public class SensorDataMonitorHandler : CommonInterface
    {
        #region Members

        /// <summary>
        /// The singleton instance
        /// </summary>
        private static SensorDataMonitorHandler sensorDataMonitorHandler;

        /// <summary>
        /// Indicates the current replay mode
        /// </summary>
        private RecordMode replayMode = RecordMode.Undifined;

        /// <summary>
        /// Indicates the current record mode
        /// </summary>
        private RecordMode recordMode = RecordMode.Stop;

        /// <summary>
        /// The recorded time
        /// </summary>
        private RecordTime recordedTime = new RecordTime();

        /// <summary>
        /// The recorded time which is written to the csv
        /// </summary>
        private RecordTime recordedTimeWrittenToCSV = new RecordTime();

        /// <summary>
        /// The list of the each time
        /// </summary>
        private List<string> eachTimeList;

        /// <summary>
        /// The my control
        /// </summary>
        private SensorDataMonitorControl sensorDataMonitorControl = new SensorDataMonitorControl();

        #endregion

        #region Singleton Properties

        /// <summary>
        /// Gets the instance.
        /// </summary>
        /// <value>The instance.</value>
        public static SensorDataMonitorHandler Instance
        {
            // The instance is created on the first read and reused afterwards, so the control it
            // builds in its constructor is shared by every caller of Instance.
            get
            {
                // Only the first access sees null here; later reads skip creation and return the
                // stored handler.
                if (sensorDataMonitorHandler == null)
                {
                    sensorDataMonitorHandler = new SensorDataMonitorHandler();
                }

                return sensorDataMonitorHandler;
            }
        }
        #endregion

        #region Event

        /// <summary>
        /// Initializes a new instance of the <see cref="SensorDataMonitorHandler"/> class.
        /// </summary>
        public SensorDataMonitorHandler()
        {
            // GUI setup runs before BindingEvents, so setting SelectedIndex to 0 and the slider to
            // 0 during setup does not raise the handlers or send callbacks.
            this.InitGUISettings();
            // Tooltips are loaded from the button Tags here; buttons whose text changes later get
            // their tooltips reset by ShowPlay, ShowStop, ShowPause and ShowResume.
            this.LoadToolTips();
            // The first layout pass uses whatever size the control has at construction;
            // SizeChanged repeats it after every resize.
            this.InitButtonsPosition();
            // Binding last means that every handler attached below only reacts to changes made
            // after construction has finished.
            this.BindingEvents();
        }

        /// <summary>
        /// Binds the event handlers to this class.
        /// </summary>
        protected override void BindingEvents()
        {
            // The record button toggles between starting and stopping a recording, depending on
            // recordMode.
            this.sensorDataMonitorControl.RecordButton.Click += this.RecordButton_Click;
            // The replay button cycles through start, pause and resume; StartReplay picks the step
            // from replayMode.
            this.sensorDataMonitorControl.ReplayButton.Click += this.ReplayButton_Click;
            this.sensorDataMonitorControl.ImportButton.Click += this.ImportButton_Click;
            this.sensorDataMonitorControl.ExportButton.Click += this.ExportButton_Click;
            this.sensorDataMonitorControl.ResetButton.Click += this.ResetButton_Click;

            // Each RecordTimer tick advances both time counters and checks whether recording must
            // stop.
            this.sensorDataMonitorControl.RecordTimer.Tick += this.RecordTimer_Tick;
            // Each ReplayTimer tick moves the slider one entry forward, which in turn raises the
            // slider's ValueChanged handler bound below.
            this.sensorDataMonitorControl.ReplayTimer.Tick += this.ReplayTimer_Tick;

            // InitRecordSlider detaches and reattaches this same handler, so slider moves made
            // there do not re-enter it.
            this.sensorDataMonitorControl.RecordSlider.ValueChanged += this.RecordSlider_ValueChanged;
            // Resizing triggers a full relayout of the buttons and the record time label.
            this.sensorDataMonitorControl.SizeChanged += this.SensorDataMonitorControl_SizeChanged;

            // The spinner value is forwarded as it changes; RecordTimer_Tick compares the elapsed
            // minutes against this spinner value.
            this.sensorDataMonitorControl.MaxRecordTimeNumericUpDown.ValueChanged += this.MaxRecordTimeNumericUpDown_ValueChanged;

            // The combo box reports its position, not its text, so callers get an index from 0 to
            // 5 in the order InitCycleTimeComboBox adds the entries.
            this.sensorDataMonitorControl.CycleTimeComboBox.SelectedValueChanged += this.CycleTimeComboBox_SelectedValueChanged;
        }

        /// <summary>
        /// Handles the SelectedValueChanged event of the CycleTimeComboBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void CycleTimeComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            // The handler is only bound to CycleTimeComboBox, so the cast relies on the sender
            // always being that combo box.
            ComboBox cycleTimeComboBox = (ComboBox)sender;
            // SelectedIndex is sent rather than the text, so the value stays the same whatever
            // language the entries are shown in; index 2 is always the third entry added.
            var selectedValue = cycleTimeComboBox.SelectedIndex;

            // Any exception from the callbacks is logged instead of escaping the UI event.
            try
            {
                //Inform recorder item radar set

                this.ChangedCallBack(ItemName.CYCLE_TIME_VALUE, selectedValue);
                // The same index is reported under a second item name; SetItemsValue for
                // CYCLE_TIME_VALUE sends this name too after it sets the index.
                this.ChangedCallBack(ItemName.RECORD_CYCLE_TIME, selectedValue);
            }
            catch (Exception ex)
            {

                // Failures are recorded through the shared log handler with message and stack
                // trace, and the UI keeps running.
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));
            }
        }

        /// <summary>
        /// Handles the ValueChanged event of the MaxRecordTimeNumericUpDown control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void MaxRecordTimeNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // The decimal Value is passed unchanged, which is the same number RecordTimer_Tick
            // later compares against.
            NumericUpDown maxRecordNumericUpDown = (NumericUpDown)sender;

            // Any exception thrown while reporting the new limit is caught and logged.
            try
            {
                //Inform recorder item radar set

                this.ChangedCallBack(ItemName.MAX_RECORD_TIME_VALUE, maxRecordNumericUpDown.Value);
            }
            catch (Exception ex)
            {

                // Logged like the other handlers; the spinner keeps its new value even if the
                // callback fails.
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));
            }
        }

        /// <summary>
        /// Handles the SizeChanged event of the SensorDataMonitorControl control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void SensorDataMonitorControl_SizeChanged(object sender, EventArgs e)
        {
            // Layout errors during a resize are logged rather than shown.
            try
            {
                // The whole button row is recomputed from the new width, not nudged from the old
                // positions.
                this.InitButtonsPosition();

            }
            catch (Exception ex)
            {

                // A failed relayout is logged and leaves the buttons where they were.
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));
            }
        }

        /// <summary>
        /// Lays out the button row around the control's horizontal centre, shifts the whole row
        /// left when the export button would overlap the record count label, moves the record
        /// button clear of the default max record time label when the row would run past the right
        /// edge, and finally places the record time label. For a width of 600 and a record button
        /// width of 80, the centre is 300, giving replay 140, reset 220, import 300 and export 380.
        /// </summary>
        private void InitButtonsPosition()
        {
            //Set record button Position
            int centerPosition = this.sensorDataMonitorControl.Size.Width / 2;

            // The record button sits at the centre at y 15; it shares its X with the import button
            // because only one of the two groups is visible at a time.
            this.sensorDataMonitorControl.RecordButton.Location = new Point(centerPosition, 15);

            //Set replay Button position
            this.sensorDataMonitorControl.ReplayButton.Location = new Point(
                centerPosition - this.sensorDataMonitorControl.RecordButton.Width * 2,
                this.sensorDataMonitorControl.ReplayButton.Location.Y);

            // Every replay-group button is spaced using the record button's width, so all buttons
            // are assumed to share that width.
            this.sensorDataMonitorControl.ResetButton.Location = new Point(
                centerPosition - this.sensorDataMonitorControl.RecordButton.Width,
                this.sensorDataMonitorControl.ReplayButton.Location.Y);

            // The import button starts at the centre, the same X the record button gets above.
            this.sensorDataMonitorControl.ImportButton.Location = new Point(
                centerPosition,
                this.sensorDataMonitorControl.ReplayButton.Location.Y);

            // The export button is placed one button width right of the centre, so it is the
            // rightmost button of the row.
            this.sensorDataMonitorControl.ExportButton.Location = new Point(
                centerPosition + this.sensorDataMonitorControl.RecordButton.Width,
                this.sensorDataMonitorControl.ReplayButton.Location.Y);

            //Sel count label postion
            this.sensorDataMonitorControl.RecordCountLabel.Location = new Point(
                this.sensorDataMonitorControl.ReplayTimeLabel.Location.X - this.sensorDataMonitorControl.RecordCountLabel.Width,
                this.sensorDataMonitorControl.RecordCountLabel.Location.Y);

            // offsetX stays 0 unless the count label is visible and overlapped, so in the
            // recording view the row keeps its centred place.
            int offsetX = 0;
            // RecordCountLabel is only visible in the replay view, so the overlap check only
            // applies there.
            if (this.sensorDataMonitorControl.RecordCountLabel.Visible)
            {
                // Overlap means the export button's right edge lies past the count label's left
                // edge.
                if ((this.sensorDataMonitorControl.ExportButton.Location.X
                    + this.sensorDataMonitorControl.ExportButton.Width)
                    > this.sensorDataMonitorControl.RecordCountLabel.Location.X)
                {
                    // Worked example: export at 380 with width 80 ends at 460; with the count
                    // label at 360 the offset is 100, moving every button 100 to the left.
                    offsetX = Math.Abs(
                        this.sensorDataMonitorControl.ExportButton.Location.X
                        + this.sensorDataMonitorControl.ExportButton.Width
                        - this.sensorDataMonitorControl.RecordCountLabel.Location.X);
                }
            }

            // The same offset is applied to all five buttons so their spacing is kept; the record
            // button moves from 300 to 200 in the example above.
            this.sensorDataMonitorControl.RecordButton.Location = new Point(
                this.sensorDataMonitorControl.RecordButton.Location.X - offsetX,
                this.sensorDataMonitorControl.RecordButton.Location.Y);

            // In the example the replay button moves from 140 to 40.
            this.sensorDataMonitorControl.ReplayButton.Location = new Point(
                this.sensorDataMonitorControl.ReplayButton.Location.X - offsetX,
                this.sensorDataMonitorControl.ReplayButton.Location.Y);

            // All buttons are aligned to the replay button's Y, so that button sets the row height
            // for the group.
            this.sensorDataMonitorControl.ResetButton.Location = new Point(
                this.sensorDataMonitorControl.ResetButton.Location.X - offsetX,
                this.sensorDataMonitorControl.ReplayButton.Location.Y);

            // In the example the import button moves from 300 to 200.
            this.sensorDataMonitorControl.ImportButton.Location = new Point(
                this.sensorDataMonitorControl.ImportButton.Location.X - offsetX,
                this.sensorDataMonitorControl.ReplayButton.Location.Y);

            // In the example the export button moves from 380 to 280, so its right edge of 360 now
            // touches the count label.
            this.sensorDataMonitorControl.ExportButton.Location = new Point(
                this.sensorDataMonitorControl.ExportButton.Location.X - offsetX,
                this.sensorDataMonitorControl.ReplayButton.Location.Y);

            //refrest record label postion
            if ((this.sensorDataMonitorControl.DefaultMaxRecordTimeLabel.Location.X
                + this.sensorDataMonitorControl.DefaultMaxRecordTimeLabel.Size.Width
                + this.sensorDataMonitorControl.RecordButton.Location.X
                + this.sensorDataMonitorControl.RecordButton.Width) > this.sensorDataMonitorControl.Width)
            {
                // When the sum of the default max record time label's right edge and the record
                // button's right edge exceeds the control width, the record button is put 10
                // pixels past that label at y 15, which replaces the centred and shifted position.
                this.sensorDataMonitorControl.RecordButton.Location = new Point(
                    this.sensorDataMonitorControl.DefaultMaxRecordTimeLabel.Location.X
                    + this.sensorDataMonitorControl.DefaultMaxRecordTimeLabel.Size.Width + 10,
                    15);
            }

            // The record time label depends on the record button's final position, so it must be
            // placed after all button moves.
            this.UpdateTheLocationOfRecordTimeLabel();
        }

        /// <summary>
        /// Updates the location of record time label.
        /// </summary>
        private void UpdateTheLocationOfRecordTimeLabel()
        {
            // This variable is read but not used in the placement below.
            var recordTimeLabelLocation = this.sensorDataMonitorControl.RecordTimeLabel.Location;


            // Right edge of the record button; the record time label must not start left of it.
            var recordButtonRightSideX = this.sensorDataMonitorControl.RecordButton.Location.X
                + this.sensorDataMonitorControl.RecordButton.Width;
            // The width is taken from MainPanel, while InitButtonsPosition uses the outer
            // control's width.
            var sensorDataMonitorControlWidth = this.sensorDataMonitorControl.MainPanel.Width;
            // Worked example: MainPanel width 600 and label width 100 give a preferred X of 495;
            // if the record button ends at 495 or beyond, the label goes right after the button
            // instead.
            if (sensorDataMonitorControlWidth - this.sensorDataMonitorControl.RecordTimeLabel.Width - 5
                <= recordButtonRightSideX)
            {
                // When space is short the label is placed 5 pixels right of the record button,
                // even if it then reaches past the panel's right edge.
                this.sensorDataMonitorControl.RecordTimeLabel.Location = new Point(
                    recordButtonRightSideX + 5,
                    this.sensorDataMonitorControl.RecordTimeLabel.Location.Y);
            }
            else
            {
                // Otherwise the label is right-aligned with a 5-pixel margin, at 495 in the
                // example.
                this.sensorDataMonitorControl.RecordTimeLabel.Location = new Point(
                    sensorDataMonitorControlWidth - this.sensorDataMonitorControl.RecordTimeLabel.Width - 5,
                    this.sensorDataMonitorControl.RecordTimeLabel.Location.Y);
            }
        }

        /// <summary>
        /// Handles the Click event of the ImportButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void ImportButton_Click(object sender, EventArgs e)
        {
            // Import just raises ImportCSVInAnalyzeMode with no value; the resulting time list
            // comes back later through EACH_RECORD_TIME.
            try
            {
                // A null value is passed because the item name alone carries the request.
                this.ChangedCallBack(ItemName.ImportCSVInAnalyzeMode, null);
            }
            catch (Exception ex)
            {

                // A failed import request is logged and the view stays as it was.
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));
            }
        }

        /// <summary>
        /// Handles the Click event of the ExportButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void ExportButton_Click(object sender, EventArgs e)
        {
            // Export works on OpenedFilePath as it stands; the button is only enabled when
            // ShowAsReplayMode or StopPlay enables it.
            try
            {
                // The currently opened file path is handed to Helper.ExportCSVFile.
                Helper.ExportCSVFile(OpenedFilePath);
            }
            catch (Exception ex)
            {
                // Export errors are logged, not shown to the user.
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));
            }
        }

        /// <summary>
        /// Initializes the record slider.
        /// </summary>
        /// <param name="value">The value.</param>
        private void InitRecordSlider(int value = 0)
        {
            // The handler is detached first so that setting Value does not run
            // RecordSlider_ValueChanged, which itself calls this method when the value is 0 or
            // less.
            this.sensorDataMonitorControl.RecordSlider.ValueChanged -= this.RecordSlider_ValueChanged;
            // Value is set directly, so callers must pass an index within the slider's range.
            this.sensorDataMonitorControl.RecordSlider.Value = value;
            // Because the handler is detached, the label update and the CURRENT_ITEM_INDEX
            // callback happen here explicitly instead.
            this.UpdateReplayTimeLabel();
            // The handler is reattached so later user and timer moves are reported again.
            this.sensorDataMonitorControl.RecordSlider.ValueChanged += this.RecordSlider_ValueChanged;
        }

        /// <summary>
        /// Handles the Click event of the ResetButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void ResetButton_Click(object sender, EventArgs e)
        {
            // Declining the confirmation leaves every file, path and list untouched.
            try
            {
                // The dialog defaults to Cancel (Button2), so an accidental Enter does not clear
                // the data.
                if (MessageBox.Show(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_INFO_MESSAGE_CLEAR_MONITOR_DATA")), SoftName, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.OK)
                {
                    // Clearing first sets replayMode to Undifined, which makes the following
                    // ShowAsReplayMode enable only the import button.
                    this.ClearSensorDataMonitor();
                    // The replay view is kept, but with nothing loaded only import stays usable.
                    this.ShowAsReplayMode();
                    // Other parts are told to reset before the file is removed from disk.
                    ChangedCallBack(ItemName.RESET_MODE, null);
                    // The opened file is deleted, then its parent folder; Directory.Delete without
                    // the recursive flag throws when the folder still holds other entries.
                    File.Delete(OpenedFilePath);
                    // If either delete throws, the catch logs it and the path fields and time list
                    // below keep their old values.
                    Directory.Delete(Directory.GetParent(OpenedFilePath).FullName);
                    // Both paths are emptied only after the deletes succeed.
                    OpenedFilePath = string.Empty;
                    SelectedFilePath = string.Empty;
                    // The same list object is emptied, so anything still holding this reference
                    // also sees no entries.
                    this.eachTimeList.Clear();
                }
            }
            catch (Exception ex)
            {

                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));
            }
        }

        /// <summary>
        /// Clears the sensor data monitor.
        /// </summary>
        private void ClearSensorDataMonitor()
        {
            // Both counters restart, so the next recording shows and writes time from zero.
            this.recordedTime = new RecordTime();
            // The counter written to the CSV is reset separately because CreateRecordMode resets
            // only this one.
            this.recordedTimeWrittenToCSV = new RecordTime();

            // Replay stops before the slider is rewound, so no tick moves it again afterwards.
            this.sensorDataMonitorControl.ReplayTimer.Stop();
            // Rewinding goes through InitRecordSlider, so no slider event fires; the labels are
            // cleared a few lines later anyway.
            this.InitRecordSlider(0);
            // The record button returns to its red Record look, the same look EndRecording gives
            // it.
            this.sensorDataMonitorControl.RecordButton.Text = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_DATA_MONITOR_RECORD"));
            this.sensorDataMonitorControl.RecordButton.Tooltip = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_DATA_MONITOR_RECORD_TOOL_TIPS"));
            this.sensorDataMonitorControl.RecordButton.TextColor = Color.Red;
            // The record button is made visible while the replay button is hidden.
            this.sensorDataMonitorControl.RecordButton.Visible = true;
            this.sensorDataMonitorControl.ReplayButton.Visible = false;
            // Reset and export stay off until data is loaded again; import stays on so new data
            // can be brought in.
            this.sensorDataMonitorControl.ResetButton.Enabled = false;
            this.sensorDataMonitorControl.ImportButton.Enabled = true;
            this.sensorDataMonitorControl.ExportButton.Enabled = false;

            // The slider stays disabled until replay data and a replay mode exist again.
            this.sensorDataMonitorControl.RecordSlider.Enabled = false;
            // Replay labels are emptied here because UpdateReplayTimeLabel, called through
            // InitRecordSlider above, may have filled them.
            this.sensorDataMonitorControl.ReplayTimeLabel.Text = string.Empty;
            this.sensorDataMonitorControl.RecordCountLabel.Text = string.Empty;
            // Undifined marks that nothing is loaded; StartReplay treats it as a fresh start and
            // ShowAsReplayMode keeps replay controls disabled.
            this.replayMode = RecordMode.Undifined;
            //exchange stop button and play button
            this.ShowPlay();
        }

        /// <summary>
        /// Handles the ValueChanged event of the RecordSlider control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void RecordSlider_ValueChanged(object sender, EventArgs e)
        {
            // Any exception from the slider update is logged rather than raised.
            try
            {
                // Without a time list there is nothing to index, so slider moves are ignored.
                if (this.eachTimeList == null)
                {
                    return;
                }

                // Slider moves only update the view during replay or pause; while replayMode is
                // Undifined they are ignored.
                if (this.replayMode == RecordMode.RePlay || this.replayMode == RecordMode.PausePlay)
                {
                    // Values within the maximum are shown; anything else only switches replay to
                    // pause.
                    if (this.sensorDataMonitorControl.RecordSlider.Value <= this.sensorDataMonitorControl.RecordSlider.Maximum)
                    {
                        // A value of 0 or less is forced back to 0 through InitRecordSlider, which
                        // also updates the labels once without re-entering this handler.
                        if (this.sensorDataMonitorControl.RecordSlider.Value <= 0)
                        {
                            // Forcing 0 through InitRecordSlider keeps the handler detached while
                            // Value is set.
                            this.InitRecordSlider(0);
                        }

                        //show current record item for GUI
                        this.UpdateReplayTimeLabel();
                    }
                    else
                    {
                        //if track bar move to the end, set the mode to pause.
                        this.replayMode = RecordMode.PausePlay;
                    }
                }
            }
            catch (Exception ex)
            {

                // Errors while stepping the slider are logged and replay continues with the next
                // tick.
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));
            }
        }

        /// <summary>
        /// Updates the replay time label.
        /// </summary>
        private void UpdateReplayTimeLabel()
        {
            // The slider value is used directly as the index into eachTimeList.
            int currentIndex = (int)(this.sensorDataMonitorControl.RecordSlider.Value);
            // An empty or missing list leaves the labels as they are and sends no index.
            if (this.eachTimeList == null || this.eachTimeList.Count <= 0)
            {
                return;
            }

            // The time string at the current index is converted through Helper.TransTime for
            // display.
            var currentTime = Helper.TransTime(this.eachTimeList[currentIndex]);
            // Every label refresh also reports the index, so the rest of the program follows the
            // slider position.
            this.ChangedCallBack(ItemName.CURRENT_ITEM_INDEX, currentIndex);

            // The label shows the current entry's time against the last entry's time, using a
            // localized format string.
            this.sensorDataMonitorControl.ReplayTimeLabel.Text = string.Format(
                xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_DATA_MONITOR_REPLAY_TIME")),
                currentTime,
                Helper.TransTime(this.eachTimeList[this.eachTimeList.Count - 1]));

            // Worked example: with 5 entries the slider maximum is 4, so the count is 4 + 1 = 5;
            // at slider value 2 the label shows 3 of 5.
            int recordCount = this.eachTimeList.Count - 1;
            // A single entry gives 0 here, and the count shown is forced to 1.
            if (recordCount <= 0)
            {
                // One entry reads as a total of 1, not 0.
                recordCount = 1;
            }
            else
            {
                // With two or more entries the total is the slider maximum plus one, which equals
                // the list size when EACH_RECORD_TIME set the maximum.
                recordCount = (int)(this.sensorDataMonitorControl.RecordSlider.Maximum + 1);
            }

            // The slider value is shown 1-based, so index 0 appears as record 1.
            this.sensorDataMonitorControl.RecordCountLabel.Text = string.Format(
                xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_DATA_MONITOR_REPLAY_REDORD_COUNT")),
                this.sensorDataMonitorControl.RecordSlider.Value + 1,
                recordCount);
        }

        /// <summary>
        /// Handles the Tick event of the RecordTimer control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void RecordTimer_Tick(object sender, EventArgs e)
        {
            // Exceptions during a tick are logged and the timer keeps running.
            try
            {
                //Show recorded time
                this.DisplayRecordTime();

                //record time
                decimal recordTime = this.recordedTime.GetActualMinute();

                //if bluetooth is unplugged,the csv file will generate as you press the record(stop) button.
                if (BluetoothLECommunication.Instance.IsBluetoothTurnON &&
                    recordTime != this.sensorDataMonitorControl.MaxRecordTimeNumericUpDown.Value)
                {
                    // Recording continues while Bluetooth is on and the elapsed minutes differ
                    // from the spinner value; for example with a limit of 10 it stops on the tick
                    // where GetActualMinute returns 10.
                    return;
                }
                else
                {
                    //Stop record ,don't reset the time,it will reset in the begin recording.
                    EndRecording(true, RecordMode.Record);
                    // Stopping here leaves the time counters as they are; BeginRecording resets
                    // them when the next recording starts.
                    if (!BluetoothLECommunication.Instance.IsBluetoothTurnON) //when bluetooth login fail.
                    {
                        // With Bluetooth off, RequiresResume is set before turning it off;
                        // RecordButton_Click clears this flag again when the user records.
                        BluetoothLECommunication.Instance.RequiresResume = true;
                        // Bluetooth is turned off only after the recording has been ended above.
                        BluetoothLECommunication.Instance.BluetoothTurnOFF();
                    }
                }
            }
            catch (Exception ex)
            {

                // A failing tick is logged; the timer stays running unless EndRecording already
                // stopped it.
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));
            }
        }

        /// <summary>
        /// Displays the record time.
        /// </summary>
        private void DisplayRecordTime()
        {
            //Increment record time per second
            this.recordedTime.UpdateRecordTime();
            // Both counters advance on every tick, but the CSV counter can be reset alone by
            // CreateRecordMode, so the two can differ.
            this.recordedTimeWrittenToCSV.UpdateRecordTime();

            //Change the displayed time format
            this.sensorDataMonitorControl.RecordTimeLabel.Text = string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_DATA_MONITOR_RECORD_TIME")),
                this.recordedTime.RecordTimeHour,
                this.recordedTime.RecordTimeMinute,
                this.recordedTime.RecordTimeSecond);

            // The time label is shown only while the reset button, part of the replay group, is
            // hidden, so it stays out of the replay view.
            this.sensorDataMonitorControl.RecordTimeLabel.Visible = !this.sensorDataMonitorControl.ResetButton.Visible;

            //write record time into csv file
            this.ChangedCallBack(ItemName.RECORD_TIME, String.Format("{0:d2}{1:d2}{2:d2}", this.recordedTimeWrittenToCSV.RecordTimeHour, this.recordedTimeWrittenToCSV.RecordTimeMinute, this.recordedTimeWrittenToCSV.RecordTimeSecond));
        }

        /// <summary>
        /// Handles the Tick event of the ReplayTimer control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ReplayTimer_Tick(object sender, EventArgs e)
        {
            // Exceptions while stepping replay are logged rather than raised.
            try
            {
                //increased trackbar value and display analyzed data
                if (this.sensorDataMonitorControl.RecordSlider.Value < this.sensorDataMonitorControl.RecordSlider.Maximum)
                {
                    // StartReplay disables the slider, so the first tick after a fresh start puts
                    // it at 0 and enables it instead of stepping.
                    if (!this.sensorDataMonitorControl.RecordSlider.Enabled)
                    {
                        // This Value set runs the ValueChanged handler, which reports index 0 and
                        // refreshes the labels.
                        this.sensorDataMonitorControl.RecordSlider.Value = 0;
                        this.sensorDataMonitorControl.RecordSlider.Enabled = true;
                    }
                    else
                    {
                        // Each later tick advances one entry; with a maximum of 4, the ticks go 0,
                        // 1, 2, 3, 4 and the next one stops.
                        this.sensorDataMonitorControl.RecordSlider.Value += 1;
                    }
                }
                else
                {
                    // Reaching the maximum pauses replay; StartReplay later sees PausePlay and the
                    // slider at its maximum and restarts from 0.
                    this.replayMode = RecordMode.PausePlay;
                    // The timer stops here so no more ticks arrive until replay is resumed.
                    this.sensorDataMonitorControl.ReplayTimer.Stop();
                    this.sensorDataMonitorControl.ReplayButton.Text = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_DATA_MONITOR_PLAY"));
                    // The play symbol is shown at size 18 in the button's current font family,
                    // matching ShowPlay.
                    this.sensorDataMonitorControl.ReplayButton.Font = new Font(this.sensorDataMonitorControl.ReplayButton.Font.FontFamily, 18);
                    this.sensorDataMonitorControl.ReplayButton.Tooltip = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_DATA_MONITOR_PLAY_TOOL_TIPS"));
                }
            }
            catch (Exception ex)
            {

                // Replay step errors are logged and the next tick tries again.
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));
            }
        }

        /// <summary>
        /// Handles the Click event of the RecordButton control.
        /// </summary>
        /// <param name="sender">Record button.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void RecordButton_Click(object sender, EventArgs e)
        {
            // Errors while toggling recording are logged and the buttons keep their state.
            try
            {
                // A manual record action clears the resume request that RecordTimer_Tick may have
                // set when Bluetooth went off.
                BluetoothLECommunication.Instance.RequiresResume = false;

                // Stop means nothing is recording, so this click starts recording; otherwise it
                // stops it.
                if (this.recordMode == RecordMode.Stop)
                {
                    // An empty recordFolderPath marks that the next recording needs a new folder.
                    recordFolderPath = string.Empty;//using for create new folder path

                    // The settings are locked before recording starts so max time and cycle time
                    // cannot change mid-recording.
                    this.sensorDataMonitorControl.MaxRecordTimeLabel.Enabled = false;
                    this.sensorDataMonitorControl.MaxRecordTimeNumericUpDown.Enabled = false;
                    this.sensorDataMonitorControl.DefaultMaxRecordTimeLabel.Enabled = false;
                    this.sensorDataMonitorControl.CycleTimeLabel.Enabled = false;
                    this.sensorDataMonitorControl.CycleTimeComboBox.Enabled = false;
                    // BeginRecording disables many controls, and the record button is enabled
                    // again right after so it can act as Stop.
                    this.BeginRecording(true); // start recording data
                    this.sensorDataMonitorControl.RecordButton.Enabled = true;
                }
                else
                {
                    // Ending with Record mode resets the buttons and stops the timer, and
                    // recordMode returns to Stop.
                    this.EndRecording(true, RecordMode.Record);//stop recording data
                    
                }

                // The view is rebuilt from the new recordMode, so the settings controls are
                // enabled again only when recordMode is Stop, the panel is not in editing mode and
                // Bluetooth is connected.
                this.ShowAsRecordMode();
            }
            catch (Exception ex)
            {
                // Toggle errors are logged.
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));
            }
        }

        /// <summary>
        /// Handles the Click event of the ReplayButton control.
        /// </summary>
        /// <param name="sender">Replay button.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void ReplayButton_Click(object sender, EventArgs e)
        {
            // The sender is passed through as ButtonX so StartReplay can change the same button's
            // text, font and tooltip.
            ButtonX replayButton = sender as ButtonX;
            try
            {
                // StartReplay decides between start, pause and resume from replayMode.
                this.StartReplay(replayButton); //Start Playing
            }
            catch (Exception ex)
            {

                // Replay start or toggle errors are logged.
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));
            }
        }

        /// <summary>
        /// Shows the play.
        /// </summary>
        private void ShowPlay()
        {
            // Play text, tooltip and an 18-point font are set together; ReplayTimer_Tick applies
            // the same three values when replay reaches the end.
            this.sensorDataMonitorControl.ReplayButton.Text = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_DATA_MONITOR_PLAY"));
            // Only the size changes; the font family stays the button's current one.
            this.sensorDataMonitorControl.ReplayButton.Font = new Font(this.sensorDataMonitorControl.ReplayButton.Font.FontFamily, 18);
            this.sensorDataMonitorControl.ReplayButton.Tooltip = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_DATA_MONITOR_PLAY_TOOL_TIPS"));
        }

        /// <summary>
        /// Shows the stop.
        /// </summary>
        private void ShowStop()
        {
            // While recording, the record button reads Stop in black, the opposite of
            // EndRecording's red Record look.
            this.sensorDataMonitorControl.RecordButton.Text = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_DATA_MONITOR_STOP"));
            this.sensorDataMonitorControl.RecordButton.Tooltip = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_DATA_MONITOR_STOP_TOOL_TIPS"));
            this.sensorDataMonitorControl.RecordButton.TextColor = Color.Black;
        }

        /// <summary>
        /// Shows the pause.
        /// </summary>
        /// <param name="pauseButton">The pause button.</param>
        private void ShowPause(ButtonX pauseButton)
        {
            // The pause look uses a fixed small Tahoma font, unlike play and resume which use size
            // 18.
            pauseButton.Text = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_DATA_MONITOR_PAUSE"));
            pauseButton.Font = new Font("Tahoma", 8.25F, FontStyle.Regular);
            pauseButton.Tooltip = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_DATA_MONITOR_PAUSE_TOOL_TIPS"));
        }

        /// <summary>
        /// Shows the resume.
        /// </summary>
        /// <param name="resumeButton">The resume button.</param>
        private void ShowResume(ButtonX resumeButton)
        {
            // Resume text and tooltip come from the language resources.
            resumeButton.Text = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_DATA_MONITOR_RESUME"));
            // The resume look uses a fixed font family at size 18.
            resumeButton.Font = new Font("ＭＳ 明朝", 18);
            resumeButton.Tooltip = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_DATA_MONITOR_RESUME_TOOL_TIPS"));
        }

        /// <summary>
        /// Starts the replay.
        /// </summary>
        /// <param name="replayButton">The replay button.</param>
        private void StartReplay(ButtonX replayButton)
        {
            // Any state other than RePlay or PausePlay, including Undifined, starts replay from
            // the first entry.
            if (this.replayMode != RecordMode.RePlay && this.replayMode != RecordMode.PausePlay)
            {
                // The button is turned into Pause before the timer starts so the user can pause at
                // once.
                this.ShowPause(replayButton);
                // Disabling the slider tells the first ReplayTimer tick to set it to 0 and enable
                // it.
                this.sensorDataMonitorControl.RecordSlider.Enabled = false;
                // Rewinding to 0 goes through InitRecordSlider, so the labels are refreshed
                // without a slider event.
                this.InitRecordSlider(0);
                // The timer only starts after the slider has been reset, so the first step starts
                // from index 0.
                this.sensorDataMonitorControl.ReplayTimer.Start();
                this.replayMode = RecordMode.RePlay;
            }
            else
            {
                // In RePlay this click pauses; in PausePlay it resumes.
                if (this.replayMode != RecordMode.PausePlay) //Pause
                {
                    // Pausing stops the timer but keeps the slider where it is.
                    this.sensorDataMonitorControl.ReplayTimer.Stop();
                    this.ShowResume(replayButton);

                    // PausePlay still lets manual slider moves update the labels.
                    this.replayMode = RecordMode.PausePlay;
                }
                else // Resume
                {
                    // Resume shows the pause look again before restarting the timer.
                    this.ShowPause(replayButton);

                    // If replay already reached the end, resuming restarts from the first entry
                    // instead of stopping at once.
                    if (this.sensorDataMonitorControl.RecordSlider.Value >= this.sensorDataMonitorControl.RecordSlider.Maximum)
                    {
                        // For example, with a maximum of 4 and the slider at 4, resume goes back
                        // to 0.
                        this.InitRecordSlider(0);
                    }

                    // The timer restarts from the current slider position.
                    this.sensorDataMonitorControl.ReplayTimer.Start();
                    // RePlay lets the next click pause again.
                    this.replayMode = RecordMode.RePlay;
                }
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Begins the recording.
        /// </summary>
        private void BeginRecording(bool isResetRecordTime = true)
        {
            //structure analyze data folder as sandbox.
            recordMode = RecordMode.Analyze;
            // Analyze is reported before any controls change, and it marks recording as active for
            // ShowAsRecordMode and the EditMode case.
            this.ChangedCallBack(ItemName.RECORD_MODE, recordMode);

            //Change the display of the button
            this.ShowStop();

            // False comes from CreateRecordMode, which keeps the timer, counters and controls as
            // they are and changes only the mode and button look.
            if (isResetRecordTime)
            {
                // The slider is disabled and moved to its end while recording.
                this.sensorDataMonitorControl.RecordSlider.Enabled = false;
                this.sensorDataMonitorControl.RecordSlider.Value = this.sensorDataMonitorControl.RecordSlider.Maximum;

                // The max record time and cycle time settings are locked for the length of the
                // recording.
                this.sensorDataMonitorControl.MaxRecordTimeLabel.Enabled = false;
                this.sensorDataMonitorControl.MaxRecordTimeNumericUpDown.Enabled = false;
                this.sensorDataMonitorControl.DefaultMaxRecordTimeLabel.Enabled = false;
                this.sensorDataMonitorControl.CycleTimeLabel.Enabled = false;
                this.sensorDataMonitorControl.CycleTimeComboBox.Enabled = false;

                // Reset, import and export are turned off while recording.
                this.sensorDataMonitorControl.ResetButton.Enabled = false;
                this.sensorDataMonitorControl.ImportButton.Enabled = false;
                this.sensorDataMonitorControl.ExportButton.Enabled = false;

                //Initialize record time
                this.recordedTime = new RecordTime();
                this.recordedTimeWrittenToCSV = new RecordTime();
                // The label is shown at 0:0:0 at once instead of waiting for the first tick.
                this.sensorDataMonitorControl.RecordTimeLabel.Text = string.Empty;
                this.sensorDataMonitorControl.RecordTimeLabel.Text = string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_DATA_MONITOR_RECORD_TIME")),
                   0,
                   0,
                   0);

                // The label is shown right away; DisplayRecordTime later hides it whenever the
                // reset button is visible.
                this.sensorDataMonitorControl.RecordTimeLabel.Visible = true;
                //Start Recording
                this.sensorDataMonitorControl.RecordTimer.Start();
            }
        }

        /// <summary>
        /// Ends the recording.
        /// </summary>
        private void EndRecording(bool isResetRecordTime = true, RecordMode currentMode = RecordMode.Record)
        {
            // True fully stops the recording; false (from CreateRecordMode) only restarts the CSV
            // time counter.
            if (isResetRecordTime)
            {
                //Display click 'Play' recording data
                this.sensorDataMonitorControl.RecordButton.Text = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_DATA_MONITOR_RECORD"));
                // The record button gets its Record text and tooltip back, in red as set by
                // ClearSensorDataMonitor.
                this.sensorDataMonitorControl.RecordButton.Tooltip = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_DATA_MONITOR_RECORD_TOOL_TIPS"));
                // Red marks the button as ready to record.
                this.sensorDataMonitorControl.RecordButton.TextColor = Color.Red;

                //Clear recording time
                this.sensorDataMonitorControl.RecordTimeLabel.Text = string.Empty;

                // The settings locked by BeginRecording and RecordButton_Click are enabled again.
                this.sensorDataMonitorControl.MaxRecordTimeLabel.Enabled = true;
                this.sensorDataMonitorControl.MaxRecordTimeNumericUpDown.Enabled = true;
                this.sensorDataMonitorControl.DefaultMaxRecordTimeLabel.Enabled = true;
                this.sensorDataMonitorControl.CycleTimeLabel.Enabled = true;
                // After this the cycle time can change again, which sends its callbacks once more.
                this.sensorDataMonitorControl.CycleTimeComboBox.Enabled = true;

                //Stop Recording
                this.sensorDataMonitorControl.RecordTimer.Stop();
            }
            else
            {
                // Only the CSV counter restarts, so the displayed time keeps counting across a
                // CreateRecordMode split.
                this.recordedTimeWrittenToCSV = new RecordTime();
            }

            // The mode passed in, Record or Log, is reported in both paths.
            this.ChangedCallBack(ItemName.RECORD_MODE, currentMode);
            // recordMode always returns to Stop here; CreateRecordMode then sets Analyze again
            // through BeginRecording(false).
            this.recordMode = RecordMode.Stop;
        }

        /// <summary>
        /// Init GUI settings
        /// </summary>
        private void InitGUISettings()
        {
            // The slider starts at 0 before any time list exists.
            this.sensorDataMonitorControl.RecordSlider.Value = 0;
            // Filling the combo box also selects index 0; events are not bound yet, so no callback
            // fires.
            this.InitCycleTimeComboBox();

            // The panel starts in the recording view, with controls enabled only if Bluetooth is
            // connected.
            this.ShowAsRecordMode();
        }

        /// <summary>
        /// Inits the cycle time combo box.
        /// </summary>
        private void InitCycleTimeComboBox()
        {
            // The list is cleared first so repeated calls do not duplicate entries.
            this.sensorDataMonitorControl.CycleTimeComboBox.Items.Clear();
            // Entries are added in a fixed order, and the callbacks and SetItemsValue use their
            // indexes 0 to 5.
            this.sensorDataMonitorControl.CycleTimeComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_MONITOR_CYCLE_TIME_100_MS")));
            this.sensorDataMonitorControl.CycleTimeComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_MONITOR_CYCLE_TIME_1_S")));
            this.sensorDataMonitorControl.CycleTimeComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_MONITOR_CYCLE_TIME_10_S")));
            this.sensorDataMonitorControl.CycleTimeComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_MONITOR_CYCLE_TIME_1_MIN")));
            this.sensorDataMonitorControl.CycleTimeComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_MONITOR_CYCLE_TIME_10_MIN")));
            this.sensorDataMonitorControl.CycleTimeComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_MONITOR_CYCLE_TIME_60_MIN")));
            // Index 0, the first entry added, is the default.
            this.sensorDataMonitorControl.CycleTimeComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Load ToolTips
        /// </summary>
        private void LoadToolTips()
        {
            //Get all child controls
            foreach (Control control in this.sensorDataMonitorControl.MainPanel.Controls)
            {
                // Only direct children of MainPanel that are ButtonX with a non-empty Tag get a
                // tooltip.
                if (control is ButtonX && control.Tag != null && !control.Tag.ToString().Equals(string.Empty))
                {
                    string keyValue = string.Empty;
                    // The tooltip key is the part of the Tag that Helper.GetTextPart returns for
                    // TextPart.ToolTip.
                    keyValue = Helper.GetTextPart(control.Tag.ToString(), TextPart.ToolTip);

                    (control as ButtonX).Tooltip = XMLResourceManager.Default.GetMLString(keyValue);
                }
            }
        }
        #endregion

        #region Override methods

        /// <summary>
        /// Get Control
        /// </summary>
        /// <returns>Get Control</returns>
        public override object GetControl()
        {
            // Returns the same control instance for the whole life of this handler.
            return this.sensorDataMonitorControl;
        }

        /// <summary>
        /// setting picked item
        /// </summary>
        /// <param name="itemName">Item name</param>
        /// <param name="itemValue">Item value</param>
        public override void SetItemsValue(object itemName, object itemValue)
        {
            // itemName is compared as a string, so any other object type matches no case and
            // nothing happens.
            switch (itemName as string)
            {
                case ItemName.CYCLE_TIME_VALUE:
                    // Setting SelectedIndex raises SelectedValueChanged when the index changes,
                    // which sends both cycle time callbacks; RECORD_CYCLE_TIME is then sent again
                    // explicitly, so it is sent even when the index was unchanged.
                    this.sensorDataMonitorControl.CycleTimeComboBox.SelectedIndex = Convert.ToInt32(itemValue);//start index with 0
                    this.ChangedCallBack(ItemName.RECORD_CYCLE_TIME, Convert.ToInt32(itemValue));
                    break;
                case ItemName.MAX_RECORD_TIME_VALUE:
                    // The value is converted to int, so fractional values are rounded by
                    // Convert.ToInt32.
                    this.sensorDataMonitorControl.MaxRecordTimeNumericUpDown.Value = Convert.ToInt32(itemValue);
                    break;
                case ItemName.MAX_RECORD_TIME_VALUE_LIMIT:
                    // Changing the maximum limits what the spinner accepts from then on.
                    this.sensorDataMonitorControl.MaxRecordTimeNumericUpDown.Maximum = Convert.ToInt32(itemValue);
                    break;
                case ItemName.MAIN_TAB_CONTROL_SELECTED_TAB:
                    // The recorder tab shows the recording view; any other tab shows the replay
                    // view.
                    if ((MainTabType)itemValue == MainTabType.RecorderTab)
                    {
                        this.ShowAsRecordMode();
                    }
                    else
                    {
                        this.ShowAsReplayMode();
                    }

                    // Relayout is needed because the visible button group and the count label
                    // differ between views.
                    this.InitButtonsPosition();

                    break;
                case ItemName.FORCE_TO_REPLAY_MODE:
                    // PausePlay is set first, so ShowAsReplayMode can enable the replay controls
                    // when a file is open.
                    this.replayMode = RecordMode.PausePlay;
                    ChangedCallBack(ItemName.ReplayMode, null);
                    // The view only switches if a time list with entries has already arrived;
                    // otherwise only the mode changes.
                    if (this.eachTimeList != null && this.eachTimeList.Count > 0)
                    {
                        this.ShowAsReplayMode();
                        this.InitRecordSlider(0);
                    }

                    // Relayout happens in both cases so the row matches the current visible state.
                    this.InitButtonsPosition();

                    break;
                case ItemName.STOP_PLAY_MODE:
                    // If the time list has entries, StopPlay fills these labels again for index 0
                    // through InitRecordSlider.
                    this.sensorDataMonitorControl.ReplayTimeLabel.Text = string.Empty;
                    this.sensorDataMonitorControl.RecordCountLabel.Text = string.Empty;

                    this.StopPlay();
                    break;
                case ItemName.EACH_RECORD_TIME:
                    // The list is stored by reference; later slider moves index into it directly.
                    this.eachTimeList = (List<string>)itemValue;
                    this.sensorDataMonitorControl.ReplayTimeLabel.Visible = true;
                    this.sensorDataMonitorControl.ReplayTimeLabel.Text = string.Empty;

                    this.sensorDataMonitorControl.RecordCountLabel.Visible = true;
                    this.sensorDataMonitorControl.RecordCountLabel.Text = string.Empty;

                    // Worked example: 5 entries give a maximum of 4, so slider values 0 to 4 map
                    // to entries 0 to 4.
                    this.sensorDataMonitorControl.RecordSlider.Maximum = this.eachTimeList.Count - 1;
                    // An empty list makes this index access throw, so the sender must supply at
                    // least one entry.
                    var currentTime = Helper.TransTime(this.eachTimeList[0]);
                    this.sensorDataMonitorControl.ReplayTimeLabel.Text = string.Format(
                    xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_DATA_MONITOR_REPLAY_TIME")),
                    currentTime,
                    Helper.TransTime(this.eachTimeList[this.eachTimeList.Count - 1]));

                    // With one entry, Count - 1 is 0, so the maximum is raised to 1 and the total
                    // is shown as 1.
                    int recordCount = this.eachTimeList.Count - 1;
                    if (recordCount <= 0)
                    {
                        recordCount = 1;
                        // A single-entry list still gets a slider range of 0 to 1.
                        this.sensorDataMonitorControl.RecordSlider.Maximum = recordCount;
                    }
                    else
                    {
                        // With two or more entries the total equals the list size.
                        recordCount = (int)(this.sensorDataMonitorControl.RecordSlider.Maximum + 1);
                    }

                    // Record 1 is shown as current because the slider starts at index 0.
                    this.sensorDataMonitorControl.RecordCountLabel.Text = string.Format(
                    xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_DATA_MONITOR_REPLAY_REDORD_COUNT")),
                    1,
                    recordCount);

                    // Index 0 is reported directly; the slider's value is not set here.
                    this.ChangedCallBack(ItemName.CURRENT_ITEM_INDEX, 0);
                    break;
                case ItemName.EditMode:
                    // editMode is stored for ShowAsRecordMode, which combines it with recordMode
                    // and the Bluetooth state.
                    editMode = (EditMode)itemValue;


                    // Controls are enabled only outside editing and only while Bluetooth is
                    // connected.
                    bool enable = !(editMode == EditMode.IsEditing);
                    if (!BluetoothLECommunication.Instance.IsConnected)
                    {
                        enable = false;
                    }

                    // During recording (Analyze) the controls keep their recording state whatever
                    // the edit mode.
                    if (recordMode != RecordMode.Analyze) //when recording data ,forbid to user change editmode.
                    {
                        // The record button follows the same rule as the settings controls here,
                        // unlike in ShowAsRecordMode.
                        this.sensorDataMonitorControl.RecordButton.Enabled = enable;

                        this.sensorDataMonitorControl.MaxRecordTimeLabel.Enabled = enable;
                        this.sensorDataMonitorControl.MaxRecordTimeNumericUpDown.Enabled = enable;
                        this.sensorDataMonitorControl.DefaultMaxRecordTimeLabel.Enabled = enable;
                        this.sensorDataMonitorControl.CycleTimeLabel.Enabled = enable;
                        this.sensorDataMonitorControl.CycleTimeComboBox.Enabled = enable;
                    }

                    break;
                case ItemName.CreateRecordMode:
                    // Ends the current segment as Log, which restarts only the CSV time counter,
                    // and sets recordMode to Stop.
                    this.EndRecording(false, RecordMode.Log); //end recmoding
                    // Restarts with Analyze without resetting the timer or displayed time, so the
                    // recording continues in a new segment.
                    this.BeginRecording(false);//begin recording
                    break;
                case ItemName.STOP_REDORD_MODE:
                case ItemName.RESUME_REDORD_MODE:
                    // Both stop and resume requests run the same toggle, so the outcome depends
                    // only on recordMode.
                    this.RecordButton_Click(this.sensorDataMonitorControl.RecordButton, null);
                    break;
            }
        }

        /// <summary>
        /// Stops the play.
        /// </summary>
        private void StopPlay()
        {
            // The timer stops before the slider is rewound, so no tick can move it afterwards.
            this.sensorDataMonitorControl.ReplayTimer.Stop();
            // Rewinding through InitRecordSlider refreshes the labels for index 0 if a time list
            // exists.
            this.InitRecordSlider(0);
            // PausePlay lets manual slider moves update the view and lets the replay button
            // resume.
            this.replayMode = RecordMode.PausePlay;

            // The replay group is enabled, and the record button is hidden.
            this.sensorDataMonitorControl.RecordButton.Visible = false;
            this.sensorDataMonitorControl.ReplayButton.Visible = true;
            this.sensorDataMonitorControl.ResetButton.Enabled = true;
            this.sensorDataMonitorControl.ImportButton.Enabled = true;
            this.sensorDataMonitorControl.ExportButton.Enabled = true;
            // The slider is enabled directly, so the next replay tick steps it forward rather than
            // resetting it to 0.
            this.sensorDataMonitorControl.RecordSlider.Enabled = true;

            // The replay button returns to its Play look.
            this.ShowPlay();
        }

        /// <summary>
        /// Get current mode
        /// </summary>
        /// <returns>Current mode</returns>
        public override RecordMode GetMonitorMode()
        {
            // Returns Analyze while recording and Stop otherwise.
            return recordMode;
        }

        /// <summary>
        /// Show as record mode.
        /// </summary>
        private void ShowAsRecordMode()
        {
            // The settings are enabled only when not recording, not editing and Bluetooth is
            // connected.
            var enable = (recordMode == RecordMode.Stop && !(editMode == EditMode.IsEditing));
            if (!BluetoothLECommunication.Instance.IsConnected)
            {
                enable = false;
            }

            this.sensorDataMonitorControl.RecordButton.Visible = true;
            // The record button follows the connection state alone, so it stays clickable as Stop
            // during recording.
            this.sensorDataMonitorControl.RecordButton.Enabled = BluetoothLECommunication.Instance.IsConnected;
            this.sensorDataMonitorControl.MaxRecordTimeLabel.Visible = true;
            this.sensorDataMonitorControl.MaxRecordTimeNumericUpDown.Visible = true;
            this.sensorDataMonitorControl.DefaultMaxRecordTimeLabel.Visible = true;
            this.sensorDataMonitorControl.MaxRecordTimeLabel.Enabled = enable;
            this.sensorDataMonitorControl.MaxRecordTimeNumericUpDown.Enabled = enable;
            this.sensorDataMonitorControl.DefaultMaxRecordTimeLabel.Enabled = enable;

            this.sensorDataMonitorControl.CycleTimeLabel.Visible = true;
            this.sensorDataMonitorControl.CycleTimeComboBox.Visible = true;
            this.sensorDataMonitorControl.CycleTimeLabel.Enabled = enable;
            this.sensorDataMonitorControl.CycleTimeComboBox.Enabled = enable;

            // All replay controls are hidden in this view.
            this.sensorDataMonitorControl.RecordSlider.Visible = false;
            this.sensorDataMonitorControl.ReplayButton.Visible = false;
            this.sensorDataMonitorControl.ResetButton.Visible = false;
            this.sensorDataMonitorControl.ImportButton.Visible = false;
            this.sensorDataMonitorControl.ExportButton.Visible = false;

            // Hiding the count label also means InitButtonsPosition applies no overlap shift in
            // this view.
            this.sensorDataMonitorControl.ReplayTimeLabel.Visible = false;
            this.sensorDataMonitorControl.RecordCountLabel.Visible = false;
        }

        /// <summary>
        /// Show as replay mode.
        /// </summary>
        private void ShowAsReplayMode()
        {
            // The record button and settings are hidden and disabled.
            this.sensorDataMonitorControl.RecordButton.Visible = false;
            this.sensorDataMonitorControl.RecordButton.Enabled = false;
            this.sensorDataMonitorControl.CycleTimeLabel.Visible = false;
            this.sensorDataMonitorControl.CycleTimeComboBox.Visible = false;
            this.sensorDataMonitorControl.CycleTimeLabel.Enabled = false;
            this.sensorDataMonitorControl.CycleTimeComboBox.Enabled = false;
            this.sensorDataMonitorControl.MaxRecordTimeLabel.Visible = false;
            this.sensorDataMonitorControl.MaxRecordTimeNumericUpDown.Visible = false;
            this.sensorDataMonitorControl.DefaultMaxRecordTimeLabel.Visible = false;
            this.sensorDataMonitorControl.MaxRecordTimeLabel.Enabled = false;
            this.sensorDataMonitorControl.MaxRecordTimeNumericUpDown.Enabled = false;
            this.sensorDataMonitorControl.RecordSlider.Visible = true;
            this.sensorDataMonitorControl.ReplayButton.Visible = true;
            this.sensorDataMonitorControl.ResetButton.Visible = true;
            this.sensorDataMonitorControl.ImportButton.Visible = true;
            this.sensorDataMonitorControl.ExportButton.Visible = true;
            // The record time label is hidden here; DisplayRecordTime keeps it hidden while the
            // reset button is visible.
            this.sensorDataMonitorControl.RecordTimeLabel.Visible = false;

            // Replay controls are enabled only when a file path is set and replayMode has left
            // Undifined, for example after FORCE_TO_REPLAY_MODE sets PausePlay.
            if (!string.IsNullOrEmpty(openedFilePath) && this.replayMode != RecordMode.Undifined)
            {
                this.sensorDataMonitorControl.RecordSlider.Enabled = true;
                this.sensorDataMonitorControl.ReplayButton.Enabled = true;
                this.sensorDataMonitorControl.ResetButton.Enabled = true;
                this.sensorDataMonitorControl.ImportButton.Enabled = true;
                this.sensorDataMonitorControl.ExportButton.Enabled = true;

                // The replay labels are shown only when data is available.
                this.sensorDataMonitorControl.ReplayTimeLabel.Visible = true;
                this.sensorDataMonitorControl.ReplayTimeLabel.Enabled = true;

                this.sensorDataMonitorControl.RecordCountLabel.Visible = true;
                this.sensorDataMonitorControl.RecordCountLabel.Enabled = true;
            }
            else
            {
                // With nothing loaded only import stays enabled, so new data can be brought in.
                this.sensorDataMonitorControl.RecordSlider.Enabled = false;
                this.sensorDataMonitorControl.ReplayButton.Enabled = false;
                this.sensorDataMonitorControl.ResetButton.Enabled = false;
                this.sensorDataMonitorControl.ImportButton.Enabled = true;
                this.sensorDataMonitorControl.ExportButton.Enabled = false;
            }
        }

        /// <summary>
        /// Call Back Event
        /// </summary>
        /// <param name="settingsChangedCallBack">Settings changed Call Back Event</param>
        public override void CallBack(SettingsChangedCallBack settingsChangedCallBack)
        {
            // Stores the callback every handler in this class uses; events and SetItemsValue calls
            // made before this report through whatever ChangedCallBack already holds.
            this.ChangedCallBack = settingsChangedCallBack;
        }
        #endregion
    }
}
