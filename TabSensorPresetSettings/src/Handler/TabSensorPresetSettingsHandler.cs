/*
 * Runs the preset settings tab. It keeps an original and a modified SensorSettings, shows the
 * modified one in a WinForms control, and reports changes through ChangedCallBack. Picking a
 * preset loads that preset's distance limits and response times from the default settings tables.
 * It then asks whether to adopt the recommended range and clamps the detection interval and peak
 * search points to it. The spin-box handlers check each edit in centimetres, roll back bad input
 * with the handler detached, or store the value and refresh labels and colours. RefreshData
 * rebuilds the controls with events unbound, and GetSettingsBytes packs mode and interval into a
 * fixed-length payload.
 */
#region USING DIRECTIVES
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LogInfoManager.LogInfoHandler;
using RadarSensorEntity.Entities.PCR;
using TabSensorPresetSettings.Controls;
using InterfaceImplement.Implement;
using GlobalReference;
using GlobalReference.ResourceManagement;
using RadarSensorEntity.Entities.Settings;
using System.Linq; 
using TabControl = DevComponents.DotNetBar.TabControl;
using Enums = GlobalReference.Enums;
#endregion

namespace TabSensorPresetSettings.Handler
{
    /// <summary>
    /// Implement Common Interface of Tab
    /// </summary>
    public class TabSensorPresetSettingsHandler : CommonInterface
    {
        /// <summary>
        /// Holds the dialog created by the latest ConfirmChangeSettingsToRecommend call. It stays
        /// set after that dialog returns. The EditMode case of SetItemsValue closes, disposes and
        /// clears it when the edit mode becomes WRITE, and that is the only place it is reset to
        /// null.
        /// </summary>
        CommonMessageBox messageBox;
        /// <summary>
        /// Lazily created single shared handler. The lazy creation has no locking, so this expects
        /// access from the UI thread only.
        /// </summary>
        public static TabSensorPresetSettingsHandler Instance
        {
            get
            {
                // The first read creates the handler, and with it the control, the cached format
                // strings and the resource lookups done in the constructor. Every later read
                // returns that same object.
                if (tabSensorPresetSettingsHandler == null)
                {
                    tabSensorPresetSettingsHandler = new TabSensorPresetSettingsHandler();
                }
                return tabSensorPresetSettingsHandler;
            }
        }
        /// <summary>
        /// Backing field for Instance. It stays null until Instance is first read and is never
        /// reassigned after that.
        /// </summary>
        private static TabSensorPresetSettingsHandler tabSensorPresetSettingsHandler;
        /// <summary>
        /// The control is built once per handler, and every event binding and UI update goes
        /// through this instance.
        /// </summary>
        TabSensorPresetSettingsControl tabSensorPresetSettingsHandlerControl = new TabSensorPresetSettingsControl();

        /// <summary>
        /// Format strings filled by the label updates. presetString takes a one-based preset
        /// number. maxDistanceString takes min, max, unit, instant range and unit, in that order.
        /// instantRangeString takes a value and a unit. responseTimeString takes one time string.
        /// detectionResolutionString takes one of the four resolution texts below.
        /// </summary>
        private string detectionResolutionString = string.Empty;
        private string maxDistanceString = string.Empty;
        private string instantRangeString = string.Empty;
        private string responseTimeString = string.Empty;
        private string presetString = string.Empty;

        /// <summary>
        /// Resolution texts chosen in UpdatePresetInformation. Item0 is used for the 0.5 cm factor
        /// and for unlisted factors outside sparse or object modes. Item1 is used for the 1 cm
        /// factor. The _16mm text is used for 1 cm in WIDE_RANGE, and the _60mm text for sparse or
        /// object modes at 0.5 cm or unlisted factors.
        /// </summary>
        private string detectionResolutionItem0 = string.Empty;
        private string detectionResolutionItem1 = string.Empty;
        private string detectionResolutionItem1_16mm = string.Empty;
        private string detectionResolutionItem1_60mm = string.Empty;

        /// <summary>
        /// Localized format strings are read once here. Changing language afterwards does not
        /// refresh these cached texts.
        /// </summary>
        public TabSensorPresetSettingsHandler()
        {
            // Every key goes through Helper.GetKeyForLanguage before the lookup, so each cached
            // string is in the language that is active when Instance is first read.
            presetString = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_PRESET_SETTINGS_PREFILE"));
            maxDistanceString = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_PRESET_SETTINGS_MAX_DISTANCE"));
            instantRangeString = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_PRESET_SETTINGS_INSTANT_RANGE"));
            responseTimeString = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_PRESET_SETTINGS_RESPONSE_TIME"));
            detectionResolutionString = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_PRESET_SETTINGS_DETECTION_RESOLUTION"));
            // The four resolution texts reuse the down-sampling item keys. Only the detection
            // resolution format string wraps them differently on this tab.
            detectionResolutionItem0 = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_DETAIL_DOWN_SAMPLING_FACTOR_ITEM_1"));
            detectionResolutionItem1 = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_DETAIL_DOWN_SAMPLING_FACTOR_ITEM_2"));
            detectionResolutionItem1_16mm = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_DETAIL_DOWN_SAMPLING_FACTOR_ITEM_2_WIDE_RANGE_DETECTION_MODE"));
            detectionResolutionItem1_60mm = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_DETAIL_DOWN_SAMPLING_FACTOR_ITEM_2_SPARSE_DETECTION_MODE"));
        }

        /// <summary>
        /// Init handler data
        /// </summary>
        /// <param name="originalObject">sensorSettings object</param>
        /// <param name="modifiedObject">modified sensorSettings object</param>
        public override void Initialize(object originalObject, object modifiedObject)
        {
            // Both casts throw InvalidCastException if an argument is not a SensorSettings. A null
            // argument passes the cast and fails later, at the first member access in a handler or
            // label update.
            originalSensorSettings = (SensorSettings)originalObject;
            modifiedSensorSettings = (SensorSettings)modifiedObject;
        }

        public override string GetName()
        {
            // Unlike the constructor strings, the tab title is looked up on every call, so it
            // follows the language active when GetName runs.
            return xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_PRESET_SETTINGS"));
        }

        /// <summary>
        /// Layout: preset mode, IntervalMin and IntervalMax as 16-bit values in BitConverter byte
        /// order, then 100 reserved bytes.
        /// </summary>
        public override byte[] GetSettingsBytes()
        {
            // With two bytes per short, the three values take six bytes. If
            // Helper.GetReserveData(100) returns 100 bytes, the payload is 106 bytes in total.
            List<byte> data = new List<byte>(); 

            // Only the modified settings are serialized, so the payload carries the current edits,
            // whether or not MergeData has run yet.
            SensorSettings sensorSettings = modifiedSensorSettings; 

            // The enum's underlying number is cast to short and sent, not its name. For example,
            // an IntervalMin of 200 becomes the short 200, written as C8 00 on a little-endian
            // machine.
            data.AddRange(BitConverter.GetBytes((short)sensorSettings.ActionSettings.PresetMode));
            // The cast to short truncates the fractional part and wraps for values above 32767.
            // The UI caps intervals at 12700.
            data.AddRange(BitConverter.GetBytes((short)sensorSettings.ServiceSettings.IntervalMin));
            data.AddRange(BitConverter.GetBytes((short)sensorSettings.ServiceSettings.IntervalMax));
            // The reserved block keeps the packet length fixed for the receiver.
            data.AddRange(Helper.GetReserveData(100));

            return data.ToArray(); 

        }

        /// <summary>
        /// Attaches all eleven handlers: seven preset buttons, two interval spin boxes and two peak
        /// search spin boxes. A second call without UnBindingEvents in between attaches each one
        /// twice, so every edit would then run its validation and callbacks twice.
        /// </summary>
        protected override void BindingEvents()
        {
            tabSensorPresetSettingsHandlerControl.StandardDetectionModeRadioButton.CheckedChanged += StandardDetectionModeRadioButton_CheckedChanged;
            tabSensorPresetSettingsHandlerControl.HighDetectionModeCloseRangeRadioButton.CheckedChanged += HighDetectionModeCloseRangeRadioButton_CheckedChanged;
            tabSensorPresetSettingsHandlerControl.HighDetectionModeLongDistanceRadioButton.CheckedChanged += HighDetectionModeLongDistanceRadioButton_CheckedChanged;
            tabSensorPresetSettingsHandlerControl.FastDetectionModeRadioButton.CheckedChanged += FastDetectionModeRadioButton_CheckedChanged;
            tabSensorPresetSettingsHandlerControl.WideRangeDetectionModeRadioButton.CheckedChanged += WideRangeDetectionModeRadioButton_CheckedChanged;
            tabSensorPresetSettingsHandlerControl.SparseDetectionModeRadioButton.CheckedChanged += SparseDetectionModeRadioButton_CheckedChanged;
            tabSensorPresetSettingsHandlerControl.ObjectDetectionModeRadioButton.CheckedChanged += ObjectDetectionModeRadioButton_CheckedChanged;

            tabSensorPresetSettingsHandlerControl.IntervalMinNumericUpDown.ValueChanged += IntervalMinNumericUpDown_ValueChanged;
            tabSensorPresetSettingsHandlerControl.IntervalMaxNumericUpDown.ValueChanged += IntervalMaxNumericUpDown_ValueChanged;

            tabSensorPresetSettingsHandlerControl.PeakSearchStartNumericUpDown.ValueChanged += PeakSearchStartNumericUpDown_ValueChanged;
            tabSensorPresetSettingsHandlerControl.PeakSearchEndNumericUpDown.ValueChanged += PeakSearchEndNumericUpDown_ValueChanged;
        }

