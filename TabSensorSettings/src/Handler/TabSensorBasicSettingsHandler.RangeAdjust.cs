/*
 * Keeps the basic settings tab's controls in step with modifiedSensorSettings, and pulls
 * out-of-range distances and hysteresis back into range. SetItemsValue is the entry point. The
 * base class handles the item first, then a string key picks a branch that updates controls,
 * changes the edit mode, or calls the adjust and update helpers. Distances are kept in the metric
 * stored unit. Helper.GetValueByUnitType converts them to DisplayUnitTypeIndex before a
 * NumericUpDown shows them, and the lock and update paths also round them. The Adjust methods
 * write only into modifiedSensorSettings and rely on RefreshData to reach the controls, while the
 * UpdateDistanceOf methods copy settings into controls.
 */
using GlobalReference;
using GlobalReference.Enums;
using InterfaceImplement.Implement;
using RadarSensorEntity.Entities;
using RadarSensorEntity.Entities.Out;
using System;
using System.Windows.Forms;
using TabSensorSettings.Controls;
using UserControls;

namespace TabSensorSettings.Handler
{
    public partial class TabSensorBasicSettingsHandler : CommonInterface
    {
        #region Methods

        public override void SetItemsValue(object itemName, object itemValue)
        {
            base.SetItemsValue(itemName, itemValue);

            switch (itemName as string)
            {
                case "UPDATE_SETTINGS_BUTTON":
                    {
                        // The button is enabled or disabled straight from the boxed bool, without
                        // going through editMode.
                        tabSensorBasicSettingsControl.UnlockButton.Enabled = (bool)itemValue;
                        break;
                    }

                case "PRESET_MODE":
                    {
                        // True moves the set points into the peak search range and chooses a
                        // measure mode. False only refreshes the controls (see
                        // AdjustTheValuesToTheCorrectRange).
                        AdjustTheValuesToTheCorrectRange((bool)itemValue);
                        break;
                    }

                case "EditMode":
                    {
                        // The field is stored before any control is touched, so the field and the
                        // controls set below agree on the mode.
                        editMode = (EditMode)itemValue;

                        // The password controls are reloaded from modifiedSensorSettings on every
                        // mode change. Any text typed into the two password boxes is replaced by
                        // the stored password, and the confirm box gets the same value so the pair
                        // matches.
                        PasswordAuthenticationSelectedValueChanged(modifiedSensorSettings.BLESettings.PasswordAuthentication);
                        tabSensorBasicSettingsControl.PasswordAuthenticationCheckBox.Checked = (modifiedSensorSettings.BLESettings.PasswordAuthentication == PasswordAuthentication.ENABLE);
                        tabSensorBasicSettingsControl.PasswordTextBox.Text = modifiedSensorSettings.BLESettings.Password;
                        tabSensorBasicSettingsControl.ConfirmPasswordTextBox.Text = modifiedSensorSettings.BLESettings.Password;

                        // Mode mapping: UNLOCK hides LockedPanel and every other mode shows it.
                        // LOCK_AS_PASSWORD disables UnlockButton and every other mode enables it.
                        // A mode other than these two therefore shows the panel with the button
                        // usable.
                        UpdateLockedStatus(editMode);
                        tabSensorBasicSettingsControl.LockedPanel.Visible = editMode == EditMode.UNLOCK ? false : true;
                        tabSensorBasicSettingsControl.UnlockButton.Enabled = editMode == EditMode.LOCK_AS_PASSWORD ? false : true;

                        // This line must come after the LockedPanel line, because it reads the
                        // panel's Visible property and inverts it.
                        tabSensorBasicSettingsControl.MainExplorerBar.Visible = !tabSensorBasicSettingsControl.LockedPanel.Visible;
                        break;
                    }

                // Incoming set values are in the stored unit (mm) and are converted to the display unit for
                // the control. The range and the modified colors are then refreshed, because the
                // new value can change both.
                case "ModifySetValue1":
                    {
                        // Value1 goes to OUT1 set point 1; the next case, Value1Down, goes to OUT1
                        // set point 2. NumericUpDown throws ArgumentOutOfRangeException for a
                        // Value outside its Minimum and Maximum, so the converted value must
                        // already fit the control's range.
                        tabSensorBasicSettingsControl.OUT1SetPoint1NumericUpDown.Value = (decimal)Helper.GetValueByUnitType(UnitTypeIndex.Metric, modifiedSensorSettings.DisplayUnitTypeIndex, Convert.ToDouble(itemValue));

                        UpdateDistanceRange();
                        UpdateModifiedControlsColor();
                        break;
                    }

                case "ModifySetValue1Down":
                    {
                        // Same handling as the case above, but it targets OUT1's second set point.
                        tabSensorBasicSettingsControl.OUT1SetPoint2NumericUpDown.Value = (decimal)Helper.GetValueByUnitType(UnitTypeIndex.Metric, modifiedSensorSettings.DisplayUnitTypeIndex, Convert.ToDouble(itemValue));

                        UpdateDistanceRange();
                        UpdateModifiedControlsColor();
                        break;
                    }

                case "ModifySetValue2":
                    {
                        // OUT2 counterpart of the two OUT1 cases: plain names go to set point 1,
                        // Down names go to set point 2.
                        tabSensorBasicSettingsControl.OUT2SetPoint1NumericUpDown.Value = (decimal)Helper.GetValueByUnitType(UnitTypeIndex.Metric, modifiedSensorSettings.DisplayUnitTypeIndex, Convert.ToDouble(itemValue));

                        UpdateDistanceRange();
                        UpdateModifiedControlsColor();
                        break;
                    }

                case "ModifySetValue2Down":
                    {
                        tabSensorBasicSettingsControl.OUT2SetPoint2NumericUpDown.Value = (decimal)Helper.GetValueByUnitType(UnitTypeIndex.Metric, modifiedSensorSettings.DisplayUnitTypeIndex, Convert.ToDouble(itemValue));

                        UpdateDistanceRange();
                        UpdateModifiedControlsColor();
                        break;
                    }

                case "SIGNAL_STRENGTH":
                    {
                        // Signal strength is applied with false as the second argument. It comes
                        // before the range and color refresh, in the same order as the set value
                        // cases.
                        InitForSingleStrengthSettings(itemValue, false);

                        UpdateDistanceRange();
                        UpdateModifiedControlsColor();
                        break;
                    }

                case "UNIT_TYPE":
                    {
                        // The updates below run between UnBindingEvents and BindingEvents. Both
                        // calls are skipped before initialization, so an unbind is never left
                        // without its rebind.
                        if (isInitialized)
                            UnBindingEvents();

                        // Decimal places are set before each Value so the rounded value shows at
                        // the new unit's precision. These two OUT1 lock values come from
                        // modifiedSensorSettings, but UpdateDistanceOfOUT1Settings below sets them
                        // again from originalSensorSettings. The user ends up seeing the later
                        // values.
                        Helper.SetDecimalPlacesForNumericUpDown(tabSensorBasicSettingsControl.OUT1SetPoint1LockNumericUpDown, modifiedSensorSettings.DisplayUnitTypeIndex);
                        tabSensorBasicSettingsControl.OUT1SetPoint1LockNumericUpDown.Value = (decimal)Helper.Round(Helper.GetValueByUnitType(UnitTypeIndex.Metric, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.OUT1Settings.SetPoint1), modifiedSensorSettings.DisplayUnitTypeIndex);
                        Helper.SetDecimalPlacesForNumericUpDown(tabSensorBasicSettingsControl.OUT1SetPoint2LockNumericUpDown, modifiedSensorSettings.DisplayUnitTypeIndex);
                        tabSensorBasicSettingsControl.OUT1SetPoint2LockNumericUpDown.Value = (decimal)Helper.Round(Helper.GetValueByUnitType(UnitTypeIndex.Metric, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.OUT1Settings.SetPoint2), modifiedSensorSettings.DisplayUnitTypeIndex);

                        // Only the decimal places of the OUT2 first lock control are set here. Its
                        // value, and everything for the second lock control, are set in
                        // UpdateDistanceOfOUT2Settings.
                        Helper.SetDecimalPlacesForNumericUpDown(tabSensorBasicSettingsControl.OUT2SetPoint1LockNumericUpDown, modifiedSensorSettings.DisplayUnitTypeIndex);

                        // The three update methods rewrite their controls in the new unit.
                        // UpdateDistanceRange runs after them, once all of those controls show the
                        // new unit.
                        UpdateDistanceOfOUT1Settings();
                        UpdateDistanceOfOUT2Settings();
                        UpdateDistanceOfAnalogSettings();
                        UpdateDistanceRange();

                        if (isInitialized)
                            BindingEvents();

                        break;
                    }

                case "PEAK_SEARCH_START_END":
                    {
                        // A change of the peak search bounds refreshes only the distance range;
                        // values and colors are left as they are.
                        UpdateDistanceRange();
                        break;
                    }

                case "TEACHING_CURRENT_VALUE":
                    {
                        // Teaching values are forwarded only while the teaching dialog is open.
                        // Otherwise the value is dropped and nothing in this class stores it.
                        if (DistanceTeachingDialogHandler.Instance.IsDistanceTeachingDialogShown())
                        {
                            DistanceTeachingDialogHandler.Instance.UpdateCurrentValue(itemValue);
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// When isChangeToRecommand is true, it pulls the OUT1, OUT2 and analog set points back
        /// inside the peak search range and resets out-of-range OUT hysteresis to 100. It then sets
        /// the measure mode. RefreshData(null) runs in both cases, after any adjustment, so the
        /// controls show the adjusted settings. With false it is only a refresh.
        /// </summary>
        public override void AdjustTheValuesToTheCorrectRange(bool isChangeToRecommand)
        {
            if (isChangeToRecommand)
            {
                AdjustOUT1ToTheCorrectRange();
                AdjustOUT2ToTheCorrectRange();
                AdjustAnalogToTheCorrectRange();

                // The measure mode is overwritten every time this branch runs, whatever value it
                // had before: SINGLE for sparse or object detection, CONTINUOUS for anything else.
                if (modifiedSensorSettings.ActionSettings.IsSparseOrObjectDetectionMode())
                {
                    modifiedSensorSettings.ActionSettings.MeasureMode = MeasureMode.SINGLE;
                }
                else
                {
                    modifiedSensorSettings.ActionSettings.MeasureMode = MeasureMode.CONTINUOUS;
                }
            }

            RefreshData(null);
        }

        /// <summary>
        /// Brings OUT1 back into range in two steps: set points first, then hysteresis. The
        /// hysteresis limits are computed from the set points after they have been moved. A set
        /// point outside the peak search range is replaced with one end of that range: point 1 with
        /// PeakSearchStart, point 2 with PeakSearchEnd, both read from ServiceSettings in the
        /// stored unit.
        /// </summary>
        private void AdjustOUT1ToTheCorrectRange()
        {
            double SetPoint1InCm = Helper.Round(Helper.GetValueByUnitType(UnitTypeIndex.Metric, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.OUT1Settings.SetPoint1), modifiedSensorSettings.DisplayUnitTypeIndex);
            double SetPoint2InCm = Helper.Round(Helper.GetValueByUnitType(UnitTypeIndex.Metric, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.OUT1Settings.SetPoint2), modifiedSensorSettings.DisplayUnitTypeIndex);

            if (!IsInPeakSearchDistanceRange(modifiedSensorSettings.OUT1Settings.SetPoint1))
                modifiedSensorSettings.OUT1Settings.SetPoint1 = modifiedSensorSettings.ServiceSettings.PeakSearchStart;
            if (!IsInPeakSearchDistanceRange(modifiedSensorSettings.OUT1Settings.SetPoint2))
                modifiedSensorSettings.OUT1Settings.SetPoint2 = modifiedSensorSettings.ServiceSettings.PeakSearchEnd;

            // The set points are converted to the display unit and rounded after the replacement,
            // so the hysteresis limits below use the final values.
            SetPoint1InCm = Helper.Round(Helper.GetValueByUnitType(UnitTypeIndex.Metric, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.OUT1Settings.SetPoint1), modifiedSensorSettings.DisplayUnitTypeIndex);
            SetPoint2InCm = Helper.Round(Helper.GetValueByUnitType(UnitTypeIndex.Metric, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.OUT1Settings.SetPoint2), modifiedSensorSettings.DisplayUnitTypeIndex);

            // Each hysteresis may lie between minus a lower limit and plus an upper limit.
            // Helper.GetEnableHysteresis computes each limit from the point and a neighbouring
            // bound. For point 1, PeakSearchStart is the bound below. Above it is point 2 in
            // WINDOW mode and PeakSearchEnd in any other mode. PeakSearchStart and PeakSearchEnd
            // here are this class's members, not the ServiceSettings values used above.
            double point1HysteresisLowerValue = Helper.GetEnableHysteresis(SetPoint1InCm, PeakSearchStart);
            double point1HysteresisUpperValue = Helper.GetEnableHysteresis(SetPoint1InCm, SetPoint2InCm);
            if (modifiedSensorSettings.OUT1Settings.ActionMode != ActionMode.WINDOW)
                point1HysteresisUpperValue = Helper.GetEnableHysteresis(SetPoint1InCm, PeakSearchEnd);

            double point2HysteresisLowerValue = Helper.GetEnableHysteresis(SetPoint2InCm, SetPoint1InCm);
            double point2HysteresisUpperValue = Helper.GetEnableHysteresis(SetPoint2InCm, PeakSearchEnd);

            // A value outside the allowed span is reset to 100 rather than clamped to the nearest
            // limit. Example: with a lower limit of 5 and an upper limit of 10, a display
            // hysteresis of -7 fails -7 >= -5 and is reset, while 3 passes both tests and is kept.
            if (!(modifiedSensorSettings.OUT1Settings.DisplayPoint1Hysteresis >= -point1HysteresisLowerValue && modifiedSensorSettings.OUT1Settings.DisplayPoint1Hysteresis <= point1HysteresisUpperValue))
                modifiedSensorSettings.OUT1Settings.SetPoint1Hysteresis = 100;
            // Same test for point 2, whose limits use point 1 below and PeakSearchEnd above in
            // every action mode.
            if (!(modifiedSensorSettings.OUT1Settings.DisplayPoint2Hysteresis >= -point2HysteresisLowerValue && modifiedSensorSettings.OUT1Settings.DisplayPoint2Hysteresis <= point2HysteresisUpperValue))
                modifiedSensorSettings.OUT1Settings.SetPoint2Hysteresis = 100;
        }

        /// <summary>
        /// Same steps and limits as AdjustOUT1ToTheCorrectRange. The two methods differ only in
        /// reading and writing OUT2Settings and its own ActionMode.
        /// </summary>
        private void AdjustOUT2ToTheCorrectRange()
        {
            double SetPoint1InCm = Helper.Round(Helper.GetValueByUnitType(UnitTypeIndex.Metric, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.OUT2Settings.SetPoint1), modifiedSensorSettings.DisplayUnitTypeIndex);
            double SetPoint2InCm = Helper.Round(Helper.GetValueByUnitType(UnitTypeIndex.Metric, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.OUT2Settings.SetPoint2), modifiedSensorSettings.DisplayUnitTypeIndex);

            if (!IsInPeakSearchDistanceRange(modifiedSensorSettings.OUT2Settings.SetPoint1))
                modifiedSensorSettings.OUT2Settings.SetPoint1 = modifiedSensorSettings.ServiceSettings.PeakSearchStart;
            if (!IsInPeakSearchDistanceRange(modifiedSensorSettings.OUT2Settings.SetPoint2))
                modifiedSensorSettings.OUT2Settings.SetPoint2 = modifiedSensorSettings.ServiceSettings.PeakSearchEnd;

            SetPoint1InCm = Helper.Round(Helper.GetValueByUnitType(UnitTypeIndex.Metric, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.OUT2Settings.SetPoint1), modifiedSensorSettings.DisplayUnitTypeIndex);
            SetPoint2InCm = Helper.Round(Helper.GetValueByUnitType(UnitTypeIndex.Metric, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.OUT2Settings.SetPoint2), modifiedSensorSettings.DisplayUnitTypeIndex);

            double point1HysteresisLowerValue = Helper.GetEnableHysteresis(SetPoint1InCm, PeakSearchStart);
            double point1HysteresisUpperValue = Helper.GetEnableHysteresis(SetPoint1InCm, SetPoint2InCm);
            if (modifiedSensorSettings.OUT2Settings.ActionMode != ActionMode.WINDOW)
                point1HysteresisUpperValue = Helper.GetEnableHysteresis(SetPoint1InCm, PeakSearchEnd);

            double point2HysteresisLowerValue = Helper.GetEnableHysteresis(SetPoint2InCm, SetPoint1InCm);
            double point2HysteresisUpperValue = Helper.GetEnableHysteresis(SetPoint2InCm, PeakSearchEnd);

            if (!(modifiedSensorSettings.OUT2Settings.DisplayPoint1Hysteresis >= -point1HysteresisLowerValue && modifiedSensorSettings.OUT2Settings.DisplayPoint1Hysteresis <= point1HysteresisUpperValue))
                modifiedSensorSettings.OUT2Settings.SetPoint1Hysteresis = 100;
            if (!(modifiedSensorSettings.OUT2Settings.DisplayPoint2Hysteresis >= -point2HysteresisLowerValue && modifiedSensorSettings.OUT2Settings.DisplayPoint2Hysteresis <= point2HysteresisUpperValue))
                modifiedSensorSettings.OUT2Settings.SetPoint2Hysteresis = 100;
        }

        /// <summary>
        /// Set points are moved into the peak search range only in VOLTAGE output mode; in any
        /// other output mode the analog settings are left unchanged. The analog output has no
        /// hysteresis check.
        /// </summary>
        private void AdjustAnalogToTheCorrectRange()
        {
            if (modifiedSensorSettings.AnalogSettings.OutputMode == DisplayAnalogOutputMode.VOLTAGE)
            {
                if (!IsInPeakSearchDistanceRange(modifiedSensorSettings.AnalogSettings.SetPoint1))
                    modifiedSensorSettings.AnalogSettings.SetPoint1 = modifiedSensorSettings.ServiceSettings.PeakSearchStart;

                if (!IsInPeakSearchDistanceRange(modifiedSensorSettings.AnalogSettings.SetPoint2))
                    modifiedSensorSettings.AnalogSettings.SetPoint2 = modifiedSensorSettings.ServiceSettings.PeakSearchEnd;
            }
        }

        /// <summary>
        /// Writes OUT1 into its controls in the current display unit. The lock controls show
        /// originalSensorSettings and the editable controls show modifiedSensorSettings.
        /// </summary>
        private void UpdateDistanceOfOUT1Settings()
        {
            Helper.SetDecimalPlacesForNumericUpDown(tabSensorBasicSettingsControl.OUT1SetPoint1LockNumericUpDown, modifiedSensorSettings.DisplayUnitTypeIndex);
            Helper.SetDecimalPlacesForNumericUpDown(tabSensorBasicSettingsControl.OUT1SetPoint2LockNumericUpDown, modifiedSensorSettings.DisplayUnitTypeIndex);
            tabSensorBasicSettingsControl.OUT1SetPoint1LockNumericUpDown.Value = (decimal)Helper.Round(Helper.GetValueByUnitType(UnitTypeIndex.Metric, modifiedSensorSettings.DisplayUnitTypeIndex, originalSensorSettings.OUT1Settings.SetPoint1), modifiedSensorSettings.DisplayUnitTypeIndex);
            tabSensorBasicSettingsControl.OUT1SetPoint2LockNumericUpDown.Value = (decimal)Helper.Round(Helper.GetValueByUnitType(UnitTypeIndex.Metric, modifiedSensorSettings.DisplayUnitTypeIndex, originalSensorSettings.OUT1Settings.SetPoint2), modifiedSensorSettings.DisplayUnitTypeIndex);

            // Maximum is converted from CommonSettings.INTERVAL_MAX and set before any Value
            // below, because the limit changes with the unit. A Value above Maximum would throw
            // ArgumentOutOfRangeException.
            tabSensorBasicSettingsControl.OUT1SetPoint1NumericUpDown.Maximum = (decimal)Helper.Round(Helper.GetValueByUnitType(UnitTypeIndex.Metric, modifiedSensorSettings.DisplayUnitTypeIndex, CommonSettings.INTERVAL_MAX), modifiedSensorSettings.DisplayUnitTypeIndex);
            tabSensorBasicSettingsControl.OUT1SetPoint2NumericUpDown.Maximum = (decimal)Helper.Round(Helper.GetValueByUnitType(UnitTypeIndex.Metric, modifiedSensorSettings.DisplayUnitTypeIndex, CommonSettings.INTERVAL_MAX), modifiedSensorSettings.DisplayUnitTypeIndex);

            // Decimal places are set before the Value assignments so the rounded values display at
            // the unit's precision.
            Helper.SetDecimalPlacesForNumericUpDown(tabSensorBasicSettingsControl.OUT1SetPoint1NumericUpDown, modifiedSensorSettings.DisplayUnitTypeIndex);
            Helper.SetDecimalPlacesForNumericUpDown(tabSensorBasicSettingsControl.OUT1SetPoint2NumericUpDown, modifiedSensorSettings.DisplayUnitTypeIndex);

            // In WINDOW mode each set point control has its own label and shows its own set point
            // and hysteresis.
            if (modifiedSensorSettings.OUT1Settings.ActionMode == ActionMode.WINDOW)
            {
                // Label text is looked up through GetKeyForLanguage and the XML resource manager,
                // so it follows the selected language.
                tabSensorBasicSettingsControl.OUT1SetPoint1Label.Text = xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_OUT1_SET_POINT1"));
                tabSensorBasicSettingsControl.OUT1SetPoint2Label.Text = xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_OUT1_SET_POINT2"));
                tabSensorBasicSettingsControl.OUT1SetPoint1NumericUpDown.Value = (decimal)Helper.Round(Helper.GetValueByUnitType(UnitTypeIndex.Metric, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.OUT1Settings.SetPoint1), modifiedSensorSettings.DisplayUnitTypeIndex);
                tabSensorBasicSettingsControl.OUT1SetPoint2NumericUpDown.Value = (decimal)Helper.Round(Helper.GetValueByUnitType(UnitTypeIndex.Metric, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.OUT1Settings.SetPoint2), modifiedSensorSettings.DisplayUnitTypeIndex);

                tabSensorBasicSettingsControl.OUT1SetPoint1HysteresisNumericUpDown.Value = (decimal)modifiedSensorSettings.OUT1Settings.DisplayPoint1Hysteresis;
                tabSensorBasicSettingsControl.OUT1SetPoint2HysteresisNumericUpDown.Value = (decimal)modifiedSensorSettings.OUT1Settings.DisplayPoint2Hysteresis;
            }
            else
            {
                // In any other mode both labels use the shared set point text. Both set point
                // controls show SetPoint1, and both hysteresis controls show
                // DisplayPoint1Hysteresis, so the second pair repeats the first.
                tabSensorBasicSettingsControl.OUT1SetPoint1Label.Text = xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_OUT_SET_POINT"));
                tabSensorBasicSettingsControl.OUT1SetPoint2Label.Text = xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_OUT_SET_POINT"));
                tabSensorBasicSettingsControl.OUT1SetPoint1NumericUpDown.Value = (decimal)Helper.Round(Helper.GetValueByUnitType(UnitTypeIndex.Metric, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.OUT1Settings.SetPoint1), modifiedSensorSettings.DisplayUnitTypeIndex);
                tabSensorBasicSettingsControl.OUT1SetPoint2NumericUpDown.Value = (decimal)Helper.Round(Helper.GetValueByUnitType(UnitTypeIndex.Metric, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.OUT1Settings.SetPoint1), modifiedSensorSettings.DisplayUnitTypeIndex);

                tabSensorBasicSettingsControl.OUT1SetPoint1HysteresisNumericUpDown.Value = (decimal)modifiedSensorSettings.OUT1Settings.DisplayPoint1Hysteresis;
                tabSensorBasicSettingsControl.OUT1SetPoint2HysteresisNumericUpDown.Value = (decimal)modifiedSensorSettings.OUT1Settings.DisplayPoint1Hysteresis;
            }
        }

        /// <summary>
        /// OUT2 counterpart of UpdateDistanceOfOUT1Settings, using the OUT2 label keys. The lock
        /// controls take originalSensorSettings, and the WINDOW and other-mode branches behave the
        /// same way.
        /// </summary>
        private void UpdateDistanceOfOUT2Settings()
        {
            Helper.SetDecimalPlacesForNumericUpDown(tabSensorBasicSettingsControl.OUT2SetPoint1LockNumericUpDown, modifiedSensorSettings.DisplayUnitTypeIndex);
            Helper.SetDecimalPlacesForNumericUpDown(tabSensorBasicSettingsControl.OUT2SetPoint2LockNumericUpDown, modifiedSensorSettings.DisplayUnitTypeIndex);
            tabSensorBasicSettingsControl.OUT2SetPoint1LockNumericUpDown.Value = (decimal)Helper.Round(Helper.GetValueByUnitType(UnitTypeIndex.Metric, modifiedSensorSettings.DisplayUnitTypeIndex, originalSensorSettings.OUT2Settings.SetPoint1), modifiedSensorSettings.DisplayUnitTypeIndex);
            tabSensorBasicSettingsControl.OUT2SetPoint2LockNumericUpDown.Value = (decimal)Helper.Round(Helper.GetValueByUnitType(UnitTypeIndex.Metric, modifiedSensorSettings.DisplayUnitTypeIndex, originalSensorSettings.OUT2Settings.SetPoint2), modifiedSensorSettings.DisplayUnitTypeIndex);

            // Set before the Value assignments below, for the same reason as in the OUT1 method.
            tabSensorBasicSettingsControl.OUT2SetPoint1NumericUpDown.Maximum = (decimal)Helper.Round(Helper.GetValueByUnitType(UnitTypeIndex.Metric, modifiedSensorSettings.DisplayUnitTypeIndex, CommonSettings.INTERVAL_MAX), modifiedSensorSettings.DisplayUnitTypeIndex);
            tabSensorBasicSettingsControl.OUT2SetPoint2NumericUpDown.Maximum = (decimal)Helper.Round(Helper.GetValueByUnitType(UnitTypeIndex.Metric, modifiedSensorSettings.DisplayUnitTypeIndex, CommonSettings.INTERVAL_MAX), modifiedSensorSettings.DisplayUnitTypeIndex);

            Helper.SetDecimalPlacesForNumericUpDown(tabSensorBasicSettingsControl.OUT2SetPoint1NumericUpDown, modifiedSensorSettings.DisplayUnitTypeIndex);
            Helper.SetDecimalPlacesForNumericUpDown(tabSensorBasicSettingsControl.OUT2SetPoint2NumericUpDown, modifiedSensorSettings.DisplayUnitTypeIndex);

            if (modifiedSensorSettings.OUT2Settings.ActionMode == ActionMode.WINDOW)
            {
                tabSensorBasicSettingsControl.OUT2SetPoint1Label.Text = xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_OUT2_SET_POINT1"));
                tabSensorBasicSettingsControl.OUT2SetPoint2Label.Text = xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_OUT2_SET_POINT2"));
                tabSensorBasicSettingsControl.OUT2SetPoint1NumericUpDown.Value = (decimal)Helper.Round(Helper.GetValueByUnitType(UnitTypeIndex.Metric, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.OUT2Settings.SetPoint1), modifiedSensorSettings.DisplayUnitTypeIndex);
                tabSensorBasicSettingsControl.OUT2SetPoint2NumericUpDown.Value = (decimal)Helper.Round(Helper.GetValueByUnitType(UnitTypeIndex.Metric, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.OUT2Settings.SetPoint2), modifiedSensorSettings.DisplayUnitTypeIndex);

                tabSensorBasicSettingsControl.OUT2SetPoint1HysteresisNumericUpDown.Value = (decimal)modifiedSensorSettings.OUT2Settings.DisplayPoint1Hysteresis;
                tabSensorBasicSettingsControl.OUT2SetPoint2HysteresisNumericUpDown.Value = (decimal)modifiedSensorSettings.OUT2Settings.DisplayPoint2Hysteresis;
            }
            else
            {
                // Outside WINDOW mode the second OUT2 pair shows SetPoint1 and
                // DisplayPoint1Hysteresis, the same as the first pair.
                tabSensorBasicSettingsControl.OUT2SetPoint1Label.Text = xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_OUT_SET_POINT"));
                tabSensorBasicSettingsControl.OUT2SetPoint2Label.Text = xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_OUT_SET_POINT"));
                tabSensorBasicSettingsControl.OUT2SetPoint1NumericUpDown.Value = (decimal)Helper.Round(Helper.GetValueByUnitType(UnitTypeIndex.Metric, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.OUT2Settings.SetPoint1), modifiedSensorSettings.DisplayUnitTypeIndex);
                tabSensorBasicSettingsControl.OUT2SetPoint2NumericUpDown.Value = (decimal)Helper.Round(Helper.GetValueByUnitType(UnitTypeIndex.Metric, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.OUT2Settings.SetPoint1), modifiedSensorSettings.DisplayUnitTypeIndex);

                tabSensorBasicSettingsControl.OUT2SetPoint1HysteresisNumericUpDown.Value = (decimal)modifiedSensorSettings.OUT2Settings.DisplayPoint1Hysteresis;
                tabSensorBasicSettingsControl.OUT2SetPoint2HysteresisNumericUpDown.Value = (decimal)modifiedSensorSettings.OUT2Settings.DisplayPoint1Hysteresis;
            }
        }

        #endregion Methods
    }
}
