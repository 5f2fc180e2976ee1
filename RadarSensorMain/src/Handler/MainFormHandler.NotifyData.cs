/*
 * Refreshes the main window's sensor readout from incoming measurement frames.
 * UpdateMainFormControlStatus acts only while the Bluetooth LE link is connected: it refreshes
 * both digital outputs and decides from the stored sensor settings which status boxes are shown.
 * ApplyNotifyDataMessage shows the first peak of a waveform frame and records the OUT1 and OUT2
 * results. ApplyNotifyDataMessageAmplify shows a single peak and merges each output's result with
 * a signal-strength result. The fields out1LastResult, out2LastResult and lastResult carry over
 * between calls, and both notify handlers finish by painting the two status boxes from them.
 */
using System;
using System.Collections.Generic;

using System.IO.Compression;
using System.IO.Ports;
using System.Windows.Forms;


using FilesOperatorPlugin;

using GlobalReference;
using GlobalReference.Enums;

using InterfaceImplement.Implement;

using LogInfoManager;

using RadarSensorCommunication;

using RadarSensorEntity.Entities.Out;
using RadarSensorEntity.Entities.Settings;
using RadarSensorEntity.Entities.Signal;

using RadarSensorMain.Properties;


namespace RadarSensorMain.Handler
{
    public partial class MainFormHandler : CommonInterface
    {
        #region Methods - Main Feature Part
        public void UpdateMainFormControlStatus()
        {
            if (BluetoothLECommunication.Instance.IsConnected)
            {
                UpdateOUT1OutputStatus(null);
                UpdateOUT2OutputStatus(null);

                // Applies OUT1's settings that is determined by sensor settings.
                if (originalSensorSettings.OUT1Settings.OutputMode != DIOOutputMode.NotUsed
                    && originalSensorSettings.OUT1Settings.ActionMode == ActionMode.Function)
                {
                    // OUT1 is shown only when its output mode is not NotUsed and its action mode
                    // is Function. Otherwise the box is painted in the off state, and its
                    // visibility is left unchanged here.
                    mainForm.OUT1StatusTextBox.Visible = true;

                    UpdateStatusTextBox(true, mainForm.OUT1StatusTextBox, OUT1Settings.OUTPUT_BACK_COLOR, OUT1Settings.OUTPUT_FORE_COLOR);
                }
                else
                {
                    UpdateStatusTextBox(false, mainForm.OUT1StatusTextBox, OUT1Settings.OUTPUT_BACK_COLOR, OUT1Settings.OUTPUT_FORE_COLOR);
                }

                // Applies OUT2's settings that is determined by sensor settings.
                if (originalSensorSettings.OUT2Settings.ActionMode == ActionMode.Function)
                {
                    // Unlike OUT1, OUT2's box depends only on the action mode, not on the output
                    // mode.
                    mainForm.OUT2StatusTextBox.Visible = true;

                    UpdateStatusTextBox(true, mainForm.OUT2StatusTextBox, OUT2Settings.OUTPUT_BACK_COLOR, OUT1Settings.OUTPUT_FORE_COLOR);
                }
                else
                {
                    UpdateStatusTextBox(false, mainForm.OUT2StatusTextBox, OUT2Settings.OUTPUT_BACK_COLOR, OUT1Settings.OUTPUT_FORE_COLOR);
                }
            }
        }

