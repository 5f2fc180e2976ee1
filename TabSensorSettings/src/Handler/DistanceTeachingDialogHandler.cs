using System;
using System.Windows.Forms;
using GlobalReference;
using GlobalReference.Enums;
using GlobalReference.ResourceManagement;
using InterfaceImplement.Implement;
using RadarSensorEntity.Entities.Out;
using RadarSensorEntity.Entities.Settings;

namespace TabSensorSettings.Handler
{
    /// <summary>
    /// Drives the distance teaching dialog of OUT1, OUT2 and the analog output. While the dialog is
    /// open the host feeds it the live distance (TEACHING_CURRENT_VALUE, in the stored unit, mm).
    /// A teach takes that distance and writes the result into the modified settings at once; the
    /// caller shows them after the dialog closes.
    /// - One-point teaching: set point 1 is the current distance.
    /// - Two-point teaching: two distances are taken. A window output and the analog output get them
    ///   as set points 1 and 2, the nearer first; a single-point output gets the middle between them as set point 1.
    /// - Full auto teaching: from start to end the nearest distance is kept; set point 1 is that
    ///   distance moved by the teach offset (percent).
    /// </summary>
    public class DistanceTeachingDialogHandler : CommonInterface
    {
        private static DistanceTeachingDialogHandler distanceTeachingDialogHandler;

        public static DistanceTeachingDialogHandler Instance
        {
            get
            {
                if (distanceTeachingDialogHandler == null)
                {
                    distanceTeachingDialogHandler = new DistanceTeachingDialogHandler();
                }
                return distanceTeachingDialogHandler;
            }
        }

        private DistanceTeachingForm distanceTeachingForm;
        private TeachingTarget teachingTarget;
        private double setPoint1;
        private double setPoint1Hysteresis;
        private double setPoint2;
        private double setPoint2Hysteresis;
        private double teachOffset;

        /// <summary>
        /// The last live distance, NaN until one arrives.
        /// </summary>
        private double currentValue = double.NaN;

        /// <summary>
        /// First distance of two-point teaching, NaN until taken.
        /// </summary>
        private double firstPoint = double.NaN;

        /// <summary>
        /// Nearest distance seen since full auto teaching started; NaN when it is not running.
        /// </summary>
        private double nearestValue = double.NaN;

        public override void Initialize(object originalObject, object modifiedObject)
        {
            originalSensorSettings = (SensorSettings)originalObject;
            modifiedSensorSettings = (SensorSettings)modifiedObject;
        }

        public bool IsDistanceTeachingDialogShown()
        {
            return distanceTeachingForm != null && distanceTeachingForm.Visible;
        }

