/*
 * Wires the basic-settings tab's controls to their handlers, and turns the detection sensitivity
 * and detection accuracy choices for outputs OUT1 and OUT2 into concrete object-count values. When
 * one of the four detection combo boxes changes, its handler maps the selected value "0", "1" or
 * "2" to a preset. It reads that preset's numbers from the sensor's default-settings INI, choosing
 * the section by the output's action mode, and writes them into that output's ObjectDetection
 * inside modifiedSensorSettings. The handler then stores the selected value, shows or hides the
 * related panels, rebuilds that output's detection GUI from modifiedSensorSettings, and resizes
 * and refreshes the layout. The IsDetectionAccuracy checks compare an existing ObjectDetection
 * with the same INI presets. Every lookup goes through modifiedSensorSettings and its
 * SensorDefaultSettings, so both must be loaded before any of these handlers fire.
 */
using GlobalReference;
using System;
using System.Windows.Forms;
using TabSensorSettings.Controls;
using Enums = GlobalReference.Enums;

namespace TabSensorSettings.Handler
{
    public partial class TabSensorBasicSettingsHandler : InterfaceImplement.Implement.CommonInterface
    {
        #region Methods
        /// <summary>
        /// Subscribes every editable control on the tab to its change handler. Each call adds
        /// another subscription with +=, so calling it more than once on the same controls would
        /// make each handler run once per call. It should therefore run a single time after
        /// tabSensorBasicSettingsControl exists.
        /// </summary>
        protected override void BindingEvents()
        {
            // OUT1 and OUT2 bindings mirror each other: output mode, action mode, set points,
            // polarity, delay mode, delay time and teach button, with each handler tied to its own
            // output's controls.
            tabSensorBasicSettingsControl.OUT1OutputModeComboBox.SelectedValueChanged += OUT1OutputModeComboBox_SelectedValueChanged;
            tabSensorBasicSettingsControl.OUT1ExternalInputActionModeComboBox.SelectedValueChanged += OUT1ExternalInputActionModeComboBox_SelectedValueChanged;
            tabSensorBasicSettingsControl.AnalogOutputRadioButton.Click += AnalogOutputRadioButton_Click;
            tabSensorBasicSettingsControl.CQOutputRadioButton.Click += CQOutputRadioButton_Click;
            tabSensorBasicSettingsControl.OUT1InputPolarityComboBox.SelectedIndexChanged += OUT1InputPolarityComboBox_SelectedIndexChanged;
            tabSensorBasicSettingsControl.OUT1ActionModeComboBox.SelectedValueChanged += OUT1ActionModeComboBox_SelectedValueChanged;
            // Set-point controls are wired through a helper taking a flag, not directly, so their
            // subscriptions are managed as one group.
            BindingOUT1SetPointEvents(true);
            tabSensorBasicSettingsControl.OUT1PolarityComboBox.SelectedValueChanged += OUT1PolarityComboBox_SelectedValueChanged;
            tabSensorBasicSettingsControl.OUT1DelayModeComboBox.SelectedValueChanged += OUT1DelayModeComboBox_SelectedValueChanged;
            tabSensorBasicSettingsControl.OUT1DelayTimeNumericUpDown.ValueChanged += OUT1DelayTimeNumericUpDown_ValueChanged;
            tabSensorBasicSettingsControl.OUT1TeachButton.Click += OUT1TeachButton_Click;
            tabSensorBasicSettingsControl.OUT2OutputModeComboBox.SelectedValueChanged += OUT2OutputModeComboBox_SelectedValueChanged;
            tabSensorBasicSettingsControl.OUT2ActionModeComboBox.SelectedValueChanged += OUT2ActionModeComboBox_SelectedValueChanged;
            BindingOUT2SetPointEvents(true);
            tabSensorBasicSettingsControl.OUT2PolarityComboBox.SelectedValueChanged += OUT2PolarityComboBox_SelectedValueChanged;
            tabSensorBasicSettingsControl.OUT2DelayModeComboBox.SelectedValueChanged += OUT2DelayModeComboBox_SelectedValueChanged;
            tabSensorBasicSettingsControl.OUT2DelayTimeNumericUpDown.ValueChanged += OUT2DelayTimeNumericUpDown_ValueChanged;
            tabSensorBasicSettingsControl.OUT2TeachButton.Click += OUT2TeachButton_Click;
            tabSensorBasicSettingsControl.AnalogOutputModeComboBox.SelectedValueChanged += AnalogOutputModeComboBox_SelectedValueChanged;
            tabSensorBasicSettingsControl.AnalogOutputTypeComboBox.SelectedValueChanged += AnalogOutputTypeComboBox_SelectedValueChanged;
            tabSensorBasicSettingsControl.AnalogSetPoint1NumericUpDown.ValueChanged += AnalogSetPoint1NumericUpDown_ValueChanged;
            tabSensorBasicSettingsControl.AnalogSetPoint2NumericUpDown.ValueChanged += AnalogSetPoint2NumericUpDown_ValueChanged;
            // The lost-signal combo box is bound to the handler named
            // AnalogActionModComboBox_SelectedValueChanged, so changes to that box run that
            // handler.
            tabSensorBasicSettingsControl.AnalogLostSignalComboBox.SelectedValueChanged += AnalogActionModComboBox_SelectedValueChanged;
            tabSensorBasicSettingsControl.AnalogPolarityComboBox.SelectedValueChanged += AnalogPolarityComboBox_SelectedValueChanged;
            tabSensorBasicSettingsControl.AnalogTeachButton.Click += AnalogTeachButton_Click;
            tabSensorBasicSettingsControl.MeasureModeComboBox.SelectedValueChanged += MeasureModeComboBox_SelectedValueChanged;
            tabSensorBasicSettingsControl.UserDefinedNameTextBox.TextChanged += UserDefinedNameTextBox_TextChanged;
            tabSensorBasicSettingsControl.PasswordAuthenticationCheckBox.CheckedChanged += PasswordAuthenticationCheckBox_CheckedChanged;
            tabSensorBasicSettingsControl.PasswordTextBox.TextChanged += PasswordTextBox_TextChanged;
            tabSensorBasicSettingsControl.ConfirmPasswordTextBox.TextChanged += ConfirmPasswordTextBox_TextChanged;
            tabSensorBasicSettingsControl.ShowSignalPasswordAuthenticationCheckBox.CheckedChanged += ShowSignalPasswordAuthenticationCheckBox_CheckedChanged;
            tabSensorBasicSettingsControl.ShowSignalPasswordTextBox.TextChanged += ShowSignalPasswordTextBox_TextChanged;
            tabSensorBasicSettingsControl.ConfirmShowSignalPasswordTextBox.TextChanged += ConfirmShowSignalPasswordTextBox_TextChanged;
            // Communication panels expose their inner ComboboxItems or NumericalUpDownItem, and
            // the handler is attached to that inner control rather than to the panel itself.
            tabSensorBasicSettingsControl.BaudRatePanel.ComboboxItems.SelectedValueChanged += ComboboxItems_SelectedValueChanged;
            tabSensorBasicSettingsControl.SlaveIDPanel.NumericalUpDownItem.ValueChanged += NumericalUpDownItem_ValueChanged;
            tabSensorBasicSettingsControl.ParityPanel.ComboboxItems.SelectedValueChanged += ParityComboboxItems_SelectedValueChanged;
            tabSensorBasicSettingsControl.StopBitPanel.ComboboxItems.SelectedValueChanged += StopBitComboboxItems_SelectedValueChanged;
            tabSensorBasicSettingsControl.NodeIDPanel.NumericalUpDownItem.ValueChanged += NodeIDNumericalUpDownItem_ValueChanged;
            tabSensorBasicSettingsControl.BaudrateAPanel.ComboboxItems.SelectedValueChanged += BaudrateAComboboxItems_SelectedValueChanged;
            tabSensorBasicSettingsControl.BaudrateDPanel.ComboboxItems.SelectedValueChanged += BaudrateDComboboxItems_SelectedValueChanged;
            tabSensorBasicSettingsControl.CanFDPanel.ComboboxItems.SelectedValueChanged += CanFDComboboxItems_SelectedValueChanged;
            // Per-output object panels are numeric editors whose values are the same fields that
            // the detection presets below overwrite.
            tabSensorBasicSettingsControl.OUT1StationaryObjectsPanel.NumericalUpDownItem.ValueChanged += OUT1StationaryObjects_ValueChanged;
            tabSensorBasicSettingsControl.OUT1NumberOfStationaryObjectsPanel.NumericalUpDownItem.ValueChanged += OUT1NumberOfStationaryObjects_ValueChanged;
            tabSensorBasicSettingsControl.OUT1MovingObjectsPanel.NumericalUpDownItem.ValueChanged += OUT1MovingObjects_ValueChanged;
            tabSensorBasicSettingsControl.OUT1NumberOfMovingObjectsPanel.NumericalUpDownItem.ValueChanged += OUT1NumberOfMovingObjects_ValueChanged;
            tabSensorBasicSettingsControl.OUT2StationaryObjectsPanel.NumericalUpDownItem.ValueChanged += OUT2StationaryObjects_ValueChanged;
            tabSensorBasicSettingsControl.OUT2NumberOfStationaryObjectsPanel.NumericalUpDownItem.ValueChanged += OUT2NumberOfStationaryObjects_ValueChanged;
            tabSensorBasicSettingsControl.OUT2MovingObjectsPanel.NumericalUpDownItem.ValueChanged += OUT2MovingObjects_ValueChanged;
            tabSensorBasicSettingsControl.OUT2NumberOfMovingObjectsPanel.NumericalUpDownItem.ValueChanged += OUT2NumberOfMovingObjects_ValueChanged;
            // Detection sensitivity and accuracy pickers live in Out1Controls and Out2Controls
            // rather than directly on the tab control, and they feed the four preset handlers
            // defined below.
            tabSensorBasicSettingsControl.Out1Controls.DetectionSensitivityPanel.ComboboxItems.SelectedValueChanged += OUT1DetectionSensitivity_SelectedValueChanged;
            tabSensorBasicSettingsControl.Out1Controls.DetectionAccuracyPanel.ComboboxItems.SelectedValueChanged += OUT1DetectionAccuracy_SelectedValueChanged;
            tabSensorBasicSettingsControl.Out2Controls.DetectionSensitivityPanel.ComboboxItems.SelectedValueChanged += OUT2DetectionSensitivity_SelectedValueChanged;
            tabSensorBasicSettingsControl.Out2Controls.DetectionAccuracyPanel.ComboboxItems.SelectedValueChanged += OUT2DetectionAccuracy_SelectedValueChanged;
        }