        // Need to renew the message when receiving a notify data frame. If notify signal is stopped (Ex. Movement of object has been stopped), don't draw new output data, peak info and measured value but keep the old data.
        public void ApplyNotifyDataMessage(WaveformEntity waveformEntity)
        {
            mainForm.SensorInfoPanel.Visible = true;

            // UI Setting Step : Sets the distance of wave form data and amplitude.
            int decimalPlaces = Helper.GetDecimalPlaces(modifiedSensorSettings.DisplayUnitTypeIndex);     // Checks decimal places determined by display unit type index.

            // An exact distance of 0.0 is treated as no detected peak: the distance reads " - "
            // and the amplitude reads "0", with the amplitude label kept visible.
            if (waveformEntity.PeakInfo1.Distance != 0.0)
            {
                // The distance is converted from the default unit to the display unit, then
                // rounded to that unit's decimal places. For example, with 1 decimal place a
                // converted 123.456 is shown as 123.5.
                mainForm.DistanceLabel.Text = Math.Round(Helper.GetValueByUnitType(UnitTypeIndex.Default, modifiedSensorSettings.DisplayUnitTypeIndex, waveformEntity.PeakInfo1.Distance), decimalPlaces).ToString();
                mainForm.AmplitudeLabel.Text = waveformEntity.PeakInfo1.Amplitude.ToString();
                mainForm.AmplitudeLabel.Visible = true;
            }
            else
            {
                mainForm.DistanceLabel.Text = " - ";
                mainForm.AmplitudeLabel.Visible = true;
                mainForm.AmplitudeLabel.Text = "0";
            }

            // UI Setting Step : Stable Output, Output1, 2
            UpdateOUT1OutputStatus(waveformEntity.PeakInfo1);
            UpdateOUT2OutputStatus(waveformEntity.PeakInfo1);

            // The OUT1 result is taken from the frame only while its status box is visible.
            // Otherwise out1LastResult keeps its earlier value, and the box is repainted with it
            // below.
            if (mainForm.OUT1StatusTextBox.Visible == true)
            {
                out1LastResult = waveformEntity.Out1Output == Status.On;
                mainForm.Out1StableOutputLabel.Visible = (waveformEntity.Out1StableOutput == Status.On);
            }
            else
            {
                mainForm.Out1StableOutputLabel.Visible = false;
            }

            // OUT2 follows the same rule as OUT1, using its own box and stable-output label.
            if (mainForm.OUT2StatusTextBox.Visible == true)
            {
                out2LastResult = waveformEntity.Out2Output == Status.On;
                mainForm.Out2StableOutputLabel.Visible = (waveformEntity.Out2StableOutput == Status.On);
            }
            else
            {
                mainForm.Out2StableOutputLabel.Visible = false;
            }

            // UI Setting Step : Analog Output
            // Analog Output status and Dis/mA value depend on DeviceType property.
            if (originalSensorSettings.IsSupportAnalog == true)
            {
                // Analog Output
                UpdateAnalogOutputStatus(waveformEntity.PeakInfo1);

                // Display mA/V value
                if (SensorSettings.FirmwareSupportedProperties.IsSupportNewNotifyWaveFormat())
                {
                    // The analog value is written only for firmware with the newer notify format,
                    // rounded to two places, so 4.567 reads 4.57. With older firmware the label
                    // keeps its previous text.
                    mainForm.DisplayVolOrmAValueLabel.Text = Math.Round((double)waveformEntity.AnalogOutputValue, 2).ToString();
                }
            }
            else
            {
                // On devices without analog support, all analog widgets are hidden and their texts
                // are cleared.
                mainForm.DisplayVolOrmALabel.Text = string.Empty;
                mainForm.DisplayVolOrmALabel.Visible = false;
                mainForm.DisplayVolOrmAValueLabel.Visible = false;
                mainForm.AnalogOutputWireLabel.Visible = false;

                mainForm.DisplayVolOrmALabelUnitType.Text = string.Empty;
                mainForm.AnalogOutputStatusLabel.Visible = false;
            }

            // Both boxes are painted from the stored results, which can come from an earlier frame
            // when a box was hidden.
            UpdateStatusTextBox(out1LastResult, mainForm.OUT1StatusTextBox, OUT1Settings.OUTPUT_BACK_COLOR, OUT1Settings.OUTPUT_FORE_COLOR);
            UpdateStatusTextBox(out2LastResult, mainForm.OUT2StatusTextBox, OUT2Settings.OUTPUT_BACK_COLOR, OUT2Settings.OUTPUT_FORE_COLOR);
        }

