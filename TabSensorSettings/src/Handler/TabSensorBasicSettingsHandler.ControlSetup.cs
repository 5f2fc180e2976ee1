/*
 * Shows, sizes and refreshes the panels of the basic-settings tab for the OUT1, OUT2, analog,
 * RS485, CAN and security sections, fills its combo boxes, and checks the analog set points before
 * settings are saved. The Add...Controls methods fill one panel list per section, and UpdateGUI
 * passes each list with its section panel to UpdateTheSizeOfPanel, running an explorer-bar refresh
 * before and after. The Init... methods map each enum value, cast to short and turned into a
 * string, to a localized label and give that dictionary to BindingComboBox. Most methods read
 * modifiedSensorSettings, so the action modes and analog mode must already hold the user's edits
 * when they run. UpdateOUT1GUIForObjectDetectionMode also writes the detection levels back into
 * modifiedSensorSettings and, when asked, into originalSensorSettings.
 */
#pragma warning disable S1541
namespace TabSensorSettings.Handler
{
    #region Using Directives...

    using System.Collections.Generic;
    using TabSensorSettings.Controls;
    using InterfaceImplement.Implement;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using System.Windows.Forms;
    using System;
    using RadarSensorEntity.Entities;
    using RadarSensorEntity.Entities.Out;
    using RadarSensorEntity.Entities.Analog;
    using UserControls;
    using RadarSensorCommunication;
    using System.Linq;
    using GlobalReference;
    using GlobalReference.Enums;
    using static GlobalReference.Helper;

    #endregion Using Directives...