        /// <summary>
        /// Applies the chosen sensitivity preset to OUT2: it copies the preset's StationaryObjects
        /// and MovingObjects values into OUT2's ObjectDetection, then records the selection and
        /// refreshes OUT2's part of the GUI. For example, choosing "1" while OUT2's ActionMode is
        /// Moving loads the STATIONARY_OBJECTS and MOVING_OBJECTS keys from the MOVING_STANDARD
        /// section.
        /// </summary>
        private void OUT2DetectionSensitivity_SelectedValueChanged(object sender, EventArgs e)
        {
            // If the sender is not a ComboBoxEx, comboBox is null and the first access inside the
            // try throws, which the catch logs.
            DevComponents.DotNetBar.Controls.ComboBoxEx comboBox = sender as DevComponents.DotNetBar.Controls.ComboBoxEx;
            try
            {
                // A SelectedValue that is not a string, or any value other than "0", "1" or "2",
                // matches no case, so the current counts are kept, but the value is still stored
                // below.
                switch (comboBox.SelectedValue as string)
                {
                    case "0":
                        DetectionSensitivity_HIGH(modifiedSensorSettings.OUT2Settings.ActionMode, modifiedSensorSettings.OUT2Settings.ObjectDetection);
                        break;
                    case "1":
                        DetectionSensitivity_STANDARD(modifiedSensorSettings.OUT2Settings.ActionMode, modifiedSensorSettings.OUT2Settings.ObjectDetection);
                        break;
                    case "2":
                        DetectionSensitivity_LOW(modifiedSensorSettings.OUT2Settings.ActionMode, modifiedSensorSettings.OUT2Settings.ObjectDetection);
                        break;
                }

                // ToString throws on a null SelectedValue, which ends the handler in the catch
                // before anything is stored.
                string seleted = comboBox.SelectedValue.ToString();

                // The same selected value decides whether both object panels collapse or expand,
                // so the manual StationaryObjects and MovingObjects editors follow the chosen
                // preset together.
                CollapseExpandDetectionSensitivity(tabSensorBasicSettingsControl.OUT2StationaryObjectsPanel, seleted);
                CollapseExpandDetectionSensitivity(tabSensorBasicSettingsControl.OUT2MovingObjectsPanel, seleted);
                // The preset values are written before the GUI rebuild so that
                // InitOUT2ObjectDetectionGUI reads the new numbers and the new selection from
                // modifiedSensorSettings.
                modifiedSensorSettings.OUT2Settings.ObjectDetection.DetectionSensitivity = seleted;
                // Rebuilding from modifiedSensorSettings pushes the preset counts back into OUT2's
                // numeric panels.
                InitOUT2ObjectDetectionGUI(modifiedSensorSettings);
                // Runs after the settings change so that controls whose values now differ are
                // coloured as modified.
                UpdateModifiedControlsColor();
                // Resizing comes after the collapse and expand steps, because the OUT2 panel's
                // height depends on which child panels are now visible.
                Helper.UpdateTheSizeOfPanel(tabSensorBasicSettingsControl.OUT2Panel, out2Controls);
                RefershExplorerBar();
            }
            catch (Exception ex)
            {
                LogInfoManager.LogInfoHandler.LogInfoHandler.Instance.AddLogInfo(new LogInfoManager.LogInfoHandler.LogInfo(ex.Message, ex.StackTrace, Enums.LogType.Error));
            }
        }