        /// <summary>
        /// Shows the dialog modally. The set points and the offset are in the stored form (mm, and
        /// 100 + percent for hysteresis and offset).
        /// </summary>
        public void ShowDistanceTeachingDialog(double setPoint1, double setPoint1Hysteresis, double setPoint2, double setPoint2Hysteresis,
            TeachingTarget teachingTarget, string setPoint1Text, string setPoint2Text, double teachOffset)
        {
            this.setPoint1 = setPoint1;
            this.setPoint1Hysteresis = setPoint1Hysteresis;
            this.setPoint2 = setPoint2;
            this.setPoint2Hysteresis = setPoint2Hysteresis;
            this.teachingTarget = teachingTarget;
            this.teachOffset = teachOffset;
            currentValue = double.NaN;
            firstPoint = double.NaN;
            nearestValue = double.NaN;

            using (distanceTeachingForm = new DistanceTeachingForm())
            {
                DistanceTeachingForm form = distanceTeachingForm;
                MultiLanguage.Instance.UpdateControlText(form);
                form.SetPoint1Label.Text = setPoint1Text;
                form.SetPoint2Label.Text = setPoint2Text;
                string unitText = Helper.GetUnitString(modifiedSensorSettings.DisplayUnitTypeIndex);
                form.CurrentValueUnitLabel.Text = unitText;
                form.SetPoint1UnitLabel.Text = unitText;
                form.SetPoint2UnitLabel.Text = unitText;
                Helper.SetDecimalPlacesForNumericUpDown(form.SetPoint1NumericUpDown, modifiedSensorSettings.DisplayUnitTypeIndex);
                Helper.SetDecimalPlacesForNumericUpDown(form.SetPoint2NumericUpDown, modifiedSensorSettings.DisplayUnitTypeIndex);
                string rangeText = string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_DISTANCE_RANGE")),
                    ToDisplay(modifiedSensorSettings.ServiceSettings.PeakSearchStart), ToDisplay(modifiedSensorSettings.ServiceSettings.PeakSearchEnd), unitText);
                form.SetPoint1RangeLabel.Text = rangeText;
                form.SetPoint2RangeLabel.Text = rangeText;
                form.TeachOffsetNumericUpDown.Value = (decimal)Helper.GetDisplayHysteresis(teachOffset);

                // The analog output has no hysteresis and is always taught at two points.
                bool isAnalog = teachingTarget == TeachingTarget.Analog;
                form.SetPoint1HysteresisLabel.Visible = form.SetPoint1HysteresisNumericUpDown.Visible = !isAnalog;
                form.SetPoint2HysteresisLabel.Visible = form.SetPoint2HysteresisNumericUpDown.Visible = !isAnalog;
                form.SetPoint1HysteresisRangeLabel.Visible = form.SetPoint2HysteresisRangeLabel.Visible = !isAnalog;
                form.SetPoint1PercentLabel.Visible = form.SetPoint2PercentLabel.Visible = !isAnalog;
                form.OneTuningRadioButton.Enabled = form.ForwardRadioButton.Enabled = !isAnalog;
                TeachingMode teachingMode = isAnalog ? TeachingMode.TwoPoints : GetOUTSettings().TeachingMode;
                form.OneTuningRadioButton.Checked = teachingMode == TeachingMode.OnePoint;
                form.ForwardRadioButton.Checked = teachingMode == TeachingMode.Forward;
                form.TwoTuningRadioButton.Checked = !form.OneTuningRadioButton.Checked && !form.ForwardRadioButton.Checked;

                form.OneTuningRadioButton.CheckedChanged += TeachingModeRadioButton_CheckedChanged;
                form.TwoTuningRadioButton.CheckedChanged += TeachingModeRadioButton_CheckedChanged;
                form.ForwardRadioButton.CheckedChanged += TeachingModeRadioButton_CheckedChanged;
                form.TeachingButton.Click += TeachingButton_Click;
                form.Point1Button.Click += Point1Button_Click;
                form.Point2Button.Click += Point2Button_Click;
                form.ForwardButtonStart.Click += ForwardButtonStart_Click;
                form.ForwardButtonEnd.Click += ForwardButtonEnd_Click;
                form.DotsTimer.Tick += DotsTimer_Tick;

                UpdateTeachingModeButtons();
                ShowSetPoints();
                form.ShowDialog(MainForm);
                form.DotsTimer.Stop();
            }
            distanceTeachingForm = null;
        }

        /// <summary>
        /// Takes the live distance; called from any thread.
        /// </summary>
        public void UpdateCurrentValue(object itemValue)
        {
            double value;
            DistanceTeachingForm form = distanceTeachingForm;
            if (form == null || !form.IsHandleCreated || !double.TryParse(Convert.ToString(itemValue), out value))
            {
                return;
            }
            if (form.InvokeRequired)
            {
                form.BeginInvoke(new Action(() => UpdateCurrentValue(itemValue)));
                return;
            }
            currentValue = value;
            if (!double.IsNaN(nearestValue))
            {
                nearestValue = Math.Min(nearestValue, value);
            }
            form.CurrentValueLabel.Text = ToDisplay(value).ToString();
        }

