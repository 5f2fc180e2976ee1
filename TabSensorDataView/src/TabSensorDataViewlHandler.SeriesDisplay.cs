/*
 * Drives what the sensor chart shows for the output set points, the signal strength and amplitude
 * lines and the reflector and shield amplitude. It also applies colours and axis options that
 * arrive as named settings, and builds the short point lists that draw those lines. Each ShowHide
 * method compares the modifiedSensorSettings value with the originalSensorSettings value through
 * Helper.IsShowHideModify and uses the result to toggle a parallel "Modify…" series, so edited
 * values appear beside the committed ones. Every line builder clears a list that the caller passes
 * in, fills it with two points and binds it to a named chart series. Axis bounds are read from
 * chartArea at the time of the call, so lines that end at an axis edge must be rebuilt after the
 * axis range changes.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using InterfaceImplement.Implement;
using RadarSensorEntity.Entities;
using RadarSensorEntity.Entities.Out;
using RadarSensorEntity.Entities.Signal;
using GlobalReference;
using GlobalReference.Enums;
using TabSensorDataView.Controls;

namespace TabSensorDataView.Handler
{
    public partial class TabSensorDataViewlHandler : CommonInterface
    {
        private static readonly object isPostPaintComplete = new object();

        /// <summary>
        /// Turns off every OUT1 element: the two hysteresis value labels, the notify label, both
        /// modify markers, and the set-value series in both directions plus their modify versions.
        /// </summary>
        private void HideOUT1VisualElements()
        {
            out1HysteresisSetpoint1Label.Visible = false;
            out1HysteresisSetpoint2Label.Visible = false;

            tabSensorDataViewControl.SensorDataChartView.NotifySetValue1Label.Visible = false;
            tabSensorDataViewControl.SensorDataChartView.ModifyOUT1SetPoint1Label.Visible = false;
            tabSensorDataViewControl.SensorDataChartView.ModifyOUT1SetPoint2Label.Visible = false;

            ShowHideSensorData("SetValue1", false);
            ShowHideSensorData("ModifySetValue1", false);
            ShowHideSensorData("SetValue1Down", false);
            ShowHideSensorData("ModifySetValue1Down", false);
        }

        /// <summary>
        /// OUT2 is drawn only when the caller asks for it and the OUT2 output is enabled; the
        /// default of false hides everything. The mode decides how many set points appear: one for
        /// Threshold, two (up and down) for Hysteresis, and none for any other mode.
        /// </summary>
        private void ShowHideOUT2(bool isShow = false)
        {
            if (!isShow || !modifiedSensorSettings.OUT2Settings.IsOutPut)
            {
                HideOUT2VisualElements();
                return;
            }

            // The notify label follows only the user's show flag, whichever action mode is set.
            tabSensorDataViewControl.SensorDataChartView.NotifySetValue2Label.Visible = modifiedSensorSettings.IsShowOUT2SetPoint;
            switch (modifiedSensorSettings.OUT2Settings.ActionMode)
            {
                case ActionMode.Threshold:
                    out2HysteresisSetpoint1Label.Visible = modifiedSensorSettings.IsShowOUT2SetPoint;
                    tabSensorDataViewControl.SensorDataChartView.ModifyOUT2SetPoint1Label.Visible = modifiedSensorSettings.IsShowOUT2SetPoint;
                    // A threshold has no second set point, so its value label and the modify
                    // marker for set point 2 stay hidden.
                    out2HysteresisSetpoint2Label.Visible = false;
                    tabSensorDataViewControl.SensorDataChartView.ModifyOUT2SetPoint2Label.Visible = false;

                    ShowHideSensorData("SetValue2", modifiedSensorSettings.IsShowOUT2SetPoint);
                    // The modify series is shown from the result of comparing the committed
                    // SetPoint1 with the edited one, together with the show flag.
                    var isModifyThreshold = Helper.IsShowHideModify(originalSensorSettings.OUT2Settings.SetPoint1,
                        modifiedSensorSettings.OUT2Settings.SetPoint1, modifiedSensorSettings.IsShowOUT2SetPoint);
                    ShowHideSensorData("ModifySetValue2", isModifyThreshold);
                    ShowHideSensorData("SetValue2Down", false);
                    ShowHideSensorData("ModifySetValue2Down", false);
                    break;
                case ActionMode.Hysteresis:
                    out2HysteresisSetpoint1Label.Visible = modifiedSensorSettings.IsShowOUT2SetPoint;
                    tabSensorDataViewControl.SensorDataChartView.ModifyOUT2SetPoint1Label.Visible = modifiedSensorSettings.IsShowOUT2SetPoint;
                    out2HysteresisSetpoint2Label.Visible = modifiedSensorSettings.IsShowOUT2SetPoint;
                    tabSensorDataViewControl.SensorDataChartView.ModifyOUT2SetPoint2Label.Visible = modifiedSensorSettings.IsShowOUT2SetPoint;

                    ShowHideSensorData("SetValue2", modifiedSensorSettings.IsShowOUT2SetPoint);
                    ShowHideSensorData("SetValue2Down", modifiedSensorSettings.IsShowOUT2SetPoint);
                    var isModifyHysteresis1 = Helper.IsShowHideModify(originalSensorSettings.OUT2Settings.SetPoint1,
                        modifiedSensorSettings.OUT2Settings.SetPoint1, modifiedSensorSettings.IsShowOUT2SetPoint);
                    var isModifyHysteresis2 = Helper.IsShowHideModify(originalSensorSettings.OUT2Settings.SetPoint2,
                        modifiedSensorSettings.OUT2Settings.SetPoint2, modifiedSensorSettings.IsShowOUT2SetPoint);
                    // A single changed set point is enough to show both modify series, up and
                    // down. Both flags are already computed, so the non-short-circuit | evaluates
                    // nothing extra.
                    ShowHideSensorData("ModifySetValue2", isModifyHysteresis1 | isModifyHysteresis2);
                    ShowHideSensorData("ModifySetValue2Down", isModifyHysteresis1 | isModifyHysteresis2);
                    break;
                default:
                    HideOUT2VisualElements();
                    break;
            }

            // This runs after the switch, so each label's z-order matches the visibility just set,
            // including the hidden state from the default branch.
            BringToFront(out2HysteresisSetpoint1Label);
            BringToFront(out2HysteresisSetpoint2Label);
        }

        /// <summary>
        /// Mirrors HideOUT1VisualElements for OUT2. It serves both as the early exit of
        /// ShowHideOUT2 and as the fallback for unknown action modes.
        /// </summary>
        private void HideOUT2VisualElements()
        {
            out2HysteresisSetpoint1Label.Visible = false;
            out2HysteresisSetpoint2Label.Visible = false;

            tabSensorDataViewControl.SensorDataChartView.NotifySetValue2Label.Visible = false;
            tabSensorDataViewControl.SensorDataChartView.ModifyOUT2SetPoint1Label.Visible = false;
            tabSensorDataViewControl.SensorDataChartView.ModifyOUT2SetPoint2Label.Visible = false;

            ShowHideSensorData("SetValue2", false);
            ShowHideSensorData("ModifySetValue2", false);
            ShowHideSensorData("SetValue2Down", false);
            ShowHideSensorData("ModifySetValue2Down", false);
        }

        /// <summary>
        /// Raises a visible control above its siblings and pushes a hidden one to the back, so a
        /// label that later becomes visible cannot stay buried under other overlays.
        /// </summary>
        private void BringToFront(Control control)
        {
            if (control.Visible)
            {
                control.BringToFront();
            }
            else
            {
                control.SendToBack();
            }
        }

        /// <summary>
        /// Sparse or object detection mode overrides the caller and hides the amplitude filter. An
        /// amplitude that is not valid also hides it, even when isShow is true.
        /// </summary>
        private void ShowHideAmplitudeFilter(bool isShow = false)
        {
            if (modifiedSensorSettings.ActionSettings.IsSparseOrObjectDetectionMode())
            {
                isShow = false;
            }
            if (!isShow || !modifiedSensorSettings.SignalStrengthSettings.IsValidAmplitude)
            {
                ShowHideSensorData("DeterminedApmlitude", false);
                ShowHideSensorData("ModifyDetermineRadioWave", false);
                return;
            }
            
            // The base series follows the user's show flag, and the modify series follows the
            // comparison of the edited and committed filter amplitudes.
            ShowHideSensorData("DeterminedApmlitude", modifiedSensorSettings.IsShowAmplitudeFilter);
            var isModifyAmplitudeFilter = Helper.IsShowHideModify(modifiedSensorSettings.SignalStrengthSettings.Filter.Amplitude,
                originalSensorSettings.SignalStrengthSettings.Filter.Amplitude, modifiedSensorSettings.IsShowAmplitudeFilter);

            if (modifiedSensorSettings.SignalStrengthSettings.OutputMode != SignalStrengthOutMode.Off)
            {
                if (modifiedSensorSettings.SignalStrengthSettings.OutputMode == SignalStrengthOutMode.Raw)
                {
                    isModifyAmplitudeFilter = Helper.IsShowHideModify(modifiedSensorSettings.SignalStrengthSettings.Filter.Amplitude,
                        originalSensorSettings.SignalStrengthSettings.Filter.Amplitude, modifiedSensorSettings.IsShowAmplitudeFilter);
                }
                else
                {
                    isModifyAmplitudeFilter = Helper.IsShowHideModify(modifiedSensorSettings.SignalStrengthSettings.Filter.Amplitude,
                        originalSensorSettings.SignalStrengthSettings.Filter.Amplitude, modifiedSensorSettings.IsShowAmplitudeFilter);
                }
            }
            ShowHideSensorData("ModifyDetermineRadioWave", isModifyAmplitudeFilter);
        }

        /// <summary>
        /// The lower amplitude line, its hysteresis label and its modify series appear only when
        /// the signal strength output mode is Distance. Any other mode, an invalid amplitude or a
        /// sparse or object detection mode takes one of the hide branches.
        /// </summary>
        private void ShowHideAmplitudeLower(bool isShow = false)
        {
            if (modifiedSensorSettings.ActionSettings.IsSparseOrObjectDetectionMode())
            {
                isShow = false;
            }
            if (!isShow || !modifiedSensorSettings.SignalStrengthSettings.IsValidAmplitude)
            {
                amplitudeLowerHysteresisLabel.Visible = false;
                ShowHideSensorData("AmplitudeLower", false);
                ShowHideSensorData("ModifyAmplitudeLower", false);
            }
            else if (modifiedSensorSettings.SignalStrengthSettings.OutputMode == SignalStrengthOutMode.Distance)
            {
                amplitudeLowerHysteresisLabel.Visible = modifiedSensorSettings.IsShowSignalStrength;
                ShowHideSensorData("AmplitudeLower", modifiedSensorSettings.IsShowSignalStrength);
                var isModifyAmplitudeFilter = Helper.IsShowHideModify(modifiedSensorSettings.SignalStrengthSettings.Lower.Amplitude,
                    originalSensorSettings.SignalStrengthSettings.Lower.Amplitude, modifiedSensorSettings.IsShowSignalStrength);
                // The modify series also appears when only the peak search range was edited. If
                // the amplitude already differs, || skips the range comparison.
                isModifyAmplitudeFilter = isModifyAmplitudeFilter ||
                                          Helper.IsShowHideModify(originalSensorSettings.ServiceSettings.PeakSearchStart,
                                              originalSensorSettings.ServiceSettings.PeakSearchEnd,
                                              modifiedSensorSettings.ServiceSettings.PeakSearchStart, modifiedSensorSettings.ServiceSettings.PeakSearchEnd,
                                              modifiedSensorSettings.IsShowSignalStrength);
                ShowHideSensorData("ModifyAmplitudeLower", isModifyAmplitudeFilter);
            }
            else
            {
                amplitudeLowerHysteresisLabel.Visible = false;
                ShowHideSensorData("AmplitudeLower", false);
                ShowHideSensorData("ModifyAmplitudeLower", false);
            }

            // This runs on every branch, so the label's z-order always matches the visibility
            // chosen above.
            BringToFront(amplitudeLowerHysteresisLabel);
        }

        /// <summary>
        /// Shows no hysteresis label, only the reflector distance series and its modify series.
        /// Like the other ShowHide methods, sparse or object detection mode forces it hidden.
        /// </summary>
        private void ShowHideReflectorDistance(bool isShow = false)
        {
            if (modifiedSensorSettings.ActionSettings.IsSparseOrObjectDetectionMode())
            {
                isShow = false;
            }
            if (!isShow)
            {
                ShowHideSensorData("RadarReflectorDistance", false);
                ShowHideSensorData("ModifyRadarReflectorDistance", false);
                return;
            }
            
            ShowHideSensorData("RadarReflectorDistance", modifiedSensorSettings.IsShowReflectorDistance);
            var isModifyReflectorDistance = Helper.IsShowHideModify(modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings.ReflectorDistance,
                originalSensorSettings.SignalStrengthSettings.ReferenceSettings.ReflectorDistance, modifiedSensorSettings.IsShowReflectorDistance);
            ShowHideSensorData("ModifyRadarReflectorDistance", isModifyReflectorDistance);
        }

        /// <summary>
        /// Unlike the amplitude methods, this does not check IsValidAmplitude. Only the mode and
        /// isShow decide whether the label and series can appear, and the reflector amplitude show
        /// flag then applies.
        /// </summary>
        private void ShowHideReflectorAmplitude(bool isShow = false)
        {
            if (modifiedSensorSettings.ActionSettings.IsSparseOrObjectDetectionMode())
            {
                isShow = false;
            }
            if (!isShow)
            {
                reflectorAmplitudeHysteresisLabel.Visible = false;
                ShowHideSensorData("RadarReflectorAmplitude", false);
                ShowHideSensorData("ModifyRadarReflectorAmplitude", false);
            }
            else
            {
                reflectorAmplitudeHysteresisLabel.Visible = modifiedSensorSettings.IsShowReflectorAmplitude;
                ShowHideSensorData("RadarReflectorAmplitude", modifiedSensorSettings.IsShowReflectorAmplitude);
                var isModifyReflectorAmplitude = Helper.IsShowHideModify(
                    modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings.Reflector.Amplitude,
                    originalSensorSettings.SignalStrengthSettings.ReferenceSettings.Reflector.Amplitude, modifiedSensorSettings.IsShowReflectorAmplitude);
                ShowHideSensorData("ModifyRadarReflectorAmplitude", isModifyReflectorAmplitude);
            }

            BringToFront(reflectorAmplitudeHysteresisLabel);
        }

        /// <summary>
        /// isShow defaults to true here, while the other ShowHide methods default to false, so a
        /// call without an argument shows the shield amplitude unless the mode forbids it.
        /// </summary>
        private void ShowHideShieldAmplitude(bool isShow = true)
        {
            if (modifiedSensorSettings.ActionSettings.IsSparseOrObjectDetectionMode())
            {
                isShow = false;
            }
            if (!isShow)
            {
                shieldAmplitudeHysteresisLabel.Visible = false;
                ShowHideSensorData("ProximityDetectionAmplitude", false);
                ShowHideSensorData("ModifyProximityDetectionAmplitude", false);
            }
            else
            {
                shieldAmplitudeHysteresisLabel.Visible = modifiedSensorSettings.IsShowShieldAmplitude;
                ShowHideSensorData("ProximityDetectionAmplitude", modifiedSensorSettings.IsShowShieldAmplitude);
                var isModifyShieldAmplitude = Helper.IsShowHideModify(modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings.Shield.Amplitude,
                    originalSensorSettings.SignalStrengthSettings.ReferenceSettings.Shield.Amplitude, modifiedSensorSettings.IsShowShieldAmplitude);
                ShowHideSensorData("ModifyProximityDetectionAmplitude", isModifyShieldAmplitude);
            }

            BringToFront(shieldAmplitudeHysteresisLabel);
        }


        /// <summary>
        /// Sets the color of the chart series.
        /// </summary>
        /// <param name="itemName"></param>
        /// <param name="itemValue"></param>
        private void SetSeriesColor(object itemName, object itemValue)
        {
            // ReSharper disable once IdentifierTypo
            var howPart = itemName as string;
            // Keys that are not strings, and keys that match no case, are ignored. For a matching
            // key the value is unboxed with (Color), which throws InvalidCastException if
            // itemValue is not a boxed Color.
            if (howPart != null)
                switch (howPart)
                {
                    case "SIGNAL_COLOR":
                        // Each case passes the colour to the string-and-Color overload, using the
                        // chart series name for that setting.
                        SetSeriesColor("Signal", (Color) itemValue);
                        break;
                    case "OUT1_UP_COLOR":
                        SetSeriesColor("SetValue1", (Color) itemValue);
                        break;
                    case "OUT2_UP_COLOR":
                        SetSeriesColor("SetValue2", (Color) itemValue);
                        break;
                    case "AMPLITUDE_LOWER_COLOR":
                        SetSeriesColor("DeterminedApmlitude", (Color) itemValue);
                        break;
                    case "SIGNAL_STRENGTH_COLOR":
                        // One signal strength colour is applied to two series, the general curve
                        // and the OUT1 curve.
                        SetSeriesColor("SignalStrength", (Color) itemValue);
                        SetSeriesColor("OUT1SignalStrengthCurve", (Color) itemValue);
                        break;
                    case "REFLECTOR_DISTANCE_COLOR":
                        SetSeriesColor("RadarReflectorDistance", (Color) itemValue);
                        break;
                    case "REFLECTOR_AMPLITUDE_COLOR":
                        SetSeriesColor("RadarReflectorAmplitude", (Color) itemValue);
                        break;
                    case "SHIELD_AMPLITUDEE_COLOR":
                        SetSeriesColor("ProximityDetectionAmplitude", (Color) itemValue);
                        break;
                    case "PEAK_SEARCH_RANGE_COLOR":
                        // The peak search colour is applied to both range edges and to their
                        // modify versions, so edited and committed ranges share one colour.
                        SetSeriesColor("PeakSearchRangeStart", (Color) itemValue);
                        SetSeriesColor("PeakSearchRangeEnd", (Color) itemValue);
                        SetSeriesColor("ModifyPeakSearchRangeStart", (Color) itemValue);
                        SetSeriesColor("ModifyPeakSearchRangeEnd", (Color) itemValue);
                        break;
                }
        }

        /// <summary>
        /// Reacts only to the CHART_AXIS_X_INTERVAL key and expects a NumericUpDown as the value. A
        /// disabled control means automatic interval, and its decimal Value is converted to double
        /// for the overload.
        /// </summary>
        private void SetChartAxisXInterval(object itemName, object itemValue)
        {
            // ReSharper disable once IdentifierTypo
            var howPart = itemName as string;
            if (howPart != null && howPart == "CHART_AXIS_X_INTERVAL")
            {
                var numericUpDown = (NumericUpDown)itemValue;
                var isAutoInterval = !numericUpDown.Enabled;
                var intervalValue = (double)numericUpDown.Value;
                SetChartAxisXInterval(isAutoInterval, intervalValue);
            }
        }

        /// <summary>
        /// Records the mode in a field. The manual interval is overwritten only in manual mode, so
        /// switching to automatic keeps the last manual value. For example, (false, 50) followed by
        /// (true, 100) leaves manualIntervalValue at 50.
        /// </summary>
        private void SetChartAxisXInterval(bool isAutoInterval, double intervalValue = 100)
        {
            this.isAutoInterval = isAutoInterval;
            if (!this.isAutoInterval)
            {
                manualIntervalValue = intervalValue;
            }
        }

        /// <summary>
        /// Same pattern as the X interval handler, for the CHART_AXIS_Y_MAX_AMPLITUDE key: a
        /// disabled NumericUpDown selects automatic Y scaling, and its Value becomes the manual
        /// maximum.
        /// </summary>
        private void SetChartAxisYMaxAmplitude(object itemName, object itemValue)
        {
            // ReSharper disable once IdentifierTypo
            var howPart = itemName as string;
            if (howPart != null && howPart == "CHART_AXIS_Y_MAX_AMPLITUDE")
            {
                var numericUpDown = (NumericUpDown)itemValue;
                var isAutoAdjust = !numericUpDown.Enabled;
                var maxValue = (double)numericUpDown.Value;
                SetChartAxisYMaxAmplitude(isAutoAdjust, maxValue);
            }
        }

        /// <summary>
        /// manualMaxValue changes only when isAutoAdjust is false, so the previous manual maximum
        /// survives a switch to automatic adjustment.
        /// </summary>
        private void SetChartAxisYMaxAmplitude(bool isAutoAdjust, double maxValue = 100)
        {
            this.isAutoAdjust = isAutoAdjust;
            if (!this.isAutoAdjust)
            {
                manualMaxValue = maxValue;
            }
        }

        /// <summary>
        /// Builds a vertical set-point line. Both points share the converted X; the first takes the
        /// converted pointY and the second reaches the current Y axis maximum. The caller's list is
        /// cleared first and reused for the binding.
        /// </summary>
        private void CreateSetPoints(double pointX, double pointY, UnitTypeIndex unitType, List<SensorPoint> pointList, string seriesName)
        {
            pointList.Clear();
            // Both coordinates go through Helper.GetValueByUnitType with MillimeterOrCm and the
            // target unit type passed in.
            var middlePoint = new SensorPoint {PointX = Helper.GetValueByUnitType(UnitTypeIndex.MillimeterOrCm, unitType, pointX), PointY = Helper.GetValueByUnitType(UnitTypeIndex.MillimeterOrCm, unitType, pointY)};
            pointList.Add(middlePoint);

            // The top point reads chartArea.AxisY.Maximum at call time, so the line must be
            // rebuilt when the Y range changes.
            var maxPoint = new SensorPoint {PointX = Helper.GetValueByUnitType(UnitTypeIndex.MillimeterOrCm, unitType, pointX), PointY = chartArea.AxisY.Maximum};
            pointList.Add(maxPoint);

            // DataBind maps the SensorPoint properties PointX and PointY onto the series named
            // seriesName.
            SensorWaveChart.Series[seriesName].Points.DataBind(pointList, "PointX", "PointY", string.Empty);
        }

        /// <summary>
        /// Draws a sloped line from the left edge of the X axis at minAmplitude to (distance,
        /// maxAmplitude). Neither point goes through a unit conversion here.
        /// </summary>
        private void CreateSignalStrengthList(double distance, double minAmplitude, double maxAmplitude, Series series, List<SensorPoint> dataList)
        {
            dataList.Clear();
            var leftPoint = new SensorPoint {PointX = GetAxisXMinOfChart(), PointY = minAmplitude};
            var rightPoint = new SensorPoint {PointX = distance, PointY = maxAmplitude};
            CreatePoints(leftPoint, rightPoint, series, dataList);
        }

        /// <summary>
        /// Draws a vertical line at the converted distance spanning the whole Y axis, from
        /// AxisY.Minimum up to AxisY.Maximum, using the display unit type of the modified settings.
        /// </summary>
        private void CreateReflectorDistanceList(double distance, Series series, List<SensorPoint> dataList)
        {
            dataList.Clear();
            var topPoint = new SensorPoint {PointX = Helper.GetValueByUnitType(UnitTypeIndex.MillimeterOrCm, modifiedSensorSettings.DisplayUnitTypeIndex, distance), PointY = chartArea.AxisY.Minimum};
            var middlePoint = new SensorPoint {PointX = Helper.GetValueByUnitType(UnitTypeIndex.MillimeterOrCm, modifiedSensorSettings.DisplayUnitTypeIndex, distance), PointY = chartArea.AxisY.Maximum};
            CreatePoints(topPoint, middlePoint, series, dataList);
        }

        /// <summary>
        /// Draws a horizontal line at the given amplitude, from distance to the current right edge
        /// of the X axis. Neither point goes through a unit conversion here.
        /// </summary>
        private void CreateReflectorAmplitudeList(double distance, double amplitude, Series series, List<SensorPoint> dataList)
        {
            dataList.Clear();
            var leftPoint = new SensorPoint {PointX = distance, PointY = amplitude};
            var rightPoint = new SensorPoint {PointX = GetAxisXMaxOfChart(), PointY = amplitude};
            CreatePoints(leftPoint, rightPoint, series, dataList);
        }

        /// <summary>
        /// Draws a horizontal line at the given amplitude between minimum and maximum, after both X
        /// bounds pass through Helper.GetValueByUnitType with the display unit type of the modified
        /// settings.
        /// </summary>
        private void CreateAmplitudeLineList(double amplitude, double minimum, double maximum, Series series, List<SensorPoint> dataList)
        {
            dataList.Clear();
            minimum = Helper.GetValueByUnitType(UnitTypeIndex.MillimeterOrCm, modifiedSensorSettings.DisplayUnitTypeIndex, minimum);
            var leftPoint = new SensorPoint {PointX = minimum, PointY = amplitude};
            maximum = Helper.GetValueByUnitType(UnitTypeIndex.MillimeterOrCm, modifiedSensorSettings.DisplayUnitTypeIndex, maximum);
            var rightPoint = new SensorPoint {PointX = maximum, PointY = amplitude};
            CreatePoints(leftPoint, rightPoint, series, dataList);
        }

        /// <summary>
        /// The four getters return the current axis bounds of chartArea. The line builders use them
        /// to anchor lines at the plot edges.
        /// </summary>
        private double GetAxisYMinOfChart()
        {
            return chartArea.AxisY.Minimum;
        }

        private double GetAxisYMaxOfChart()
        {
            return chartArea.AxisY.Maximum;
        }

        private double GetAxisXMinOfChart()
        {
            return chartArea.AxisX.Minimum;
        }

        private double GetAxisXMaxOfChart()
        {
            return chartArea.AxisX.Maximum;
        }

        /// <summary>
        /// Converts an axis bound to a pixel coordinate through ValueToPixelPosition, so the result
        /// depends on the chart's current layout.
        /// </summary>
        private double GetAxisXMinPosition()
        {
            return chartArea.AxisX.ValueToPixelPosition(GetAxisXMinOfChart());
        }

        private double GetAxisYMinPosition()
        {
            return chartArea.AxisY.ValueToPixelPosition(GetAxisYMinOfChart());
        }

        private double GetAxisYMaxPosition()
        {
            return chartArea.AxisY.ValueToPixelPosition(GetAxisYMaxOfChart());
        }

        private double GetAxisXMaxPosition()
        {
            return chartArea.AxisX.ValueToPixelPosition(GetAxisXMaxOfChart());
        }

        /// <summary>
        /// Shared by the line builders: clears the list, adds the start point and then the end
        /// point, and passes the list and series to BindDataToSeries. The list therefore always
        /// holds exactly these two points in this order.
        /// </summary>
        private void CreatePoints(SensorPoint startPoint, SensorPoint endPoint, Series series, List<SensorPoint> sensorPointList)
        {
            sensorPointList.Clear();
            sensorPointList.Add(startPoint);
            sensorPointList.Add(endPoint);
            BindDataToSeries(series, sensorPointList);
        }

        /// <summary>
        /// Builds a horizontal range marker across the top of the plot. Both points sit at
        /// AxisY.Maximum, and only the X values of the left and right edges go through the unit
        /// conversion.
        /// </summary>
        private void CreateRangePoints(double leftPointX, double rightPointX, UnitTypeIndex unitType, List<SensorPoint> pointList, string seriesName)
        {
            pointList.Clear();
            var leftPoint = new SensorPoint {PointX = Helper.GetValueByUnitType(UnitTypeIndex.MillimeterOrCm, unitType, leftPointX), PointY = chartArea.AxisY.Maximum};
            pointList.Add(leftPoint);

            var rightPoint = new SensorPoint {PointX = Helper.GetValueByUnitType(UnitTypeIndex.MillimeterOrCm, unitType, rightPointX), PointY = chartArea.AxisY.Maximum};
            pointList.Add(rightPoint);

            SensorWaveChart.Series[seriesName].Points.DataBind(pointList, "PointX", "PointY", string.Empty);
        }

        /// <summary>
        /// Stores the delegate in ChangedCallBack. Each call replaces the previously stored
        /// callback rather than adding to it.
        /// </summary>
        public override void CallBack(CallBackDelegate.SettingsChangedCallBack settingsChangedCallBack)
        {
            ChangedCallBack = settingsChangedCallBack;
        }
    }
}