        /// <summary>
        /// Applies the chosen accuracy preset to OUT2 by copying NumberOfStationaryObjects and
        /// NumberOfMovingObjects from the INI, then records the selection and refreshes OUT2's
        /// layout. Choosing "0" with ActionMode Stationary, for example, reads both counts from the
        /// STATIONARY_HIGH section.
        /// </summary>
        private void OUT2DetectionAccuracy_SelectedValueChanged(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.Controls.ComboBoxEx comboBox = sender as DevComponents.DotNetBar.Controls.ComboBoxEx;
            try
            {
                // "0", "1" and "2" select the high, standard and accuracy presets. Any other value
                // keeps the current counts.
                switch (comboBox.SelectedValue as string)
                {
                    case "0":
                        DetectionAccuracy_HIGH(modifiedSensorSettings.OUT2Settings.ActionMode, modifiedSensorSettings.OUT2Settings.ObjectDetection);
                        break;
                    case "1":
                        DetectionAccuracy_STANDARD(modifiedSensorSettings.OUT2Settings.ActionMode, modifiedSensorSettings.OUT2Settings.ObjectDetection);
                        break;
                    case "2":
                        // The accuracy preset reads the INI sections whose names end in _LOW.
                        DetectionAccuracy_ACCURACY(modifiedSensorSettings.OUT2Settings.ActionMode, modifiedSensorSettings.OUT2Settings.ObjectDetection);
                        break;
                }

                string seleted = comboBox.SelectedValue.ToString();

                // Accuracy controls the two count panels, unlike sensitivity, which controls the
                // stationary and moving object panels.
                CollapseExpandDetectionAccuracy(tabSensorBasicSettingsControl.OUT2NumberOfStationaryObjectsPanel, seleted);
                CollapseExpandDetectionAccuracy(tabSensorBasicSettingsControl.OUT2NumberOfMovingObjectsPanel, seleted);
                // Stored after the counts are applied, so the selection and the counts change
                // together before InitOUT2ObjectDetectionGUI runs.
                modifiedSensorSettings.OUT2Settings.ObjectDetection.DetectionAccuracy = seleted;
                InitOUT2ObjectDetectionGUI(modifiedSensorSettings);
                UpdateModifiedControlsColor();
                Helper.UpdateTheSizeOfPanel(tabSensorBasicSettingsControl.OUT2Panel, out2Controls);
                RefershExplorerBar();
            }
            catch (Exception ex)
            {
                LogInfoManager.LogInfoHandler.LogInfoHandler.Instance.AddLogInfo(new LogInfoManager.LogInfoHandler.LogInfo(ex.Message, ex.StackTrace, Enums.LogType.Error));
            }
        }