        /// <summary>
        /// Object detection raises ChangedCallBack both before and after the range adjustment. The
        /// other preset handlers raise it once, after the adjustment.
        /// </summary>
        private void ObjectDetectionModeRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // The seven preset handlers share one pattern. Store the mode, load the preset limits,
            // ask the user, adjust the range, then notify. They differ in which table is read and
            // in when ChangedCallBack is raised.
            try
            {
                // CheckedChanged fires for the button that lost its check as well as for the one
                // that gained it. This test makes only the newly selected preset act, so one click
                // runs the prompt once.
                if (tabSensorPresetSettingsHandlerControl.ObjectDetectionModeRadioButton.Checked == true)
                {
                    // The mode is stored before the lookup. UpdateMinDistanceByProFile,
                    // UpdatePeakSearchRangeGUI and UpdateModifiedControlsColor all read
                    // PresetMode, either from the settings or through the argument derived from
                    // it.
                    modifiedSensorSettings.ActionSettings.PresetMode = Enums.PresetMode.OBJECT_DETECTION;
                    // Preset limits (MinDistance, MaxDistance, InstantRange) must be loaded before
                    // the prompt and the adjustment, because both read those limits.
                    RadioButtonCheckedChanged(modifiedSensorSettings.ActionSettings.PresetMode);
                    string presetType = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_PRESET_SETTINGS_OBJECT_DETECTION_MODE"));
                    // A No answer, or a dialog closed by the EditMode case, gives false. The
                    // preset limits then stay changed, but AdjustTheValuesToTheCorrectRange only
                    // rewrites the controls from the unchanged stored interval.
                    bool isChangeToRecommand = ConfirmChangeSettingsToRecommend(presetType);
                    ChangedCallBack(CommonSettings.PRESET_MODE, isChangeToRecommand);
             
                    // Whatever the answer, ResetPeakSearchStartEnd runs inside this call. When
                    // modifiedSensorSettings.IsObjectDetectionMode is true, it copies IntervalMin
                    // and IntervalMax into the peak search points.
                    AdjustTheValuesToTheCorrectRange(isChangeToRecommand);
                    ChangedCallBack(CommonSettings.PRESET_MODE, isChangeToRecommand);
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and swallowed, including a failed table lookup or a bad
                // numeric string in RadioButtonCheckedChanged. The PresetMode assigned above stays
                // in place even if the prompt or adjustment never ran.
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, Enums.LogType.Error));
            }
        }

        /// <summary>
        /// Sparse raises ChangedCallBack before AdjustTheValuesToTheCorrectRange, so listeners see
        /// the intervals before they are clamped.
        /// </summary>
        private void SparseDetectionModeRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (tabSensorPresetSettingsHandlerControl.SparseDetectionModeRadioButton.Checked == true)
                {
                    // SPARSE reads SPARSE_DETECTION_MODE_DESCRIPTOR in RadioButtonCheckedChanged,
                    // and its non-sparse branch takes the immediate time from that table.
                    modifiedSensorSettings.ActionSettings.PresetMode = Enums.PresetMode.SPARSE;
                    RadioButtonCheckedChanged(modifiedSensorSettings.ActionSettings.PresetMode);
                    string presetType = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_PRESET_SETTINGS_SPARSE_DETECTION_MODE"));
                    bool isChangeToRecommand = ConfirmChangeSettingsToRecommend(presetType);
                    ChangedCallBack(CommonSettings.PRESET_MODE, isChangeToRecommand);
                    // After the adjustment, the only callback listeners receive is the
                    // PEAK_SEARCH_START_END one raised inside ResetPeakSearchStartEnd.
                    AdjustTheValuesToTheCorrectRange(isChangeToRecommand);
                }
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, Enums.LogType.Error));
            }
        }

        /// <summary>
        /// Revert Binding events
        /// </summary>
        protected override void UnBindingEvents()
        {
            // Each -= mirrors a += in BindingEvents. Removing a delegate that is not attached has
            // no effect, so this can run before the events were ever bound.
            tabSensorPresetSettingsHandlerControl.StandardDetectionModeRadioButton.CheckedChanged -= StandardDetectionModeRadioButton_CheckedChanged;
            tabSensorPresetSettingsHandlerControl.HighDetectionModeCloseRangeRadioButton.CheckedChanged -= HighDetectionModeCloseRangeRadioButton_CheckedChanged;
            tabSensorPresetSettingsHandlerControl.HighDetectionModeLongDistanceRadioButton.CheckedChanged -= HighDetectionModeLongDistanceRadioButton_CheckedChanged;
            tabSensorPresetSettingsHandlerControl.FastDetectionModeRadioButton.CheckedChanged -= FastDetectionModeRadioButton_CheckedChanged;
            tabSensorPresetSettingsHandlerControl.WideRangeDetectionModeRadioButton.CheckedChanged -= WideRangeDetectionModeRadioButton_CheckedChanged;
            tabSensorPresetSettingsHandlerControl.SparseDetectionModeRadioButton.CheckedChanged -= SparseDetectionModeRadioButton_CheckedChanged;
            tabSensorPresetSettingsHandlerControl.ObjectDetectionModeRadioButton.CheckedChanged -= ObjectDetectionModeRadioButton_CheckedChanged;

            tabSensorPresetSettingsHandlerControl.IntervalMinNumericUpDown.ValueChanged -= IntervalMinNumericUpDown_ValueChanged;
            tabSensorPresetSettingsHandlerControl.IntervalMaxNumericUpDown.ValueChanged -= IntervalMaxNumericUpDown_ValueChanged;

            tabSensorPresetSettingsHandlerControl.PeakSearchStartNumericUpDown.ValueChanged -= PeakSearchStartNumericUpDown_ValueChanged;
            tabSensorPresetSettingsHandlerControl.PeakSearchEndNumericUpDown.ValueChanged -= PeakSearchEndNumericUpDown_ValueChanged;
        }

        /// <summary>
        /// Check the distance is in the Distance Range or not
        /// </summary>
        /// <param name="distance">distance</param>
        /// <returns>true if the distance is in Distance Range</returns>
        private bool IsInDistanceRange(double distance)
        {
            // Both bounds are inclusive and in centimetres. With MinDistance 30 and MaxDistance
            // 1000, the values 30 and 1000 pass, while 29.5 and 1000.5 fail.
            bool isInDistance = true;

            // The limits are read on every call, so they follow whatever RadioButtonCheckedChanged
            // or UpdateMinDistanceByProFile wrote last.
            var minDistance = modifiedSensorSettings.ServiceSettings.MinDistance;
            var maxDistance = modifiedSensorSettings.ServiceSettings.MaxDistance;

            if (distance < minDistance || distance > maxDistance)
            {
                isInDistance = false;
            }

            return isInDistance;
        }

        public override Object GetControl()
        {
            // Returns the single control created with the handler. Any host that shows it is
            // showing the control that all bindings and label updates here act on.
            return tabSensorPresetSettingsHandlerControl;
        }

        /// <summary>
        /// Set items value and init the settings values
        /// </summary>
        /// <param name="itemName"></param>
        /// <param name="itemValue"></param>
        public override void SetItemsValue(object itemName, object itemValue)
        {
            // The base class runs first so shared state is updated before this tab reacts.
            base.SetItemsValue(itemName, itemValue);

            // A non-string itemName becomes null through the as-cast and matches no case, so only
            // the base class handles it.
            switch (itemName as string)
            {
                // A profile change refreshes the preset number and resolution text, then the
                // interval controls. Their UpdateMinDistanceByProFile call picks up the new
                // profile minimum in sparse or object modes.
                case CommonSettings.PREFILE:
                    {
                        UpdatePresetInformation(modifiedSensorSettings);

                        // Unlike the UNIT_TYPE case, events stay bound here. If the rewritten
                        // Value differs from the current one, the interval handlers run their
                        // checks, rounding and callbacks.
                        UpdateDistanceOfIntervalMinMax(modifiedSensorSettings);
                    }
                    break;
                case CommonSettings.DETECTION_RESOLUTION:
                    {
                        // Only the resolution label depends on this setting, so no control values
                        // or limits are touched.
                        UpdatePresetInformation(modifiedSensorSettings);
                    }
                    break;
                case CommonSettings.MEASURE_MODE:
                    {
                        // The response time label shows the cycle time or the immediate time
                        // depending on MeasureMode, so the whole preset lookup runs again to
                        // refresh it. Doing so also recolours and raises
                        // REFERSH_TAB_MODIFIED_IMAGE.
                        RadioButtonCheckedChanged(modifiedSensorSettings.ActionSettings.PresetMode);
                    }
                    break;
                // Handlers are detached while the controls are rewritten for the new unit.
                // Otherwise the converted values would fire validation and prompts.
                case CommonSettings.UNIT_TYPE:
                    {
                        // Before initialization the events were never bound, so nothing is
                        // detached or reattached.
                        if (isInitialized)
                        {
                            UnBindingEvents();
                        }

                        // Stored values stay in centimetres. Only the displayed numbers, the
                        // maxima and the decimal places change with the new display unit.
                        UpdateDistanceOfIntervalMinMax(modifiedSensorSettings);

                        UpdateDistanceOfPeakSearch(modifiedSensorSettings);

                        // This refresh reads the stored interval, not the controls, so its text
                        // does not depend on the two rewrites above having succeeded.
                        UpdatePeakSearchStartEndRange();

                        if (isInitialized)
                        {
                            BindingEvents();
                        }
                    }
                    break;
                case CommonSettings.ModifyPeakSearchRangeStart:
                    {
                        // itemValue arrives in centimetres and is converted to the display unit.
                        // This assignment can raise ValueChanged and run validation.
                        this.tabSensorPresetSettingsHandlerControl.PeakSearchStartNumericUpDown.Value
                            = (decimal)Helper.GetValueByUnitType(Enums.UnitTypeIndex.CENTIMETER_UNIT_INDEX,
                            modifiedSensorSettings.DisplayUnitTypeIndex,
                            Convert.ToDouble(itemValue)
                            );

                        // The highlight is computed from the stored values. These only change if
                        // PeakSearchStartNumericUpDown_ValueChanged accepted the new number, so a
                        // rejected value leaves the colours as they were.
                        UpdateModifiedControlsColor();
                    }
                    break;
                case CommonSettings.ModifyPeakSearchRangeEnd:
                    {
                        // This mirrors the start case for the end point. If the value changes,
                        // PeakSearchEndNumericUpDown_ValueChanged checks it against the current
                        // start control.
                        this.tabSensorPresetSettingsHandlerControl.PeakSearchEndNumericUpDown.Value
                            = (decimal)Helper.GetValueByUnitType(Enums.UnitTypeIndex.CENTIMETER_UNIT_INDEX,
                            modifiedSensorSettings.DisplayUnitTypeIndex,
                            Convert.ToDouble(itemValue)
                            );

                        UpdateModifiedControlsColor();
                    }
                    break;
                // A pending confirmation dialog is closed when the tab switches to write mode.
                // ShowDialog then returns Cancel, which is treated as "no".
                case "EditMode":
                    {
                        // The unboxing cast throws InvalidCastException if itemValue is not an
                        // Enums.EditMode, and nothing in this method catches it. Every EditMode
                        // value is recorded, but only WRITE touches the dialog.
                        editMode = (Enums.EditMode)itemValue;
                        if (messageBox !=null)
                        {
                            if (editMode == Enums.EditMode.WRITE)
                            {
                                messageBox.Close();
                                // Disposing and nulling the box keeps a later EditMode message
                                // from closing the same dialog a second time.
                                messageBox.Dispose();
                                messageBox = null; 
                            }
                        }                       
                    }
                    break;
            }
        }

        /// <summary>
        /// Refreshes unit labels and the range text from the stored interval values in centimetres,
        /// not from the controls.
        /// </summary>
        private void UpdatePeakSearchStartEndRange()
        {
            // InitGUISettings fills this list with PeakSearchUnitLabel only, so after
            // initialization this loop relabels that one label.
            for (int infoIndex = 0; infoIndex < this.unitTypeLabelList.Count; infoIndex++)
            {
                Helper.UpdateUnitLabel(modifiedSensorSettings.DisplayUnitTypeIndex, this.unitTypeLabelList[infoIndex]);
            }

            // The range text shows IntervalMin and IntervalMax, not the peak search values. The
            // hint under the peak search fields therefore always tells the user which interval
            // their points must stay inside.
            double intervalMinValue = Helper.GetValueByUnitType(Enums.UnitTypeIndex.CENTIMETER_UNIT_INDEX, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.ServiceSettings.IntervalMin);
            double intervalMaxValue = Helper.GetValueByUnitType(Enums.UnitTypeIndex.CENTIMETER_UNIT_INDEX, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.ServiceSettings.IntervalMax);

            // The format string receives the two converted bounds and then the unit string, in
            // that order.
            string rangeStr = String.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_DISTANCE_RANGE")), intervalMinValue, intervalMaxValue, Helper.GetUnitString(modifiedSensorSettings.DisplayUnitTypeIndex));
            this.tabSensorPresetSettingsHandlerControl.PeakSearchRangeLabel.Text = rangeStr;
        }

        private void PeakSearchStartNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // The sender is cast directly, so this handler may only be attached to a NumericUpDown
            // event. Any other sender throws before the try block.
            NumericUpDown numericUpDown = (NumericUpDown)sender;

            try
            {
                var isValid = true;

                // Edits are skipped while the form is closing. This avoids error boxes for values
                // that change during teardown.
                if (!IsFormClosing)
                {
                    // Both values are converted to centimetres so they can be compared with the
                    // stored settings.
                    double startValue = Helper.GetValueByUnitType(modifiedSensorSettings.DisplayUnitTypeIndex, Enums.UnitTypeIndex.CENTIMETER_UNIT_INDEX, (double)numericUpDown.Value);
                    // The end is read from its control, not from the settings. The comparison
                    // therefore uses the number the user currently sees, which equals the stored
                    // value only after an accepted edit.
                    double endValue = Helper.GetValueByUnitType(modifiedSensorSettings.DisplayUnitTypeIndex, Enums.UnitTypeIndex.CENTIMETER_UNIT_INDEX, (double)this.tabSensorPresetSettingsHandlerControl.PeakSearchEndNumericUpDown.Value);

                    // The start must lie inside the current interval before the ordering checks
                    // are made.
                    if (!IsInIntervalDistanceRange(startValue))
                    {
                        // The text is selected and the field focused before the modal box appears,
                        // so the rejected field holds focus when the box is dismissed.
                        numericUpDown.Select(0, numericUpDown.Text.Length);
                        numericUpDown.Focus();
                        string errorItemOutOfRange = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_PEAK_SEARCH_START"));
                        MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_VALUE_IS_OUT_OF_RANG")), errorItemOutOfRange), CommonInterface.SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        isValid = false;
                    }
                    else if (startValue > endValue)
                    {
                        numericUpDown.Focus();
                        numericUpDown.Select(0, numericUpDown.Text.Length);

                        string item1 = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_PEAK_SEARCH_START"));
                        string item2 = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_PEAK_SEARCH_END"));
                        MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_SET_POINT1_IS_BIGGER_SET_POINT2")), item1, item2), CommonInterface.SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        isValid = false;
                    }
                    else if (startValue == endValue)
                    {
                        // Equal points get their own message. For example, start 300 cm and end
                        // 300 cm fail here, while start 300 and end 301 pass.
                        numericUpDown.Focus();
                        numericUpDown.Select(0, numericUpDown.Text.Length);

                        string item1 = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_PEAK_SEARCH_START"));
                        string item2 = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_PEAK_SEARCH_END"));
                        MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_SET_POINT1_IS_SAME_AS_POINT2")), item1, item2), CommonInterface.SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        isValid = false;
                    }

                    // The previous stored value is restored with the handler detached, so the
                    // rollback does not validate itself again.
                    if (!isValid)
                    {
                        numericUpDown.ValueChanged -= PeakSearchStartNumericUpDown_ValueChanged;
                        // The rollback restores the last accepted PeakSearchStart in the display
                        // unit, so the settings never hold the rejected number.
                        numericUpDown.Value = (decimal)Helper.GetValueByUnitType(Enums.UnitTypeIndex.CENTIMETER_UNIT_INDEX, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.ServiceSettings.PeakSearchStart);
                        numericUpDown.ValueChanged += PeakSearchStartNumericUpDown_ValueChanged;
                    }
                    else
                    {
                        // The accepted number is converted back to centimetres, so the stored
                        // value does not depend on the display unit.
                        modifiedSensorSettings.ServiceSettings.PeakSearchStart = Helper.GetValueByUnitType(modifiedSensorSettings.DisplayUnitTypeIndex, Enums.UnitTypeIndex.CENTIMETER_UNIT_INDEX, (double)numericUpDown.Value);

                        UpdateModifiedControlsColor();

                        UpdatePeakSearchStartEndRange();
                        // Listeners are told only after the value is stored and the colours and
                        // range text are refreshed, so a callback reads consistent data.
                        ChangedCallBack(CommonSettings.PEAK_SEARCH_START_END, null);
                    }
                }
            }
            catch (Exception ex)
            {
                // A failed conversion or resource lookup is logged. The control keeps whatever
                // value it had when the exception happened, and the stored value is not changed.
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, Enums.LogType.Error));
            }
        }

        private void PeakSearchEndNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown numericUpDown = (NumericUpDown)sender;

            try
            {
                var isValid = true;

                if (!IsFormClosing)
                {
                    double startValue = Helper.GetValueByUnitType(modifiedSensorSettings.DisplayUnitTypeIndex, Enums.UnitTypeIndex.CENTIMETER_UNIT_INDEX, (double)this.tabSensorPresetSettingsHandlerControl.PeakSearchStartNumericUpDown.Value);
                    // The start comes from its control and the end from the sender. Both are
                    // converted to centimetres for comparison with the stored interval.
                    double endValue = Helper.GetValueByUnitType(modifiedSensorSettings.DisplayUnitTypeIndex, Enums.UnitTypeIndex.CENTIMETER_UNIT_INDEX, (double)numericUpDown.Value);

                    // The range check applies only when the order is correct. A reversed pair
                    // falls through to the clearer start > end message.
                    if (!IsInIntervalDistanceRange(endValue) && (startValue <= endValue))
                    {
                        numericUpDown.Select(0, numericUpDown.Text.Length);
                        numericUpDown.Focus();
                        string item = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_PEAK_SEARCH_END"));
                        MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_VALUE_IS_OUT_OF_RANG")), item), CommonInterface.SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        isValid = false;
                    }
                    else if (startValue > endValue)
                    {
                        // For example, start 500 and end 400 reach this branch even when 400 lies
                        // outside the interval, because the first test needs start <= end.
                        numericUpDown.Focus();
                        numericUpDown.Select(0, numericUpDown.Text.Length);

                        string item1 = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_PEAK_SEARCH_END"));
                        // The items are ordered end, then start, to fit the 'point 2 smaller than
                        // point 1' message. This is the reverse of the start handler.
                        string item2 = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_PEAK_SEARCH_START"));
                        MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_SET_POINT2_IS_SMALLER_SET_POINT1")), item1, item2), CommonInterface.SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        isValid = false;
                    }
                    else if (startValue == endValue)
                    {
                        numericUpDown.Focus();
                        numericUpDown.Select(0, numericUpDown.Text.Length);

                        string item1 = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_PEAK_SEARCH_END"));
                        string item2 = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_PEAK_SEARCH_START"));
                        MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_SET_POINT1_IS_SAME_AS_POINT2")), item1, item2), CommonInterface.SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        isValid = false;
                    }

                    if (!isValid)
                    {
                        numericUpDown.ValueChanged -= PeakSearchEndNumericUpDown_ValueChanged;
                        // Rolls back to the stored PeakSearchEnd with this handler detached, the
                        // same way the start handler rolls back its own point.
                        numericUpDown.Value = (decimal)Helper.GetValueByUnitType(Enums.UnitTypeIndex.CENTIMETER_UNIT_INDEX, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.ServiceSettings.PeakSearchEnd);
                        numericUpDown.ValueChanged += PeakSearchEndNumericUpDown_ValueChanged;
                    }
                    else
                    {
                        // Only PeakSearchEnd is written. PeakSearchStart keeps its stored value,
                        // even though its control was read for the comparison.
                        modifiedSensorSettings.ServiceSettings.PeakSearchEnd = Helper.GetValueByUnitType(modifiedSensorSettings.DisplayUnitTypeIndex, Enums.UnitTypeIndex.CENTIMETER_UNIT_INDEX, (double)numericUpDown.Value);

                        UpdateModifiedControlsColor();

                        UpdatePeakSearchStartEndRange();
                        ChangedCallBack(CommonSettings.PEAK_SEARCH_START_END, null);
                    }
                }
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, Enums.LogType.Error));
            }
        }

        /// <summary>
        /// The callback must be registered before any event fires, because the handlers call
        /// ChangedCallBack without a null check.
        /// </summary>
        public override void CallBack(CallBackDelegate.SettingsChangedCallBack settingsChangedCallBack)
        {
            ChangedCallBack = settingsChangedCallBack;
        }

        /// <summary>
        /// Merge data of original sensor object and modified sensorobject  
        /// </summary> 
        public override void MergeData()
        {
            // After the merge the original matches the modified values, so the recolouring clears
            // every highlight.
            originalSensorSettings.UpdatePresetSettings(modifiedSensorSettings);
            UpdateModifiedControlsColor();
        }

        /// <summary>
        /// Update data sensor object and update UI
        /// </summary>
        /// <param name="dataOjbect">sensorSettings</param>
        public override void RefreshData(Object dataOjbect)
        {
            // A null argument only re-renders the current data without copying anything.
            if (dataOjbect != null)
            {
                // The cast throws if dataOjbect is not a SensorSettings. It runs before either
                // copy is updated and nothing here catches it, so the data stays as it was.
                SensorSettings sensorSettings = (SensorSettings)dataOjbect;
                this.originalSensorSettings.UpdatePresetSettings(sensorSettings);
                // Both copies take the incoming preset settings through the same call, so the
                // original and the modified data start from one source after a refresh.
                this.modifiedSensorSettings.UpdatePresetSettings(sensorSettings);
            }

            // Events are detached and isInitialized is cleared around the rebuild, so the
            // programmatic updates do not trigger prompts or validation.
            this.isInitialized = false;
            UnBindingEvents();

            InitGUISettings(modifiedSensorSettings);
            // Colours are computed only after the controls hold the refreshed values. The
            // comparison is between the two copies, not between the controls.
            UpdateModifiedControlsColor();

            BindingEvents();
            this.isInitialized = true;
        }

        /// <summary>
        /// Check the data is modified or not
        /// </summary> 
        public override Boolean IsModified()
        {
            // These five values decide the tab's dirty state. Unit and limit fields are not
            // included.
            bool isModified = false;

            // The || chain stops at the first pair Helper.IsModified reports as changed. For
            // example, changing only PeakSearchEnd from 800 to 750 makes only the last test
            // decide.
            if (Helper.IsModified((int)originalSensorSettings.ActionSettings.PresetMode, (int)modifiedSensorSettings.ActionSettings.PresetMode) ||
                Helper.IsModified(originalSensorSettings.ServiceSettings.IntervalMin, modifiedSensorSettings.ServiceSettings.IntervalMin) ||
                Helper.IsModified(originalSensorSettings.ServiceSettings.IntervalMax, modifiedSensorSettings.ServiceSettings.IntervalMax) ||
                Helper.IsModified(originalSensorSettings.ServiceSettings.PeakSearchStart, modifiedSensorSettings.ServiceSettings.PeakSearchStart) ||
                Helper.IsModified(originalSensorSettings.ServiceSettings.PeakSearchEnd, modifiedSensorSettings.ServiceSettings.PeakSearchEnd)  
                )
            {
                isModified = true;
            }

            return isModified;
        }

        /// <summary>
        /// Init Settings
        /// </summary>
        /// <param name="sensorSettings">sensorSettings</param>
        private void InitGUISettings(SensorSettings sensorSettings)
        {
            MultiLanguage.Instance.UpdateControlText(this.tabSensorPresetSettingsHandlerControl);

            // Both lists are rebuilt on every refresh, so they point at the current control's peak
            // search unit label and spin boxes.
            this.unitTypeLabelList = new List<Label>() { this.tabSensorPresetSettingsHandlerControl.PeakSearchUnitLabel };
            this.unitTypeNumericUpDownList = new List<NumericUpDown>() { this.tabSensorPresetSettingsHandlerControl.PeakSearchStartNumericUpDown, this.tabSensorPresetSettingsHandlerControl.PeakSearchEndNumericUpDown };

            // Setting Checked here does not prompt, because events are unbound during RefreshData.
            this.tabSensorPresetSettingsHandlerControl.StandardDetectionModeRadioButton.Checked = (sensorSettings.ActionSettings.PresetMode == Enums.PresetMode.STANDARD);
            // Each button is set from its own comparison. At most one can end up checked, and a
            // mode outside these seven leaves all of them unchecked.
            this.tabSensorPresetSettingsHandlerControl.HighDetectionModeCloseRangeRadioButton.Checked = (sensorSettings.ActionSettings.PresetMode == Enums.PresetMode.CLOSE_RANGE);
            this.tabSensorPresetSettingsHandlerControl.HighDetectionModeLongDistanceRadioButton.Checked = (sensorSettings.ActionSettings.PresetMode == Enums.PresetMode.LONG_DISTANCE);
            this.tabSensorPresetSettingsHandlerControl.FastDetectionModeRadioButton.Checked = (sensorSettings.ActionSettings.PresetMode == Enums.PresetMode.FAST);
            this.tabSensorPresetSettingsHandlerControl.WideRangeDetectionModeRadioButton.Checked = (sensorSettings.ActionSettings.PresetMode == Enums.PresetMode.WIDE_RANGE);

            // The visibility of the sparse and object-detection options depends on firmware
            // support.
            this.tabSensorPresetSettingsHandlerControl.SparseDetectionModeRadioButton.Visible = SensorSettings.FirmwareSupportedProperties.IsSupportSparseMode();
            // If the stored mode is SPARSE but the firmware reports no sparse support, the button
            // is checked while hidden. The object detection button behaves the same way below.
            this.tabSensorPresetSettingsHandlerControl.SparseDetectionModeRadioButton.Checked = (sensorSettings.ActionSettings.PresetMode == Enums.PresetMode.SPARSE);

            this.tabSensorPresetSettingsHandlerControl.ObjectDetectionModeRadioButton.Visible = SensorSettings.FirmwareSupportedProperties.IsSupportObjectDetection();
            this.tabSensorPresetSettingsHandlerControl.ObjectDetectionModeRadioButton.Checked = (sensorSettings.ActionSettings.PresetMode == Enums.PresetMode.OBJECT_DETECTION);

            UpdateDistanceOfIntervalMinMax(sensorSettings);

            UpdateDistanceOfPeakSearch(sensorSettings);

            UpdatePeakSearchStartEndRange();

            // Preset limits are loaded after the controls are filled. The resolution text then
            // depends on the mode being set.
            RadioButtonCheckedChanged(sensorSettings.ActionSettings.PresetMode);
            UpdatePresetInformation(sensorSettings);
        }

        private void UpdateDistanceOfPeakSearch(SensorSettings sensorSettings)
        {
            // The minimum is zero in every unit, so the spin boxes never accept a negative peak
            // search point.
            this.tabSensorPresetSettingsHandlerControl.PeakSearchStartNumericUpDown.Minimum = 0;
            this.tabSensorPresetSettingsHandlerControl.PeakSearchEndNumericUpDown.Minimum = 0;

            // The control range is 0 to 12700 cm, converted and rounded to the display unit.
            this.tabSensorPresetSettingsHandlerControl.PeakSearchStartNumericUpDown.Maximum = (decimal)Helper.Round(Helper.GetValueByUnitType(Enums.UnitTypeIndex.CENTIMETER_UNIT_INDEX, modifiedSensorSettings.DisplayUnitTypeIndex, CommonSettings.INTERVAL_MAX), modifiedSensorSettings.DisplayUnitTypeIndex);
            this.tabSensorPresetSettingsHandlerControl.PeakSearchEndNumericUpDown.Maximum = (decimal)Helper.Round(Helper.GetValueByUnitType(Enums.UnitTypeIndex.CENTIMETER_UNIT_INDEX, modifiedSensorSettings.DisplayUnitTypeIndex, CommonSettings.INTERVAL_MAX), modifiedSensorSettings.DisplayUnitTypeIndex);

            // Value is assigned after Maximum. Otherwise the control could reject a value above
            // the old limit.
            this.tabSensorPresetSettingsHandlerControl.PeakSearchStartNumericUpDown.Value = (decimal)Helper.Round(Helper.GetValueByUnitType(Enums.UnitTypeIndex.CENTIMETER_UNIT_INDEX, sensorSettings.DisplayUnitTypeIndex, sensorSettings.ServiceSettings.PeakSearchStart), sensorSettings.DisplayUnitTypeIndex);
            // NumericUpDown throws ArgumentOutOfRangeException for a Value outside
            // Minimum..Maximum. A stored peak point that is negative, or above the converted
            // INTERVAL_MAX, stops this method here.
            this.tabSensorPresetSettingsHandlerControl.PeakSearchEndNumericUpDown.Value = (decimal)Helper.Round(Helper.GetValueByUnitType(Enums.UnitTypeIndex.CENTIMETER_UNIT_INDEX, sensorSettings.DisplayUnitTypeIndex, sensorSettings.ServiceSettings.PeakSearchEnd), sensorSettings.DisplayUnitTypeIndex);

            // Decimal places follow the display unit. They only change how the spin boxes show
            // their value, not the value itself.
            Helper.SetDecimalPlacesForNumericUpDown(this.tabSensorPresetSettingsHandlerControl.PeakSearchStartNumericUpDown, this.modifiedSensorSettings.DisplayUnitTypeIndex);
            Helper.SetDecimalPlacesForNumericUpDown(this.tabSensorPresetSettingsHandlerControl.PeakSearchEndNumericUpDown, this.modifiedSensorSettings.DisplayUnitTypeIndex);
        }

        private void UpdateDistanceOfIntervalMinMax(SensorSettings sensorSettings)
        {
            // Sparse and object modes take MinDistance from the profile table before the labels
            // use it.
            UpdateMinDistanceByProFile();

            // Maximum is set before Value for the same reason as in the peak search controls.
            this.tabSensorPresetSettingsHandlerControl.IntervalMinNumericUpDown.Maximum = (decimal)Helper.Round(Helper.GetValueByUnitType(Enums.UnitTypeIndex.CENTIMETER_UNIT_INDEX, sensorSettings.DisplayUnitTypeIndex, CommonSettings.INTERVAL_MAX), sensorSettings.DisplayUnitTypeIndex);
            this.tabSensorPresetSettingsHandlerControl.IntervalMaxNumericUpDown.Maximum = (decimal)Helper.Round(Helper.GetValueByUnitType(Enums.UnitTypeIndex.CENTIMETER_UNIT_INDEX, sensorSettings.DisplayUnitTypeIndex, CommonSettings.INTERVAL_MAX), sensorSettings.DisplayUnitTypeIndex);

            // Unlike the peak search values, these converted values are assigned without
            // Helper.Round.
            double intervalMin = Helper.GetValueByUnitType(Enums.UnitTypeIndex.CENTIMETER_UNIT_INDEX, sensorSettings.DisplayUnitTypeIndex, sensorSettings.ServiceSettings.IntervalMin);
            double intervalMax = Helper.GetValueByUnitType(Enums.UnitTypeIndex.CENTIMETER_UNIT_INDEX, sensorSettings.DisplayUnitTypeIndex, sensorSettings.ServiceSettings.IntervalMax);

            this.tabSensorPresetSettingsHandlerControl.IntervalMinNumericUpDown.Value = (decimal)intervalMin;
            this.tabSensorPresetSettingsHandlerControl.IntervalMaxNumericUpDown.Value = (decimal)intervalMax;

            // The interval spin boxes use their own decimal-places helper, separate from the one
            // used for the peak search controls.
            Helper.SetDecimapPlacesForIntervalMinMax(this.tabSensorPresetSettingsHandlerControl.IntervalMinNumericUpDown, sensorSettings.DisplayUnitTypeIndex);
            Helper.SetDecimapPlacesForIntervalMinMax(this.tabSensorPresetSettingsHandlerControl.IntervalMaxNumericUpDown, sensorSettings.DisplayUnitTypeIndex);

            var unitStr = Helper.GetUnitString(sensorSettings.DisplayUnitTypeIndex);

            // This label uses this.MinDistance, this.MaxDistance and this.InstantRange. The
            // instant range label below converts ServiceSettings.InstantRange from centimetres
            // itself. The same format call appears in RadioButtonCheckedChanged, so keep the
            // argument order in both places.
            this.tabSensorPresetSettingsHandlerControl.MaxDistanceLabel.Text = string.Format(this.maxDistanceString, this.MinDistance, this.MaxDistance, unitStr, this.InstantRange, unitStr);
            this.tabSensorPresetSettingsHandlerControl.InstantRangeLabel.Text = string.Format(this.instantRangeString, Helper.GetValueByUnitType(Enums.UnitTypeIndex.CENTIMETER_UNIT_INDEX, sensorSettings.DisplayUnitTypeIndex, Convert.ToDouble(sensorSettings.ServiceSettings.InstantRange)), unitStr);
            this.tabSensorPresetSettingsHandlerControl.UnitTypeLabel.Text = unitStr;
        }

        /// <summary>
        /// Opens a modal Yes/No dialog over MainForm and returns true only for Yes. The box is kept
        /// in a field so write mode can close it.
        /// </summary>
        private bool ConfirmChangeSettingsToRecommend(string presetType)
        {
            bool isConfirm = false;
            // presetType is the localized name of the chosen preset, placed into the recommend
            // prompt.
            string promptText = string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_COMFIRM_MESSAGE_CHANGE_TO_RECOMMAND")), presetType);
            messageBox = new CommonMessageBox(MessageBoxIcon.Question, promptText, xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_SOFT_NAME")));

            // ShowDialog with MainForm as owner blocks the calling event handler until the user
            // answers or the box is closed. Any result other than Yes gives false.
            if (messageBox.ShowDialog(MainForm) == DialogResult.Yes)
            {
                isConfirm = true;
            }

            return isConfirm;
        }

        private void IntervalMinNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown numericUpDown = (NumericUpDown)sender;

            try
            {
                var isValid = true;

                // The upper-bound check uses MaxDistance, but the later clamping uses the smaller
                // of IntervalMax and MaxDistance.
                double intervalMinValue = Helper.GetValueByUnitType(modifiedSensorSettings.DisplayUnitTypeIndex, Enums.UnitTypeIndex.CENTIMETER_UNIT_INDEX, (double)numericUpDown.Value);
                double intervalMaxValue = Helper.GetValueByUnitType(modifiedSensorSettings.DisplayUnitTypeIndex, Enums.UnitTypeIndex.CENTIMETER_UNIT_INDEX, (double)this.tabSensorPresetSettingsHandlerControl.IntervalMaxNumericUpDown.Value);

                // For example, with MinDistance 30 a value of 20 fails here. A value of 300
                // against a max of 200 passes this test but fails the order test below.
                if (!IsInDistanceRange(intervalMinValue))
                {
                    var errorItemOutOfRange = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_INTERVAL_MIN"));
                    MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_VALUE_IS_OUT_OF_RANG")), errorItemOutOfRange), CommonInterface.SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    isValid = false;
                }
                else if (intervalMinValue > intervalMaxValue)
                {
                    string item1 = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_INTERVAL_MIN"));
                    string item2 = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_INTERVAL_MAX"));
                    MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_SET_POINT1_IS_BIGGER_SET_POINT2")), item1, item2), CommonInterface.SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    isValid = false;
                }

                if (!isValid)
                {
                    numericUpDown.ValueChanged -= IntervalMinNumericUpDown_ValueChanged;
                    // The rollback restores the stored IntervalMin. On this path the stored
                    // IntervalMax and its control are not changed, and no callback is raised.
                    numericUpDown.Value = (decimal)Helper.GetValueByUnitType(Enums.UnitTypeIndex.CENTIMETER_UNIT_INDEX, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.ServiceSettings.IntervalMin);
                    numericUpDown.ValueChanged += IntervalMinNumericUpDown_ValueChanged;

                    numericUpDown.Focus();
                    numericUpDown.Select(0, numericUpDown.Text.Length);
                }
                else
                {
                    #region Sync the minimum value of Interval Min to 1m
                    // IntervalMin is rounded down to whole metres, for example 234 cm becomes 200
                    // cm.
                    double intervalMinValueAfterSync = Math.Floor(intervalMinValue / 100d) * 100d;

                    // Only a value that is not already a whole number of metres is rewritten. For
                    // example, 300 cm is left alone, while 199.9 cm is floored to 100 cm, never
                    // rounded up.
                    if (intervalMinValue != intervalMinValueAfterSync)
                    {
                        numericUpDown.ValueChanged -= IntervalMinNumericUpDown_ValueChanged;
                        numericUpDown.Value = (decimal)Helper.GetValueByUnitType(Enums.UnitTypeIndex.CENTIMETER_UNIT_INDEX, modifiedSensorSettings.DisplayUnitTypeIndex, intervalMinValueAfterSync);
                        numericUpDown.ValueChanged += IntervalMinNumericUpDown_ValueChanged;
                    }

                    // The other end is clamped to the preset maximum before the span check.
                    if (intervalMaxValue > modifiedSensorSettings.ServiceSettings.MaxDistance)
                    {
                        intervalMaxValue = modifiedSensorSettings.ServiceSettings.MaxDistance;
                    }

                    // The span may not exceed InstantRange. For example, with min 200, max 900 and
                    // range 500, max becomes 700.
                    if ((intervalMaxValue - intervalMinValueAfterSync) > modifiedSensorSettings.ServiceSettings.InstantRange)
                    {
                        var avaialbleIntervalMaxValue = intervalMinValueAfterSync + modifiedSensorSettings.ServiceSettings.InstantRange;
                        // The stored max and its control are both updated with IntervalMax's
                        // handler detached. The derived value therefore skips the max handler's
                        // rounding and span rules.
                        modifiedSensorSettings.ServiceSettings.IntervalMax = avaialbleIntervalMaxValue;
                        tabSensorPresetSettingsHandlerControl.IntervalMaxNumericUpDown.ValueChanged -= IntervalMaxNumericUpDown_ValueChanged;
                        tabSensorPresetSettingsHandlerControl.IntervalMaxNumericUpDown.Value = (decimal)Helper.GetValueByUnitType(Enums.UnitTypeIndex.CENTIMETER_UNIT_INDEX, modifiedSensorSettings.DisplayUnitTypeIndex, avaialbleIntervalMaxValue);
                        tabSensorPresetSettingsHandlerControl.IntervalMaxNumericUpDown.ValueChanged += IntervalMaxNumericUpDown_ValueChanged;
                    }
                    else if (intervalMaxValue != modifiedSensorSettings.ServiceSettings.IntervalMax)
                    {
                        // This branch runs when the span fits but the max changed, typically
                        // through the MaxDistance clamp. For example: min 200, control max 1200,
                        // MaxDistance 1000, InstantRange 900. The max becomes 1000, because the
                        // resulting span of 800 fits.
                        modifiedSensorSettings.ServiceSettings.IntervalMax = intervalMaxValue;
                        tabSensorPresetSettingsHandlerControl.IntervalMaxNumericUpDown.ValueChanged -= IntervalMaxNumericUpDown_ValueChanged;
                        tabSensorPresetSettingsHandlerControl.IntervalMaxNumericUpDown.Value = (decimal)Helper.GetValueByUnitType(Enums.UnitTypeIndex.CENTIMETER_UNIT_INDEX, modifiedSensorSettings.DisplayUnitTypeIndex, intervalMaxValue);
                        tabSensorPresetSettingsHandlerControl.IntervalMaxNumericUpDown.ValueChanged += IntervalMaxNumericUpDown_ValueChanged;
                    }

                    // The stored value is read back from the control, so it includes the rounding
                    // to whole metres.
                    modifiedSensorSettings.ServiceSettings.IntervalMin = Helper.GetValueByUnitType(modifiedSensorSettings.DisplayUnitTypeIndex, Enums.UnitTypeIndex.CENTIMETER_UNIT_INDEX, (double)numericUpDown.Value);

                    #endregion

                    // The range text and colours are refreshed only after both interval ends are
                    // stored, so neither shows a half-updated interval.
                    UpdatePeakSearchStartEndRange();

                    UpdateModifiedControlsColor();

                    // The preset info is reloaded because the immediate response time depends on
                    // the interval span.
                    ResetPeakSearchStartEnd();
                    RadioButtonCheckedChanged(modifiedSensorSettings.ActionSettings.PresetMode);

                    // INTERVAL_RANGE_CHANGED comes last. Before it come the PEAK_SEARCH_START_END
                    // callback from ResetPeakSearchStartEnd and the colour callback from the
                    // preset reload.
                    ChangedCallBack(CommonSettings.INTERVAL_RANGE_CHANGED, null);
                }
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, Enums.LogType.Error));
            }
        }

        /// <summary>
        /// if all input data are valid
        /// then inform main form display the right details info and refresh data.
        /// </summary>
        private void IntervalMaxNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown numericUpDown = (NumericUpDown)sender;

            try
            {
                var isValid = true;

                double intervalMinValue = Helper.GetValueByUnitType(modifiedSensorSettings.DisplayUnitTypeIndex, Enums.UnitTypeIndex.CENTIMETER_UNIT_INDEX, (double)this.tabSensorPresetSettingsHandlerControl.IntervalMinNumericUpDown.Value);
                // The min comes from its control and the max from the sender, both in centimetres.
                // A max beyond MaxDistance is always rejected, either by the range test or by the
                // order test.
                double intervalMaxValue = Helper.GetValueByUnitType(modifiedSensorSettings.DisplayUnitTypeIndex, Enums.UnitTypeIndex.CENTIMETER_UNIT_INDEX, (double)numericUpDown.Value);

                // The range check applies only when the order is correct. A reversed pair gets the
                // ordering message instead.
                if (!IsInDistanceRange(intervalMaxValue) && (intervalMinValue <= intervalMaxValue))
                {
                    var errorItemOutOfRange = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_INTERVAL_MAX"));
                    MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_VALUE_IS_OUT_OF_RANG")), errorItemOutOfRange), CommonInterface.SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    isValid = false;
                }
                else if (intervalMinValue > intervalMaxValue)
                {
                    string item1 = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_INTERVAL_MIN"));
                    string item2 = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_INTERVAL_MAX"));
                    // item2 and item1 are passed in swapped order, so the 'point 2 smaller than
                    // point 1' message names the max first and then the min.
                    MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_SET_POINT2_IS_SMALLER_SET_POINT1")), item2, item1), CommonInterface.SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    isValid = false;
                }

                if (!isValid)
                {
                    numericUpDown.ValueChanged -= IntervalMaxNumericUpDown_ValueChanged;
                    // The rollback restores the stored IntervalMax in the display unit. The stored
                    // minimum and its control are not changed on this path.
                    numericUpDown.Value = (decimal)Helper.GetValueByUnitType(Enums.UnitTypeIndex.CENTIMETER_UNIT_INDEX, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.ServiceSettings.IntervalMax);
                    numericUpDown.ValueChanged += IntervalMaxNumericUpDown_ValueChanged;

                    numericUpDown.Focus();
                    numericUpDown.Select(0, numericUpDown.Text.Length);
                }

                else
                {
                    // IntervalMax is rounded down to whole metres as well.
                    double intervalMaxValueAfterSync = Math.Floor(intervalMaxValue / 100d) * 100d;

                    // For example, 950 cm is floored to 900 cm and written back with this handler
                    // detached. A value already on a whole metre is not rewritten.
                    if (intervalMaxValue != intervalMaxValueAfterSync)
                    {
                        numericUpDown.ValueChanged -= IntervalMaxNumericUpDown_ValueChanged;
                        numericUpDown.Value = (decimal)Helper.GetValueByUnitType(Enums.UnitTypeIndex.CENTIMETER_UNIT_INDEX, modifiedSensorSettings.DisplayUnitTypeIndex, intervalMaxValueAfterSync);
                        numericUpDown.ValueChanged += IntervalMaxNumericUpDown_ValueChanged;
                    }

                    // If the span is too long, the minimum is raised instead. For example, with
                    // max 900, min 200 and range 500, min becomes 400.
                    if ((intervalMaxValueAfterSync - intervalMinValue) > modifiedSensorSettings.ServiceSettings.InstantRange)
                    {
                        double avaialbleIntervalMinValue = intervalMaxValueAfterSync - modifiedSensorSettings.ServiceSettings.InstantRange;

                        // The raised minimum is not allowed below zero.
                        if (avaialbleIntervalMinValue < 0)
                        {
                            avaialbleIntervalMinValue = 0;
                        }

                        // The raised minimum is stored and shown without the whole-metre rounding
                        // the min handler applies. For example, max 900 with InstantRange 450 and
                        // min 200 gives 450.
                        modifiedSensorSettings.ServiceSettings.IntervalMin = avaialbleIntervalMinValue;
                        tabSensorPresetSettingsHandlerControl.IntervalMinNumericUpDown.ValueChanged -= IntervalMinNumericUpDown_ValueChanged;
                        tabSensorPresetSettingsHandlerControl.IntervalMinNumericUpDown.Value = (decimal)Helper.GetValueByUnitType(Enums.UnitTypeIndex.CENTIMETER_UNIT_INDEX, modifiedSensorSettings.DisplayUnitTypeIndex, avaialbleIntervalMinValue);
                        tabSensorPresetSettingsHandlerControl.IntervalMinNumericUpDown.ValueChanged += IntervalMinNumericUpDown_ValueChanged;
                    }

                    // As in the min handler, the stored maximum is read back from the control, so
                    // it includes the rounding to whole metres.
                    modifiedSensorSettings.ServiceSettings.IntervalMax = Helper.GetValueByUnitType(modifiedSensorSettings.DisplayUnitTypeIndex, Enums.UnitTypeIndex.CENTIMETER_UNIT_INDEX, (double)numericUpDown.Value);

                    #region
                    UpdatePeakSearchStartEndRange();

                    UpdateModifiedControlsColor();

                    ResetPeakSearchStartEnd();
                    // The preset lookup runs again because, with sparse support, the immediate
                    // response time is picked from the new interval span.
                    RadioButtonCheckedChanged(modifiedSensorSettings.ActionSettings.PresetMode);

                    ChangedCallBack(CommonSettings.INTERVAL_RANGE_CHANGED, null);
                    #endregion
                }
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, Enums.LogType.Error));
            }
        }

        private void WideRangeDetectionModeRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (tabSensorPresetSettingsHandlerControl.WideRangeDetectionModeRadioButton.Checked == true)
                {
                    modifiedSensorSettings.ActionSettings.PresetMode = Enums.PresetMode.WIDE_RANGE;
                    // WIDE_RANGE reads PRESET_WIDE_RANGE_DETECTION_MODE_DESCRIPTOR. Its 1 cm
                    // resolution text is refreshed through SetItemsValue or RefreshData, not here.
                    RadioButtonCheckedChanged(modifiedSensorSettings.ActionSettings.PresetMode);
                    string presetType = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_PRESET_SETTINGS_WIDE_RANGE_DETECTION_MODE"));
                    bool isChangeToRecommand = ConfirmChangeSettingsToRecommend(presetType);
                    AdjustTheValuesToTheCorrectRange(isChangeToRecommand);
                    // Here, as for fast, long distance, close range and standard, the notification
                    // follows the adjustment, so listeners see the clamped interval.
                    ChangedCallBack(CommonSettings.PRESET_MODE, isChangeToRecommand);
                }
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, Enums.LogType.Error));
            }
        }

        private void FastDetectionModeRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (tabSensorPresetSettingsHandlerControl.FastDetectionModeRadioButton.Checked == true)
                {
                    modifiedSensorSettings.ActionSettings.PresetMode = Enums.PresetMode.FAST;
                    // FAST reads PRESET_FAST_DETECTION_MODE_DESCRIPTOR. Without sparse support it
                    // uses a fixed immediate time instead of a table value.
                    RadioButtonCheckedChanged(modifiedSensorSettings.ActionSettings.PresetMode);
                    string presetType = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_PRESET_SETTINGS_FAST_DETECTION_MODE"));
                    bool isChangeToRecommand = ConfirmChangeSettingsToRecommend(presetType);
                    AdjustTheValuesToTheCorrectRange(isChangeToRecommand);             
                    ChangedCallBack(CommonSettings.PRESET_MODE, isChangeToRecommand);
                }
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, Enums.LogType.Error));
            }
        }

        private void HighDetectionModeLongDistanceRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (tabSensorPresetSettingsHandlerControl.HighDetectionModeLongDistanceRadioButton.Checked == true)
                {
                    modifiedSensorSettings.ActionSettings.PresetMode = Enums.PresetMode.LONG_DISTANCE;
                    // LONG_DISTANCE reads PRESET_HIGH_DECTION_MODE_LONG_DISTANCE_DESCRIPTOR for
                    // its limits and response times.
                    RadioButtonCheckedChanged(modifiedSensorSettings.ActionSettings.PresetMode);
                    string presetType = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_PRESET_SETTINGS_HIGH_DETECTION_MODE_LONG"));
                    bool isChangeToRecommand = ConfirmChangeSettingsToRecommend(presetType);

                    AdjustTheValuesToTheCorrectRange(isChangeToRecommand);
                    ChangedCallBack(CommonSettings.PRESET_MODE, isChangeToRecommand);
                }
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, Enums.LogType.Error));
            }
        }

        private void HighDetectionModeCloseRangeRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (tabSensorPresetSettingsHandlerControl.HighDetectionModeCloseRangeRadioButton.Checked == true)
                {
                    modifiedSensorSettings.ActionSettings.PresetMode = Enums.PresetMode.CLOSE_RANGE;
                    // CLOSE_RANGE reads PRESET_HIGH_DECTION_MODE_CLOSE_RANGE_DESCRIPTOR for its
                    // limits and response times.
                    RadioButtonCheckedChanged(modifiedSensorSettings.ActionSettings.PresetMode);
                    string presetType = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_PRESET_SETTINGS_HIGH_DETECTION_MODE_CLOSE"));
                    bool isChangeToRecommand = ConfirmChangeSettingsToRecommend(presetType);
                    AdjustTheValuesToTheCorrectRange(isChangeToRecommand);
                    ChangedCallBack(CommonSettings.PRESET_MODE, isChangeToRecommand);
                }
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, Enums.LogType.Error));
            }
        }

        private void StandardDetectionModeRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (tabSensorPresetSettingsHandlerControl.StandardDetectionModeRadioButton.Checked == true)
                {
                    modifiedSensorSettings.ActionSettings.PresetMode = Enums.PresetMode.STANDARD;
                    // STANDARD reads PRESET_STANDARD_DECTION_MODE_DESCRIPTOR. It is also the
                    // button the default branch highlights in UpdateModifiedControlsColor.
                    RadioButtonCheckedChanged(modifiedSensorSettings.ActionSettings.PresetMode);
                    string presetType = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_PRESET_SETTINGS_STANDARD_DETECTION_MODE"));
                    bool isChangeToRecommand = ConfirmChangeSettingsToRecommend(presetType);
                    AdjustTheValuesToTheCorrectRange(isChangeToRecommand);
                    ChangedCallBack(CommonSettings.PRESET_MODE, isChangeToRecommand);
                }
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, Enums.LogType.Error));
            }
        }

        /// <summary>
        /// Clamping happens only if the user accepted the recommendation. The controls are always
        /// rewritten from the stored values.
        /// </summary>
        public override void AdjustTheValuesToTheCorrectRange(bool isChangeToRecommand)
        {
            if (isChangeToRecommand)
            {
                // A traced example: MinDistance 30, MaxDistance 1000, InstantRange 500, interval
                // 10 to 1200. The min rises to 30 and the max drops to 1000. The span is then 970,
                // above 500, so the max is rebuilt as 530.
                if (modifiedSensorSettings.ServiceSettings.IntervalMin < modifiedSensorSettings.ServiceSettings.MinDistance)
                {
                    modifiedSensorSettings.ServiceSettings.IntervalMin = modifiedSensorSettings.ServiceSettings.MinDistance;
                }
                // A minimum above the preset maximum is reset to the preset minimum, not to the
                // maximum.
                if (modifiedSensorSettings.ServiceSettings.IntervalMin > modifiedSensorSettings.ServiceSettings.MaxDistance)
                {
                    modifiedSensorSettings.ServiceSettings.IntervalMin = modifiedSensorSettings.ServiceSettings.MinDistance;
                }
                if (modifiedSensorSettings.ServiceSettings.IntervalMax > modifiedSensorSettings.ServiceSettings.MaxDistance)
                {
                    modifiedSensorSettings.ServiceSettings.IntervalMax = modifiedSensorSettings.ServiceSettings.MaxDistance;
                }

                // The maximum is rebuilt as min plus InstantRange when the span is too long or the
                // order is reversed, then capped at MaxDistance.
                if ((modifiedSensorSettings.ServiceSettings.IntervalMax - modifiedSensorSettings.ServiceSettings.IntervalMin) > modifiedSensorSettings.ServiceSettings.InstantRange
                    || modifiedSensorSettings.ServiceSettings.IntervalMax <= modifiedSensorSettings.ServiceSettings.IntervalMin)
                {
                    // A reversed or equal pair also lands here. For example, min 600 and max 600
                    // give 600 plus InstantRange, capped at MaxDistance.
                    double avaialbleIntervalMax = modifiedSensorSettings.ServiceSettings.IntervalMin + modifiedSensorSettings.ServiceSettings.InstantRange;

                    if (avaialbleIntervalMax > modifiedSensorSettings.ServiceSettings.MaxDistance)
                    {
                        modifiedSensorSettings.ServiceSettings.IntervalMax = modifiedSensorSettings.ServiceSettings.MaxDistance;
                    }
                    else
                    {
                        modifiedSensorSettings.ServiceSettings.IntervalMax = avaialbleIntervalMax;
                    }
                }

                // Peak search points outside the new interval fall back to the interval ends.
                if (!IsInIntervalDistanceRange(modifiedSensorSettings.ServiceSettings.PeakSearchStart))
                {
                    // The peak points are checked against the interval just computed above, so a
                    // point moves only when the new interval no longer covers it.
                    modifiedSensorSettings.ServiceSettings.PeakSearchStart = modifiedSensorSettings.ServiceSettings.IntervalMin;
                }

                if (!IsInIntervalDistanceRange(modifiedSensorSettings.ServiceSettings.PeakSearchEnd))
                {
                    modifiedSensorSettings.ServiceSettings.PeakSearchEnd = modifiedSensorSettings.ServiceSettings.IntervalMax;
                }
            }

            ResetIntervalMinMax();
            // This also raises the PEAK_SEARCH_START_END callback, on both the accepted and the
            // declined path.
            ResetPeakSearchStartEnd();
        }

        /// <summary>
        /// Gets the immediate mode.
        /// </summary>
        /// <param name="rangeDifference">The range difference.</param>
        /// <param name="keyValueItem">The key value item.</param>
        /// <returns></returns>
        private string GetImmediateMode(double rangeDifference, IEnumerable<KeyValuePair<string, string>> keyValueItem)
        {
            // An empty result means no entry had at least two comma-separated fields.
            var immediateMode = "";

            // Entries are "distance,time" pairs scanned in enumeration order. The first distance
            // at or above the span wins, otherwise the last one parsed is used. For example, with
            // span 300 and entries 200 then 400, the second entry's time is chosen.
            foreach (var item in keyValueItem)
            {
                // An entry such as "a,b,c" still counts, and only its first two fields are used.
                // An entry with no comma is skipped and leaves immediateMode unchanged.
                var temp = item.Value.Split(',');
                if (temp.Length >= 2)
                {
                    double distancetemp = Convert.ToDouble(temp[0]);
                    immediateMode = temp[1];

                    // A span of 0 picks the first valid entry, since any non-negative distance is
                    // at least 0.
                    if (distancetemp >= rangeDifference)
                    {
                        break;
                    }
                }
            }

            return immediateMode;
        }

        /// <summary>
        /// Loads the preset's limits and response times from the default settings and refreshes the
        /// dependent labels. It does not prompt.
        /// </summary>
        private void RadioButtonCheckedChanged(Enums.PresetMode presetMode)
        {
            // min_distance starts at "0". The non-sparse branches read only a maximum, so they
            // leave MinDistance at zero unless the profile override applies later.
            string min_distance = "0";
            string max_distance = String.Empty;
            string instant_range = String.Empty;
            string constant_cycle_mode = String.Empty;
            string immediate_mode = String.Empty;
            string repetition_rate = String.Empty;
            // The unit string is taken once, from the display unit, and reused by both labels
            // below.
            string unit = Helper.GetUnitString(modifiedSensorSettings.DisplayUnitTypeIndex);

            switch (presetMode)
            {
                case Enums.PresetMode.STANDARD:
                    {
                        instant_range = modifiedSensorSettings.SensorDefaultSettings.Sections["PRESET_STANDARD_DECTION_MODE_DESCRIPTOR"].KeyValueItem["INSTANT_RANGE"];
                        constant_cycle_mode = modifiedSensorSettings.SensorDefaultSettings.Sections["PRESET_STANDARD_DECTION_MODE_DESCRIPTOR"].KeyValueItem["CONSTANT_CYCLE_MODE"];
                        // Without sparse support, DISTANCE holds only the maximum and the
                        // immediate time is a fixed value. With support, DISTANCE is "min,max" and
                        // the time depends on the span.
                        if (!SensorSettings.FirmwareSupportedProperties.IsSupportSparseMode())
                        {
                            max_distance = modifiedSensorSettings.SensorDefaultSettings.Sections["PRESET_STANDARD_DECTION_MODE_DESCRIPTOR"].KeyValueItem["DISTANCE"];
                            // Without sparse support the immediate time is this fixed string, not
                            // a value read from the table.
                            immediate_mode = "70";
                        }
                        else
                        {
                            #region
                            string distanceFull = modifiedSensorSettings.SensorDefaultSettings.Sections["PRESET_STANDARD_DECTION_MODE_DESCRIPTOR"].KeyValueItem["DISTANCE"];
                            // distanceFull is split twice. A DISTANCE value without a comma throws
                            // IndexOutOfRangeException at the [1] index on the next line.
                            min_distance = distanceFull.Split(',')[0];
                            max_distance = distanceFull.Split(',')[1];
                            // The span in centimetres selects the immediate time. For example,
                            // IntervalMin 200 and IntervalMax 700 give a span of 500.
                            var interval = modifiedSensorSettings.ServiceSettings.IntervalMax - modifiedSensorSettings.ServiceSettings.IntervalMin;
                            var keyValueItem = modifiedSensorSettings.SensorDefaultSettings.Sections["PRESET_STANDARD_DECTION_MODE_DESCRIPTOR"].KeyValueItem.Where(s => s.Key.StartsWith("IMMEDIATE_MODE"));
                            immediate_mode = GetImmediateMode(interval, keyValueItem);
                            #endregion
                        }
                        repetition_rate = modifiedSensorSettings.SensorDefaultSettings.Sections["PRESET_STANDARD_DECTION_MODE_DESCRIPTOR"].KeyValueItem["REPETITION_RATE"];
                        break;
                    }
                case Enums.PresetMode.CLOSE_RANGE:
                    {
                        instant_range = modifiedSensorSettings.SensorDefaultSettings.Sections["PRESET_HIGH_DECTION_MODE_CLOSE_RANGE_DESCRIPTOR"].KeyValueItem["INSTANT_RANGE"];
                        constant_cycle_mode = modifiedSensorSettings.SensorDefaultSettings.Sections["PRESET_HIGH_DECTION_MODE_CLOSE_RANGE_DESCRIPTOR"].KeyValueItem["CONSTANT_CYCLE_MODE"];
                        if (!SensorSettings.FirmwareSupportedProperties.IsSupportSparseMode())
                        {
                            max_distance = modifiedSensorSettings.SensorDefaultSettings.Sections["PRESET_HIGH_DECTION_MODE_CLOSE_RANGE_DESCRIPTOR"].KeyValueItem["DISTANCE"];
                            // This follows the standard pattern against the close range table,
                            // with its own fixed non-sparse immediate time.
                            immediate_mode = "45";
                        }
                        else
                        {
                            #region
                            string distanceFull = modifiedSensorSettings.SensorDefaultSettings.Sections["PRESET_HIGH_DECTION_MODE_CLOSE_RANGE_DESCRIPTOR"].KeyValueItem["DISTANCE"];
                            min_distance = distanceFull.Split(',')[0];
                            max_distance = distanceFull.Split(',')[1];
                            var interval = modifiedSensorSettings.ServiceSettings.IntervalMax - modifiedSensorSettings.ServiceSettings.IntervalMin;
                            var keyValueItem = modifiedSensorSettings.SensorDefaultSettings.Sections["PRESET_HIGH_DECTION_MODE_CLOSE_RANGE_DESCRIPTOR"].KeyValueItem.Where(s => s.Key.StartsWith("IMMEDIATE_MODE"));
                            immediate_mode = GetImmediateMode(interval, keyValueItem);
                            #endregion
                        }
                        repetition_rate = modifiedSensorSettings.SensorDefaultSettings.Sections["PRESET_HIGH_DECTION_MODE_CLOSE_RANGE_DESCRIPTOR"].KeyValueItem["REPETITION_RATE"];
                        break;
                    }
                case Enums.PresetMode.LONG_DISTANCE:
                    {
                        instant_range = modifiedSensorSettings.SensorDefaultSettings.Sections["PRESET_HIGH_DECTION_MODE_LONG_DISTANCE_DESCRIPTOR"].KeyValueItem["INSTANT_RANGE"];
                        constant_cycle_mode = modifiedSensorSettings.SensorDefaultSettings.Sections["PRESET_HIGH_DECTION_MODE_LONG_DISTANCE_DESCRIPTOR"].KeyValueItem["CONSTANT_CYCLE_MODE"];
                        if (!SensorSettings.FirmwareSupportedProperties.IsSupportSparseMode())
                        {
                            max_distance = modifiedSensorSettings.SensorDefaultSettings.Sections["PRESET_HIGH_DECTION_MODE_LONG_DISTANCE_DESCRIPTOR"].KeyValueItem["DISTANCE"];
                            // This follows the standard pattern against the long distance table.
                            immediate_mode = "45";
                        }
                        else
                        {
                            #region
                            string distanceFull = modifiedSensorSettings.SensorDefaultSettings.Sections["PRESET_HIGH_DECTION_MODE_LONG_DISTANCE_DESCRIPTOR"].KeyValueItem["DISTANCE"];
                            min_distance = distanceFull.Split(',')[0];
                            max_distance = distanceFull.Split(',')[1];
                            var interval = modifiedSensorSettings.ServiceSettings.IntervalMax - modifiedSensorSettings.ServiceSettings.IntervalMin;
                            var keyValueItem = modifiedSensorSettings.SensorDefaultSettings.Sections["PRESET_HIGH_DECTION_MODE_LONG_DISTANCE_DESCRIPTOR"].KeyValueItem.Where(s => s.Key.StartsWith("IMMEDIATE_MODE"));
                            immediate_mode = GetImmediateMode(interval, keyValueItem);
                            #endregion
                        }
                        repetition_rate = modifiedSensorSettings.SensorDefaultSettings.Sections["PRESET_HIGH_DECTION_MODE_LONG_DISTANCE_DESCRIPTOR"].KeyValueItem["REPETITION_RATE"];
                        break;
                    }
                case Enums.PresetMode.FAST:
                    {
                        instant_range = modifiedSensorSettings.SensorDefaultSettings.Sections["PRESET_FAST_DETECTION_MODE_DESCRIPTOR"].KeyValueItem["INSTANT_RANGE"];
                        constant_cycle_mode = modifiedSensorSettings.SensorDefaultSettings.Sections["PRESET_FAST_DETECTION_MODE_DESCRIPTOR"].KeyValueItem["CONSTANT_CYCLE_MODE"];
                        if (!SensorSettings.FirmwareSupportedProperties.IsSupportSparseMode())
                        {
                            max_distance = modifiedSensorSettings.SensorDefaultSettings.Sections["PRESET_FAST_DETECTION_MODE_DESCRIPTOR"].KeyValueItem["DISTANCE"];
                            // This follows the standard pattern against the fast table.
                            immediate_mode = "45";
                        }
                        else
                        {
                            #region
                            string distanceFull = modifiedSensorSettings.SensorDefaultSettings.Sections["PRESET_FAST_DETECTION_MODE_DESCRIPTOR"].KeyValueItem["DISTANCE"];
                            min_distance = distanceFull.Split(',')[0];
                            max_distance = distanceFull.Split(',')[1];
                            var interval = modifiedSensorSettings.ServiceSettings.IntervalMax - modifiedSensorSettings.ServiceSettings.IntervalMin;
                            var keyValueItem = modifiedSensorSettings.SensorDefaultSettings.Sections["PRESET_FAST_DETECTION_MODE_DESCRIPTOR"].KeyValueItem.Where(s => s.Key.StartsWith("IMMEDIATE_MODE"));
                            immediate_mode = GetImmediateMode(interval, keyValueItem);
                            #endregion
                        }
                        repetition_rate = modifiedSensorSettings.SensorDefaultSettings.Sections["PRESET_FAST_DETECTION_MODE_DESCRIPTOR"].KeyValueItem["REPETITION_RATE"];
                        break;
                    }
                case Enums.PresetMode.SPARSE:
                    {
                        instant_range = modifiedSensorSettings.SensorDefaultSettings.Sections["SPARSE_DETECTION_MODE_DESCRIPTOR"].KeyValueItem["INSTANT_RANGE"];
                        constant_cycle_mode = modifiedSensorSettings.SensorDefaultSettings.Sections["SPARSE_DETECTION_MODE_DESCRIPTOR"].KeyValueItem["CONSTANT_CYCLE_MODE"];
                        if (!SensorSettings.FirmwareSupportedProperties.IsSupportSparseMode())
                        {
                            max_distance = modifiedSensorSettings.SensorDefaultSettings.Sections["SPARSE_DETECTION_MODE_DESCRIPTOR"].KeyValueItem["DISTANCE"];
                            // Without sparse support, the sparse table's own IMMEDIATE_MODE key is
                            // read instead of a fixed string.
                            immediate_mode = modifiedSensorSettings.SensorDefaultSettings.Sections["SPARSE_DETECTION_MODE_DESCRIPTOR"].KeyValueItem["IMMEDIATE_MODE"];
                        }
                        else
                        {
                            #region
                            string distanceFull = modifiedSensorSettings.SensorDefaultSettings.Sections["SPARSE_DETECTION_MODE_DESCRIPTOR"].KeyValueItem["DISTANCE"];
                            min_distance = distanceFull.Split(',')[0];
                            max_distance = distanceFull.Split(',')[1];
                            var interval = modifiedSensorSettings.ServiceSettings.IntervalMax - modifiedSensorSettings.ServiceSettings.IntervalMin;
                            var keyValueItem = modifiedSensorSettings.SensorDefaultSettings.Sections["SPARSE_DETECTION_MODE_DESCRIPTOR"].KeyValueItem.Where(s => s.Key.StartsWith("IMMEDIATE_MODE"));
                            immediate_mode = GetImmediateMode(interval, keyValueItem);
                            #endregion                      
                        }
                        repetition_rate = modifiedSensorSettings.SensorDefaultSettings.Sections["SPARSE_DETECTION_MODE_DESCRIPTOR"].KeyValueItem["REPETITION_RATE"];
                        break;
                    }
                case Enums.PresetMode.OBJECT_DETECTION:
                    {
                        // Object detection goes through GetSensorSettings, which fills all six
                        // values from the one table name passed in.
                        GetSensorSettings("OBJECT_DETECTION_MODE_DESCRIPTOR", out min_distance, out max_distance, out instant_range, out constant_cycle_mode, out immediate_mode, out repetition_rate);
                        break;
                    }
                // Unknown modes are treated as wide range.
                case Enums.PresetMode.WIDE_RANGE:
                default:
                    {
                        instant_range = modifiedSensorSettings.SensorDefaultSettings.Sections["PRESET_WIDE_RANGE_DETECTION_MODE_DESCRIPTOR"].KeyValueItem["INSTANT_RANGE"];
                        constant_cycle_mode = modifiedSensorSettings.SensorDefaultSettings.Sections["PRESET_WIDE_RANGE_DETECTION_MODE_DESCRIPTOR"].KeyValueItem["CONSTANT_CYCLE_MODE"];
                        if (!SensorSettings.FirmwareSupportedProperties.IsSupportSparseMode())
                        {
                            max_distance = modifiedSensorSettings.SensorDefaultSettings.Sections["PRESET_WIDE_RANGE_DETECTION_MODE_DESCRIPTOR"].KeyValueItem["DISTANCE"];
                            immediate_mode = "100";
                        }
                        else
                        {
                            #region
                            string distanceFull = modifiedSensorSettings.SensorDefaultSettings.Sections["PRESET_WIDE_RANGE_DETECTION_MODE_DESCRIPTOR"].KeyValueItem["DISTANCE"];
                            min_distance = distanceFull.Split(',')[0];
                            max_distance = distanceFull.Split(',')[1];
                            var interval = modifiedSensorSettings.ServiceSettings.IntervalMax - modifiedSensorSettings.ServiceSettings.IntervalMin;
                            var keyValueItem = modifiedSensorSettings.SensorDefaultSettings.Sections["PRESET_WIDE_RANGE_DETECTION_MODE_DESCRIPTOR"].KeyValueItem.Where(s => s.Key.StartsWith("IMMEDIATE_MODE"));
                            immediate_mode = GetImmediateMode(interval, keyValueItem);
                            #endregion
                        }
                        repetition_rate = modifiedSensorSettings.SensorDefaultSettings.Sections["PRESET_WIDE_RANGE_DETECTION_MODE_DESCRIPTOR"].KeyValueItem["REPETITION_RATE"];
                        break;
                    }
            }

            // A missing or non-numeric value throws here. Event handlers catch and log the error,
            // leaving the limits partly updated.
            modifiedSensorSettings.ServiceSettings.MinDistance = Convert.ToDouble(min_distance);
            // For example, a sparse-capable DISTANCE of "30,1000" sets MinDistance to 30 and
            // MaxDistance to 1000.
            modifiedSensorSettings.ServiceSettings.MaxDistance = Convert.ToDouble(max_distance);
            modifiedSensorSettings.ServiceSettings.InstantRange = Convert.ToDouble(instant_range);
            // RepetitionRate is stored in the settings, but no label on this tab shows it.
            modifiedSensorSettings.ServiceSettings.RepetitionRate = Convert.ToDouble(repetition_rate);

            // This runs after the preset minimum is set, so the profile minimum overrides it in
            // sparse and object modes.
            UpdateMinDistanceByProFile();

            // This uses the same format and argument order as the label in
            // UpdateDistanceOfIntervalMinMax, so both places show the same text for the same
            // limits.
            this.tabSensorPresetSettingsHandlerControl.MaxDistanceLabel.Text = string.Format(maxDistanceString, this.MinDistance, this.MaxDistance, unit, this.InstantRange, unit);
            this.tabSensorPresetSettingsHandlerControl.InstantRangeLabel.Text = string.Format(instantRangeString, Helper.GetValueByUnitType(Enums.UnitTypeIndex.CENTIMETER_UNIT_INDEX, modifiedSensorSettings.DisplayUnitTypeIndex, Convert.ToDouble(modifiedSensorSettings.ServiceSettings.InstantRange)), unit);

            // Constant measure mode shows the cycle time. Other modes show the immediate time
            // chosen above.
            if (modifiedSensorSettings.ActionSettings.MeasureMode == Enums.MeasureMode.CONSTANT)
            {
                this.tabSensorPresetSettingsHandlerControl.ResponseTimeLabel.Text = string.Format(responseTimeString, constant_cycle_mode);
            }
            else
            {
                this.tabSensorPresetSettingsHandlerControl.ResponseTimeLabel.Text = string.Format(responseTimeString, immediate_mode);
            }

            UpdatePeakSearchRangeGUI(presetMode);

            UpdatePeakSearchStartEndRange();

            // The recolouring also raises REFERSH_TAB_MODIFIED_IMAGE, so every preset reload ends
            // with that callback.
            UpdateModifiedControlsColor();
        }

        private void UpdateMinDistanceByProFile()
        {
            if (modifiedSensorSettings.ActionSettings.IsSparseOrObjectDetectionMode())
            {
                // Prefile is stored zero-based while the profile enum starts one higher, so the
                // value is shifted by 1.
                var prefile = (Enums.Prefile)((int)modifiedSensorSettings.ServiceSettings.Prefile + 1);
                // The shifted value is mapped to a PRO_FILE key. Values other than the first two
                // profile members fall back to PRO_FILE_03.
                var proFileKey = GetProFileKey(prefile);
                var proFileValue = modifiedSensorSettings.SensorDefaultSettings.Sections["PRO_FILE"].KeyValueItem[proFileKey];
                modifiedSensorSettings.ServiceSettings.MinDistance = Convert.ToDouble(proFileValue);
            }
        }

        private void UpdatePeakSearchRangeGUI(Enums.PresetMode presetMode)
        {
            var control = this.tabSensorPresetSettingsHandlerControl;

            // In object detection mode the peak search range follows the interval and cannot be
            // edited.
            if (presetMode == Enums.PresetMode.OBJECT_DETECTION)
            {
                // Disabling the panel also disables its child spin boxes, so the peak search
                // handlers receive no user edits in this mode.
                control.PeakSearchPanel.Enabled = false;
            }
            else
            {
                control.PeakSearchPanel.Enabled = true;
            }
        }

        /// <summary>
        /// This is the shared version of the per-preset lookups, used by object detection.
        /// </summary>
        private void GetSensorSettings(string detectionMode,
            out string minDistance,
            out string maxDistance,
            out string instantRange,
            out string constantCycleMode,
            out string immediateMode,
            out string repetitionRate)
        {
            var sensorDefaultSettings = this.modifiedSensorSettings.SensorDefaultSettings;
            var serviceSettings = this.modifiedSensorSettings.ServiceSettings;

            // minDistance starts at "0" and is replaced only on the sparse-capable path, as in the
            // per-preset cases.
            minDistance = "0";
            instantRange = sensorDefaultSettings.Sections[detectionMode].KeyValueItem["INSTANT_RANGE"];
            constantCycleMode = sensorDefaultSettings.Sections[detectionMode].KeyValueItem["CONSTANT_CYCLE_MODE"];
            if (!SensorSettings.FirmwareSupportedProperties.IsSupportSparseMode())
            {
                maxDistance = sensorDefaultSettings.Sections[detectionMode].KeyValueItem["DISTANCE"];
                // Unlike several preset cases, which use a fixed string here, the non-sparse
                // immediate time comes from the table's IMMEDIATE_MODE key.
                immediateMode = sensorDefaultSettings.Sections[detectionMode].KeyValueItem["IMMEDIATE_MODE"];
            }
            else
            {
                #region
                string distanceFull = sensorDefaultSettings.Sections[detectionMode].KeyValueItem["DISTANCE"];
                minDistance = distanceFull.Split(',')[0];
                maxDistance = distanceFull.Split(',')[1];
                var interval = serviceSettings.IntervalMax - serviceSettings.IntervalMin;
                var keyValueItem = sensorDefaultSettings.Sections[detectionMode].KeyValueItem.Where(s => s.Key.StartsWith("IMMEDIATE_MODE"));
                immediateMode = GetImmediateMode(interval, keyValueItem);
                #endregion
            }
            repetitionRate = sensorDefaultSettings.Sections[detectionMode].KeyValueItem["REPETITION_RATE"];
        }

        private void ResetIntervalMinMax()
        {
            // Each control is written with its own handler detached. The stored, already adjusted
            // values are therefore not checked again, rounded, or used to move the other end.
            tabSensorPresetSettingsHandlerControl.IntervalMinNumericUpDown.ValueChanged -= IntervalMinNumericUpDown_ValueChanged;
            tabSensorPresetSettingsHandlerControl.IntervalMinNumericUpDown.Value = (decimal)Helper.GetValueByUnitType(Enums.UnitTypeIndex.CENTIMETER_UNIT_INDEX, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.ServiceSettings.IntervalMin);
            tabSensorPresetSettingsHandlerControl.IntervalMinNumericUpDown.ValueChanged += IntervalMinNumericUpDown_ValueChanged;

            tabSensorPresetSettingsHandlerControl.IntervalMaxNumericUpDown.ValueChanged -= IntervalMaxNumericUpDown_ValueChanged;
            tabSensorPresetSettingsHandlerControl.IntervalMaxNumericUpDown.Value = (decimal)Helper.GetValueByUnitType(Enums.UnitTypeIndex.CENTIMETER_UNIT_INDEX, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.ServiceSettings.IntervalMax);
            tabSensorPresetSettingsHandlerControl.IntervalMaxNumericUpDown.ValueChanged += IntervalMaxNumericUpDown_ValueChanged;
        }

        private void ResetPeakSearchStartEnd()
        {
            // In object mode the peak search is forced to the full interval.
            if (modifiedSensorSettings.IsObjectDetectionMode)
            {
                modifiedSensorSettings.ServiceSettings.PeakSearchStart = modifiedSensorSettings.ServiceSettings.IntervalMin;
                modifiedSensorSettings.ServiceSettings.PeakSearchEnd = modifiedSensorSettings.ServiceSettings.IntervalMax;
            }

            // The handlers are detached so that writing the stored points cannot raise the order
            // or range messages in the middle of a preset change.
            tabSensorPresetSettingsHandlerControl.PeakSearchStartNumericUpDown.ValueChanged -= PeakSearchStartNumericUpDown_ValueChanged;
            tabSensorPresetSettingsHandlerControl.PeakSearchStartNumericUpDown.Value = (decimal)Helper.GetValueByUnitType(Enums.UnitTypeIndex.CENTIMETER_UNIT_INDEX, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.ServiceSettings.PeakSearchStart);
            tabSensorPresetSettingsHandlerControl.PeakSearchStartNumericUpDown.ValueChanged += PeakSearchStartNumericUpDown_ValueChanged;

            tabSensorPresetSettingsHandlerControl.PeakSearchEndNumericUpDown.ValueChanged -= PeakSearchEndNumericUpDown_ValueChanged;
            tabSensorPresetSettingsHandlerControl.PeakSearchEndNumericUpDown.Value = (decimal)Helper.GetValueByUnitType(Enums.UnitTypeIndex.CENTIMETER_UNIT_INDEX, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.ServiceSettings.PeakSearchEnd);
            tabSensorPresetSettingsHandlerControl.PeakSearchEndNumericUpDown.ValueChanged += PeakSearchEndNumericUpDown_ValueChanged;

            // The callback fires on every call, even when neither point changed.
            ChangedCallBack(CommonSettings.PEAK_SEARCH_START_END, null);
        }

        /// <summary>
        /// Values other than profiles 01 and 02 use profile 03.
        /// </summary>
        private string GetProFileKey(Enums.Prefile prefile)
        {
            // The initial key is always overwritten, because the switch has a default branch.
            var key = "PRO_FILE_01";

            switch (prefile)
            {
                case Enums.Prefile.PRO_FILE_01_VALUE:
                    key = "PRO_FILE_01";
                    break;
                case Enums.Prefile.PRO_FILE_02_VALUE:
                    key = "PRO_FILE_02";
                    break;              
                default:
                    key = "PRO_FILE_03";
                    break;
            }

            return key;
        }

        private void UpdatePresetInformation(SensorSettings sensorSettings)
        {
            // The label shows a one-based preset number.
            var presetIndex = (int)sensorSettings.ServiceSettings.Prefile + 1;
            // The label is one-based. For example, a stored Prefile of 2 shows as preset 3.
            this.tabSensorPresetSettingsHandlerControl.PrefileLabel.Text = string.Format(presetString, presetIndex);

            // The text depends on both the downsampling factor and the mode. The mode is read from
            // modifiedSensorSettings even when another SensorSettings is passed in.
            switch (sensorSettings.EnvelopeSettings.DownsamplingFactor)
            {
                case Enums.DownsamplingFactor.RESOLUTION_0_5CM:
                    {
                        if (modifiedSensorSettings.ActionSettings.IsSparseOrObjectDetectionMode())
                        {
                            this.tabSensorPresetSettingsHandlerControl.DetectionResolutionLabel.Text = string.Format(this.detectionResolutionString, this.detectionResolutionItem1_60mm);
                        }
                        else
                        {
                            this.tabSensorPresetSettingsHandlerControl.DetectionResolutionLabel.Text = string.Format(this.detectionResolutionString, this.detectionResolutionItem0);
                        }
                    }
                    break;
                case Enums.DownsamplingFactor.RESOLUTION_1CM:
                    {
                        // Only the 1 cm factor checks WIDE_RANGE. Sparse and object modes at 1 cm
                        // show the plain item1 text.
                        if (modifiedSensorSettings.ActionSettings.PresetMode == Enums.PresetMode.WIDE_RANGE)
                        {
                            this.tabSensorPresetSettingsHandlerControl.DetectionResolutionLabel.Text = string.Format(this.detectionResolutionString, this.detectionResolutionItem1_16mm);
                        }
                        else
                        {
                            this.tabSensorPresetSettingsHandlerControl.DetectionResolutionLabel.Text = string.Format(this.detectionResolutionString, this.detectionResolutionItem1);
                        }
                    }
                    break;
                default:
                    {
                        if (modifiedSensorSettings.ActionSettings.IsSparseOrObjectDetectionMode())
                        {
                            this.tabSensorPresetSettingsHandlerControl.DetectionResolutionLabel.Text = string.Format(this.detectionResolutionString, this.detectionResolutionItem1_60mm);
                        }
                        else
                        {
                            this.tabSensorPresetSettingsHandlerControl.DetectionResolutionLabel.Text = string.Format(this.detectionResolutionString, this.detectionResolutionItem0);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Only the selected preset is highlighted, and only when it differs from the original.
        /// </summary>
        private void UpdateModifiedControlsColor()
        {
            // Every branch sets all seven buttons, so a button highlighted for an earlier choice
            // is reset when the mode changes again.
            if (originalSensorSettings.ActionSettings.PresetMode != modifiedSensorSettings.ActionSettings.PresetMode)
            {
                switch (modifiedSensorSettings.ActionSettings.PresetMode)
                {
                    case Enums.PresetMode.CLOSE_RANGE:
                        {
                            this.tabSensorPresetSettingsHandlerControl.HighDetectionModeCloseRangeRadioButton.ForeColor = CommonSettings.CHANGED_ITEM_FORE_COLOR;
                            this.tabSensorPresetSettingsHandlerControl.HighDetectionModeLongDistanceRadioButton.ForeColor = CommonSettings.ITEM_FORE_COLOR;
                            this.tabSensorPresetSettingsHandlerControl.FastDetectionModeRadioButton.ForeColor = CommonSettings.ITEM_FORE_COLOR;
                            this.tabSensorPresetSettingsHandlerControl.WideRangeDetectionModeRadioButton.ForeColor = CommonSettings.ITEM_FORE_COLOR;
                            this.tabSensorPresetSettingsHandlerControl.StandardDetectionModeRadioButton.ForeColor = CommonSettings.ITEM_FORE_COLOR;
                            this.tabSensorPresetSettingsHandlerControl.SparseDetectionModeRadioButton.ForeColor = CommonSettings.ITEM_FORE_COLOR;
                            this.tabSensorPresetSettingsHandlerControl.ObjectDetectionModeRadioButton.ForeColor = CommonSettings.ITEM_FORE_COLOR;
                        }
                        break;
                    case Enums.PresetMode.LONG_DISTANCE:
                        {
                            this.tabSensorPresetSettingsHandlerControl.HighDetectionModeCloseRangeRadioButton.ForeColor = CommonSettings.ITEM_FORE_COLOR;
                            this.tabSensorPresetSettingsHandlerControl.HighDetectionModeLongDistanceRadioButton.ForeColor = CommonSettings.CHANGED_ITEM_FORE_COLOR;
                            this.tabSensorPresetSettingsHandlerControl.FastDetectionModeRadioButton.ForeColor = CommonSettings.ITEM_FORE_COLOR;
                            this.tabSensorPresetSettingsHandlerControl.WideRangeDetectionModeRadioButton.ForeColor = CommonSettings.ITEM_FORE_COLOR;
                            this.tabSensorPresetSettingsHandlerControl.StandardDetectionModeRadioButton.ForeColor = CommonSettings.ITEM_FORE_COLOR;
                            this.tabSensorPresetSettingsHandlerControl.SparseDetectionModeRadioButton.ForeColor = CommonSettings.ITEM_FORE_COLOR;
                            this.tabSensorPresetSettingsHandlerControl.ObjectDetectionModeRadioButton.ForeColor = CommonSettings.ITEM_FORE_COLOR;
                        }
                        break;
                    case Enums.PresetMode.FAST:
                        {
                            this.tabSensorPresetSettingsHandlerControl.HighDetectionModeCloseRangeRadioButton.ForeColor = CommonSettings.ITEM_FORE_COLOR;
                            this.tabSensorPresetSettingsHandlerControl.HighDetectionModeLongDistanceRadioButton.ForeColor = CommonSettings.ITEM_FORE_COLOR;
                            this.tabSensorPresetSettingsHandlerControl.FastDetectionModeRadioButton.ForeColor = CommonSettings.CHANGED_ITEM_FORE_COLOR;
                            this.tabSensorPresetSettingsHandlerControl.WideRangeDetectionModeRadioButton.ForeColor = CommonSettings.ITEM_FORE_COLOR;
                            this.tabSensorPresetSettingsHandlerControl.StandardDetectionModeRadioButton.ForeColor = CommonSettings.ITEM_FORE_COLOR;
                            this.tabSensorPresetSettingsHandlerControl.SparseDetectionModeRadioButton.ForeColor = CommonSettings.ITEM_FORE_COLOR;
                            this.tabSensorPresetSettingsHandlerControl.ObjectDetectionModeRadioButton.ForeColor = CommonSettings.ITEM_FORE_COLOR;
                        }
                        break;
                    case Enums.PresetMode.WIDE_RANGE:
                        {
                            this.tabSensorPresetSettingsHandlerControl.HighDetectionModeCloseRangeRadioButton.ForeColor = CommonSettings.ITEM_FORE_COLOR;
                            this.tabSensorPresetSettingsHandlerControl.HighDetectionModeLongDistanceRadioButton.ForeColor = CommonSettings.ITEM_FORE_COLOR;
                            this.tabSensorPresetSettingsHandlerControl.FastDetectionModeRadioButton.ForeColor = CommonSettings.ITEM_FORE_COLOR;
                            this.tabSensorPresetSettingsHandlerControl.WideRangeDetectionModeRadioButton.ForeColor = CommonSettings.CHANGED_ITEM_FORE_COLOR;
                            this.tabSensorPresetSettingsHandlerControl.StandardDetectionModeRadioButton.ForeColor = CommonSettings.ITEM_FORE_COLOR;
                            this.tabSensorPresetSettingsHandlerControl.SparseDetectionModeRadioButton.ForeColor = CommonSettings.ITEM_FORE_COLOR;
                            this.tabSensorPresetSettingsHandlerControl.ObjectDetectionModeRadioButton.ForeColor = CommonSettings.ITEM_FORE_COLOR;
                        }
                        break;
                    case Enums.PresetMode.SPARSE:
                        {
                            this.tabSensorPresetSettingsHandlerControl.HighDetectionModeCloseRangeRadioButton.ForeColor = CommonSettings.ITEM_FORE_COLOR;
                            this.tabSensorPresetSettingsHandlerControl.HighDetectionModeLongDistanceRadioButton.ForeColor = CommonSettings.ITEM_FORE_COLOR;
                            this.tabSensorPresetSettingsHandlerControl.FastDetectionModeRadioButton.ForeColor = CommonSettings.ITEM_FORE_COLOR;
                            this.tabSensorPresetSettingsHandlerControl.WideRangeDetectionModeRadioButton.ForeColor = CommonSettings.ITEM_FORE_COLOR;
                            this.tabSensorPresetSettingsHandlerControl.StandardDetectionModeRadioButton.ForeColor = CommonSettings.ITEM_FORE_COLOR;
                            this.tabSensorPresetSettingsHandlerControl.SparseDetectionModeRadioButton.ForeColor = CommonSettings.CHANGED_ITEM_FORE_COLOR;
                            this.tabSensorPresetSettingsHandlerControl.ObjectDetectionModeRadioButton.ForeColor = CommonSettings.ITEM_FORE_COLOR;
                        }
                        break;
                    case Enums.PresetMode.OBJECT_DETECTION:
                        {
                            this.tabSensorPresetSettingsHandlerControl.HighDetectionModeCloseRangeRadioButton.ForeColor = CommonSettings.ITEM_FORE_COLOR;
                            this.tabSensorPresetSettingsHandlerControl.HighDetectionModeLongDistanceRadioButton.ForeColor = CommonSettings.ITEM_FORE_COLOR;
                            this.tabSensorPresetSettingsHandlerControl.FastDetectionModeRadioButton.ForeColor = CommonSettings.ITEM_FORE_COLOR;
                            this.tabSensorPresetSettingsHandlerControl.WideRangeDetectionModeRadioButton.ForeColor = CommonSettings.ITEM_FORE_COLOR;
                            this.tabSensorPresetSettingsHandlerControl.StandardDetectionModeRadioButton.ForeColor = CommonSettings.ITEM_FORE_COLOR;
                            this.tabSensorPresetSettingsHandlerControl.SparseDetectionModeRadioButton.ForeColor = CommonSettings.ITEM_FORE_COLOR;
                            this.tabSensorPresetSettingsHandlerControl.ObjectDetectionModeRadioButton.ForeColor = CommonSettings.CHANGED_ITEM_FORE_COLOR;
                        }
                        break;
                    // Any mode not listed above, STANDARD included, highlights the standard
                    // button.
                    default:
                        {
                            this.tabSensorPresetSettingsHandlerControl.HighDetectionModeCloseRangeRadioButton.ForeColor = CommonSettings.ITEM_FORE_COLOR;
                            this.tabSensorPresetSettingsHandlerControl.HighDetectionModeLongDistanceRadioButton.ForeColor = CommonSettings.ITEM_FORE_COLOR;
                            this.tabSensorPresetSettingsHandlerControl.FastDetectionModeRadioButton.ForeColor = CommonSettings.ITEM_FORE_COLOR;
                            this.tabSensorPresetSettingsHandlerControl.WideRangeDetectionModeRadioButton.ForeColor = CommonSettings.ITEM_FORE_COLOR;
                            this.tabSensorPresetSettingsHandlerControl.StandardDetectionModeRadioButton.ForeColor = CommonSettings.CHANGED_ITEM_FORE_COLOR;
                            this.tabSensorPresetSettingsHandlerControl.SparseDetectionModeRadioButton.ForeColor = CommonSettings.ITEM_FORE_COLOR;
                            this.tabSensorPresetSettingsHandlerControl.ObjectDetectionModeRadioButton.ForeColor = CommonSettings.ITEM_FORE_COLOR;
                        }
                        break;
                }
            }
            else
            {
                this.tabSensorPresetSettingsHandlerControl.HighDetectionModeCloseRangeRadioButton.ForeColor = CommonSettings.ITEM_FORE_COLOR;
                this.tabSensorPresetSettingsHandlerControl.HighDetectionModeLongDistanceRadioButton.ForeColor = CommonSettings.ITEM_FORE_COLOR;
                this.tabSensorPresetSettingsHandlerControl.FastDetectionModeRadioButton.ForeColor = CommonSettings.ITEM_FORE_COLOR;
                this.tabSensorPresetSettingsHandlerControl.WideRangeDetectionModeRadioButton.ForeColor = CommonSettings.ITEM_FORE_COLOR;
                this.tabSensorPresetSettingsHandlerControl.StandardDetectionModeRadioButton.ForeColor = CommonSettings.ITEM_FORE_COLOR;
                this.tabSensorPresetSettingsHandlerControl.SparseDetectionModeRadioButton.ForeColor = CommonSettings.ITEM_FORE_COLOR;
                this.tabSensorPresetSettingsHandlerControl.ObjectDetectionModeRadioButton.ForeColor = CommonSettings.ITEM_FORE_COLOR;
            }

            // The interval highlight uses a direct != on the stored doubles, so any difference
            // counts, however small.
            if (originalSensorSettings.ServiceSettings.IntervalMin != modifiedSensorSettings.ServiceSettings.IntervalMin
                    || originalSensorSettings.ServiceSettings.IntervalMax != modifiedSensorSettings.ServiceSettings.IntervalMax)
            {
                this.tabSensorPresetSettingsHandlerControl.DetectionRangeLabel.ForeColor = CommonSettings.CHANGED_ITEM_FORE_COLOR;
            }
            else
            {
                this.tabSensorPresetSettingsHandlerControl.DetectionRangeLabel.ForeColor = CommonSettings.ITEM_FORE_COLOR;
            }

            // The end is compared only when the start is unchanged, so one changed value keeps the
            // label highlighted.
            if (!Helper.CompareItemValue(this.tabSensorPresetSettingsHandlerControl.PeakSearchLabel, originalSensorSettings.ServiceSettings.PeakSearchStart, modifiedSensorSettings.ServiceSettings.PeakSearchStart))
            {
                Helper.CompareItemValue(this.tabSensorPresetSettingsHandlerControl.PeakSearchLabel, originalSensorSettings.ServiceSettings.PeakSearchEnd, modifiedSensorSettings.ServiceSettings.PeakSearchEnd);
            }

            // Listeners are told to refresh the tab's modified marker after every recolour,
            // whether or not anything changed.
            ChangedCallBack(CommonSettings.REFERSH_TAB_MODIFIED_IMAGE, null);
        }

        public override Boolean IsValidData()
        {
            bool isValid = true;
            // The first two checks read the spin boxes. The order, span and peak search checks
            // read the stored centimetre values.
            double intervalMinValue = Helper.GetValueByUnitType(modifiedSensorSettings.DisplayUnitTypeIndex, Enums.UnitTypeIndex.CENTIMETER_UNIT_INDEX, (double)this.tabSensorPresetSettingsHandlerControl.IntervalMinNumericUpDown.Value);
            double intervalMaxValue = Helper.GetValueByUnitType(modifiedSensorSettings.DisplayUnitTypeIndex, Enums.UnitTypeIndex.CENTIMETER_UNIT_INDEX, (double)this.tabSensorPresetSettingsHandlerControl.IntervalMaxNumericUpDown.Value);

            // The limit comes from firmware in centimetres and is also converted for display in
            // the message.
            double intervalMinSetPointMinLimit = RadarSensorEntity.Entities.Settings.SensorSettings.FirmwareSupportedProperties.MinimumInterval();
            double intervalMinSetPointMinLimitDisplay = Helper.GetValueByUnitType(Enums.UnitTypeIndex.CENTIMETER_UNIT_INDEX, modifiedSensorSettings.DisplayUnitTypeIndex, RadarSensorEntity.Entities.Settings.SensorSettings.FirmwareSupportedProperties.MinimumInterval());

            // The checks stop at the first failure, switch to this tab, show one message, and
            // focus the offending control.
            if (!IsInDistanceRange(intervalMinValue))
            {
                CommonInterface.TabControl.SelectedTabIndex = 0;
                var errorItemOutOfRange = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_INTERVAL_MIN"));
                MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_VALUE_IS_OUT_OF_RANG")), errorItemOutOfRange), CommonInterface.SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                tabSensorPresetSettingsHandlerControl.IntervalMinNumericUpDown.Focus();
                tabSensorPresetSettingsHandlerControl.IntervalMinNumericUpDown.Select(0, tabSensorPresetSettingsHandlerControl.IntervalMinNumericUpDown.Text.Length);
                isValid = false;
            }
            else if (!IsInDistanceRange(intervalMaxValue))
            {
                CommonInterface.TabControl.SelectedTabIndex = 0;
                var errorItemOutOfRange = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_INTERVAL_MAX"));
                MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_VALUE_IS_OUT_OF_RANG")), errorItemOutOfRange), CommonInterface.SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                tabSensorPresetSettingsHandlerControl.IntervalMaxNumericUpDown.Focus();
                tabSensorPresetSettingsHandlerControl.IntervalMaxNumericUpDown.Select(0, tabSensorPresetSettingsHandlerControl.IntervalMaxNumericUpDown.Text.Length);
                isValid = false;
            }
            else if (modifiedSensorSettings.ServiceSettings.IntervalMax < modifiedSensorSettings.ServiceSettings.IntervalMin)
            {
                CommonInterface.TabControl.SelectedTabIndex = 0;
                string item1 = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_INTERVAL_MIN"));
                string item2 = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_INTERVAL_MAX"));
                MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_SET_POINT1_IS_BIGGER_SET_POINT2")), item1, item2), CommonInterface.SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                tabSensorPresetSettingsHandlerControl.IntervalMinNumericUpDown.Focus();
                tabSensorPresetSettingsHandlerControl.IntervalMinNumericUpDown.Select(0, tabSensorPresetSettingsHandlerControl.IntervalMinNumericUpDown.Text.Length);
                isValid = false;
            }
            else if ((modifiedSensorSettings.ServiceSettings.IntervalMax - modifiedSensorSettings.ServiceSettings.IntervalMin) > modifiedSensorSettings.ServiceSettings.InstantRange)
            {
                // For example, IntervalMin 200, IntervalMax 800 and InstantRange 500 give a span
                // of 600 and fail here.
                CommonInterface.TabControl.SelectedTabIndex = 0;
                MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_INTERVAL_MIN_MAX_IS_OUT_OF_RANGE"))), CommonInterface.SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                tabSensorPresetSettingsHandlerControl.IntervalMinNumericUpDown.Focus();
                tabSensorPresetSettingsHandlerControl.IntervalMinNumericUpDown.Select(0, tabSensorPresetSettingsHandlerControl.IntervalMinNumericUpDown.Text.Length);
                isValid = false;
            }
            else if (modifiedSensorSettings.ServiceSettings.PeakSearchStart > modifiedSensorSettings.ServiceSettings.PeakSearchEnd)
            {
                // The peak search order is checked before the range, so a reversed pair reports
                // the order even when a point is also outside the interval.
                CommonInterface.TabControl.SelectedTabIndex = 0;
                string item1 = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_PEAK_SEARCH_END"));
                string item2 = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_PEAK_SEARCH_START"));
                MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_SET_POINT2_IS_SMALLER_SET_POINT1")), item1, item2), CommonInterface.SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                tabSensorPresetSettingsHandlerControl.PeakSearchStartNumericUpDown.Select(0, tabSensorPresetSettingsHandlerControl.PeakSearchStartNumericUpDown.Text.Length);
                tabSensorPresetSettingsHandlerControl.PeakSearchStartNumericUpDown.Focus();
                isValid = false;
            }
            else if (modifiedSensorSettings.ServiceSettings.PeakSearchStart == modifiedSensorSettings.ServiceSettings.PeakSearchEnd)
            {
                CommonInterface.TabControl.SelectedTabIndex = 0;
                string item1 = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_PEAK_SEARCH_START"));
                string item2 = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_PEAK_SEARCH_END"));
                MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_SET_POINT1_IS_SAME_AS_POINT2")), item1, item2), CommonInterface.SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                tabSensorPresetSettingsHandlerControl.PeakSearchStartNumericUpDown.Select(0, tabSensorPresetSettingsHandlerControl.PeakSearchStartNumericUpDown.Text.Length);
                tabSensorPresetSettingsHandlerControl.PeakSearchStartNumericUpDown.Focus();
                isValid = false;
            }
            else if (!IsInIntervalDistanceRange(modifiedSensorSettings.ServiceSettings.PeakSearchStart))
            {
                CommonInterface.TabControl.SelectedTabIndex = 0;
                var errorItemOutOfRange = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_PEAK_SEARCH_START"));
                MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_VALUE_IS_OUT_OF_RANG")), errorItemOutOfRange), CommonInterface.SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                tabSensorPresetSettingsHandlerControl.PeakSearchStartNumericUpDown.Select(0, tabSensorPresetSettingsHandlerControl.PeakSearchStartNumericUpDown.Text.Length);
                tabSensorPresetSettingsHandlerControl.PeakSearchStartNumericUpDown.Focus();
                isValid = false;
            }
            else if (!IsInIntervalDistanceRange(modifiedSensorSettings.ServiceSettings.PeakSearchEnd))
            {
                CommonInterface.TabControl.SelectedTabIndex = 0;
                var errorItemOutOfRange = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_PEAK_SEARCH_END"));
                MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_VALUE_IS_OUT_OF_RANG")), errorItemOutOfRange), CommonInterface.SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                tabSensorPresetSettingsHandlerControl.PeakSearchEndNumericUpDown.Select(0, tabSensorPresetSettingsHandlerControl.PeakSearchEndNumericUpDown.Text.Length);
                tabSensorPresetSettingsHandlerControl.PeakSearchEndNumericUpDown.Focus();
                isValid = false;
            }

            else if (Math.Abs(intervalMaxValue - intervalMinValue) < intervalMinSetPointMinLimit)
            {
                // This check runs last, and Math.Abs makes it ignore the order of the two ends.
                // For example, with a MinimumInterval of 100, interval ends of 200 and 250 leave a
                // gap of 50 and fail.
                var unitString = Helper.GetUnitString(modifiedSensorSettings.DisplayUnitTypeIndex);
                CommonInterface.TabControl.SelectedTabIndex = 0;
                // The message shows the limit converted to the display unit, followed directly by
                // the unit string.
                MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("MINIMUM_INTERVAL_ERROR_MSG")), (intervalMinSetPointMinLimitDisplay.ToString() + unitString)), CommonInterface.SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                tabSensorPresetSettingsHandlerControl.IntervalMinNumericUpDown.Select(0, tabSensorPresetSettingsHandlerControl.IntervalMinNumericUpDown.Text.Length);
                tabSensorPresetSettingsHandlerControl.IntervalMinNumericUpDown.Focus();
                isValid = false;
            }
            // True only when every check passed. A failure shows exactly one message and focuses
            // one control.
            return isValid;
        }
    }
}
