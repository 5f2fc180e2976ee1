/*
 * Lays out the sensor data chart: it places percentage hysteresis labels next to setpoint and
 * amplitude lines, and it sets axis ranges, intervals, chart types and titles for each data view.
 * The two Y-axis label methods turn amplitudes into pixel rows and pass them to
 * UpdateHorizonHysteresisLable, which picks the final row. ShowHideHysteresisLabelForOUT does the
 * same job along the X axis. The zoom methods scale the Y axis from the current data. In auto mode
 * they share the noChangedCount counter and the currentMin/MaxPointY fields across calls, so a
 * grown axis only shrinks after ten calls in a row without growth. UpdateShowHideStatus writes
 * visibility flags into modifiedSensorSettings, and ShowHideOUT1 later reads them to show or hide
 * the OUT1 labels and series.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;
using GlobalReference;
using GlobalReference.Enums;
using RadarSensorEntity.Entities;
using RadarSensorEntity.Entities.Settings;
using RadarSensorEntity.Entities.Out;

using LogInfoManager.LogInfoHandler;
using InterfaceImplement.Implement;
using TabSensorDataView.Controls;
using RadarSensorEntity.Entities.Signal;
using System.Windows.Forms;

namespace TabSensorDataView.Handler
{
    /// <summary>
    /// This is a class for the plot of the waves which the sensor detects.
    /// </summary>
    public partial class TabSensorDataViewlHandler : CommonInterface
    {
        #region Plot the baseline of testing data
        /// <summary>
        /// Shows or hides the hysteresis label of an OUT setpoint on the X axis.
        /// </summary>
        /// <param name="series"></param>
        /// <param name="ca"></param>
        /// <param name="pointWithoutHysteresise"></param>
        /// <param name="pointWithHysteresis"></param>
        /// <param name="displayPointHysteresis"></param>
        /// <param name="hysteresisLabel"></param>
        /// <ComponentID>PKG-3710</ComponentID>
        private void ShowHideHysteresisLabelForOUT(Series series, ChartArea ca, double pointWithoutHysteresise, double pointWithHysteresis,
                                                    double displayPointHysteresis, Label hysteresisLabel)
        {
            // The setpoint with and without hysteresis is stored in meters. Both values are
            // converted to the display unit and then to X pixels, so the label can be placed next
            // to the matching line.
            Point point = new Point();
            double signalX = Helper.GetValueByUnitType(UnitTypeIndex.meter, modifiedSensorSettings.DisplayUnitTypeIndex, pointWithoutHysteresise);
            double hysteresisSignalX = Helper.GetValueByUnitType(UnitTypeIndex.meter, modifiedSensorSettings.DisplayUnitTypeIndex, pointWithHysteresis);
            int hysteresisPointPosition = (int)ca.AxisX.ValueToPixelPosition(signalX);
            int displayPointHysteresisPosition = (int)ca.AxisX.ValueToPixelPosition(hysteresisSignalX);

            point.X = (int)ca.AxisX.ValueToPixelPosition(hysteresisSignalX);
            // The label's bottom edge sits on the row returned by GetAxisYMinPosition, so the text
            // rests just above that edge of the plot.
            point.Y = (int)GetAxisYMinPosition() - hysteresisLabel.Height;
            hysteresisLabel.AutoSize = true;

            // A hysteresis of zero hides the label and returns at once, so the label's text,
            // location and colour stay as they were.
            if (displayPointHysteresis == 0)
            {
                hysteresisLabel.Visible = false;
                return;
            }
            // Negative values need no added sign because ToString already writes the minus sign.
            // For example, -5 becomes "-5%".
            if (displayPointHysteresis < 0)
            {
                hysteresisLabel.Text = displayPointHysteresis.ToString() + "%";

                // If a label one label-width to the left of the hysteresis line would start left
                // of the X axis edge, it is pinned to that edge so it stays inside the plot.
                if (displayPointHysteresisPosition - hysteresisLabel.Size.Width < GetAxisXMinPosition())
                {
                    point.X = (int)GetAxisXMinPosition();
                }
                else
                {
                    //When “Show Hide” of “Radar Amplitude(Filter)”,“Radar Amp<->Hys %”and “Radar signal behind 1 %”are all turned on,
                    //and the “Start of Search” setting are different from "Near Ignored Distance," 
                    //and the last pixel of "Near Ignored Distance" is within the "Radar Amplitude(Filter)" range;
                    //scenario "pointWithHysteresis" will be greater than "pointWithoutHysteresise"
                    if (Math.Abs(hysteresisPointPosition - displayPointHysteresisPosition) < hysteresisLabel.Width)
                    {
                        point.X = hysteresisPointPosition - hysteresisLabel.Width;
                    }
                }
            }
            else if (displayPointHysteresis > 0)
            {
                // Positive values get an explicit "+", so 5 becomes "+5%".
                hysteresisLabel.Text = "+" + displayPointHysteresis.ToString() + "%";
                // If the label's right edge would pass the right X axis edge, it is shifted left
                // so it ends exactly there. For example, position 580, width 40 and edge 600 give
                // 620 > 600, so X = 560.
                if (displayPointHysteresisPosition + hysteresisLabel.Size.Width > GetAxisXMaxPosition())
                {
                    point.X = (int)GetAxisXMaxPosition() - hysteresisLabel.Size.Width;
                }
                else
                {
                    point.X = displayPointHysteresisPosition;
                }
            }

            // Visibility is set only for non-zero hysteresis and follows the series, so a disabled
            // series also hides its label.
            hysteresisLabel.Visible = series.Enabled;
            hysteresisLabel.Location = new Point(point.X, point.Y);
            hysteresisLabel.ForeColor = series.Color;

        }

        /// <summary>
        /// This is a method, which use for set hysteresis of Line or Curver to Up/Down lable.
        /// </summary>
        /// <param name="series"></param>
        /// <param name="ca"></param>
        /// <param name="amplitudeSettings"></param>
        /// <param name="hysteresisLabel"></param>
        /// <param name="outputType"></param>
        /// <ComponentID>PKG-3710</ComponentID>
        private void SetLineCurveHysteresisUpDownLable(Series series, ChartArea ca, ApmlitudeSettings amplitudeSettings,
                                             Label hysteresisLabel, OutputType outputType = OutputType.OUT2)
        {
            Point point = new Point();
            // The list stays null for OUT2, which is the default argument, and for any value other
            // than OUT1 or BOTH. In those cases the label is left untouched.
            List<SensorPoint> signalList = null;
            if (outputType == OutputType.OUT1)
            {
                // OUT1 reads the line list and BOTH reads the curve list. Each is filtered to the
                // points inside the current X axis range, so the label is anchored to a visible
                // point.
                signalList = signalStrengthLineList.FindAll(item => item.PointX >= GetAxisXMinOfChart() && item.PointX <= GetAxisXMaxOfChart());
            }
            else if (outputType == OutputType.BOTH)
            {
                signalList = signalStrengthCurveList.FindAll(item => item.PointX >= GetAxisXMinOfChart() && item.PointX <= GetAxisXMaxOfChart());
            }
            if (signalList != null && signalList.Count > 0)
            {
                // Only the first visible point is used. Its Y value and its hysteresis-adjusted
                // value become the two pixel rows that UpdateHorizonHysteresisLable compares.
                int pointPosition = (int)ca.AxisY.ValueToPixelPosition(signalList[0].PointY);
                // The hysteresis value from Helper.CaculatePointHysteresis is cut to an int before
                // the pixel conversion, so the fractional part is dropped.
                int hysteresisPointPosition = (int)ca.AxisY.ValueToPixelPosition((int)Helper.CaculatePointHysteresis(signalList[0].PointY, amplitudeSettings.DisplayHysteresis));
                // The X pixel is taken at PeakSearchStart through the shared chartArea field, not
                // through the ca parameter used for the Y rows.
                int startPosition = (int)chartArea.AxisX.ValueToPixelPosition(PeakSearchStart);
                point.X = startPosition;
                point.Y = hysteresisPointPosition;
                UpdateHorizonHysteresisLable(series, point, pointPosition, hysteresisPointPosition, amplitudeSettings.DisplayHysteresis, hysteresisLabel);
            }
        }

        /// <summary>
        /// This is a method, which use for set hysteresis of Horizon to Up/Down lable
        /// </summary>
        /// <param name="serie"></param>
        /// <param name="ca"></param>
        /// <param name="amplitudeSettings"></param>
        /// <param name="hysteresisLabel"></param>
        /// <param name="startPosition"></param>
        /// /// <ComponentID>PKG-3710</ComponentID>
        private void SetHorizonHysteresisUpDownLable(Series serie, ChartArea ca, ApmlitudeSettings amplitudeSettings, Label hysteresisLabel, int startPosition)
        {
            Point point = new Point();
            // The plain amplitude and the amplitude with hysteresis are turned into pixel rows.
            // The caller supplies the X pixel, so this method only works out the vertical
            // placement.
            int pointPosition = (int)ca.AxisY.ValueToPixelPosition(amplitudeSettings.Amplitude);
            int hysteresisPointPosition = (int)ca.AxisY.ValueToPixelPosition(amplitudeSettings.AmplitudeWithHysteresis);

            point.X = startPosition;
            point.Y = hysteresisPointPosition;

            UpdateHorizonHysteresisLable(serie, point, pointPosition, hysteresisPointPosition, amplitudeSettings.DisplayHysteresis, hysteresisLabel);
        }

        /// <summary>
        /// This is a method, which use for update position of hysteresis Lables
        /// </summary>
        /// <param name="serie"></param>
        /// <param name="point"></param>
        /// <param name="pointPosition"></param>
        /// <param name="hysteresisPointPosition"></param>
        /// <param name="displayPointHysteresis"></param>
        /// <param name="hysteresisLabel"></param>
        /// ///<ComponentID>PKG-3710</ComponentID>
        private void UpdateHorizonHysteresisLable(Series serie, Point point, int pointPosition, int hysteresisPointPosition,
                                                double displayPointHysteresis, Label hysteresisLabel)
        {
            // Point is a struct passed by value, so changes to point here stay local until the
            // label's Location is set at the end.
            hysteresisLabel.AutoSize = true;
            // Zero hysteresis hides the label and skips the text, location and colour updates.
            if (displayPointHysteresis == 0)
            {
                hysteresisLabel.Visible = false;
                return;
            }
            if (displayPointHysteresis < 0)
            {
                hysteresisLabel.Text = displayPointHysteresis.ToString() + "%";
                // Pixel Y grows downward. When the two rows are closer than the label is tall, a
                // negative label is moved one label height below the base row so it does not cover
                // that line. For example, rows 200 and 210 with a 15-pixel label give 10 < 15, so
                // Y = 215.
                if (Math.Abs(pointPosition - hysteresisPointPosition) < hysteresisLabel.Height)
                {
                    point.Y = pointPosition + hysteresisLabel.Height;
                }
            }
            else if (displayPointHysteresis > 0)
            {
                hysteresisLabel.Text = "+" + displayPointHysteresis.ToString() + "%";
                // A hysteresis row with a smaller pixel value than GetAxisYMaxPosition lies above
                // that edge on screen. The label is clamped to the edge only when the base row is
                // also at or past it. If only the hysteresis row is past the edge, the label keeps
                // that row.
                if (hysteresisPointPosition < GetAxisYMaxPosition())
                {
                    if (pointPosition >= GetAxisYMaxPosition())
                    {
                        point.Y = (int)GetAxisYMaxPosition();
                    }
                }
                else if (Math.Abs(pointPosition - hysteresisPointPosition) < hysteresisLabel.Height)
                {
                    // When the rows are close, a positive label is placed one label height above
                    // the base row. For example, rows 200 and 190 with height 15 give Y = 185.
                    point.Y = pointPosition - hysteresisLabel.Height;
                }
            }
            hysteresisLabel.Location = new Point(point.X, point.Y);
            hysteresisLabel.Visible = serie.Enabled;
            hysteresisLabel.ForeColor = serie.Color;
        }

        /// <summary>
        /// Get maxium value for signal strong upperbound, which is 200, calculate by 10 power. 
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        /// <ComponentID>PKG-3710</ComponentID>
        protected double GetMaximum(double value)
        {
            // Any value below 200, including zero and negative values, returns 200, so the axis
            // never drops under that floor.
            double result = 0;
            result = value;
            if (value < 200)
            {
                result = 200;
            }
            else
            {
                // valueLen is the digit count of the integer part minus two. Dividing by 10 that
                // many times leaves a number with two digits before the decimal point.
                int valueLen = ((int)value).ToString().Length - 2;
                for (int j = 0; j < valueLen; j++)
                {
                    result /= 10;
                }
                // Adding 0.5 and rounding to whole units rounds the two leading digits up.
                // Math.Round uses round-half-to-even by default. For example, 1234.5 becomes
                // 12.345, then 12.845, then 13, then 1300. 200 becomes 20.5, which rounds to 20,
                // so the result stays 200. 250 becomes 25.5, which rounds to 26, giving 260.
                result = Math.Round(result + 0.5, 0);
                for (int k = 0; k < valueLen; k++)
                {
                    result *= 10;
                }
            }
         
            return result;
        }
        #endregion Plot the baseline of testing data

        #region Zooming interface
        /// <summary>
        /// Zooming Line/Curver tab radar waves with IntervalMin value and IntervalMax value
        /// </summary>
        /// <param name="sensorPoints"></param>
        /// /// <ComponentID>PKG-3710</ComponentID>
        private void ZoomingSensorView(List<SensorPoint> sensorPoints, System.Windows.Forms.DataVisualization.Charting.Chart sensorDataChartView,
                                        bool isUpdate = false)
        {
            try
            {
                // Max throws on an empty or null list. The catch below logs the error and the axes
                // keep their earlier settings.
                double maxPointDistance = sensorPoints.Max(item => item.PointY);

                sensorDataChartView.ChartAreas["ChartArea1"].AxisY.Minimum = 0;
                // In manual mode the Y maximum is the user's value, and the auto-adjust counter is
                // neither read nor changed.
                if (!isAutoAdjust)
                {
                    sensorDataChartView.ChartAreas["ChartArea1"].AxisY.Maximum = manualMaxValue;
                }
                else
                {
                    currentMaxPointY = maxPointDistance;
                    // The auto target leaves 50% headroom above the highest point. For example, a
                    // peak of 400 gives GetMaximum(600) = 600.
                    currentMaximumAxisY = GetMaximum(maxPointDistance + maxPointDistance * 0.5);
                    // The axis grows at once when an update is forced or the peak exceeds the
                    // current maximum, and the stability counter restarts.
                    if (isUpdate || currentMaxPointY > sensorDataChartView.ChartAreas["ChartArea1"].AxisY.Maximum)
                    {
                        sensorDataChartView.ChartAreas["ChartArea1"].AxisY.Maximum = currentMaximumAxisY;
                        noChangedCount = 0;
                    }
                    else
                    {
                        // Each call without growth counts toward shrinking. The maximum is also
                        // lifted to at least 200, which matches the GetMaximum floor.
                        noChangedCount++;
                        if (sensorDataChartView.ChartAreas["ChartArea1"].AxisY.Maximum < 200)
                        {
                            sensorDataChartView.ChartAreas["ChartArea1"].AxisY.Maximum = 200;
                        }
                        // Shrinking is considered only after ten calls in a row without growth and
                        // only above the 200 floor.
                        if (sensorDataChartView.ChartAreas["ChartArea1"].AxisY.Maximum != 200 && noChangedCount >= 10)
                        {
                            // When the peak is 50% or more away from the maximum, the maximum is
                            // cut by GetMaximum of that maximum times AMPLIFY_RATIO_FOR_SPASE. For
                            // example, max 1000 and peak 400 give 600 / 1000 = 0.6. The counter is
                            // not reset after a cut, so later calls can keep shrinking while the
                            // gap stays large. Otherwise the counter resets.
                            if ((Math.Abs(currentMaxPointY - sensorDataChartView.ChartAreas["ChartArea1"].AxisY.Maximum)) / sensorDataChartView.ChartAreas["ChartArea1"].AxisY.Maximum >= 0.5)
                            {
                                sensorDataChartView.ChartAreas["ChartArea1"].AxisY.Maximum -= GetMaximum(sensorDataChartView.ChartAreas["ChartArea1"].AxisY.Maximum * AMPLIFY_RATIO_FOR_SPASE);
                            }
                            else
                            {
                                noChangedCount = 0;
                            }
                        }
                    }
                }

                // The Y axis gets ten gridline steps. For example, a maximum of 600 gives an
                // interval of 60.
                sensorDataChartView.ChartAreas["ChartArea1"].AxisY.Interval = Math.Round(sensorDataChartView.ChartAreas["ChartArea1"].AxisY.Maximum / 10);
                // The X range comes from the original IntervalMin and IntervalMax, converted from
                // meters to the display unit and rounded to DecimalPlaces.
                double minPointX = Math.Round(Helper.GetValueByUnitType(UnitTypeIndex.meter,
                                                 modifiedSensorSettings.DisplayUnitTypeIndex, originalSensorSettings.ServiceSettings.IntervalMin), DecimalPlaces);
                double maxPointX = Math.Round(Helper.GetValueByUnitType(UnitTypeIndex.meter, modifiedSensorSettings.DisplayUnitTypeIndex,
                                                                originalSensorSettings.ServiceSettings.IntervalMax), DecimalPlaces);
                sensorDataChartView.Series["Signal"].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
                sensorDataChartView.ChartAreas["ChartArea1"].AxisX.Minimum = minPointX;

                // The X maximum is rounded to whole units for meters, one decimal for cm and two
                // decimals for any other unit. For example, 5.7 m becomes 6.
                if (modifiedSensorSettings.DisplayUnitTypeIndex == UnitTypeIndex.meter)
                    sensorDataChartView.ChartAreas["ChartArea1"].AxisX.Maximum = Math.Round(maxPointX);
                else if (modifiedSensorSettings.DisplayUnitTypeIndex == UnitTypeIndex.cm)
                    sensorDataChartView.ChartAreas["ChartArea1"].AxisX.Maximum = Math.Round(maxPointX, 1);
                else
                    sensorDataChartView.ChartAreas["ChartArea1"].AxisX.Maximum = Math.Round(maxPointX, 2);
                // The auto X interval is a tenth of the span, rounded the same way as the maximum.
                // For meters, a range of 0.2 to 5.7 gives Math.Round(0.55) = 1. A span under 5 m
                // can round to 0.
                if (isAutoInterval)
                {
                    if (modifiedSensorSettings.DisplayUnitTypeIndex == UnitTypeIndex.meter)
                        sensorDataChartView.ChartAreas["ChartArea1"].AxisX.Interval = Math.Round((maxPointX - minPointX) / 10);
                    else if (modifiedSensorSettings.DisplayUnitTypeIndex == UnitTypeIndex.cm)
                        sensorDataChartView.ChartAreas["ChartArea1"].AxisX.Interval = Math.Round((maxPointX - minPointX) / 10, 1);
                    else
                        sensorDataChartView.ChartAreas["ChartArea1"].AxisX.Interval = Math.Round((maxPointX - minPointX) / 10, 2);
                }
                else
                {
                    sensorDataChartView.ChartAreas["ChartArea1"].AxisX.Interval = manualIntervalValue;
                }
                string axisTitle = GetAxisXTitle();
                string strengthTitle = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage(
                                       "SENSOR_DATA_VIEW_VOLTAGE_STRENGTH"));
                UpdateAxisXAsixYTitle(axisTitle, strengthTitle);

            }
            catch (Exception e)
            {
                // Every exception is logged and swallowed. Axes set before the failure keep their
                // new values.
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(e.Message, e.StackTrace, LogType.ERROR));
            }
        }
        /// <summary>
        /// Zooming Line/Curver tab radar waves with IntervalMin&IntervalMax value for Sparse Detection mode
        /// </summary>
        /// <param name="sensorPoints"></param>
        /// /// <ComponentID>PKG-3710</ComponentID>
        private void ZoomingSensorViewForSparseDetectionMode(List<SensorPoint> sensorPoints, System.Windows.Forms.DataVisualization.Charting.Chart sensorDataChartView,
                                        bool isUpdate = false)
        {
            try
            {
                // Min and Max throw on an empty list. The exception is caught and logged below.
                double minHeight = sensorPoints.Min(item => item.PointY);
                double maxHeight = sensorPoints.Max(item => item.PointY);

                // Without both baseline lists the method returns before any axis change.
                if (baseLineTopList == null || baseLineTopList.Count == 0 || baseLineBottomList == null || baseLineBottomList.Count == 0)
                {
                    return;
                }

                // The Y range is widened to include the highest top baseline point and the lowest
                // bottom baseline point, so both baselines stay inside the plot.
                double shieldTopMax = baseLineTopList.Max(item => item.PointY);
                if (maxHeight < shieldTopMax)
                {
                    maxHeight = shieldTopMax;
                }

                double shieldBottomMin = baseLineBottomList.Min(item => item.PointY);
                if (minHeight > shieldBottomMin)
                {
                    minHeight = shieldBottomMin;
                }
                bool isReCalculated = false;
                if (!isAutoAdjust)
                {
                    // The lower bound keeps a margin of AMPLIFY_RATIO_FOR_SPASE times the lowest
                    // value below it. If the manual maximum is not above that bound, the range
                    // would be empty or inverted, so the auto calculation runs instead.
                    double minDisplayValue = Math.Floor((minHeight - minHeight * AMPLIFY_RATIO_FOR_SPASE));
                    if (manualMaxValue <= minDisplayValue)
                    {
                        isReCalculated = true;
                    }
                    else
                    {
            
                        // This branch writes the shared chartArea field, not the
                        // sensorDataChartView parameter.
                        chartArea.AxisY.Maximum = manualMaxValue;
                        chartArea.AxisY.Minimum = minDisplayValue;
                        chartArea.AxisY.Interval = Math.Floor((chartArea.AxisY.Maximum - chartArea.AxisY.Minimum) / 10);
                    }
                }

                if (isAutoAdjust || isReCalculated)
                {
                    currentMinPointY = minHeight;
                    currentMaxPointY = maxHeight;
                    // The range is rebuilt at once when an update is forced or the data leaves the
                    // current bounds. For a ratio r, min 100 and max 300 give Floor(100 - 100r) to
                    // Floor(300 + 300r), with a tenth of the span as the interval.
                    if (isUpdate || minHeight < chartArea.AxisY.Minimum || maxHeight > chartArea.AxisY.Maximum)
                    {
                        chartArea.AxisY.Minimum = Math.Floor(minHeight - minHeight * AMPLIFY_RATIO_FOR_SPASE);
                        chartArea.AxisY.Maximum = Math.Floor(maxHeight + maxHeight * AMPLIFY_RATIO_FOR_SPASE);
                        noChangedCount = 0;
                        chartArea.AxisY.Interval = Math.Floor((chartArea.AxisY.Maximum - chartArea.AxisY.Minimum) / 10);
                    }
                    else
                    {
                        noChangedCount++;
                        if (noChangedCount >= 10)
                        {
                            double currentMinValue = chartArea.AxisY.Minimum;
                            double currentMaxValue = chartArea.AxisY.Maximum;
                            // A minimum of 0 is replaced by 1 for the relative check only, which
                            // avoids dividing by zero.
                            if (chartArea.AxisY.Minimum == 0)
                            {
                                currentMinValue = 1;
                            }

                            // After ten stable calls, the range is rebuilt if either extreme
                            // differs from its axis bound by at least the ratio, measured relative
                            // to that bound. The counter is not reset when the check fails, so
                            // every later call repeats the check.
                            if ((Math.Abs(currentMinPointY - currentMinValue) / currentMinValue >= AMPLIFY_RATIO_FOR_SPASE) ||
                                (Math.Abs(currentMaxPointY - currentMaxValue) / currentMaxValue >= AMPLIFY_RATIO_FOR_SPASE))
                            {
                                chartArea.AxisY.Minimum = Math.Floor(minHeight - minHeight * AMPLIFY_RATIO_FOR_SPASE);
                                chartArea.AxisY.Maximum = Math.Floor(maxHeight + maxHeight * AMPLIFY_RATIO_FOR_SPASE);
                                noChangedCount = 0;
                                chartArea.AxisY.Interval = Math.Floor((chartArea.AxisY.Maximum - chartArea.AxisY.Minimum) / 10);
                            }
                        }

                    }
                }

                // The X axis setup is the same as in ZoomingSensorView, except that it writes
                // chartArea and sets seriesSignal to Spline.
                double minPointX = Math.Round(Helper.GetValueByUnitType(UnitTypeIndex.meter,
                                                 modifiedSensorSettings.DisplayUnitTypeIndex, originalSensorSettings.ServiceSettings.IntervalMin), DecimalPlaces);
                double maxPointX = Math.Round(Helper.GetValueByUnitType(UnitTypeIndex.meter, modifiedSensorSettings.DisplayUnitTypeIndex,
                                                                originalSensorSettings.ServiceSettings.IntervalMax), DecimalPlaces);
                seriesSignal.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
                chartArea.AxisX.Minimum = minPointX;
                if (modifiedSensorSettings.DisplayUnitTypeIndex == UnitTypeIndex.meter)
                    chartArea.AxisX.Maximum = Math.Round(maxPointX);
                else if (modifiedSensorSettings.DisplayUnitTypeIndex == UnitTypeIndex.cm)
                    chartArea.AxisX.Maximum = Math.Round(maxPointX, 1);
                else
                    chartArea.AxisX.Maximum = Math.Round(maxPointX, 2);
                if (isAutoInterval)
                {
                    if (modifiedSensorSettings.DisplayUnitTypeIndex == UnitTypeIndex.meter)
                        chartArea.AxisX.Interval = Math.Round((maxPointX - minPointX) / 10);
                    else if (modifiedSensorSettings.DisplayUnitTypeIndex == UnitTypeIndex.cm)
                        chartArea.AxisX.Interval = Math.Round((maxPointX - minPointX) / 10, 1);
                    else
                        chartArea.AxisX.Interval = Math.Round((maxPointX - minPointX) / 10, 2);
                }
                else
                {
                    chartArea.AxisX.Interval = manualIntervalValue;
                }

                string axisTitle = GetAxisXTitle();
                string strengthTitle = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage(
                                       "SENSOR_DATA_VIEW_VOLTAGE_STRENGTH"));
                UpdateAxisXAsixYTitle(axisTitle, strengthTitle);

            }
            catch (Exception e)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(e.Message, e.StackTrace, LogType.ERROR));
            }
        }

        /// <summary>
        /// Zooming Min&Max amplitude tab or Measured Distance tab waves
        /// </summary>
        /// <param name="amplidtudeDistanceList"></param>
        /// <param name="axisX"></param>
        /// <param name="isDistance"></param>
        /// /// <ComponentID>PKG-3710</ComponentID>
        protected void ZoomingMinMaxAmplitudeOrDistanceView(List<SensorPoint> amplidtudeDistanceList, int axisX, bool isDistance = false)
        {
            try
            {
                // The Y maximum never drops below 300. For distance, that 300 is treated as meters
                // and converted to the display unit first.
                const double MIN_DISTANCE = 300;
                double calculatePointDistance = 0;
                double axisYMax = MIN_DISTANCE;
                double maxPointDistance = amplidtudeDistanceList.Max(item => item.PointY);

                if (isDistance)
                {
                    axisYMax = Helper.Round(Helper.GetValueByUnitType(UnitTypeIndex.meter,
                                      modifiedSensorSettings.DisplayUnitTypeIndex, axisYMax),
                                       modifiedSensorSettings.DisplayUnitTypeIndex);
                    // Distance adds 50% headroom without GetMaximum rounding, and the interval is
                    // rounded with the unit-aware Helper.Round.
                    maxPointDistance = maxPointDistance + maxPointDistance * 0.5;
                    calculatePointDistance = maxPointDistance > axisYMax ? maxPointDistance : axisYMax;
                    chartArea.AxisY.Maximum = Math.Round(calculatePointDistance, 2);
                    chartArea.AxisY.Interval = Helper.Round(chartArea.AxisY.Maximum / 10,
                                                 modifiedSensorSettings.DisplayUnitTypeIndex);
                }
                else
                {
                    // For amplitude, a peak of 400 gives GetMaximum(600) = 600 with interval 60. A
                    // peak of 100 gives 200, which is raised to the 300 floor with interval 30.
                    calculatePointDistance = GetMaximum(maxPointDistance + maxPointDistance * 0.5);
                    calculatePointDistance = calculatePointDistance > axisYMax ? calculatePointDistance : axisYMax;
                    chartArea.AxisY.Maximum = Math.Round(calculatePointDistance, 2);
                    chartArea.AxisY.Interval = Math.Round(calculatePointDistance / 10, 2);
                }

                // X runs from 1 to axisX. The interval uses integer division, so 95 gives 9 and
                // any axisX under 10 gives 0. The Y minimum is not set here and keeps its earlier
                // value.
                chartArea.AxisX.Minimum = 1;
                chartArea.AxisX.Maximum = axisX;
                chartArea.AxisX.Interval = axisX / 10;
                seriesSignal.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;

                string axisTitle = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage(
                                                                "SENSOR_DATA_VIEW_SLICE"));
                string voltageOrDistanceTittle = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage(
                                                                "SENSOR_DATA_VIEW_VOLTAGE_STRENGTH"));
                // Distance views reuse GetAxisXTitle as the Y title, so the Y axis is labelled in
                // the distance unit.
                if (isDistance)
                {
                    voltageOrDistanceTittle = GetAxisXTitle();
                }
                UpdateAxisXAsixYTitle(axisTitle, voltageOrDistanceTittle);

            }
            catch (Exception e)
            {
                // Any failure, including Max on an empty list, is logged. The axes keep whatever
                // had already been set.
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(e.Message, e.StackTrace, LogType.ERROR));
            }
        }


        /// <summary>
        /// Zooming Min&Max amplitude tab or Measured Distance tab waves drawn as points
        /// </summary>
        /// <param name="amplidtudeDistanceList"></param>
        /// <param name="axisX"></param>
        /// <param name="isDistance"></param>
        /// /// <ComponentID>PKG-3710</ComponentID>
        protected void ZoomingMinMaxAmplitudeOrDistanceViewPoint(List<SensorPoint> amplidtudeDistanceList, int axisX, bool isDistance = false)
        {
            try
            {
                // The scaling is the same as in ZoomingMinMaxAmplitudeOrDistanceView, so any
                // change to it must be made in both methods.
                const double MIN_DISTANCE = 300;
                double calculatePointDistance = 0;
                double axisYMax = MIN_DISTANCE;
                double maxPointDistance = amplidtudeDistanceList.Max(item => item.PointY);

                if (isDistance)
                {
                    axisYMax = Helper.Round(Helper.GetValueByUnitType(UnitTypeIndex.meter,
                                      modifiedSensorSettings.DisplayUnitTypeIndex, axisYMax),
                                       modifiedSensorSettings.DisplayUnitTypeIndex);
                    maxPointDistance = maxPointDistance + maxPointDistance * 0.5;
                    calculatePointDistance = maxPointDistance > axisYMax ? maxPointDistance : axisYMax;
                    chartArea.AxisY.Maximum = Math.Round(calculatePointDistance, 2);
                    chartArea.AxisY.Interval = Helper.Round(chartArea.AxisY.Maximum / 10,
                                                 modifiedSensorSettings.DisplayUnitTypeIndex);
                }
                else
                {
                    calculatePointDistance = GetMaximum(maxPointDistance + maxPointDistance * 0.5);
                    calculatePointDistance = calculatePointDistance > axisYMax ? calculatePointDistance : axisYMax;
                    chartArea.AxisY.Maximum = Math.Round(calculatePointDistance, 2);
                    chartArea.AxisY.Interval = Math.Round(calculatePointDistance / 10, 2);
                }

                chartArea.AxisX.Minimum = 1;
                chartArea.AxisX.Maximum = axisX;
                chartArea.AxisX.Interval = axisX / 10;
                // Only the chart type differs: Point draws separate markers instead of a spline.
                seriesSignal.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;

                string axisTitle = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage(
                                                                "SENSOR_DATA_VIEW_SLICE"));
                string voltageOrDistanceTittle = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage(
                                                                "SENSOR_DATA_VIEW_VOLTAGE_STRENGTH"));
                if (isDistance)
                {
                    voltageOrDistanceTittle = GetAxisXTitle();
                }
                UpdateAxisXAsixYTitle(axisTitle, voltageOrDistanceTittle);

            }
            catch (Exception e)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(e.Message, e.StackTrace, LogType.ERROR));
            }
        }


        /// <summary>
        /// Zooming peak count waves
        /// </summary>
        /// <param name="peakCountList"></param>
        /// <param name="sensorDataChartView"></param>
        /// <param name="axisX"></param>
        /// <ComponentID>PKG-3710</ComponentID>
        protected void ZoomingPeakCountView(List<SensorPoint> peakCountList, System.Windows.Forms.DataVisualization.Charting.Chart sensorDataChartView, int axisX)
        {
            try
            {
                // The Y axis is fixed from the data at a maximum of 10 with an interval of 1.
                const int MIN_VALUE = 10;
                double calculatePointX = axisX;
                double calculatePointX1 = MIN_VALUE;

                chartArea.AxisY.Maximum = Math.Round(calculatePointX1, 2);
                chartArea.AxisY.Interval = Math.Round(calculatePointX1 / 10, 2);
                chartArea.AxisX.Minimum = 1;
                // X runs from 1 to axisX with an integer tenth as the interval, as in the min/max
                // views.
                chartArea.AxisX.Maximum = (int)calculatePointX;
                chartArea.AxisX.Interval = (int)calculatePointX / 10;
                seriesSignal.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
                string axisTitle = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage(
                                                                "SENSOR_DATA_VIEW_SLICE"));
                string countTitle = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage(
                                                                "SENSOR_DATA_VIEW_PEAKS"));
                UpdateAxisXAsixYTitle(axisTitle, countTitle);
            }
            catch (Exception e)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(e.Message, e.StackTrace, LogType.ERROR));
            }
        }

        #endregion Zooming interface

        #region Show/Hide OUT
        /// <summary>
        /// Maps a show/hide key to its flag in modifiedSensorSettings. Keys must match exactly,
        /// including the double underscore in the signal strength key. Unknown keys or a non-string
        /// name change nothing. A value that is not a boxed bool makes the cast throw, and it is
        /// not caught here.
        /// </summary>
        private void UpdateShowHideStatus(object itemName, object itemValue)
        {
            switch (itemName as string)
            {
                case "SIGNAL_SHOW_HIDE":
                    modifiedSensorSettings.IsShowSignal = (bool)itemValue;
                    break;
                case "OUT1_SHOW_HIDE":
                    modifiedSensorSettings.IsShowOUT1SetPoint = (bool)itemValue;
                    break;
                case "OUT2_SHOW_HIDE":
                    modifiedSensorSettings.IsShowOUT2SetPoint = (bool)itemValue;
                    break;
                case "SIGNAL_STRENGTH__SHOW_HIDE":
                    modifiedSensorSettings.IsShowSignalStrength = (bool)itemValue;
                    break;
                case "PEAK_SEARCH_RANGE_SHOW_HIDE":
                    modifiedSensorSettings.IsShowPeakSearchRange = (bool)itemValue;
                    break;
                case "VOLAMPLITUDE_SHOW_HIDE":
                    modifiedSensorSettings.IsShowAmplitudeFilter = (bool)itemValue;
                    break;
                case "RADAR_REFLECTOR_DISTANCE_SHOW_HIDE":
                    modifiedSensorSettings.IsShowReflectorDistance = (bool)itemValue;
                    break;
                case "RADAR_REFLECTOR_AMPLITUDE_SHOW_HIDE":
                    modifiedSensorSettings.IsShowReflectorAmplitude = (bool)itemValue;
                    break;
                case "PROXIMITY_DETECTION_AMPLITUDE_SHOW_HIDE":
                    modifiedSensorSettings.IsShowShieldAmplitude = (bool)itemValue;
                    break;
            }
        }

        /// <summary>
        /// Show/Hide OUT1
        /// </summary>
        /// <param name="isShow"></param>
        /// <ComponentID>PKG-3710</ComponentID> 
        private void ShowHideOUT1(bool isShow = false)
        {
            // OUT1 elements are shown only when the caller asks and OUT1 output is enabled. The
            // default isShow of false always takes the hide branch.
            if (isShow && modifiedSensorSettings.OUT1Settings.IsOutPut)
            {
                // The notify label follows the OUT1 setpoint flag in both modes. In the default
                // case HideOUT1VisualElements runs right after it.
                tabSensorDataViewControl.SensorDataChartView.NotifySetValue1Label.Visible = modifiedSensorSettings.IsShowOUT1SetPoint;
                var outputMode = modifiedSensorSettings.OUT1Settings.ActionMode;
                switch (outputMode)
                {
                    // MODE_A has only setpoint 1, so every setpoint 2 label and "Down" series is
                    // hidden.
                    case ActionMode.MODE_A:
                        out1HysteresisSetpoint1Label.Visible = modifiedSensorSettings.IsShowOUT1SetPoint;
                        tabSensorDataViewControl.SensorDataChartView.ModifyOUT1SetPoint1Label.Visible = modifiedSensorSettings.IsShowOUT1SetPoint;
                        out1HysteresisSetpoint2Label.Visible = false;
                        tabSensorDataViewControl.SensorDataChartView.ModifyOUT1SetPoint2Label.Visible = false;

                        ShowHideSensorData("SetValue1", modifiedSensorSettings.IsShowOUT1SetPoint);
                        // The modified setpoint 1 series is shown based on
                        // Helper.IsShowHideModify, which is given the original and modified
                        // setpoint 1 and the show flag.
                        bool showHideSetPoint1 = Helper.IsShowHideModify(originalSensorSettings.OUT1Settings.SetPoint1
                                                                       , modifiedSensorSettings.OUT1Settings.SetPoint1, modifiedSensorSettings.IsShowOUT1SetPoint);
                        ShowHideSensorData("ModifySetValue1", showHideSetPoint1);
                        ShowHideSensorData("SetValue1Down", false);
                        ShowHideSensorData("ModifySetValue1Down", false);
                        break;
                    case ActionMode.MODE_W:
                        out1HysteresisSetpoint1Label.Visible = modifiedSensorSettings.IsShowOUT1SetPoint;
                        tabSensorDataViewControl.SensorDataChartView.ModifyOUT1SetPoint1Label.Visible = modifiedSensorSettings.IsShowOUT1SetPoint;
                        out1HysteresisSetpoint2Label.Visible = modifiedSensorSettings.IsShowOUT1SetPoint;
                        tabSensorDataViewControl.SensorDataChartView.ModifyOUT1SetPoint2Label.Visible = modifiedSensorSettings.IsShowOUT1SetPoint;

                        ShowHideSensorData("SetValue1", modifiedSensorSettings.IsShowOUT1SetPoint);
                        ShowHideSensorData("SetValue1Down", modifiedSensorSettings.IsShowOUT1SetPoint);
                        // MODE_W uses both setpoints. The non-short-circuit "|" evaluates both
                        // checks, and both modified series are shown together if either check is
                        // true.
                        bool showHideSetPoint1Up = Helper.IsShowHideModify(originalSensorSettings.OUT1Settings.SetPoint1
                                                                       , modifiedSensorSettings.OUT1Settings.SetPoint1, modifiedSensorSettings.IsShowOUT1SetPoint);
                        bool showHideSetPoint1Down = Helper.IsShowHideModify(originalSensorSettings.OUT1Settings.SetPoint2
                                                                       , modifiedSensorSettings.OUT1Settings.SetPoint2, modifiedSensorSettings.IsShowOUT1SetPoint);
                        ShowHideSensorData("ModifySetValue1", showHideSetPoint1Up | showHideSetPoint1Down);
                        ShowHideSensorData("ModifySetValue1Down", showHideSetPoint1Up | showHideSetPoint1Down);
                        break;
                    default:
                        HideOUT1VisualElements();
                        break;
                }
                // Both hysteresis labels are brought to the front after any mode, including the
                // default hide case, so they stay above the chart.
                BringToFront(out1HysteresisSetpoint1Label);
                BringToFront(out1HysteresisSetpoint2Label);
            }
            else
            {

                HideOUT1VisualElements();
            }
        }

        #endregion Show/Hide OUT
    }
}