        /// <summary>
        /// Same flow as the OUT2 sensitivity handler, but it reads OUT1's ActionMode, writes OUT1's
        /// ObjectDetection, and resizes OUT1Panel with out1Controls.
        /// </summary>
        private void OUT1DetectionSensitivity_SelectedValueChanged(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.Controls.ComboBoxEx comboBox = sender as DevComponents.DotNetBar.Controls.ComboBoxEx;
            try
            {
                // Any selection other than "0", "1" or "2" leaves OUT1's StationaryObjects and
                // MovingObjects unchanged.
                switch (comboBox.SelectedValue as string)
                {
                    case "0":
                        DetectionSensitivity_HIGH(modifiedSensorSettings.OUT1Settings.ActionMode, modifiedSensorSettings.OUT1Settings.ObjectDetection);
                        break;
                    case "1":
                        DetectionSensitivity_STANDARD(modifiedSensorSettings.OUT1Settings.ActionMode, modifiedSensorSettings.OUT1Settings.ObjectDetection);
                        break;
                    case "2":
                        DetectionSensitivity_LOW(modifiedSensorSettings.OUT1Settings.ActionMode, modifiedSensorSettings.OUT1Settings.ObjectDetection);
                        break;
                }

                string seleted = comboBox.SelectedValue.ToString();

                CollapseExpandDetectionSensitivity(tabSensorBasicSettingsControl.OUT1StationaryObjectsPanel, seleted);
                CollapseExpandDetectionSensitivity(tabSensorBasicSettingsControl.OUT1MovingObjectsPanel, seleted);
                modifiedSensorSettings.OUT1Settings.ObjectDetection.DetectionSensitivity = seleted;
                // OUT1's GUI is rebuilt from the whole modifiedSensorSettings, so the OUT1 numeric
                // panels show the preset values just written.
                InitOUT1ObjectDetectionGUI(modifiedSensorSettings);
                UpdateModifiedControlsColor();
                Helper.UpdateTheSizeOfPanel(tabSensorBasicSettingsControl.OUT1Panel, out1Controls);
                RefershExplorerBar();
            }
            catch (Exception ex)
            {
                LogInfoManager.LogInfoHandler.LogInfoHandler.Instance.AddLogInfo(new LogInfoManager.LogInfoHandler.LogInfo(ex.Message, ex.StackTrace, Enums.LogType.Error));
            }
        }