        private void TeachingModeRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
            {
                firstPoint = double.NaN;
                StopFullAutoTeaching();
                UpdateTeachingModeButtons();
            }
        }

        /// <summary>
        /// One-point teaching shows the teaching button, two-point the point 1 and point 2 buttons,
        /// full auto its start and end buttons and the teach offset.
        /// </summary>
        private void UpdateTeachingModeButtons()
        {
            DistanceTeachingForm form = distanceTeachingForm;
            bool isTwoPoints = form.TwoTuningRadioButton.Checked;
            bool isForward = form.ForwardRadioButton.Checked;
            form.TeachingButton.Visible = form.OneTuningRadioButton.Checked;
            form.Point1Button.Visible = form.Point2Button.Visible = isTwoPoints;
            form.Point2Button.Enabled = false;
            form.ForwardButtonStart.Visible = form.ForwardButtonEnd.Visible = isForward;
            form.ForwardButtonStart.Enabled = true;
            form.ForwardButtonEnd.Enabled = false;
            form.ArrowLabel.Visible = isTwoPoints || isForward;
            form.TeachOffsetPanel.Visible = isForward;
            form.DotsLabel.Text = string.Empty;
        }

        private void TeachingButton_Click(object sender, EventArgs e)
        {
            if (!double.IsNaN(currentValue))
            {
                setPoint1 = currentValue;
                SaveTeachingResult(TeachingMode.OnePoint);
            }
        }

        private void Point1Button_Click(object sender, EventArgs e)
        {
            if (!double.IsNaN(currentValue))
            {
                firstPoint = currentValue;
                distanceTeachingForm.SetPoint1NumericUpDown.Value = (decimal)ToDisplay(firstPoint);
                distanceTeachingForm.Point2Button.Enabled = true;
            }
        }

        private void Point2Button_Click(object sender, EventArgs e)
        {
            if (double.IsNaN(currentValue) || double.IsNaN(firstPoint))
            {
                return;
            }
            // The page keeps the analog set point 1 below set point 2, as a window's.
            if (teachingTarget == TeachingTarget.Analog || GetOUTSettings().ActionMode == ActionMode.Window)
            {
                setPoint1 = Math.Min(firstPoint, currentValue);
                setPoint2 = Math.Max(firstPoint, currentValue);
            }
            else
            {
                setPoint1 = (firstPoint + currentValue) / 2;
            }
            firstPoint = double.NaN;
            distanceTeachingForm.Point2Button.Enabled = false;
            SaveTeachingResult(TeachingMode.TwoPoints);
        }

        private void ForwardButtonStart_Click(object sender, EventArgs e)
        {
            nearestValue = double.IsNaN(currentValue) ? double.MaxValue : currentValue;
            distanceTeachingForm.ForwardButtonStart.Enabled = false;
            distanceTeachingForm.ForwardButtonEnd.Enabled = true;
            distanceTeachingForm.DotsTimer.Start();
        }

        private void ForwardButtonEnd_Click(object sender, EventArgs e)
        {
            double nearest = nearestValue;
            StopFullAutoTeaching();
            if (!double.IsNaN(nearest) && nearest != double.MaxValue)
            {
                double offset = (double)distanceTeachingForm.TeachOffsetNumericUpDown.Value;
                setPoint1 = Math.Round(Helper.CaculatePointHysteresis(nearest, offset));
                teachOffset = Helper.GetOriginalHysteresis(offset);
                SaveTeachingResult(TeachingMode.Forward);
            }
        }

        private void StopFullAutoTeaching()
        {
            nearestValue = double.NaN;
            distanceTeachingForm.DotsTimer.Stop();
            distanceTeachingForm.DotsLabel.Text = string.Empty;
            distanceTeachingForm.ForwardButtonStart.Enabled = true;
            distanceTeachingForm.ForwardButtonEnd.Enabled = false;
        }

        /// <summary>
        /// While full auto teaching runs, a growing row of dots shows it is in progress.
        /// </summary>
        private void DotsTimer_Tick(object sender, EventArgs e)
        {
            Label dots = distanceTeachingForm.DotsLabel;
            dots.Text = dots.Text.Length >= 5 ? string.Empty : dots.Text + CommonSettings.TEACHING_IN_PROGRESS_FLAG;
        }

        /// <summary>
        /// Writes the taught values into the modified settings and shows them.
        /// </summary>
        private void SaveTeachingResult(TeachingMode teachingMode)
        {
            if (teachingTarget == TeachingTarget.Analog)
            {
                modifiedSensorSettings.AnalogSettings.SetPoint1 = setPoint1;
                modifiedSensorSettings.AnalogSettings.SetPoint2 = setPoint2;
            }
            else
            {
                OUTSettings outSettings = GetOUTSettings();
                outSettings.SetPoint1 = setPoint1;
                outSettings.SetPoint2 = setPoint2;
                outSettings.TeachingMode = teachingMode;
                outSettings.TeachOffset = teachOffset;
            }
            ShowSetPoints();
        }

        private void ShowSetPoints()
        {
            DistanceTeachingForm form = distanceTeachingForm;
            form.SetPoint1NumericUpDown.Value = (decimal)ToDisplay(setPoint1);
            form.SetPoint2NumericUpDown.Value = (decimal)ToDisplay(setPoint2);
            form.SetPoint1HysteresisNumericUpDown.Value = (decimal)Helper.GetDisplayHysteresis(setPoint1Hysteresis);
            form.SetPoint2HysteresisNumericUpDown.Value = (decimal)Helper.GetDisplayHysteresis(setPoint2Hysteresis);
        }

        private OUTSettings GetOUTSettings()
        {
            return teachingTarget == TeachingTarget.OUT2 ? (OUTSettings)modifiedSensorSettings.OUT2Settings : modifiedSensorSettings.OUT1Settings;
        }

        /// <summary>
        /// A stored distance (mm) in the display unit.
        /// </summary>
        private double ToDisplay(double value)
        {
            UnitTypeIndex unit = modifiedSensorSettings.DisplayUnitTypeIndex;
            return Helper.Round(Helper.GetValueByUnitType(UnitTypeIndex.MM, unit, value), unit);
        }
    }
}
