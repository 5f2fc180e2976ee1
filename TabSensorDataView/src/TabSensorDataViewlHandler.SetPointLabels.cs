#region

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using GlobalReference;
using GlobalReference.Enums;
using InterfaceImplement.Implement;
using LogInfoManager.LogInfoHandler;
using RadarSensorEntity.Entities.Out;
using RadarSensorEntity.Entities.Signal;
using static System.FormattableString;
using DrawingColor = System.Drawing.Color;

#endregion

namespace TabSensorDataView.Handler
{
    public partial class TabSensorDataViewlHandler : CommonInterface
    {
        /// <summary>
        /// Puts the chart into a blank state: all series disabled, all value labels hidden, the
        /// points of each named series removed and each statistics list replaced.
        /// </summary>
        public void DisableAllSerieses()
        {
            //disable all series
            foreach (var series in SensorWaveChart.Series)
                series.Enabled = false;

            // Labels are hidden together with the series so no value text is left floating over a
            // now empty chart.
            foreach (var label in displayLabels)
                label.Visible = false;

            // Measured signal and baseline series are cleared first, then the output set point
            // series, then the reflector and shield series.
            seriesSignal.Points.Clear();
            seriesBaseLineUp.Points.Clear();
            seriesBaseLineUpHys.Points.Clear();
            seriesBaseLineBottom.Points.Clear();
            seriesBaseLineBottomHys.Points.Clear();


            // OUT1 and OUT2 each have two set point series plus a range series; all three are
            // emptied so a later redraw does not mix old and new points.
            seriesOut1SetPoint1.Points.Clear();
            seriesOut1SetPoint2.Points.Clear();
            seriesOut1SetPointRange.Points.Clear();
            seriesOut2SetPoint1.Points.Clear();
            seriesOut2SetPoint2.Points.Clear();
            seriesOut2SetPointRange.Points.Clear();

            // Reflector distance, reflector amplitude and shield amplitude markers are cleared
            // here; their manual-adjust counterparts are cleared in the block below.
            seriesReflectorDistance.Points.Clear();
            seriesReflectorAmplitude.Points.Clear();
            seriesShieldAmplitude.Points.Clear();

            //manual adjust series
            seriesModifyOut1SetPoint1.Points.Clear();
            // Each "Modify" series is the draggable copy of a base series, so both members of each
            // pair are cleared together.
            seriesModifyOut1SetPoint2.Points.Clear();
            seriesModifyOut1SetPointRange.Points.Clear();
            seriesModifyOut2SetPoint1.Points.Clear();
            seriesModifyOut2SetPoint2.Points.Clear();
            seriesModifyOut2SetPointRange.Points.Clear();
            seriesAmplitudeFilter.Points.Clear();
            seriesModifyAmplitudeFilter.Points.Clear();
            seriesModifyReflectorDistance.Points.Clear();
            seriesModifyReflectorAmplitude.Points.Clear();
            seriesModifyShieldAmplitude.Points.Clear();
            seriesSignalStrengthCurve.Points.Clear();
            seriesModifySignalStrengthCurve.Points.Clear();
            seriesSignalStrengthLine.Points.Clear();
            seriesModifySignalStrengthLine.Points.Clear();

            // Peak search range markers come as start, end and range series, each with a Modify
            // copy, and all six are emptied.
            seriesPeakSearchRangeStart.Points.Clear();
            seriesPeakSearchRangeEnd.Points.Clear();
            seriesPeakSearchRange.Points.Clear();
            seriesModifyPeakSearchRangeStart.Points.Clear();
            seriesModifyPeakSearchRangeEnd.Points.Clear();
            seriesModifyPeakSearchRange.Points.Clear();

            seriesRadarReflectorRange.Points.Clear();
            seriesModifyRadarReflectorRange.Points.Clear();
            seriesRadarShieldRange.Points.Clear();
            seriesModifyRadarShieldRange.Points.Clear();

            seriesAmplitudeLower.Points.Clear();
            seriesModifyAmplitudeLower.Points.Clear();
            
            // New list instances are assigned instead of calling Clear, so any code still holding
            // a previous list keeps its old contents while these fields start empty.
            sensorPointsList = new List<SensorPoint>();
            maxAmplitudeList = new List<SensorPoint>();
            minAmplitudeList = new List<SensorPoint>();
            maxAmplitudeDistance = new List<SensorPoint>();
            maxAmplitudeDistanceBetweenFilter = new List<SensorPoint>();
            minAmplitudeDistance = new List<SensorPoint>();
            minAmplitudeDistanceBetweenFilter = new List<SensorPoint>();
            averageDistanceList = new List<SensorPoint>();
            varAverageDistanceList = new List<SensorPoint>();
            peakCountList = new List<SensorPoint>();
            maxPeakDistanceList = new List<SensorPoint>();
            minPeakDistanceList = new List<SensorPoint>();
            maxDistanceBetweenPeaksList = new List<SensorPoint>();
            minDistanceBetweenPeaksList = new List<SensorPoint>();
            avgPeakDistanceList = new List<SensorPoint>();
            avgDistanceBetweenPeaksList = new List<SensorPoint>();
        }