        /// <summary>
        /// Same flow as the OUT2 accuracy handler, applied to OUT1's ActionMode, ObjectDetection,
        /// count panels and OUT1Panel.
        /// </summary>
        private void OUT1DetectionAccuracy_SelectedValueChanged(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.Controls.ComboBoxEx comboBox = sender as DevComponents.DotNetBar.Controls.ComboBoxEx;
            try
            {
                switch (comboBox.SelectedValue as string)
                {
                    case "0":
                        DetectionAccuracy_HIGH(modifiedSensorSettings.OUT1Settings.ActionMode, modifiedSensorSettings.OUT1Settings.ObjectDetection);
                        break;
                    case "1":
                        DetectionAccuracy_STANDARD(modifiedSensorSettings.OUT1Settings.ActionMode, modifiedSensorSettings.OUT1Settings.ObjectDetection);
                        break;
                    case "2":
                        // Value "2" picks the preset read from the _LOW INI sections.
                        DetectionAccuracy_ACCURACY(modifiedSensorSettings.OUT1Settings.ActionMode, modifiedSensorSettings.OUT1Settings.ObjectDetection);
                        break;
                }

                string seleted = comboBox.SelectedValue.ToString();

                // Both OUT1 count panels are collapsed or expanded from the one selected value
                // before the GUI is rebuilt and resized.
                CollapseExpandDetectionAccuracy(tabSensorBasicSettingsControl.OUT1NumberOfStationaryObjectsPanel, seleted);
                CollapseExpandDetectionAccuracy(tabSensorBasicSettingsControl.OUT1NumberOfMovingObjectsPanel, seleted);
                modifiedSensorSettings.OUT1Settings.ObjectDetection.DetectionAccuracy = seleted;
                InitOUT1ObjectDetectionGUI(modifiedSensorSettings);
                UpdateModifiedControlsColor();
                Helper.UpdateTheSizeOfPanel(tabSensorBasicSettingsControl.OUT1Panel, out1Controls);
                RefershExplorerBar();
            }
            catch (Exception ex)
            {
                LogInfoManager.LogInfoHandler.LogInfoHandler.Instance.AddLogInfo(new LogInfoManager.LogInfoHandler.LogInfo(ex.Message, ex.StackTrace, Enums.LogType.Error));
            }
        }

        /// <summary>
        /// Reports whether objectDetection's two count fields equal the preset read by
        /// GetDetectionAccuracyParameters_HIGH for this action mode. StationaryObjects and
        /// MovingObjects are not compared.
        /// </summary>
        private bool IsDetectionAccuracySPEED(Enums.ActionMode actionMode, RadarSensorEntity.ObjectDetection objectDetection)
        {
            bool isDetectionAccuracySPEED = false;
            // Reads the preset from the INI on each call, so the result follows the currently
            // loaded default settings.
            RadarSensorEntity.ObjectDetection speed = GetDetectionAccuracyParameters_HIGH(actionMode);
            // Both counts must match. If the preset holds 2 and 3 and objectDetection holds 2 and
            // 4, the result is false.
            if (speed.NumberOfStationaryObjects == objectDetection.NumberOfStationaryObjects && speed.NumberOfMovingObjects == objectDetection.NumberOfMovingObjects)
            {
                isDetectionAccuracySPEED = true;
            }
            return isDetectionAccuracySPEED;
        }