    /// <summary>
    /// Implements TabSensorBasicSettingsHandler that is a public class
    /// </summary>
    public partial class TabSensorBasicSettingsHandler: CommonInterface
    {
        #region Methods...
        /// <summary>
        /// To check if an analog setting is valid or not
        /// </summary>
        /// <returns>Boolean value. True if Analog Settings is valid, otherwise false</returns>
        private bool ValidAnalogSettings()
        {
            /* We check valid for Analog option setting when saving sensor settings to sensor. The purpose is for avoiding incorrect analog
               setting in the distance mode or area mode. */
            bool isValid = true;

            // Only Distance and Area output modes are checked; for any other mode the method
            // returns true without reading the set points. The checks run in order and stop at the
            // first failure, so each call shows at most one message.
            if(modifiedSensorSettings.AnalogSettings.OutputMode == DisplayAnalogOutputMode.Distance)
            {
                // IsInPeakSearchDistanceRange decides the allowed range; in Distance mode both set
                // points must pass it before their order is compared.
                if(!IsInPeakSearchDistanceRange(modifiedSensorSettings.AnalogSettings.SetPoint1))
                {
                    // The basic settings tab is selected first, so the field that gets focus is on
                    // the visible page when the message box opens.
                    TabControl.SelectedTabIndex =(int)TabControlSettings.TAB_BASIC_SETTINGS;
                    // Focus followed by Select(0, 10) highlights up to the first ten characters of
                    // the entered value, so the user can type over the bad value at once.
                    this.tabSensorBasicSettingsControl.AnalogSetPoint1NumericUpDown.Focus();
                    this.tabSensorBasicSettingsControl.AnalogSetPoint1NumericUpDown.Select(0, 10);
                    // The localized text is a format string; analogErrorItem1 fills its
                    // placeholder to name the field at fault. The box is modal, so the method goes
                    // on only after the user closes it.
                    MessageBox.Show(String.Format(xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_VALUE_IS_OUT_OF_RANG")), analogErrorItem1), SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    isValid = false;
                }
                else if(!IsInPeakSearchDistanceRange(modifiedSensorSettings.AnalogSettings.SetPoint2))
                {
                    // Same steps as for set point 1, but this one focuses the set point 2 field
                    // and names analogErrorItem2 in the message.
                    TabControl.SelectedTabIndex =(int)TabControlSettings.TAB_BASIC_SETTINGS;
                    this.tabSensorBasicSettingsControl.AnalogSetPoint2NumericUpDown.Focus();
                    this.tabSensorBasicSettingsControl.AnalogSetPoint2NumericUpDown.Select(0, 10);
                    MessageBox.Show(String.Format(xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_VALUE_IS_OUT_OF_RANG")), analogErrorItem2), SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    isValid = false;
                }
                else if(modifiedSensorSettings.AnalogSettings.SetPoint1 > modifiedSensorSettings.AnalogSettings.SetPoint2)
                {
                    // Reached only when both points are in range. Equal set points pass because
                    // the test is strictly greater; for example, SetPoint1 = 800 with SetPoint2 =
                    // 500 lands here and focuses set point 1.
                    TabControl.SelectedTabIndex =(int)TabControlSettings.TAB_BASIC_SETTINGS;
                    this.tabSensorBasicSettingsControl.AnalogSetPoint1NumericUpDown.Focus();
                    this.tabSensorBasicSettingsControl.AnalogSetPoint1NumericUpDown.Select(0, 10);
                    // This message takes two placeholders, filled with both field names in that
                    // order.
                    MessageBox.Show(String.Format(xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_SET_POINT1_IS_BIGGER_SET_POINT2")),analogErrorItem1, analogErrorItem2), SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    isValid = false;
                }
            }
            else if(modifiedSensorSettings.AnalogSettings.OutputMode == DisplayAnalogOutputMode.Area)
            {
                // Area mode skips the range check and only requires SetPoint1 <= SetPoint2; for
                // example, 300 and 300 pass, while 301 and 300 fail.
                if(modifiedSensorSettings.AnalogSettings.SetPoint1 > modifiedSensorSettings.AnalogSettings.SetPoint2)
                {
                    TabControl.SelectedTabIndex =(int)TabControlSettings.TAB_BASIC_SETTINGS;
                    this.tabSensorBasicSettingsControl.AnalogSetPoint1NumericUpDown.Focus();
                    this.tabSensorBasicSettingsControl.AnalogSetPoint1NumericUpDown.Select(0, 10);
                    MessageBox.Show(String.Format(xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_SET_POINT1_IS_BIGGER_SET_POINT2")),analogErrorItem1, analogErrorItem2), SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    isValid = false;
                }
            }
            // True when no check failed, which includes every output mode other than Distance and
            // Area.
            return isValid;
        }

        /// <summary>
        /// Collects the eighteen OUT1 panels that UpdateGUI passes to UpdateTheSizeOfPanel together
        /// with OUT1Panel; a panel left out of this list is not part of that call.
        /// </summary>
        private void AddOUT1Controls()
        {
            out1Controls.Add(this.tabSensorBasicSettingsControl.OUT1OutputModePanel);
            out1Controls.Add(this.tabSensorBasicSettingsControl.OUT1SignalOptionPanel);
            out1Controls.Add(this.tabSensorBasicSettingsControl.OUT1ActionModePanel);
            out1Controls.Add(this.tabSensorBasicSettingsControl.OUT1ExternalTeachingPanel);
            out1Controls.Add(this.tabSensorBasicSettingsControl.OUT1InputPolarityPanel);
            out1Controls.Add(this.tabSensorBasicSettingsControl.OUT1TeachingModePanel);
            out1Controls.Add(this.tabSensorBasicSettingsControl.OUT1SetPointsPanel);
            out1Controls.Add(this.tabSensorBasicSettingsControl.OUT1TeachOffsetPanel);
            out1Controls.Add(this.tabSensorBasicSettingsControl.OUT1PolarityPanel);
            out1Controls.Add(this.tabSensorBasicSettingsControl.OUT1StationaryObjectsPanel);
            out1Controls.Add(this.tabSensorBasicSettingsControl.OUT1NumberOfStationaryObjectsPanel);
            out1Controls.Add(this.tabSensorBasicSettingsControl.OUT1MovingObjectsPanel);
            out1Controls.Add(this.tabSensorBasicSettingsControl.OUT1NumberOfMovingObjectsPanel);
            // The detection sensitivity and accuracy panels come from the nested Out1Controls
            // object, not straight from the tab control like the panels around them.
            out1Controls.Add(this.tabSensorBasicSettingsControl.Out1Controls.DetectionSensitivityPanel);
            out1Controls.Add(this.tabSensorBasicSettingsControl.Out1Controls.DetectionAccuracyPanel);
            out1Controls.Add(this.tabSensorBasicSettingsControl.OUT1LossSignalPanel);
            out1Controls.Add(this.tabSensorBasicSettingsControl.OUT1DelayModePanel);
            out1Controls.Add(this.tabSensorBasicSettingsControl.OUT1DelayTimePanel);
        }

        /// <summary>
        /// OUT2 has sixteen panels: the same ones as OUT1 minus the external teaching and input
        /// polarity panels, and it takes its detection panels from Out2Controls.
        /// </summary>
        private void AddOUT2Controls()
        {
            out2Controls.Add(this.tabSensorBasicSettingsControl.OUT2OutputModePanel);
            out2Controls.Add(this.tabSensorBasicSettingsControl.OUT2SignalOptionPanel);
            out2Controls.Add(this.tabSensorBasicSettingsControl.OUT2ActionModePanel);
            out2Controls.Add(this.tabSensorBasicSettingsControl.OUT2TeachingModePanel);
            out2Controls.Add(this.tabSensorBasicSettingsControl.OUT2SetPointsPanel);
            out2Controls.Add(this.tabSensorBasicSettingsControl.OUT2TeachOffsetPanel);
            out2Controls.Add(this.tabSensorBasicSettingsControl.OUT2PolarityPanel);
            out2Controls.Add(this.tabSensorBasicSettingsControl.OUT2StationaryObjectsPanel);
            out2Controls.Add(this.tabSensorBasicSettingsControl.OUT2NumberOfStationaryObjectsPanel);
            out2Controls.Add(this.tabSensorBasicSettingsControl.OUT2MovingObjectsPanel);
            out2Controls.Add(this.tabSensorBasicSettingsControl.OUT2NumberOfMovingObjectsPanel);
            out2Controls.Add(this.tabSensorBasicSettingsControl.Out2Controls.DetectionSensitivityPanel);
            out2Controls.Add(this.tabSensorBasicSettingsControl.Out2Controls.DetectionAccuracyPanel);
            out2Controls.Add(this.tabSensorBasicSettingsControl.OUT2LossSignalPanel);
            out2Controls.Add(this.tabSensorBasicSettingsControl.OUT2DelayModePanel);
            out2Controls.Add(this.tabSensorBasicSettingsControl.OUT2DelayTimePanel);
        }

        /// <summary>
        /// Six analog panels, sized with AnalogPanel, including the two set point panels whose
        /// fields ValidAnalogSettings focuses on error.
        /// </summary>
        private void AddAnalogControls()
        {
            analogControls.Add(this.tabSensorBasicSettingsControl.AnalogOutputModePanel);
            analogControls.Add(this.tabSensorBasicSettingsControl.AnalogOutputTypePanel);
            analogControls.Add(this.tabSensorBasicSettingsControl.AnalogSetPoint1Panel);
            analogControls.Add(this.tabSensorBasicSettingsControl.AnalogSetPoint2Panel);
            analogControls.Add(this.tabSensorBasicSettingsControl.AnalogSignalLostPanel);
            analogControls.Add(this.tabSensorBasicSettingsControl.AnalogPolarityPanel);
        }

        /// <summary>
        /// Four RS485 panels, sized together with RS485Panel in UpdateGUI.
        /// </summary>
        private void AddRS485Controls()
        {
            rs485Controls.Add(this.tabSensorBasicSettingsControl.BaudRatePanel);
            rs485Controls.Add(this.tabSensorBasicSettingsControl.SlaveIDPanel);
            rs485Controls.Add(this.tabSensorBasicSettingsControl.ParityPanel);
            rs485Controls.Add(this.tabSensorBasicSettingsControl.StopBitPanel);
        }

        /// <summary>
        /// Four CAN panels, sized together with CANPanel in UpdateGUI.
        /// </summary>
        private void AddCANControls()
        {
            canControls.Add(this.tabSensorBasicSettingsControl.NodeIDPanel);
            canControls.Add(this.tabSensorBasicSettingsControl.BaudrateAPanel);
            canControls.Add(this.tabSensorBasicSettingsControl.BaudrateDPanel);
            canControls.Add(this.tabSensorBasicSettingsControl.CanFDPanel);
        }

        /// <summary>
        /// Five security panels, sized together with SecurityPanel in UpdateGUI.
        /// </summary>
        private void AddSecurityControls()
        {
            securityControls.Add(this.tabSensorBasicSettingsControl.PasswordAuthenticationPanel);
            securityControls.Add(this.tabSensorBasicSettingsControl.PasswordPanel);
            securityControls.Add(this.tabSensorBasicSettingsControl.ShowSignalPasswordAuthenticationPanel);
            securityControls.Add(this.tabSensorBasicSettingsControl.ShowSignalPasswordPanel);
            securityControls.Add(this.tabSensorBasicSettingsControl.SecurityNotifyPanel);
        }

        /// <summary>
        /// Each UpdateTheSizeOfPanel call pairs a section panel with the list built by its
        /// Add...Controls method, so those methods need to have run before this one for the lists
        /// to hold their panels.
        /// </summary>
        public override void UpdateGUI()
        {
            // The first refresh sets the teach buttons and recomputes the explorer bar layout from
            // the current settings before any section size changes.
            RefershExplorerBar();

            UpdateTheSizeOfPanel(this.tabSensorBasicSettingsControl.OUT1Panel, out1Controls);
            UpdateTheSizeOfPanel(this.tabSensorBasicSettingsControl.OUT2Panel, out2Controls);
            UpdateTheSizeOfPanel(this.tabSensorBasicSettingsControl.AnalogPanel, analogControls);
            UpdateTheSizeOfPanel(this.tabSensorBasicSettingsControl.SecurityPanel, securityControls);
            UpdateTheSizeOfPanel(this.tabSensorBasicSettingsControl.RS485Panel, rs485Controls);
            UpdateTheSizeOfPanel(this.tabSensorBasicSettingsControl.CANPanel, canControls);
            // The second refresh lays the bar out again so it reflects the section sizes set just
            // above.
            RefershExplorerBar();
        }

        private void RefershExplorerBar()
        {
            // The OUT1 and OUT2 teach buttons depend only on whether each output's action mode in
            // modifiedSensorSettings is Window; UpdateAnalogTeachButton takes no argument and
            // decides by itself.
            UpdateOUT1TeachButton(modifiedSensorSettings.OUT1Settings.ActionMode == ActionMode.Window);
            UpdateOUT2TeachButton(modifiedSensorSettings.OUT2Settings.ActionMode == ActionMode.Window);
            UpdateAnalogTeachButton();

            // RecalcLayout comes first, then ResumeLayout(false), which resumes layout without
            // applying pending changes, then PerformLayout, which applies them, and finally
            // Refresh, which repaints the bar.
            this.tabSensorBasicSettingsControl.DefaultExplorerBar.RecalcLayout();
            this.tabSensorBasicSettingsControl.DefaultExplorerBar.ResumeLayout(false);
            this.tabSensorBasicSettingsControl.DefaultExplorerBar.PerformLayout();
            this.tabSensorBasicSettingsControl.DefaultExplorerBar.Refresh();
        }

        /// <summary>
        /// Seven RS485 rates from 115200 down to 2400. Each key is the BaudRateRS485 value cast to
        /// short and converted to a string, so a member whose value were 3 would get the key "3",
        /// and each value is the localized label.
        /// </summary>
        private void InitBaudRateComboBox(ComboBoxEx comboBox)
        {
            string textZero = xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_RS485_BAUD_RATE_115200"));
            string textOne = xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_RS485_BAUD_RATE_57600"));
            string textTwo = xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_RS485_BAUD_RATE_38400"));
            string textThree = xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_RS485_BAUD_RATE_19200"));
            string textFour = xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_RS485_BAUD_RATE_9600"));
            string textFive = xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_RS485_BAUD_RATE_4800"));
            string textSix = xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_RS485_BAUD_RATE_2400"));
            // The collection initializer calls Add for each entry, so two enum members with the
            // same short value would make this line throw ArgumentException. The same holds for
            // every dictionary below.
            Dictionary<string, string> items = new Dictionary<string, string>()
            {
                {((short)BaudRateRS485.Baud_115200).ToString(), textZero},
                {((short)BaudRateRS485.Baud_57600).ToString(), textOne},
                {((short)BaudRateRS485.Baud_38400).ToString(), textTwo},
                {((short)BaudRateRS485.Baud_19200).ToString(), textThree},
                {((short)BaudRateRS485.Baud_9600).ToString(), textFour},
                {((short)BaudRateRS485.Baud_4800).ToString(), textFive},
                {((short)BaudRateRS485.Baud_2400).ToString(), textSix},
            };
            // BindingComboBox receives the map from value key to label; every Init method below
            // ends the same way.
            BindingComboBox(comboBox, items);
        }

        /// <summary>
        /// Three parity options, even, odd and none, keyed by the Parity values cast to short and
        /// turned into strings.
        /// </summary>
        private void InitParityComboBox(ComboBoxEx comboBox)
        {
            string textZero = xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_RS485_PARITY_EVEN"));
            string textOne = xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_RS485_PARITY_ODD"));
            string textTwo = xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_RS485_PARITY_NONE"));
            Dictionary<string, string> items = new Dictionary<string, string>()
            {
                {((short)Parity.Even).ToString(), textZero},
                {((short)Parity.Odd).ToString(), textOne},
                {((short)Parity.None).ToString(), textTwo},
            };
            BindingComboBox(comboBox, items);
        }

        /// <summary>
        /// Two stop bit options, one and two, keyed by the StopBit values.
        /// </summary>
        private void InitStopBitComboBox(ComboBoxEx comboBox)
        {
            string textZero = xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_RS485_STOPBIT_ONE"));
            string textOne = xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_RS485_STOPBIT_TWO"));
            Dictionary<string, string> items = new Dictionary<string, string>()
            {
                {((short)StopBit.One).ToString(), textZero},
                {((short)StopBit.Two).ToString(), textOne}
            };
            BindingComboBox(comboBox, items);
        }

        /// <summary>
        /// canFD picks the list. Exactly 1 gives four rates from 1M down to 250K; any other value,
        /// 0 or negative included, gives all six down to 100K.
        /// </summary>
        private void InitBaudrateAComboBox(ComboBoxEx comboBox, short canFD)
        {
            string textZero = xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_CAN_BAUD_RATE_1M"));
            string textOne = xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_CAN_BAUD_RATE_800K"));
            string textTwo = xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_CAN_BAUD_RATE_500K"));
            string textThree = xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_CAN_BAUD_RATE_250K"));
            string textFour = xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_CAN_BAUD_RATE_125K"));
            string textFive = xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_CAN_BAUD_RATE_100K"));
            Dictionary<string, string> items = new Dictionary<string, string>
            {
                {((short)BaudRateCAN.Baud_1M).ToString(), textZero},
                {((short)BaudRateCAN.Baud_800K).ToString(), textOne},
                {((short)BaudRateCAN.Baud_500K).ToString(), textTwo},
                {((short)BaudRateCAN.Baud_250K).ToString(), textThree},
                {((short)BaudRateCAN.Baud_125K).ToString(), textFour},
                {((short)BaudRateCAN.Baud_100K).ToString(), textFive},
            };

            // When canFD is 1, the six-entry dictionary built above is replaced, so 125K and 100K
            // cannot be chosen.
            if(canFD == 1)
            {
                items = new Dictionary<string, string>
                {
                    {((short)BaudRateCAN.Baud_1M).ToString(), textZero},
                    {((short)BaudRateCAN.Baud_800K).ToString(), textOne},
                    {((short)BaudRateCAN.Baud_500K).ToString(), textTwo},
                    {((short)BaudRateCAN.Baud_250K).ToString(), textThree},
                };
            }

            BindingComboBox(comboBox, items);
        }

        /// <summary>
        /// Two data-phase rates, 2M and 1M, keyed by Baud_2M and Baud_1MD rather than the Baud_1M
        /// used in the list above.
        /// </summary>
        private void InitBaudrateDComboBox(ComboBoxEx comboBox)
        {
            string textZero = xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_CAN_BAUD_RATE_D_2M"));
            string textOne = xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_CAN_BAUD_RATE_D_1M"));
            Dictionary<string, string> items = new Dictionary<string, string>()
            {
                {((short)BaudRateCAN.Baud_2M).ToString(), textZero},
                {((short)BaudRateCAN.Baud_1MD).ToString(), textOne},
            };
            BindingComboBox(comboBox, items);
        }

        /// <summary>
        /// Off and On choices, keyed by the Status values cast to short.
        /// </summary>
        private void InitCanFDComboBox(ComboBoxEx comboBox)
        {
            string textZero = xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_CAN_BAUD_RATE_CAN_FD_OFF"));
            string textOne = xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_CAN_BAUD_RATE_CAN_FD_ON"));
            Dictionary<string, string> items = new Dictionary<string, string>()
            {
                {((short)Status.Off).ToString(), textZero},
                {((short)Status.On).ToString(), textOne},
            };
            BindingComboBox(comboBox, items);
        }

        /// <summary>
        /// Four sensitivity levels, with Customize last; the Standard and Customize labels use the
        /// same resource keys as the accuracy list below.
        /// </summary>
        private void InitDetectionSensitivity(ComboBoxEx comboBox)
        {
            string textHigh = xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_HIGH"));
            string textStandard = xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_STANDARD"));
            string textLow = xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_LOW"));
            string textCustomize = xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_CUSTOMIZE"));
            Dictionary<string, string> items = new Dictionary<string, string>()
            {
                {((short)DetectionSensitivityLevel.High).ToString(), textHigh},
                {((short)DetectionSensitivityLevel.Standard).ToString(), textStandard},
                {((short)DetectionSensitivityLevel.Low).ToString(), textLow},
                {((short)DetectionSensitivityLevel.Customize).ToString(), textCustomize},
            };
            BindingComboBox(comboBox, items);
        }

        /// <summary>
        /// Fast gets the speed-priority label and Accurate the accuracy-priority label; Standard
        /// and Customize share their labels with the sensitivity list.
        /// </summary>
        private void InitDetectionAccuracy(ComboBoxEx comboBox)
        {
            string textFast = xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_SPEED_PRIORITY"));
            string textStandard = xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_STANDARD"));
            string textAccurate = xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_ACCURACY_PRIORITY"));
            string textCustomize = xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_CUSTOMIZE"));
            Dictionary<string, string> items = new Dictionary<string, string>()
            {
                {((short)DetectionAccuracyLevel.Fast).ToString(), textFast},
                {((short)DetectionAccuracyLevel.Standard).ToString(), textStandard},
                {((short)DetectionAccuracyLevel.Accurate).ToString(), textAccurate},
                {((short)DetectionAccuracyLevel.Customize).ToString(), textCustomize},
            };
            BindingComboBox(comboBox, items);
        }

        /// <summary>
        /// The labels reflect OUT1's action mode at the time of the call; a later change of mode
        /// does not relabel the box unless this runs again.
        /// </summary>
        private void InitOUT1PolarityComboBox(ComboBoxEx comboBox)
        {
            string textNormalOn = xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_POLARITY_ON"));
            string textNormalOff = xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_POLARITY_OFF"));

            // Window is tested before IsObjectDetectionItem, so the window labels win if both
            // could match; when neither matches, the default labels read above stay.
            if(modifiedSensorSettings.OUT1Settings.ActionMode == ActionMode.Window)
            {
                textNormalOn = xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_POLARITY_WINDOW_ON"));
                textNormalOff = xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_POLARITY_WINDOW_OFF"));
            }
            else if(IsObjectDetectionItem(modifiedSensorSettings.OUT1Settings.ActionMode))
            {
                textNormalOn = xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_POLARITY_DETECTION_ON"));
                textNormalOff = xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_POLARITY_DETECTION_OFF"));
            }

            // The keys stay the same in every mode, with NC paired with the "on" label and NO with
            // the "off" label; only the displayed text changes.
            Dictionary<string, string> items = new Dictionary<string, string>
            {
                {((short)OUTPolarity.NC).ToString(), textNormalOn},
                {((short)OUTPolarity.NO).ToString(), textNormalOff},
            };
            BindingComboBox(comboBox, items);
        }

        /// <summary>
        /// Same logic as InitOUT1PolarityComboBox, but it reads OUT2's action mode.
        /// </summary>
        private void InitOUT2PolarityComboBox(ComboBoxEx comboBox)
        {
            string textNormalOn = xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_POLARITY_ON"));
            string textNormalOff = xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_POLARITY_OFF"));

            if(modifiedSensorSettings.OUT2Settings.ActionMode == ActionMode.Window)
            {
                textNormalOn = xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_POLARITY_WINDOW_ON"));
                textNormalOff = xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_POLARITY_WINDOW_OFF"));
            }
            else if(IsObjectDetectionItem(modifiedSensorSettings.OUT2Settings.ActionMode))
            {
                textNormalOn = xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_POLARITY_DETECTION_ON"));
                textNormalOff = xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_BASIC_POLARITY_DETECTION_OFF"));
            }

            Dictionary<string, string> items = new Dictionary<string, string>
            {
                {((short)OUTPolarity.NC).ToString(), textNormalOn},
                {((short)OUTPolarity.NO).ToString(), textNormalOff},
            };
            BindingComboBox(comboBox, items);
        }

        /// <summary>
        /// Works out OUT1's detection levels, stores them, and shows either the object-detection
        /// panels or collapses them. With no arguments, only modifiedSensorSettings is updated and
        /// the six detection panels are collapsed.
        /// </summary>
        private void UpdateOUT1GUIForObjectDetectionMode(bool isObjectDetectionItem = false, bool isUpdateOriginal = false)
        {
            // Auto check Customize to set detection sensitivity and accuracy
            string detectionSensitivity = GetDetectionSensitivityLevel(modifiedSensorSettings.OUT1Settings.ActionMode, modifiedSensorSettings.OUT1Settings.ObjectDetection);
            // Both levels come from OUT1's action mode and its ObjectDetection block, and each is
            // computed once and reused for the settings and the combo boxes.
            string detectionAccuracy = GetDetectionAccuracyLevel(modifiedSensorSettings.OUT1Settings.ActionMode, modifiedSensorSettings.OUT1Settings.ObjectDetection);

            // Update DetectionSensitivity and DetectionAccuracy to original setting
            if(isUpdateOriginal)
            {
                // With isUpdateOriginal true, the original settings get the same two values, so
                // both copies agree on these fields; otherwise only the modified copy changes and
                // the two may differ.
                originalSensorSettings.OUT1Settings.ObjectDetection.DetectionSensitivity = detectionSensitivity;
                originalSensorSettings.OUT1Settings.ObjectDetection.DetectionAccuracy = detectionAccuracy;
            }
            // Update DetectionSensitivity and DetectionAccuracy to modified setting
            modifiedSensorSettings.OUT1Settings.ObjectDetection.DetectionSensitivity = detectionSensitivity;
            // The modified settings are updated on every call, even when isObjectDetectionItem is
            // false and the panels are then collapsed.
            modifiedSensorSettings.OUT1Settings.ObjectDetection.DetectionAccuracy = detectionAccuracy;

            if(isObjectDetectionItem)
            {
                // Collapse Distance panel
                this.tabSensorBasicSettingsControl.OUT1SignalOptionPanel.Visible = false;
                // The action mode panel stays visible. The other distance-mode panels are either
                // hidden with Visible or folded with CollapsePanel.
                this.tabSensorBasicSettingsControl.OUT1ActionModePanel.Visible = true;
                CollapsePanel(this.tabSensorBasicSettingsControl.OUT1ExternalTeachingPanel);
                this.tabSensorBasicSettingsControl.OUT1InputPolarityPanel.Visible = false;
                CollapsePanel(this.tabSensorBasicSettingsControl.OUT1TeachingModePanel);
                this.tabSensorBasicSettingsControl.OUT1SetPointsPanel.Visible = false;
                this.tabSensorBasicSettingsControl.OUT1TeachOffsetPanel.Visible = false;
                // Expand Object detection panel
                this.tabSensorBasicSettingsControl.OUT1PolarityPanel.Visible = true;
                // The sensitivity, accuracy, loss signal and delay mode panels are expanded, after
                // the polarity panel above is made visible.
                ExpandPanel(this.tabSensorBasicSettingsControl.Out1Controls.DetectionSensitivityPanel);
                ExpandPanel(this.tabSensorBasicSettingsControl.Out1Controls.DetectionAccuracyPanel);
                ExpandPanel(this.tabSensorBasicSettingsControl.OUT1LossSignalPanel);
                ExpandPanel(this.tabSensorBasicSettingsControl.OUT1DelayModePanel);
                // Collapse/Expand Detection sensitivity
                this.tabSensorBasicSettingsControl.Out1Controls.DetectionSensitivityPanel.ComboboxItems.SelectedValue = detectionSensitivity;
                // The sensitivity combo box is set to the computed level first. Then the
                // stationary and moving panels are shown or folded from that same value, so the
                // combo box and the panels match.
                CollapseExpandDetectionSensitivity(this.tabSensorBasicSettingsControl.OUT1StationaryObjectsPanel, detectionSensitivity);
                CollapseExpandDetectionSensitivity(this.tabSensorBasicSettingsControl.OUT1MovingObjectsPanel, detectionSensitivity);
                // Collapse/Expand Detection accuracy
                this.tabSensorBasicSettingsControl.Out1Controls.DetectionAccuracyPanel.ComboboxItems.SelectedValue = detectionAccuracy;
                // The number-of-objects panels follow the accuracy level the same way the object
                // panels above follow sensitivity.
                CollapseExpandDetectionAccuracy(this.tabSensorBasicSettingsControl.OUT1NumberOfStationaryObjectsPanel, detectionAccuracy);
                CollapseExpandDetectionAccuracy(this.tabSensorBasicSettingsControl.OUT1NumberOfMovingObjectsPanel, detectionAccuracy);
            }
            else
            {
                // This branch only folds the six detection panels and leaves the distance-mode
                // panels exactly as they were.
                CollapsePanel(this.tabSensorBasicSettingsControl.Out1Controls.DetectionSensitivityPanel);
                CollapsePanel(this.tabSensorBasicSettingsControl.Out1Controls.DetectionAccuracyPanel);
                CollapsePanel(this.tabSensorBasicSettingsControl.OUT1StationaryObjectsPanel);
                CollapsePanel(this.tabSensorBasicSettingsControl.OUT1MovingObjectsPanel);
                CollapsePanel(this.tabSensorBasicSettingsControl.OUT1NumberOfStationaryObjectsPanel);
                CollapsePanel(this.tabSensorBasicSettingsControl.OUT1NumberOfMovingObjectsPanel);
            }
        }


        #endregion Methods...
    }
}