        /// <summary>
        /// The passed data object is not read; refreshing only recomputes series visibility from
        /// current state.
        /// </summary>
        public override void RefreshData(object dataOjbect)
        {
            ShowHideAllSeries();
        }

        #region Event

        /// <summary>
        /// Starts a signal-strength drag from the chart itself; the line or curve helper's return
        /// value becomes isSignalStrengthMouseDown, which the chart MouseMove and MouseUp handlers
        /// read.
        /// </summary>
        private void SensorWaveChart_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // When the output is neither line nor curve, isSignalStrengthMouseDown keeps
                // whatever value it already had.
                if (modifiedSensorSettings.SignalStrengthSettings.IsLineOutput)
                {
                    isSignalStrengthMouseDown = ShowModifySignalStrengthLabelForLine(isManualAdjustMode, linePositionList, seriesModifySignalStrengthLine);
                }
                else if (modifiedSensorSettings.SignalStrengthSettings.IsCurveOutput)
                {
                    isSignalStrengthMouseDown = ShowModifySignalStrengthLabelForCurve(isManualAdjustMode, curvePositionList, seriesModifySignalStrengthCurve);
                }
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));
            }
        }

        /// <summary>
        /// Finishes a signal-strength drag; nothing happens outside manual adjust mode.
        /// </summary>
        private void SensorWaveChart_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (isManualAdjustMode)
                {
                    if (isSignalStrengthMouseDown)
                    {
                        // Line output enables the "ModifySignalStrength" series directly, while
                        // curve output leaves the follow-up to AfterMouseUp.
                        if (modifiedSensorSettings.SignalStrengthSettings.IsLineOutput)
                        {
                            ModifySignalStrengthMouseUp();
                            SensorWaveChart.Series["ModifySignalStrength"].Enabled = true;
                        }
                        else if (modifiedSensorSettings.SignalStrengthSettings.IsCurveOutput)
                        {
                            ModifySignalStrengthCurveMouseUp();
                            AfterMouseUp();
                        }
                        // Detaching both handlers means later mouse activity on the chart no
                        // longer reaches them until they are attached again; removing a delegate
                        // that is not attached does nothing.
                        SensorWaveChart.MouseUp -= SensorWaveChart_MouseUp;
                        SensorWaveChart.MouseMove -= SensorWaveChart_MouseMove;

                    }
                    //label
                    tabSensorDataViewControl.SensorDataChartView.ModifySignalStrengthLabel.Visible = false;
                    // Label hiding and background reset happen in manual mode even when no drag
                    // was active, so a stray release still leaves the label in its idle look.
                    tabSensorDataViewControl.SensorDataChartView.ModifySignalStrengthLabel.BackColor = DrawingColor.Transparent;
                }
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));
            }
        }

        /// <summary>
        /// Recomputes the vertical limits on every move, so changes to the filter or lower
        /// amplitude take effect during a drag; any output other than line goes to the curve
        /// helper.
        /// </summary>
        private void SensorWaveChart_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // The down flag is passed along so the helper can tell whether a drag is in
                // progress.
                var lineCurveRange = GetLineCurveRange();
                if (modifiedSensorSettings.SignalStrengthSettings.IsLineOutput)
                {
                    MoveModifySignalStrengthLabelVertical(isSignalStrengthMouseDown,
                        tabSensorDataViewControl.SensorDataChartView.ModifySignalStrengthLabel,
                        lineCurveRange.LowerLimit, lineCurveRange.UpperLimit);
                }
                else
                {
                    MoveModifySignalStrengthLabelCurveVetical(isSignalStrengthMouseDown,
                        tabSensorDataViewControl.SensorDataChartView.ModifySignalStrengthLabel,
                        lineCurveRange.LowerLimit, lineCurveRange.UpperLimit);
                }
               
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));
            }
        }

        /// <summary>
        /// Builds the vertical limits for the signal-strength label: upper is the smaller of 32767
        /// and the chart's Y maximum, lower depends on the output mode.
        /// </summary>
        private Range GetLineCurveRange()
        {
            Range lineCurveRange = new Range();
            lineCurveRange.UpperLimit = 32767;
            // Example: with a chart Y maximum of 20000 the upper limit becomes 20000; with 40000
            // it stays 32767.
            if (lineCurveRange.UpperLimit > GetAxisYMaxOfChart())
            {
                lineCurveRange.UpperLimit = GetAxisYMaxOfChart();
            }

            // In Window mode the lower limit is the Lower amplitude instead of the filter
            // amplitude.
            lineCurveRange.LowerLimit = modifiedSensorSettings.SignalStrengthSettings.Filter.Amplitude;
            if (modifiedSensorSettings.SignalStrengthSettings.OutputMode == SignalStrengthOutMode.Window)
            {
                lineCurveRange.LowerLimit = modifiedSensorSettings.SignalStrengthSettings.Lower.Amplitude;
            }

            return lineCurveRange;
        }

        /// <summary>
        /// A set point can only be grabbed in manual adjust mode while its "SetValue1" series is
        /// visible.
        /// </summary>
        private void ModifyOUT1SetPoint1Label_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (isManualAdjustMode && IsSeriesEnabled("SetValue1"))
                {
                    isOUT1SetPoint1MouseDown = true;
                    tabSensorDataViewControl.SensorDataChartView.ModifyOUT1SetPoint1Label.BackColor = CommonSettings.MODIFY_LABEL_COLOR;
                }
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));
            }
        }

        /// <summary>
        /// Release is handled only if this label's own MouseDown set the flag, so stray releases
        /// from other labels are ignored.
        /// </summary>
        private void ModifyOUT1SetPoint1Label_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (isManualAdjustMode && isOUT1SetPoint1MouseDown)
                {
                    isOUT1SetPoint1MouseDown = false;

                    // The label's left edge (Location.X) is mapped to an X axis value and rounded
                    // to the precision of the current display unit.
                    var xValue =
                        Helper.Round(
                            chartArea.AxisX.PixelPositionToValue(
                                tabSensorDataViewControl.SensorDataChartView.ModifyOUT1SetPoint1Label
                                    .Location.X), modifiedSensorSettings.DisplayUnitTypeIndex);
                    // The comparison uses rounded axis limits but assigns the unrounded ones, so a
                    // release at or past an edge stores the exact axis minimum or maximum instead
                    // of a rounded neighbour.
                    if (xValue <= Helper.Round(GetAxisXMinOfChart(), modifiedSensorSettings.DisplayUnitTypeIndex))
                    {
                        xValue = GetAxisXMinOfChart();
                    }
                    else if (xValue >= Helper.Round(GetAxisXMaxOfChart(), modifiedSensorSettings.DisplayUnitTypeIndex))
                    {
                        xValue = GetAxisXMaxOfChart();
                    }

                    // The value is converted from the display unit to millimetres before
                    // reporting, so the callback receives millimetres whatever unit the chart
                    // shows.
                    var sendValue = Helper.GetValueByUnitType(modifiedSensorSettings.DisplayUnitTypeIndex,
                        UnitTypeIndex.Millimeter, xValue);

                    ChangedCallBack("ModifySetValue1", sendValue);

                    tabSensorDataViewControl.SensorDataChartView.ModifyOUT1SetPoint1Label.BackColor =
                        DrawingColor.Transparent;

                    SensorWaveChart.Series["ModifySetValue1"].Enabled = true;
                    // The modified line takes the colour of the original set point line so the
                    // pair reads as one output.
                    SensorWaveChart.Series["ModifySetValue1"].Color = SensorWaveChart.Series["SetValue1"].Color;

                    // The second set point line is shown only in Window action mode, where the
                    // output has two set points.
                    SensorWaveChart.Series["ModifySetValue1Down"].Enabled =
                        modifiedSensorSettings.OUT1Settings.ActionMode == ActionMode.Window;
                }
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));
            }
        }

        /// <summary>
        /// Drag bounds for OUT1 set point 1 default to the full X axis.
        /// </summary>
        private void ModifyOUT1SetPoint1Label_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                var axisXMin = GetAxisXMinOfChart();
                var axisXMax = GetAxisXMaxOfChart();

                // In Window mode the maximum becomes SetPoint2, converted from millimetres to the
                // display unit and rounded; for example SetPoint2 = 500 mm with a millimetre
                // display gives a maximum of 500. This tighter bound is passed only to the move
                // helper, not used by MouseUp.
                if (modifiedSensorSettings.OUT1Settings.ActionMode == ActionMode.Window)
                {
                    axisXMax =
                        Helper.Round(
                            Helper.GetValueByUnitType(UnitTypeIndex.Millimeter,
                                modifiedSensorSettings.DisplayUnitTypeIndex,
                                modifiedSensorSettings.OUT1Settings.SetPoint2),
                            modifiedSensorSettings.DisplayUnitTypeIndex);
                }

                MoveAxisXOfModifyLabel(isOUT1SetPoint1MouseDown,
                    tabSensorDataViewControl.SensorDataChartView.ModifyOUT1SetPoint1Label,
                    axisXMin,
                    axisXMax);
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));
            }
        }

        /// <summary>
        /// Set point 2 can be grabbed only while the "SetValue1Down" series is visible.
        /// </summary>
        private void ModifyOUT1SetPoint2Label_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (isManualAdjustMode && IsSeriesEnabled("SetValue1Down"))
                {
                    isOUT1SetPoint2MouseDown = true;
                    tabSensorDataViewControl.SensorDataChartView.ModifyOUT1SetPoint2Label.BackColor =
                        CommonSettings.MODIFY_LABEL_COLOR;
                }
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));
            }
        }

        /// <summary>
        /// Same pixel-to-value, limit and millimetre steps as set point 1, but reported under
        /// "ModifySetValue1Down".
        /// </summary>
        private void ModifyOUT1SetPoint2Label_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (isManualAdjustMode && isOUT1SetPoint2MouseDown)
                {
                    isOUT1SetPoint2MouseDown = false;

                    var xValue =
                        Helper.Round(
                            chartArea.AxisX.PixelPositionToValue(
                                tabSensorDataViewControl.SensorDataChartView.ModifyOUT1SetPoint2Label
                                    .Location.X), modifiedSensorSettings.DisplayUnitTypeIndex);
                    if (xValue <= Helper.Round(GetAxisXMinOfChart(), modifiedSensorSettings.DisplayUnitTypeIndex))
                    {
                        xValue = GetAxisXMinOfChart();
                    }
                    else if (xValue >= Helper.Round(GetAxisXMaxOfChart(), modifiedSensorSettings.DisplayUnitTypeIndex))
                    {
                        xValue = GetAxisXMaxOfChart();
                    }

                    var sendValue = Helper.GetValueByUnitType(modifiedSensorSettings.DisplayUnitTypeIndex,
                        UnitTypeIndex.Millimeter, xValue);
                    ChangedCallBack("ModifySetValue1Down", sendValue);
                    tabSensorDataViewControl.SensorDataChartView.ModifyOUT1SetPoint2Label.BackColor =
                        DrawingColor.Transparent;

                    // Unlike the set point 1 release, this neither enables "ModifySetValue1" nor
                    // copies a colour; only the Down series visibility is updated.
                    SensorWaveChart.Series["ModifySetValue1Down"].Enabled =
                        modifiedSensorSettings.OUT1Settings.ActionMode == ActionMode.Window;
                }
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));
            }
        }

        /// <summary>
        /// The lower bound is SetPoint1 in the display unit and the upper bound is the chart's X
        /// maximum.
        /// </summary>
        private void ModifyOUT1SetPoint2Label_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                var axisXMin =
                    Helper.Round(
                        Helper.GetValueByUnitType(UnitTypeIndex.Millimeter, modifiedSensorSettings.DisplayUnitTypeIndex,
                            modifiedSensorSettings.OUT1Settings.SetPoint1),
                        modifiedSensorSettings.DisplayUnitTypeIndex);
                var axisXMax = GetAxisXMaxOfChart();

                MoveAxisXOfModifyLabel(isOUT1SetPoint2MouseDown, tabSensorDataViewControl.SensorDataChartView.ModifyOUT1SetPoint2Label,
                    axisXMin,
                    axisXMax);
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));
            }
        }

        /// <summary>
        /// OUT2 handlers repeat the OUT1 pattern with OUT2 settings, flags, labels and series
        /// names.
        /// </summary>
        private void ModifyOUT2SetPoint1Label_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (isManualAdjustMode && IsSeriesEnabled("SetValue2"))
                {
                    isOUT2SetPoint1MouseDown = true;
                    tabSensorDataViewControl.SensorDataChartView.ModifyOUT2SetPoint1Label.BackColor =
                        CommonSettings.MODIFY_LABEL_COLOR;
                }
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));
            }
        }

        /// <summary>
        /// Reports the limited millimetre value under "ModifySetValue2" and shows the modified line
        /// in the colour of "SetValue2".
        /// </summary>
        private void ModifyOUT2SetPoint1Label_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (isManualAdjustMode && isOUT2SetPoint1MouseDown)
                {
                    isOUT2SetPoint1MouseDown = false;
                    var xValue =
                        Helper.Round(
                            chartArea.AxisX.PixelPositionToValue(tabSensorDataViewControl.SensorDataChartView.ModifyOUT2SetPoint1Label.Location.X),
                            modifiedSensorSettings.DisplayUnitTypeIndex);
                    if (xValue <= Helper.Round(GetAxisXMinOfChart(), modifiedSensorSettings.DisplayUnitTypeIndex))
                    {
                        xValue = GetAxisXMinOfChart();
                    }
                    else if (xValue >= Helper.Round(GetAxisXMaxOfChart(), modifiedSensorSettings.DisplayUnitTypeIndex))
                    {
                        xValue = GetAxisXMaxOfChart();
                    }

                    var sendValue = Helper.GetValueByUnitType(modifiedSensorSettings.DisplayUnitTypeIndex, UnitTypeIndex.Millimeter, xValue);

                    ChangedCallBack("ModifySetValue2", sendValue);
                    tabSensorDataViewControl.SensorDataChartView.ModifyOUT2SetPoint1Label.BackColor =
                        DrawingColor.Transparent;

                    SensorWaveChart.Series["ModifySetValue2"].Enabled = true;
                    SensorWaveChart.Series["ModifySetValue2"].Color = SensorWaveChart.Series["SetValue2"].Color;

                    // The OUT2 second set point line follows OUT2's action mode, not OUT1's.
                    SensorWaveChart.Series["ModifySetValue2Down"].Enabled =
                        modifiedSensorSettings.OUT2Settings.ActionMode == ActionMode.Window;
                }
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));
            }
        }

        /// <summary>
        /// In Window mode the maximum is OUT2 SetPoint2 in the display unit; otherwise it is the
        /// full X axis.
        /// </summary>
        private void ModifyOUT2SetPoint1Label_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                var axisXMin = GetAxisXMinOfChart();
                var axisXMax = GetAxisXMaxOfChart();
                if (modifiedSensorSettings.OUT2Settings.ActionMode == ActionMode.Window)
                {
                    axisXMax =
                        Helper.Round(
                            Helper.GetValueByUnitType(UnitTypeIndex.Millimeter,
                                modifiedSensorSettings.DisplayUnitTypeIndex,
                                modifiedSensorSettings.OUT2Settings.SetPoint2),
                            modifiedSensorSettings.DisplayUnitTypeIndex);
                }
                MoveAxisXOfModifyLabel(isOUT2SetPoint1MouseDown, tabSensorDataViewControl.SensorDataChartView.ModifyOUT2SetPoint1Label, axisXMin, axisXMax);
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));
            }
        }

        /// <summary>
        /// Highlighting here goes through ShowModifyLabel instead of setting BackColor directly as
        /// the other set point handlers do.
        /// </summary>
        private void ModifyOUT2SetPoint2Label_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (isManualAdjustMode && IsSeriesEnabled("SetValue2Down"))
                {
                    isOUT2SetPoint2MouseDown = true;
                    ShowModifyLabel(isManualAdjustMode, tabSensorDataViewControl.SensorDataChartView.ModifyOUT2SetPoint2Label,
                        CommonSettings.MODIFY_LABEL_COLOR);
                }
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));
            }
        }

        /// <summary>
        /// Reports OUT2 set point 2 in millimetres under "ModifySetValue2Down".
        /// </summary>
        private void ModifyOUT2SetPoint2Label_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (isManualAdjustMode && isOUT2SetPoint2MouseDown)
                {
                    isOUT2SetPoint2MouseDown = false;

                    var xValue =
                        Helper.Round(
                            chartArea.AxisX.PixelPositionToValue(tabSensorDataViewControl.SensorDataChartView.ModifyOUT2SetPoint2Label.Location.X),
                            modifiedSensorSettings.DisplayUnitTypeIndex);
                    if (xValue <= Helper.Round(GetAxisXMinOfChart(), modifiedSensorSettings.DisplayUnitTypeIndex))
                    {
                        xValue = GetAxisXMinOfChart();
                    }
                    else if (xValue >= Helper.Round(GetAxisXMaxOfChart(), modifiedSensorSettings.DisplayUnitTypeIndex))
                    {
                        xValue = GetAxisXMaxOfChart();
                    }

                    var sendValue = Helper.GetValueByUnitType(modifiedSensorSettings.DisplayUnitTypeIndex, UnitTypeIndex.Millimeter, xValue);
                    ChangedCallBack("ModifySetValue2Down", sendValue);

                    tabSensorDataViewControl.SensorDataChartView.ModifyOUT2SetPoint2Label.BackColor =
                        DrawingColor.Transparent;

                    SensorWaveChart.Series["ModifySetValue2Down"].Enabled =
                        modifiedSensorSettings.OUT2Settings.ActionMode == ActionMode.Window;
                }
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));
            }
        }

        /// <summary>
        /// The lower bound is OUT2 SetPoint1 in the display unit and the upper bound is the chart's
        /// X maximum.
        /// </summary>
        private void ModifyOUT2SetPoint2Label_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                var axisXMin =
                    Helper.Round(
                        Helper.GetValueByUnitType(UnitTypeIndex.Millimeter,
                            modifiedSensorSettings.DisplayUnitTypeIndex,
                            modifiedSensorSettings.OUT2Settings.SetPoint1),
                        modifiedSensorSettings.DisplayUnitTypeIndex);
                var axisXMax = GetAxisXMaxOfChart();
                MoveAxisXOfModifyLabel(isOUT2SetPoint2MouseDown, tabSensorDataViewControl.SensorDataChartView.ModifyOUT2SetPoint2Label,
                    axisXMin,
                    axisXMax);
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));
            }
        }

        /// <summary>
        /// The filter label can be grabbed only while the series named "DeterminedApmlitude" is
        /// visible.
        /// </summary>
        private void AmplitudeFilterLabel_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (isManualAdjustMode && IsSeriesEnabled("DeterminedApmlitude"))
                {
                    isAmplitudeFilterMouseDown = true;
                    ShowModifyLabel(isManualAdjustMode, tabSensorDataViewControl.SensorDataChartView.ModifyAmplitudeFilterLabel,
                        CommonSettings.MODIFY_LABEL_COLOR);
                }
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));
            }
        }

        /// <summary>
        /// Turns the filter label's vertical position into an amplitude and reports it.
        /// </summary>
        private void AmplitudeFilterLabel_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (isManualAdjustMode && isAmplitudeFilterMouseDown)
                {
                    isAmplitudeFilterMouseDown = false;

                    // Example: a pixel that maps to 1237.6 is floored to 1237 and then to the
                    // multiple of ten below, 1230.
                    var yValue =
                        Math.Floor(
                            chartArea.AxisY.PixelPositionToValue(tabSensorDataViewControl.SensorDataChartView.ModifyAmplitudeFilterLabel.Location.Y));
                    yValue = Math.Floor(yValue / 10) * 10;

                    // Upper limit is FilterAmplitudeMax, or the Lower amplitude in Window mode;
                    // unlike the move handler it is not capped at the chart's Y maximum.
                    Range filterRange = new Range();
                    filterRange.UpperLimit = modifiedSensorSettings.SignalStrengthSettings.FilterAmplitudeMax;
                    if (modifiedSensorSettings.SignalStrengthSettings.OutputMode == SignalStrengthOutMode.Window)
                    {
                        filterRange.UpperLimit = modifiedSensorSettings.SignalStrengthSettings.Lower.Amplitude;
                    }
                    filterRange.LowerLimit = base.GetFilterMin(false);
                    // When the label sits exactly on the pixel row of the lower limit, the exact
                    // lower limit is used, because flooring to tens could otherwise give a value
                    // below it.
                    if (tabSensorDataViewControl.SensorDataChartView.ModifyAmplitudeFilterLabel.Location.Y ==
                        Math.Floor(chartArea.AxisY.ValueToPixelPosition(filterRange.LowerLimit)))
                    {
                        yValue = filterRange.LowerLimit;
                    }
                    else if (tabSensorDataViewControl.SensorDataChartView.ModifyAmplitudeFilterLabel.Location.Y ==
                             Math.Floor(chartArea.AxisY.ValueToPixelPosition(10000)))
                    {
                        yValue = 10000;
                    }
                    else if (yValue > filterRange.UpperLimit)
                    {
                        yValue = filterRange.UpperLimit;
                    }
                    // The amplitude is sent as is, with no unit conversion, unlike the distance
                    // values.
                    ChangedCallBack("ModifyDetermineRadioWave", yValue);

                    tabSensorDataViewControl.SensorDataChartView.ModifyAmplitudeFilterLabel.BackColor =
                        DrawingColor.Transparent;
                    SensorWaveChart.Series["ModifyDetermineRadioWave"].Enabled = true;
                }
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));
            }
        }

        /// <summary>
        /// The cast sits outside the try block, so a sender that is not a Label throws to the
        /// caller instead of being logged.
        /// </summary>
        private void AmplitudeFilterLabel_MouseMove(object sender, MouseEventArgs e)
        {
            var ctrl = (Label)sender;
            try
            {
                Range filterRange = new Range();
                filterRange.UpperLimit = modifiedSensorSettings.SignalStrengthSettings.FilterAmplitudeMax;
                if (modifiedSensorSettings.SignalStrengthSettings.OutputMode == SignalStrengthOutMode.Window)
                {
                    filterRange.UpperLimit = modifiedSensorSettings.SignalStrengthSettings.Lower.Amplitude;
                }
                // The upper limit is capped at the chart's Y maximum so the label cannot be
                // dragged off the plotted area.
                if (filterRange.UpperLimit > GetAxisYMaxOfChart())
                {
                    filterRange.UpperLimit = GetAxisYMaxOfChart();
                }
                //filter lowerLimit
                filterRange.LowerLimit = base.GetFilterMin(false);
                // The full X axis range is passed too, presumably for the label's horizontal
                // placement while it moves vertically.
                MoveAxisYOfModifyLabel(isAmplitudeFilterMouseDown, ctrl,
                    filterRange.LowerLimit, filterRange.UpperLimit,
                    GetAxisXMinOfChart(),
                    GetAxisXMaxOfChart());
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));
            }
        }

        /// <summary>
        /// The reflector distance label can be grabbed only while "RadarReflectorDistance" is
        /// visible.
        /// </summary>
        private void ModifyReflectorDistanceLabel_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (isManualAdjustMode && IsSeriesEnabled("RadarReflectorDistance"))
                {
                    isReflectorDistanceMouseDown = true;
                    ShowModifyLabel(isManualAdjustMode, tabSensorDataViewControl.SensorDataChartView.ModifyReflectorDistanceLabel, CommonSettings.MODIFY_LABEL_COLOR);
                }
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));

            }
        }

        /// <summary>
        /// Uses the same X mapping, limiting and millimetre conversion as the set point labels,
        /// reporting under "ModifyRadarReflectorDistance".
        /// </summary>
        private void ModifyReflectorDistanceLabel_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (isManualAdjustMode && isReflectorDistanceMouseDown)
                {
                    isReflectorDistanceMouseDown = false;

                    var xValue =
                        Helper.Round(
                            chartArea.AxisX.PixelPositionToValue(
                                tabSensorDataViewControl.SensorDataChartView.ModifyReflectorDistanceLabel.Location.X),
                            modifiedSensorSettings.DisplayUnitTypeIndex);
                    if (xValue <= Helper.Round(GetAxisXMinOfChart(), modifiedSensorSettings.DisplayUnitTypeIndex))
                    {
                        xValue = GetAxisXMinOfChart();
                    }
                    else if (xValue >= Helper.Round(GetAxisXMaxOfChart(), modifiedSensorSettings.DisplayUnitTypeIndex))
                    {
                        xValue = GetAxisXMaxOfChart();
                    }
                    var sendValue = Helper.GetValueByUnitType(modifiedSensorSettings.DisplayUnitTypeIndex,
                        UnitTypeIndex.Millimeter, xValue);
                    ChangedCallBack("ModifyRadarReflectorDistance", sendValue);

                    tabSensorDataViewControl.SensorDataChartView.ModifyReflectorDistanceLabel.BackColor =
                        DrawingColor.Transparent;
                    SensorWaveChart.Series["ModifyRadarReflectorDistance"].Enabled = true;
                }
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));

            }
        }

        /// <summary>
        /// This handler has no try/catch, so an exception from IsSeriesEnabled or ShowModifyLabel
        /// reaches the caller instead of being logged.
        /// </summary>
        private void ModifyReflectorAmplitudeLabel_MouseDown(object sender, MouseEventArgs e)
        {
            if (isManualAdjustMode && IsSeriesEnabled("RadarReflectorAmplitude"))
            {
                isReflectorAmplitudeMouseDown = true;
                ShowModifyLabel(isManualAdjustMode, tabSensorDataViewControl.SensorDataChartView.ModifyReflectorAmplitudeLabel, CommonSettings.MODIFY_LABEL_COLOR);
            }
        }
        #endregion
    }
}