        /// <summary>
        /// Reports true only when both counts equal the standard preset for this action mode.
        /// </summary>
        private bool IsDetectionAccuracySTANDARD(Enums.ActionMode actionMode, RadarSensorEntity.ObjectDetection objectDetection)
        {
            bool isDetectionAccuracySTANDARD = false;
            RadarSensorEntity.ObjectDetection standard = GetDetectionAccuracyParameters_STANDARD(actionMode);
            if (standard.NumberOfStationaryObjects == objectDetection.NumberOfStationaryObjects && standard.NumberOfMovingObjects == objectDetection.NumberOfMovingObjects)
            {
                isDetectionAccuracySTANDARD = true;
            }
            return isDetectionAccuracySTANDARD;
        }

        /// <summary>
        /// Reports true only when both counts equal the preset from the _LOW sections for this
        /// action mode.
        /// </summary>
        private bool IsDetectionAccuracyACCURACY(Enums.ActionMode actionMode, RadarSensorEntity.ObjectDetection objectDetection)
        {
            bool isDetectionAccuracyACCURAC = false;
            // Uses the same lookup as DetectionAccuracy_ACCURACY, so a value just applied by that
            // method tests true while the INI is unchanged.
            RadarSensorEntity.ObjectDetection accuracy = GetDetectionAccuracyParameters_ACCURACY(actionMode);
            if (accuracy.NumberOfStationaryObjects == objectDetection.NumberOfStationaryObjects && accuracy.NumberOfMovingObjects == objectDetection.NumberOfMovingObjects)
            {
                isDetectionAccuracyACCURAC = true;
            }
            return isDetectionAccuracyACCURAC;
        }

        /// <summary>
        /// Overwrites only the two count fields of objectDetection with the high preset, leaving
        /// the sensitivity fields as they are.
        /// </summary>
        private void DetectionAccuracy_HIGH(Enums.ActionMode actionMode, RadarSensorEntity.ObjectDetection objectDetection)
        {
            RadarSensorEntity.ObjectDetection numberOfObjects = GetDetectionAccuracyParameters_HIGH(actionMode);
            objectDetection.NumberOfStationaryObjects = numberOfObjects.NumberOfStationaryObjects;
            objectDetection.NumberOfMovingObjects = numberOfObjects.NumberOfMovingObjects;
        }

        /// <summary>
        /// Builds a new ObjectDetection that holds only the high preset's counts. Its other fields
        /// keep their defaults, so callers copy out just the count fields.
        /// </summary>
        private RadarSensorEntity.ObjectDetection GetDetectionAccuracyParameters_HIGH(Enums.ActionMode actionMode)
        {
            RadarSensorEntity.ObjectDetection numberOfObjects = new RadarSensorEntity.ObjectDetection();
            // Every preset lookup reads the sensor's default-settings INI held on
            // modifiedSensorSettings.
            IniFile defaultSettings = modifiedSensorSettings.SensorDefaultSettings;
            // Stationary and Moving choose sections with matching prefixes, and every other action
            // mode falls to the OBJECT_ section.
            switch (actionMode)
            {
                case Enums.ActionMode.Stationary:
                    // Convert.ToInt16 parses the INI text as a 16-bit integer. It returns 0 for a
                    // null string, and throws for text that is not a number or lies outside -32768
                    // to 32767, which the calling handler's catch logs.
                    numberOfObjects.NumberOfStationaryObjects = Convert.ToInt16(defaultSettings.Sections["STATIONARY_HIGH"].KeyValueItem["NUMBER_OF_STATIONARY_OBJECTS"]);
                    numberOfObjects.NumberOfMovingObjects = Convert.ToInt16(defaultSettings.Sections["STATIONARY_HIGH"].KeyValueItem["NUMBER_OF_MOVING_OBJECTS"]);
                    break;
                case Enums.ActionMode.Moving:
                    numberOfObjects.NumberOfStationaryObjects = Convert.ToInt16(defaultSettings.Sections["MOVING_HIGH"].KeyValueItem["NUMBER_OF_STATIONARY_OBJECTS"]);
                    numberOfObjects.NumberOfMovingObjects = Convert.ToInt16(defaultSettings.Sections["MOVING_HIGH"].KeyValueItem["NUMBER_OF_MOVING_OBJECTS"]);
                    break;
                // Any action mode other than Stationary or Moving uses the OBJECT_HIGH section.
                default:
                    numberOfObjects.NumberOfStationaryObjects = Convert.ToInt16(defaultSettings.Sections["OBJECT_HIGH"].KeyValueItem["NUMBER_OF_STATIONARY_OBJECTS"]);
                    numberOfObjects.NumberOfMovingObjects = Convert.ToInt16(defaultSettings.Sections["OBJECT_HIGH"].KeyValueItem["NUMBER_OF_MOVING_OBJECTS"]);
                    break;
            }
            return numberOfObjects;
        }

