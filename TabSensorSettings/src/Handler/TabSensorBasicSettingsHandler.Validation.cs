/*
 * Checks the edited sensor settings before they are used, and serializes the RS-485 and CAN
 * settings into a byte list. IsValidData runs the section validators in a fixed order and stops at
 * the first one that fails. Each validator reads the shared modifiedSensorSettings and reports one
 * problem in an error message box. It then switches the tab control to index 1 and focuses and
 * selects the numeric field at fault. The two Get...Settings methods append each field with
 * BitConverter to the caller's list and return a byte count built in fixed steps of two.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Text;
using RadarSensorEntity.Entities.Settings;
using GlobalReference.Enums;
using InterfaceImplement.Implement;
using GlobalReference;
using static GlobalReference.CallBackDelegate;
using RadarSensorEntity.Entities.Out;
using System.Windows.Forms;
using LogInfoManager;
using DevComponents.DotNetBar;
using TabSensorSettings.Controls;

#endregion

namespace TabSensorSettings.Handler
{
    public partial class TabSensorBasicSettingsHandler : CommonInterface
    {
        /// <summary>
        /// 获取Rs485设置
        /// </summary>
        /// <param name="settingsBytesList"></param>
        /// <param name="sensorSettings"></param>
        /// <returns></returns>
        private int GetRs485Settings(List<byte> settingsBytesList, SensorSettings sensorSettings)
        {
            // The count grows in fixed steps of 2 per field rather than from the list's actual
            // growth. Five fields are written on either branch, so the method returns 10 either
            // way: 2 after Baudrate, then four more steps inside the branch.
            int length = 0;

            // BitConverter.GetBytes writes the value in the machine's byte order, and its width
            // follows the property's declared type. The bytes this adds therefore depend on that
            // type, not on the counter.
            settingsBytesList.AddRange(BitConverter.GetBytes(sensorSettings.Rs485.Baudrate));
            length += 2;
            settingsBytesList.AddRange(BitConverter.GetBytes(sensorSettings.Rs485.SlaveID));

            // Firmware without the additional RS-485 properties still gets five fields. Dummy is
            // written three times, in the slots that would otherwise hold Parity, StopBit and
            // Dummy, so the field count and the returned length match the supported branch.
            if (SensorSettings.FirmwareSupportedProperties.IsSupportRs485Additional())
            {
                // This first step accounts for SlaveID, which was appended just above without its
                // own increment. The branch then adds 2 for each field it writes, reaching 10.
                length += 2;
                settingsBytesList.AddRange(BitConverter.GetBytes(sensorSettings.Rs485.Parity));
                length += 2;
                settingsBytesList.AddRange(BitConverter.GetBytes(sensorSettings.Rs485.StopBit));
                length += 2;
                settingsBytesList.AddRange(BitConverter.GetBytes(sensorSettings.Rs485.Dummy));
                length += 2;

            }
            else
            {
                // Same accounting as the other branch: this step covers SlaveID, then one step
                // follows each Dummy.
                length += 2;
                settingsBytesList.AddRange(BitConverter.GetBytes(sensorSettings.Rs485.Dummy));
                length += 2;
                settingsBytesList.AddRange(BitConverter.GetBytes(sensorSettings.Rs485.Dummy));
                length += 2;
                settingsBytesList.AddRange(BitConverter.GetBytes(sensorSettings.Rs485.Dummy));
                length += 2;

            }

            return length;
        }

        /// <summary>
        /// 获取CAN设置
        /// </summary>
        /// <param name="settingsBytesList"></param>
        /// <param name="sensorSettings"></param>
        /// <returns></returns>
        private int GetCanSettings(List<byte> settingsBytesList, SensorSettings sensorSettings)
        {
            // Four fields are appended in the order NodeID, BaudrateA, BaudrateD, CanFD, and that
            // order fixes their position in settingsBytesList. Each is counted as 2, so the method
            // returns 8.
            int length = 0;

            settingsBytesList.AddRange(BitConverter.GetBytes(sensorSettings.Can.NodeID));
            length += 2;
            settingsBytesList.AddRange(BitConverter.GetBytes(sensorSettings.Can.BaudrateA));
            length += 2;
            settingsBytesList.AddRange(BitConverter.GetBytes(sensorSettings.Can.BaudrateD));
            length += 2;

            settingsBytesList.AddRange(BitConverter.GetBytes(sensorSettings.Can.CanFD));

            length += 2;

            return length;
        }

        /// <summary>
        /// 赋值回调函数
        /// </summary>
        /// <param name="settingsChangedCallBack">回调指针</param>
        public override void CallBack(SettingsChangedCallBack settingsChangedCallBack)
        {
            // Replaces any previously stored delegate, so only the most recent callback is kept in
            // ChangedCallBack.
            ChangedCallBack = settingsChangedCallBack;
        }

        /// <summary>
        /// 验证数据是否合法
        /// </summary>
        /// <returns>true或false</returns>
        public override bool IsValidData()
        {
            // The validators run in the order OUT1, OUT2, analog, security, and each later one
            // runs only while validState is still true. At most one error box appears per call,
            // and a failure in OUT1 hides any problem in OUT2.
            bool validState = ValidOUT1Settings();
            if (validState)
            {
                validState = ValidOUT2Settings();
            }
            // When the settings report no analog support, the analog check is skipped and
            // validation goes straight on to security.
            if (validState && modifiedSensorSettings.IsSupportAnalog)
            {
                validState = ValidAnalogSettings();
            }
            if (validState)
            {
                validState = ValidSecuritySettings();
            }
            return validState;
        }

        /// <summary>
        /// 有效性验证OUT1桩号
        /// </summary>
        private bool ValidOUT1Settings()
        {
            bool validState = true;
            // Both set points go through Helper.GetValueByUnitType with UnitTypeIndex.Meter and
            // the display unit, then through Helper.Round with the display unit. The hysteresis
            // bounds below are therefore derived from the converted, rounded values.
            double theSetPoint = Helper.Round(Helper.GetValueByUnitType(UnitTypeIndex.Meter, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.OUT1Settings.SetPoint1), modifiedSensorSettings.DisplayUnitTypeIndex);
            double thePoint2 = Helper.Round(Helper.GetValueByUnitType(UnitTypeIndex.Meter, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.OUT1Settings.SetPoint2), modifiedSensorSettings.DisplayUnitTypeIndex);

            // Point-1 hysteresis bounds come from Helper.GetEnableHysteresis. startPoint pairs the
            // set point with PeakSearchStart, and endPoint pairs it with set point 2. The
            // hysteresis passes when it lies in [-startPoint, endPoint]: with startPoint 0.5 and
            // endPoint 1.2, both -0.5 and 1.2 pass while -0.6 fails.
            double startPoint = Helper.GetEnableHysteresis(theSetPoint, PeakSearchStart);
            double endPoint = Helper.GetEnableHysteresis(theSetPoint, thePoint2);

            // In any mode other than Window the upper bound is recomputed against PeakSearchEnd,
            // and the value computed from thePoint2 just above is discarded.
            if (modifiedSensorSettings.OUT1Settings.ActionMode != ActionMode.Window)
            {
                endPoint = Helper.GetEnableHysteresis(theSetPoint, PeakSearchEnd);
            }

            // Point-2 hysteresis is bounded below against set point 1 and above against
            // PeakSearchEnd. These two values are read only in the window branch.
            double startPoint2 = Helper.GetEnableHysteresis(thePoint2, theSetPoint);
            double endPoint2 = Helper.GetEnableHysteresis(thePoint2, PeakSearchEnd);

            // When IsOutPut is false, nothing in OUT1 is checked and the method returns true.
            if (modifiedSensorSettings.OUT1Settings.IsOutPut)
            {
                // Single-point checks apply only when the signal-strength output mode isn't
                // DetectionSection1. A single-point OUT1 with DetectionSection1 also fails the
                // Window test below and returns true unchecked. Action modes other than
                // SinglePoint and Window are not checked at all.
                if (modifiedSensorSettings.SignalStrengthSettings.OutputMode != SignalStrengthOutMode.DetectionSection1 && modifiedSensorSettings.OUT1Settings.ActionMode == ActionMode.SinglePoint)
                {
                    // IsInPeakSearchDistanceRange is given the stored SetPoint1, not the converted
                    // and rounded theSetPoint used for the bounds.
                    if (!IsInPeakSearchDistanceRange(modifiedSensorSettings.OUT1Settings.SetPoint1))
                    {
                        // The tab is switched to index 1 before Focus is called, because WinForms
                        // Focus has no effect on a control that isn't visible, such as one on an
                        // unselected tab page.
                        CommonInterface.TabControl.SelectedTabIndex = 1;

                        // The localized item name is inserted into the shared out-of-range message
                        // format. This single-point path uses the generic OUT set-point item key,
                        // while the window path uses the OUT1-specific one.
                        string settinsName = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_OUT_SET_POINT"));

                        MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_VALUE_IS_OUT_OF_RANG")), settinsName),
                                        CommonInterface.SoftName,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error,
                                        MessageBoxDefaultButton.Button1);

                        // Selecting the whole text lets the user type over the rejected value at
                        // once.
                        tabSensorBasicSettingsControl.OUT1SetPoint1NumericUpDown.Focus();
                        tabSensorBasicSettingsControl.OUT1SetPoint1NumericUpDown.Select(0, tabSensorBasicSettingsControl.OUT1SetPoint1NumericUpDown.Text.Length);
                        validState = false;
                    }
                    else
                    {
                        // Reached only when the set point is in range, so a call never reports
                        // both the set point and its hysteresis.
                        if (!(modifiedSensorSettings.OUT1Settings.DisplayPoint1Hysteresis >= -startPoint && modifiedSensorSettings.OUT1Settings.DisplayPoint1Hysteresis <= endPoint))
                        {
                            CommonInterface.TabControl.SelectedTabIndex = 1;

                            string settinsName = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_OUT1_SET_POINT1_HYSTERESIS"));

                            MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_VALUE_IS_OUT_OF_RANG")), settinsName),
                                            CommonInterface.SoftName,
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error,
                                            MessageBoxDefaultButton.Button1);

                            tabSensorBasicSettingsControl.OUT1SetPoint1HysteresisNumericUpDown.Focus();
                            tabSensorBasicSettingsControl.OUT1SetPoint1HysteresisNumericUpDown.Select(0, tabSensorBasicSettingsControl.OUT1SetPoint1HysteresisNumericUpDown.Text.Length);
                            validState = false;
                        }

                    }
                }
                else if (modifiedSensorSettings.OUT1Settings.ActionMode == ActionMode.Window)
                {
                    // Window mode checks in a fixed order, each step only when all earlier ones
                    // passed. The order is: set point 1 range, set point 2 range, point-1
                    // hysteresis, point-2 hysteresis, then set point 1 not greater than set point
                    // 2. This branch runs regardless of the signal-strength output mode.
                    if (!IsInPeakSearchDistanceRange(modifiedSensorSettings.OUT1Settings.SetPoint1))
                    {
                        CommonInterface.TabControl.SelectedTabIndex = 1;

                        string settinsName = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_OUT1_SET_POINT1"));

                        MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_VALUE_IS_OUT_OF_RANG")), settinsName),
                                        CommonInterface.SoftName,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error,
                                        MessageBoxDefaultButton.Button1);

                        tabSensorBasicSettingsControl.OUT1SetPoint1NumericUpDown.Focus();
                        tabSensorBasicSettingsControl.OUT1SetPoint1NumericUpDown.Select(0, tabSensorBasicSettingsControl.OUT1SetPoint1NumericUpDown.Text.Length);
                        validState = false;
                    }
                    else if (!IsInPeakSearchDistanceRange(modifiedSensorSettings.OUT1Settings.SetPoint2))
                    {
                        CommonInterface.TabControl.SelectedTabIndex = 1;

                        string settinsName = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_OUT1_SET_POINT2"));

                        MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_VALUE_IS_OUT_OF_RANG")), settinsName),
                                        CommonInterface.SoftName,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error,
                                        MessageBoxDefaultButton.Button1);

                        tabSensorBasicSettingsControl.OUT1SetPoint2NumericUpDown.Focus();
                        tabSensorBasicSettingsControl.OUT1SetPoint2NumericUpDown.Select(0, tabSensorBasicSettingsControl.OUT1SetPoint2NumericUpDown.Text.Length);
                        validState = false;
                    }
                    else
                    {
                        // Here endPoint still holds the bound computed from thePoint2, because the
                        // PeakSearchEnd override applies only outside window mode. Point-1
                        // hysteresis is thus limited above by its margin to set point 2.
                        if (!(modifiedSensorSettings.OUT1Settings.DisplayPoint1Hysteresis >= -startPoint && modifiedSensorSettings.OUT1Settings.DisplayPoint1Hysteresis <= endPoint))
                        {
                            CommonInterface.TabControl.SelectedTabIndex = 1;

                            string settinsName = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_OUT1_SET_POINT1_HYSTERESIS"));

                            MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_VALUE_IS_OUT_OF_RANG")), settinsName),
                                            CommonInterface.SoftName,
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error,
                                            MessageBoxDefaultButton.Button1);

                            tabSensorBasicSettingsControl.OUT1SetPoint1HysteresisNumericUpDown.Focus();
                            tabSensorBasicSettingsControl.OUT1SetPoint1HysteresisNumericUpDown.Select(0, tabSensorBasicSettingsControl.OUT1SetPoint1HysteresisNumericUpDown.Text.Length);
                            validState = false;
                        }
                        else
                        {
                            // Uses startPoint2 and endPoint2, so the allowed point-2 hysteresis
                            // runs from minus its GetEnableHysteresis margin to set point 1 up to
                            // its margin to PeakSearchEnd.
                            if (!(modifiedSensorSettings.OUT1Settings.DisplayPoint2Hysteresis >= -startPoint2 && modifiedSensorSettings.OUT1Settings.DisplayPoint2Hysteresis <= endPoint2))
                            {
                                CommonInterface.TabControl.SelectedTabIndex = 1;

                                string settinsName = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_OUT1_SET_POINT2_HYSTERESIS"));

                                MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_VALUE_IS_OUT_OF_RANG")), settinsName),
                                                CommonInterface.SoftName,
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Error,
                                                MessageBoxDefaultButton.Button1);

                                tabSensorBasicSettingsControl.OUT1SetPoint2HysteresisNumericUpDown.Focus();
                                tabSensorBasicSettingsControl.OUT1SetPoint2HysteresisNumericUpDown.Select(0, tabSensorBasicSettingsControl.OUT1SetPoint2HysteresisNumericUpDown.Text.Length);
                                validState = false;
                            }
                            else if (modifiedSensorSettings.OUT1Settings.SetPoint1 > modifiedSensorSettings.OUT1Settings.SetPoint2)
                            {
                                // The order check compares the stored set points, not the rounded
                                // display values. Equal points pass (2.0 and 2.0), while 2.5
                                // against 2.0 fails and focus returns to set point 1.
                                string settinsName1 = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_OUT1_SET_POINT1"));
                                string settinsName2 = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_OUT1_SET_POINT2"));
                                CommonInterface.TabControl.SelectedTabIndex = 1;

                                // This message format takes two arguments, the names of set point
                                // 1 and set point 2 in that order.
                                MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_SET_POINT1_IS_BIGGER_SET_POINT2")), settinsName1, settinsName2),
                                            CommonInterface.SoftName,
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error,
                                            MessageBoxDefaultButton.Button1);

                                tabSensorBasicSettingsControl.OUT1SetPoint1NumericUpDown.Focus();
                                tabSensorBasicSettingsControl.OUT1SetPoint1NumericUpDown.Select(0, tabSensorBasicSettingsControl.OUT1SetPoint1NumericUpDown.Text.Length);
                                validState = false;
                            }
                        }
                    }
                }
            }
            return validState;
        }

        /// <summary>
        /// 有效性验证OUT2桩号
        /// </summary>
        private bool ValidOUT2Settings()
        {
            // Unlike OUT1, OUT2 has no IsOutPut gate, and its branches test
            // OUT2Settings.OutputMode against CQOutputMode.DetectionSection2. Otherwise the bounds
            // and the order of checks match ValidOUT1Settings.
            bool validState = true;

            double theSetPoint = Helper.Round(Helper.GetValueByUnitType(UnitTypeIndex.Meter, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.OUT2Settings.SetPoint1), modifiedSensorSettings.DisplayUnitTypeIndex);
            double thePoint2 = Helper.Round(Helper.GetValueByUnitType(UnitTypeIndex.Meter, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.OUT2Settings.SetPoint2), modifiedSensorSettings.DisplayUnitTypeIndex);

            double startPoint = Helper.GetEnableHysteresis(theSetPoint, PeakSearchStart);
            double endPoint = Helper.GetEnableHysteresis(theSetPoint, thePoint2);
            // As for OUT1, the upper point-1 bound is recomputed against PeakSearchEnd in any mode
            // other than Window.
            if (modifiedSensorSettings.OUT2Settings.ActionMode != ActionMode.Window)
            {
                endPoint = Helper.GetEnableHysteresis(theSetPoint, PeakSearchEnd);
            }

            double startPoint2 = Helper.GetEnableHysteresis(thePoint2, theSetPoint);
            double endPoint2 = Helper.GetEnableHysteresis(thePoint2, PeakSearchEnd);

            // When OutputMode is DetectionSection2, neither branch runs in either action mode, and
            // OUT2 passes without checks. Action modes other than SinglePoint and Window also pass
            // unchecked.
            if (modifiedSensorSettings.OUT2Settings.OutputMode != CQOutputMode.DetectionSection2 && modifiedSensorSettings.OUT2Settings.ActionMode == ActionMode.SinglePoint)
            {
                if (!IsInPeakSearchDistanceRange(modifiedSensorSettings.OUT2Settings.SetPoint1))
                {
                    CommonInterface.TabControl.SelectedTabIndex = 1;
                    // Like OUT1's single-point path, this uses the generic OUT set-point item key
                    // rather than an OUT2-specific one.
                    string settinsName = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_OUT_SET_POINT"));

                    MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_VALUE_IS_OUT_OF_RANG")), settinsName),
                                    CommonInterface.SoftName,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error,
                                    MessageBoxDefaultButton.Button1);

                    tabSensorBasicSettingsControl.OUT2SetPoint1NumericUpDown.Focus();
                    tabSensorBasicSettingsControl.OUT2SetPoint1NumericUpDown.Select(0, tabSensorBasicSettingsControl.OUT2SetPoint1NumericUpDown.Text.Length);
                    validState = false;
                }
                else
                {
                    if (!(modifiedSensorSettings.OUT2Settings.DisplayPoint1Hysteresis >= -startPoint && modifiedSensorSettings.OUT2Settings.DisplayPoint1Hysteresis <= endPoint))
                    {
                        CommonInterface.TabControl.SelectedTabIndex = 1;

                        string settinsName = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_OUT2_SET_POINT1_HYSTERESIS"));

                        MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_VALUE_IS_OUT_OF_RANG")), settinsName),
                                        CommonInterface.SoftName,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error,
                                        MessageBoxDefaultButton.Button1);

                        tabSensorBasicSettingsControl.OUT2SetPoint1HysteresisNumericUpDown.Focus();
                        tabSensorBasicSettingsControl.OUT2SetPoint1HysteresisNumericUpDown.Select(0, tabSensorBasicSettingsControl.OUT2SetPoint1HysteresisNumericUpDown.Text.Length);
                        validState = false;
                    }
                }
            }
            else if (modifiedSensorSettings.OUT2Settings.OutputMode != CQOutputMode.DetectionSection2 && modifiedSensorSettings.OUT2Settings.ActionMode == ActionMode.Window)
            {
                // The window branch also requires OutputMode not to be DetectionSection2, unlike
                // OUT1's window branch, which ignores the signal-strength mode.
                if (!IsInPeakSearchDistanceRange(modifiedSensorSettings.OUT2Settings.SetPoint1))
                {
                    CommonInterface.TabControl.SelectedTabIndex = 1;

                    string settinsName = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_OUT2_SET_POINT1"));
                    MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_VALUE_IS_OUT_OF_RANG")), settinsName),
                                    CommonInterface.SoftName,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error,
                                    MessageBoxDefaultButton.Button1);

                    tabSensorBasicSettingsControl.OUT2SetPoint1NumericUpDown.Focus();
                    tabSensorBasicSettingsControl.OUT2SetPoint1NumericUpDown.Select(0, tabSensorBasicSettingsControl.OUT2SetPoint1NumericUpDown.Text.Length);
                    validState = false;
                }
                else if (!IsInPeakSearchDistanceRange(modifiedSensorSettings.OUT2Settings.SetPoint2))
                {
                    CommonInterface.TabControl.SelectedTabIndex = 1;

                    string settinsName = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_OUT2_SET_POINT2"));
                    MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_VALUE_IS_OUT_OF_RANG")), settinsName),
                                    CommonInterface.SoftName,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error,
                                    MessageBoxDefaultButton.Button1);

                    tabSensorBasicSettingsControl.OUT2SetPoint2NumericUpDown.Focus();
                    tabSensorBasicSettingsControl.OUT2SetPoint2NumericUpDown.Select(0, tabSensorBasicSettingsControl.OUT2SetPoint2NumericUpDown.Text.Length);
                    validState = false;
                }
                else
                {
                    // endPoint here is still the bound computed against set point 2, since only
                    // non-window modes replace it with the PeakSearchEnd bound.
                    if (!(modifiedSensorSettings.OUT2Settings.DisplayPoint1Hysteresis >= -startPoint && modifiedSensorSettings.OUT2Settings.DisplayPoint1Hysteresis <= endPoint))
                    {
                        CommonInterface.TabControl.SelectedTabIndex = 1;

                        string settinsName = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_OUT2_SET_POINT1_HYSTERESIS"));

                        MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_VALUE_IS_OUT_OF_RANG")), settinsName),
                                        CommonInterface.SoftName,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error,
                                        MessageBoxDefaultButton.Button1);

                        tabSensorBasicSettingsControl.OUT2SetPoint1HysteresisNumericUpDown.Focus();
                        tabSensorBasicSettingsControl.OUT2SetPoint1HysteresisNumericUpDown.Select(0, tabSensorBasicSettingsControl.OUT2SetPoint1HysteresisNumericUpDown.Text.Length);
                        validState = false;
                    }
                    else
                    {
                        // Reached only after both set points and the point-1 hysteresis passed.
                        // Point-2 hysteresis must lie in [-startPoint2, endPoint2].
                        if (!(modifiedSensorSettings.OUT2Settings.DisplayPoint2Hysteresis >= -startPoint2 && modifiedSensorSettings.OUT2Settings.DisplayPoint2Hysteresis <= endPoint2))
                        {
                            CommonInterface.TabControl.SelectedTabIndex = 1;

                            string settinsName = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_OUT2_SET_POINT2_HYSTERESIS"));

                            MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_VALUE_IS_OUT_OF_RANG")), settinsName),
                                            CommonInterface.SoftName,
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error,
                                            MessageBoxDefaultButton.Button1);

                            tabSensorBasicSettingsControl.OUT2SetPoint2HysteresisNumericUpDown.Focus();
                            tabSensorBasicSettingsControl.OUT2SetPoint2HysteresisNumericUpDown.Select(0, tabSensorBasicSettingsControl.OUT2SetPoint2HysteresisNumericUpDown.Text.Length);
                            validState = false;
                        }
                        else if (modifiedSensorSettings.OUT2Settings.SetPoint1 > modifiedSensorSettings.OUT2Settings.SetPoint2)
                        {
                            // Set point 1 must not exceed set point 2. Equal values pass, and a
                            // failure focuses set point 1 rather than set point 2.
                            string settinsName1 = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_OUT2_SET_POINT1"));
                            string settinsName2 = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_OUT2_SET_POINT2"));
                            CommonInterface.TabControl.SelectedTabIndex = 1;

                            MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_SET_POINT1_IS_BIGGER_SET_POINT2")), settinsName1, settinsName2),
                                        CommonInterface.SoftName,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error,
                                        MessageBoxDefaultButton.Button1);

                            tabSensorBasicSettingsControl.OUT2SetPoint1NumericUpDown.Focus();
                            tabSensorBasicSettingsControl.OUT2SetPoint1NumericUpDown.Select(0, tabSensorBasicSettingsControl.OUT2SetPoint1NumericUpDown.Text.Length);
                            validState = false;
                        }
                    }
                }
            }
            // Returns true unless a branch above showed an error box and cleared validState.
            return validState;
        }
    }
}