        /// <summary>
        /// Variant for the amplify path, which receives one peak plus the full peak list. The zero
        /// test reads Distance, but the value shown comes from MonitoringDistance. The
        /// stable-output labels are not touched here.
        /// </summary>
        public void ApplyNotifyDataMessageAmplify(List<PeakInfo> peakInfoList, PeakInfo peakInfo)
        {
            mainForm.SensorInfoPanel.Visible = true;

            int decimalPlaces = Helper.GetDecimalPlaces(modifiedSensorSettings.DisplayUnitTypeIndex);     // Checks decimal places determined by display unit type index.

            if (peakInfo.Distance != 0)
            {
                mainForm.DistanceLabel.Text = Math.Round(Helper.GetValueByUnitType(UnitTypeIndex.Default, modifiedSensorSettings.DisplayUnitTypeIndex, peakInfo.MonitoringDistance), decimalPlaces).ToString();
                mainForm.AmplitudeLabel.Text = peakInfo.Amplitude.ToString();
                mainForm.AmplitudeLabel.Visible = true;
            }
            else
            {
                mainForm.DistanceLabel.Text = " - ";
                mainForm.AmplitudeLabel.Visible = true;
                mainForm.AmplitudeLabel.Text = "0";
            }

            UpdateOUT1OutputStatus(peakInfo);
            UpdateOUT2OutputStatus(peakInfo);

            if (originalSensorSettings.IsSupportAnalog == true)
            {
                UpdateAnalogOutputStatus(peakInfo);
            }
            else
            {
                mainForm.DisplayVolOrmALabel.Text = string.Empty;
                mainForm.DisplayVolOrmALabel.Visible = false;
                mainForm.DisplayVolOrmAValueLabel.Visible = false;
                mainForm.AnalogOutputWireLabel.Visible = false;

                mainForm.DisplayVolOrmALabelUnitType.Text = string.Empty;
                mainForm.AnalogOutputStatusLabel.Visible = false;
            }

            switch (originalSensorSettings.SignalStrengthSettings.OutputMode)
            {
                // If out mode is amplitude, out checks amplitude by multiplying OUT1 threshold coefficient.
                case SignalStrengthOutMode.Amplitude:
                    // With no peak, lastResult is recomputed from its previous value, the
                    // settings, the peak and the shared stLinePointList. Any detected peak turns
                    // the signal-strength result on.
                    if (peakInfo.Distance == 0)
                    {
                        lastResult = SensorLogicManager.Instance.UpdateAmplitudeOFFOutputStatus(lastResult, originalSensorSettings, peakInfo, CommonInterface.stLinePointList, null);
                    }
                    else
                    {
                        lastResult = true;
                    }
                    break;

                // If mode is mif ( Max Intensity Each Frame Mode )
                case SignalStrengthOutMode.MIFRE:
                    // In this mode OUT1 is preset on and OUT2 off before merging with lastResult.
                    // OUT2 therefore ends off whether or not it is flagged as an output, and a
                    // flagged OUT1 ends equal to lastResult.
                    out1LastResult = true;
                    out2LastResult = false;

                    // The MIFRE result is derived from the whole peak list rather than the single
                    // peak. For any mode not listed in this switch, lastResult keeps its value
                    // from the previous call.
                    lastResult = SensorLogicManager.Instance.UpdateMifreOutputStatus(lastResult, originalSensorSettings, peakInfoList);
                    break;
            }

            // A flagged output is on only when both its own result and the signal-strength result
            // are true. For example, out1LastResult true with lastResult false gives false.
            // Unflagged outputs keep their own result.
            if (originalSensorSettings.OUT1Settings.IsOutPut == true)
            {
                out1LastResult = out1LastResult & lastResult;
            }
            if (originalSensorSettings.OUT2Settings.IsOutPut == true)
            {
                out2LastResult = out2LastResult & lastResult;
            }

            // The merged results are painted last, so the boxes reflect the signal-strength logic
            // applied above.
            UpdateStatusTextBox(out1LastResult, mainForm.OUT1StatusTextBox, OUT1Settings.OUTPUT_BACK_COLOR, OUT1Settings.OUTPUT_FORE_COLOR);
            UpdateStatusTextBox(out2LastResult, mainForm.OUT2StatusTextBox, OUT2Settings.OUTPUT_BACK_COLOR, OUT2Settings.OUTPUT_FORE_COLOR);
        }
        #endregion
    }

    // for checkbox CheckedChanged event
    public delegate void CheckBoxClickedHandler(bool state);
}