        /// <summary>
        /// Overwrites only the two count fields of objectDetection with the standard preset.
        /// </summary>
        private void DetectionAccuracy_STANDARD(Enums.ActionMode actionMode, RadarSensorEntity.ObjectDetection objectDetection)
        {
            RadarSensorEntity.ObjectDetection numberOfObjects = GetDetectionAccuracyParameters_STANDARD(actionMode);
            objectDetection.NumberOfStationaryObjects = numberOfObjects.NumberOfStationaryObjects;
            objectDetection.NumberOfMovingObjects = numberOfObjects.NumberOfMovingObjects;
        }

        /// <summary>
        /// Same lookup as the high preset, but from the _STANDARD sections: STATIONARY_STANDARD,
        /// MOVING_STANDARD, or OBJECT_STANDARD for any other mode.
        /// </summary>
        private RadarSensorEntity.ObjectDetection GetDetectionAccuracyParameters_STANDARD(Enums.ActionMode actionMode)
        {
            RadarSensorEntity.ObjectDetection numberOfObjects = new RadarSensorEntity.ObjectDetection();
            IniFile defaultSettings = modifiedSensorSettings.SensorDefaultSettings;
            switch (actionMode)
            {
                case Enums.ActionMode.Stationary:
                    numberOfObjects.NumberOfStationaryObjects = Convert.ToInt16(defaultSettings.Sections["STATIONARY_STANDARD"].KeyValueItem["NUMBER_OF_STATIONARY_OBJECTS"]);
                    numberOfObjects.NumberOfMovingObjects = Convert.ToInt16(defaultSettings.Sections["STATIONARY_STANDARD"].KeyValueItem["NUMBER_OF_MOVING_OBJECTS"]);
                    break;
                case Enums.ActionMode.Moving:
                    numberOfObjects.NumberOfStationaryObjects = Convert.ToInt16(defaultSettings.Sections["MOVING_STANDARD"].KeyValueItem["NUMBER_OF_STATIONARY_OBJECTS"]);
                    numberOfObjects.NumberOfMovingObjects = Convert.ToInt16(defaultSettings.Sections["MOVING_STANDARD"].KeyValueItem["NUMBER_OF_MOVING_OBJECTS"]);
                    break;
                // Every action mode other than Stationary or Moving reads OBJECT_STANDARD.
                default:
                    numberOfObjects.NumberOfStationaryObjects = Convert.ToInt16(defaultSettings.Sections["OBJECT_STANDARD"].KeyValueItem["NUMBER_OF_STATIONARY_OBJECTS"]);
                    numberOfObjects.NumberOfMovingObjects = Convert.ToInt16(defaultSettings.Sections["OBJECT_STANDARD"].KeyValueItem["NUMBER_OF_MOVING_OBJECTS"]);
                    break;
            }
            return numberOfObjects;
        }

        /// <summary>
        /// Overwrites only the two count fields of objectDetection with the preset from the _LOW
        /// sections.
        /// </summary>
        private void DetectionAccuracy_ACCURACY(Enums.ActionMode actionMode, RadarSensorEntity.ObjectDetection objectDetection)
        {
            RadarSensorEntity.ObjectDetection numberOfObjects = GetDetectionAccuracyParameters_ACCURACY(actionMode);
            objectDetection.NumberOfStationaryObjects = numberOfObjects.NumberOfStationaryObjects;
            objectDetection.NumberOfMovingObjects = numberOfObjects.NumberOfMovingObjects;
        }

        /// <summary>
        /// Reads the counts from the _LOW sections, using the same action-mode mapping as the other
        /// accuracy lookups.
        /// </summary>
        private RadarSensorEntity.ObjectDetection GetDetectionAccuracyParameters_ACCURACY(Enums.ActionMode actionMode)
        {
            RadarSensorEntity.ObjectDetection numberOfObjects = new RadarSensorEntity.ObjectDetection();
            IniFile defaultSettings = modifiedSensorSettings.SensorDefaultSettings;
            switch (actionMode)
            {
                // With ActionMode Stationary, both counts come from STATIONARY_LOW. For example,
                // key values of "1" and "5" become 1 and 5.
                case Enums.ActionMode.Stationary:
                    numberOfObjects.NumberOfStationaryObjects = Convert.ToInt16(defaultSettings.Sections["STATIONARY_LOW"].KeyValueItem["NUMBER_OF_STATIONARY_OBJECTS"]);
                    numberOfObjects.NumberOfMovingObjects = Convert.ToInt16(defaultSettings.Sections["STATIONARY_LOW"].KeyValueItem["NUMBER_OF_MOVING_OBJECTS"]);
                    break;
                case Enums.ActionMode.Moving:
                    numberOfObjects.NumberOfStationaryObjects = Convert.ToInt16(defaultSettings.Sections["MOVING_LOW"].KeyValueItem["NUMBER_OF_STATIONARY_OBJECTS"]);
                    numberOfObjects.NumberOfMovingObjects = Convert.ToInt16(defaultSettings.Sections["MOVING_LOW"].KeyValueItem["NUMBER_OF_MOVING_OBJECTS"]);
                    break;
                default:
                    numberOfObjects.NumberOfStationaryObjects = Convert.ToInt16(defaultSettings.Sections["OBJECT_LOW"].KeyValueItem["NUMBER_OF_STATIONARY_OBJECTS"]);
                    numberOfObjects.NumberOfMovingObjects = Convert.ToInt16(defaultSettings.Sections["OBJECT_LOW"].KeyValueItem["NUMBER_OF_MOVING_OBJECTS"]);
                    break;
            }
            return numberOfObjects;
        }

        /// <summary>
        /// Overwrites only StationaryObjects and MovingObjects with the high sensitivity preset,
        /// leaving the count fields as they are.
        /// </summary>
        private void DetectionSensitivity_HIGH(Enums.ActionMode actionMode, RadarSensorEntity.ObjectDetection objectDetection)
        {
            RadarSensorEntity.ObjectDetection objects = GetObjectDetectionParameters_HIGH(actionMode);
            objectDetection.StationaryObjects = objects.StationaryObjects;
            objectDetection.MovingObjects = objects.MovingObjects;
        }

        /// <summary>
        /// Builds a new ObjectDetection that holds only the high preset's StationaryObjects and
        /// MovingObjects values. The section is chosen by action mode, and each value is parsed
        /// with Convert.ToInt16.
        /// </summary>
        private RadarSensorEntity.ObjectDetection GetObjectDetectionParameters_HIGH(Enums.ActionMode actionMode)
        {
            RadarSensorEntity.ObjectDetection objects = new RadarSensorEntity.ObjectDetection();
            IniFile defaultSettings = modifiedSensorSettings.SensorDefaultSettings;
            switch (actionMode)
            {
                case Enums.ActionMode.Stationary:
                    // Sensitivity reads the STATIONARY_OBJECTS and MOVING_OBJECTS keys from the
                    // same sections that accuracy reads with its NUMBER_OF_ keys, so one INI
                    // section holds both kinds of preset.
                    objects.StationaryObjects = Convert.ToInt16(defaultSettings.Sections["STATIONARY_HIGH"].KeyValueItem["STATIONARY_OBJECTS"]);
                    objects.MovingObjects = Convert.ToInt16(defaultSettings.Sections["STATIONARY_HIGH"].KeyValueItem["MOVING_OBJECTS"]);
                    break;
                case Enums.ActionMode.Moving:
                    objects.StationaryObjects = Convert.ToInt16(defaultSettings.Sections["MOVING_HIGH"].KeyValueItem["STATIONARY_OBJECTS"]);
                    objects.MovingObjects = Convert.ToInt16(defaultSettings.Sections["MOVING_HIGH"].KeyValueItem["MOVING_OBJECTS"]);
                    break;
                // Any other action mode reads OBJECT_HIGH.
                default:
                    objects.StationaryObjects = Convert.ToInt16(defaultSettings.Sections["OBJECT_HIGH"].KeyValueItem["STATIONARY_OBJECTS"]);
                    objects.MovingObjects = Convert.ToInt16(defaultSettings.Sections["OBJECT_HIGH"].KeyValueItem["MOVING_OBJECTS"]);
                    break;
            }
            return objects;
        }

        /// <summary>
        /// Overwrites only StationaryObjects and MovingObjects with the standard sensitivity preset
        /// chosen by action mode.
        /// </summary>
        private void DetectionSensitivity_STANDARD(Enums.ActionMode actionMode, RadarSensorEntity.ObjectDetection objectDetection)
        {
            RadarSensorEntity.ObjectDetection objects = GetObjectDetectionParameters_STANDARD(actionMode);
            objectDetection.StationaryObjects = objects.StationaryObjects;
            objectDetection.MovingObjects = objects.MovingObjects;
        }
        #endregion
    }
}
