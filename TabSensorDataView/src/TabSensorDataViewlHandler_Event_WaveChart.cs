/*
 * Draws the overlays and sets series visibility on the sensor wave chart each time the chart
 * paints. PostPaint first moves itself onto the chart's UI thread. It then draws peak markers,
 * restyles the series, turns on set-point range areas and places hysteresis labels. Last, through
 * UpdateModifySeries, it realigns each editable "modify" line whose drag flag is not set.
 * ShowHideAllSeries and its helpers decide visibility from the chart type and the signal-strength
 * output mode. Modes and visibility come from modifiedSensorSettings, while label values come from
 * originalSensorSettings.
 */
using GlobalReference;
using GlobalReference.Enums;
using InterfaceImplement.Implement;
using RadarSensorEntity.Entities.Out;
using RadarSensorEntity.Entities.Settings;
using RadarSensorEntity.Entities.Signal;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms;
using System.Linq;

namespace TabSensorDataView.Handler
{
    public partial class TabSensorDataViewlHandler : CommonInterface
    {
        
        #region Post paint

        /// <summary>
        /// Runs as one fixed sequence: peak markers, series styling, set-point and hysteresis
        /// labels, then modify-line alignment and the range notice. Each later step reads series
        /// Enabled flags written by the earlier ones.
        /// </summary>
        private void PostPaint(ChartPaintEventArgs e)
        {
            if (tabSensorDataViewControl.SensorDataChartView.InvokeRequired)
            {
                // Invoke blocks until the same method runs again on the thread that owns the chart
                // view, with the same event args, so the else branch always executes on that
                // thread.
                tabSensorDataViewControl.SensorDataChartView.Invoke(new Action(() => PostPaint(e)));
            }
            else
            {
                // Pins the range notice 20 px from the left and 22 px above the bottom edge. It is
                // recomputed on every paint, so it follows changes in chart height.
                tabSensorDataViewControl.SensorDataChartView.NotifyRangeLabel.Location = new Point(20, tabSensorDataViewControl.SensorDataChartView.Height - 22);
                // With no live Bluetooth LE link in device view, the method calls
                // DisableAllSerieses and returns, so no peaks, labels, styling or modify lines are
                // updated on that paint.
                if (viewType == ViewType.ViewDevice && !RadarSensorCommunication.BluetoothLECommunication.Instance.IsConnected)
                {
                    DisableAllSerieses();
                    return;
                }

                // Markers are drawn only when the signal series is enabled, the wave chart is
                // shown, an entity exists and a row is selected; -1 stands for no selection.
                if (seriesSignal.Enabled && displayChartType == DisplayChartType.DisplayWaveChart && createdSensorEntity != null && currentRowIndex != -1)
                {
                    if (viewType == ViewType.ViewDevice)
                    {
                        if (pickPointsForEachInterval != null)
                        {
                            // In sparse or object detection mode, according to the original
                            // settings, device peaks are not drawn at all.
                            if (!originalSensorSettings.ActionSettings.IsSparseOrObjectDetectionMode())
                            {
                                foreach (PeakInfo peakInfo in pickPointsForEachInterval)
                                {
                                    DrawEllipse(peakInfo, e);
                                }
                            }
                        }
                    }

                    else
                    {
                        // In the log view, peaks come from the dictionary entry for the selected
                        // row, not from the live pick list used in device view.
                        if (createdSensorEntity.DicRealPeakList != null && createdSensorEntity.DicRealPeakList.Count > 0)         
                        {                 
                            foreach (PeakInfo pickPointsInLog in createdSensorEntity.DicRealPeakList[currentRowIndex])                    
                            {                   
                                // Distances are stored in meters and converted to the current
                                // display unit so the X value matches the axis. The amplitude is
                                // used unchanged as Y.
                                var dp = new DataPoint(                        
                                    Helper.GetValueByUnitType(UnitTypeIndex.UnitType_M,                                                                                            
                                    modifiedSensorSettings.DisplayUnitTypeIndex,                                                                                            
                                    pickPointsInLog.Distance),                       
                                    pickPointsInLog.Amplitude);                     
                                DrawEllipse(dp, chartArea, e);                   
                            }            
                        }
                    }
                }
                // Styling is applied again on every paint, before the range areas below are
                // switched on or off, so those areas already carry their chart type and
                // translucent color.
                InitAllSeries();
                // The OUT1 window area appears only in window action mode while the SetValue1
                // series is visible. Hiding that series therefore also hides the area.
                if (modifiedSensorSettings.OUT1Settings.ActionMode == ActionMode.Out_Actions_Window && SensorWaveChart.Series["SetValue1"].Enabled)
                {
                    seriesOut1SetPointRange.Enabled = true;
                }
                else
                {
                    seriesOut1SetPointRange.Enabled = false;
                }
                if (modifiedSensorSettings.OUT2Settings.ActionMode == ActionMode.Out_Actions_Window && SensorWaveChart.Series["SetValue2"].Enabled)
                {
                    seriesOut2SetPointRange.Enabled = true;
                }
                else
                {
                    seriesOut2SetPointRange.Enabled = false;
                }
                // The window mode labels both set points and both hysteresis sides. Otherwise,
                // when the output is on and the mode is not radar reflection, set point 1 is
                // passed twice so the notice refers to a single value, and only the left
                // hysteresis label is placed.
                if (modifiedSensorSettings.OUT1Settings.IsOutPut && modifiedSensorSettings.OUT1Settings.ActionMode == ActionMode.Out_Actions_Window)
                {
                    SetNofitySetValueLable(seriesOut1SetPoint1, seriesOut1SetPoint2, chartArea, e, this.tabSensorDataViewControl.SensorDataChartView.NotifySetValue1Label);
                    SetHysteresisLeftLabel(seriesOut1SetPoint1, chartArea, originalSensorSettings.OUT1Settings, out1HysteresisSetpoint1Label);
                    SetHysteresisRightLabel(seriesOut1SetPoint2, chartArea, originalSensorSettings.OUT1Settings, out1HysteresisSetpoint2Label);

                }
                else if (modifiedSensorSettings.OUT1Settings.IsOutPut && modifiedSensorSettings.SignalStrengthSettings.OutputMode != SignalStrengthOutMode.RadarReflection)
                {
                    SetNofitySetValueLable(seriesOut1SetPoint1, seriesOut1SetPoint1, chartArea, e, this.tabSensorDataViewControl.SensorDataChartView.NotifySetValue1Label);
                    SetHysteresisLeftLabel(seriesOut1SetPoint1, chartArea, originalSensorSettings.OUT1Settings, out1HysteresisSetpoint1Label);
                }

                // The OUT2 non-window branch checks only IsOutPut, and it passes both set-point
                // series to the notice label.
                if (modifiedSensorSettings.OUT2Settings.IsOutPut && modifiedSensorSettings.OUT2Settings.ActionMode == ActionMode.Out_Actions_Window)
                {
                    SetNofitySetValueLable(seriesOut2SetPoint1, seriesOut2SetPoint2, chartArea, e, this.tabSensorDataViewControl.SensorDataChartView.NotifySetValue2Label);
                    SetHysteresisLeftLabel(seriesOut2SetPoint1, chartArea, originalSensorSettings.OUT2Settings, out2HysteresisSetpoint1Label);
                    SetHysteresisRightLabel(seriesOut2SetPoint2, chartArea, originalSensorSettings.OUT2Settings, out2HysteresisSetpoint2Label);
                }
                else if (modifiedSensorSettings.OUT2Settings.IsOutPut)
                {
                    SetNofitySetValueLable(seriesOut2SetPoint1, seriesOut2SetPoint2, chartArea, e, this.tabSensorDataViewControl.SensorDataChartView.NotifySetValue2Label);
                    SetHysteresisLeftLabel(seriesOut2SetPoint1, chartArea, originalSensorSettings.OUT2Settings, out2HysteresisSetpoint1Label);
                }
                // The lower-amplitude hysteresis label is drawn only in the
                // target-amplitude-criterion mode, and it is anchored at the pixel of the
                // peak-search start.
                if (seriesAmplitudeLower.Enabled && modifiedSensorSettings.SignalStrengthSettings.OutputMode == SignalStrengthOutMode.TargetAmplitudeCriterion)
                {
                    int startPoints = (int)chartArea.AxisX.ValueToPixelPosition(PeakSearchStart);
                    SetHorizonHysteresisUpDownLable(seriesAmplitudeLower, chartArea, originalSensorSettings.SignalStrengthSettings.Lower, amplitudeLowerHysteresisLabel, startPoints);
                }
                // The output mode picks which hysteresis labels are drawn. The shield and
                // reflector range areas are off in the first three branches and follow their
                // amplitude series in radar reflection mode. In any other mode their state is left
                // as it was.
                if (modifiedSensorSettings.SignalStrengthSettings.OutputMode == SignalStrengthOutMode.OutputSetting)
                {
                    seriesRadarShieldRange.Enabled = false;
                    seriesRadarReflectorRange.Enabled = false;
                }
                else if (modifiedSensorSettings.SignalStrengthSettings.IsLineOutput)
                {
                    seriesRadarShieldRange.Enabled = false;
                    seriesRadarReflectorRange.Enabled = false;
                    SetLineCurveHysteresisUpDownLable(seriesSignalStrengthLine, chartArea, originalSensorSettings.SignalStrengthSettings.Min,
                    lineCurveAmplitudeHysteresisLabel, OutputType.AmplitudeLine);
                }
                else if (modifiedSensorSettings.SignalStrengthSettings.IsCurveOutput)
                {
                    seriesRadarShieldRange.Enabled = false;
                    seriesRadarReflectorRange.Enabled = false;
                    SetLineCurveHysteresisUpDownLable(seriesSignalStrengthCurve, chartArea, originalSensorSettings.SignalStrengthSettings.Min,
                    lineCurveAmplitudeHysteresisLabel, OutputType.AmplitudeCurve);
                }
                else if (modifiedSensorSettings.SignalStrengthSettings.OutputMode == SignalStrengthOutMode.RadarReflection)
                {
                    // The reflector label starts at the pixel of the reflector distance, converted
                    // from meters to the display unit. The shield label starts at the left edge of
                    // the X axis.
                    var reflect = (int)chartArea.AxisX.ValueToPixelPosition(Helper.GetValueByUnitType(UnitTypeIndex.UnitType_M,
                        modifiedSensorSettings.DisplayUnitTypeIndex, originalSensorSettings.SignalStrengthSettings.ReferenceSettings.ReflectorDistance));
                    SetHorizonHysteresisUpDownLable(seriesShieldAmplitude, chartArea, originalSensorSettings.SignalStrengthSettings.ReferenceSettings.Shield,
                        shieldAmplitudeHysteresisLabel, (int)GetAxisXMinPosition());
                    SetHorizonHysteresisUpDownLable(seriesReflectorAmplitude, chartArea, originalSensorSettings.SignalStrengthSettings.ReferenceSettings.Reflector,
                        reflectorAmplitudeHysteresisLabel, reflect);
                    seriesRadarReflectorRange.Enabled = seriesReflectorAmplitude.Enabled;
                    seriesRadarShieldRange.Enabled = seriesShieldAmplitude.Enabled;
                }

                // Runs after the original lines are placed, so the modify lines and labels line up
                // against positions already computed in this paint.
                UpdateModifySeries(e);
                UpdateNotifyRange();
            }
        }

        /// <summary>
        /// Each editable item is realigned only while its mouse-down flag is clear, so the paint
        /// does not overwrite the position the user is dragging. The left and right values are
        /// pixel X bounds that are recomputed for each horizontal label before use.
        /// </summary>
        private void UpdateModifySeries(ChartPaintEventArgs paintEvent)
        {
            int left = 0;
            int right = 0;
            if (!isOUT1SetPoint1MouseDown)
            {
                SetModifySetValueLine(seriesModifyOut1SetPoint1, seriesOut1SetPoint1, chartArea, tabSensorDataViewControl.SensorDataChartView.ModifyOUT1SetPoint1Label);
            }
            // Peak-search start and end are never realigned in object detection mode, which
            // matches ShowHidePeakSearch hiding their modify series in that mode.
            if (!isPeakSearchStartMouseDown && !modifiedSensorSettings.IsObjectDetectionMode)
            {
                SetModifySetValueLine(seriesModifyPeakSearchRangeStart, seriesPeakSearchRangeStart, chartArea, peakSearchRangeStartModifyLabel);
            }
            if (!isPeakSearchEndMouseDown && !modifiedSensorSettings.IsObjectDetectionMode)
            {
                SetModifySetValueLine(seriesModifyPeakSearchRangeEnd, seriesPeakSearchRangeEnd, chartArea, peakSearchRangeEndModifyLabel);
            }
            if (!isOUT1SetPoint2MouseDown)
            {
                SetModifySetValueLine(seriesModifyOut1SetPoint2, seriesOut1SetPoint2, chartArea, tabSensorDataViewControl.SensorDataChartView.ModifyOUT1SetPoint2Label);
            }
            if (!isOUT2SetPoint1MouseDown)
            {
                SetModifySetValueLine(seriesModifyOut2SetPoint1, seriesOut2SetPoint1, chartArea, tabSensorDataViewControl.SensorDataChartView.ModifyOUT2SetPoint1Label);
            }
            if (!isOUT2SetPoint2MouseDown)
            {
                SetModifySetValueLine(seriesModifyOut2SetPoint2, seriesOut2SetPoint2, chartArea, tabSensorDataViewControl.SensorDataChartView.ModifyOUT2SetPoint2Label);
            }
            if (!isAmplitudeFilterMouseDown)
            {
                // The amplitude-filter label spans the full visible X range of the chart.
                left = (int)chartArea.AxisX.ValueToPixelPosition(GetAxisXMinOfChart());
                right = (int)chartArea.AxisX.ValueToPixelPosition(GetAxisXMaxOfChart());
                UpdateModifyHorizonLabelLocation(seriesModifyAmplitudeFilter, seriesAmplitudeFilter, chartArea,
                    tabSensorDataViewControl.SensorDataChartView.ModifyAmplitudeFilterLabel, left, right);
            }
            if (!isAmplitudeLowerMouseDown)
            {
                // The lower-amplitude label spans only the peak-search range, from its start to
                // its end pixel.
                left = (int)chartArea.AxisX.ValueToPixelPosition(PeakSearchStart);
                right = (int)chartArea.AxisX.ValueToPixelPosition(PeakSearchEnd);
                UpdateModifyHorizonLabelLocation(seriesModifyAmplitudeLower, seriesAmplitudeLower, chartArea,
                   amplitudeLowerModifyLabel, left, right);
            }
            if (!isReflectorDistanceMouseDown)
            {
                UpdateModifyVerticalLabelLocation(seriesModifyReflectorDistance, seriesReflectorDistance, chartArea,
                    tabSensorDataViewControl.SensorDataChartView.ModifyReflectorDistanceLabel);
            }
            if (!isReflectorAmplitudeMouseDown)
            {
                UpdateModifyReflectorAmplitudeLabelLocation(seriesModifyReflectorAmplitude, seriesReflectorAmplitude, chartArea,
                    tabSensorDataViewControl.SensorDataChartView.ModifyReflectorAmplitudeLabel);
            }
            if (!isShieldAmplitudeStrengthMouseDown)
            {
                left = (int)chartArea.AxisX.ValueToPixelPosition(GetAxisXMinOfChart());
                // The shield label runs from the axis minimum to the reflector distance, clamped
                // to the axis maximum. For example, a reflector distance of 12 with an axis
                // maximum of 10.7 gives max = 10 after the int cast, and right becomes the pixel
                // of 10.
                var max = Helper.GetValueByUnitType(UnitTypeIndex.UnitType_M,
                modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings.ReflectorDistance);
                if (max > GetAxisXMaxOfChart())
                {
                    max = (int)GetAxisXMaxOfChart();
                }
                right = (int)chartArea.AxisX.ValueToPixelPosition(max);
                UpdateModifyHorizonLabelLocation(seriesModifyShieldAmplitude, seriesShieldAmplitude, chartArea,
                    tabSensorDataViewControl.SensorDataChartView.ModifyShieldAmplitudeStrengthLabel, left, right);
            }
            // The modify window area depends on the set point 2 modify series being enabled,
            // together with the window action mode.
            if (modifiedSensorSettings.OUT1Settings.ActionMode == ActionMode.Out_Actions_Window && seriesModifyOut1SetPoint2.Enabled)
            {
                seriesModifyOut1SetPointRange.Enabled = true;
            }
            else
            {
                seriesModifyOut1SetPointRange.Enabled = false;
            }
            if (modifiedSensorSettings.OUT2Settings.ActionMode == ActionMode.Out_Actions_Window && seriesModifyOut2SetPoint2.Enabled)
            {
                seriesModifyOut2SetPointRange.Enabled = true;
            }
            else
            {
                seriesModifyOut2SetPointRange.Enabled = false;
            }
            // The modify shield and reflector ranges simply mirror the visibility of their modify
            // amplitude series.
            seriesModifyRadarReflectorRange.Enabled = seriesModifyReflectorAmplitude.Enabled;
            seriesModifyRadarShieldRange.Enabled = seriesModifyShieldAmplitude.Enabled;
        }

        /// <summary>
        /// Fills the localized notice template with the current X-axis minimum and the display unit
        /// string as its two format arguments.
        /// </summary>
        private void UpdateNotifyRange()
        {
            var value = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_DATA_VIEW_RANGE_NOTIFY"));
            var unit = Helper.GetUnitString(modifiedSensorSettings.DisplayUnitTypeIndex);
            tabSensorDataViewControl.SensorDataChartView.NotifyRangeLabel.Text = string.Format(value, chartArea.AxisX.Minimum, unit);
        }

        #region Series

        /// <summary>
        /// Gives each derived series (down, modify) the color of its base series, so a pair always
        /// matches. Range and area fills use alpha 50 of 255, which is about 20 % opacity, so the
        /// curves stay visible beneath them. It finishes with CreateOriginalAndModifySeries.
        /// </summary>
        public void InitAllSeries()
        {
            SensorWaveChart.Series["SetValue1Down"].Color = SensorWaveChart.Series["SetValue1"].Color;
            SensorWaveChart.Series["ModifySetValue1"].Color = SensorWaveChart.Series["SetValue1"].Color;
            SensorWaveChart.Series["ModifySetValue1Down"].Color = SensorWaveChart.Series["SetValue1"].Color;
            // The Area type fills from the line down to the axis, which shades the OUT1 set-point
            // window.
            seriesOut1SetPointRange.ChartType = SeriesChartType.Area;
            seriesOut1SetPointRange.Color = Color.FromArgb(50, Color.Gray);//rectangle Color
            seriesModifyOut1SetPointRange.ChartType = SeriesChartType.Area;
            seriesModifyOut1SetPointRange.Color = Color.FromArgb(50, Color.BlueViolet);//rectangle Color

            SensorWaveChart.Series["SetValue2Down"].Color = SensorWaveChart.Series["SetValue2"].Color;
            SensorWaveChart.Series["ModifySetValue2"].Color = SensorWaveChart.Series["SetValue2"].Color;
            SensorWaveChart.Series["ModifySetValue2Down"].Color = SensorWaveChart.Series["SetValue2"].Color;
            seriesOut2SetPointRange.ChartType = SeriesChartType.Area;
            seriesOut2SetPointRange.Color = Color.FromArgb(50, Color.Gray);//rectangle Color
            seriesModifyOut2SetPointRange.ChartType = SeriesChartType.Area;
            seriesModifyOut2SetPointRange.Color = Color.FromArgb(50, Color.BlueViolet);//rectangle Color

            SensorWaveChart.Series["ModifyDetermineRadioWave"].Color = SensorWaveChart.Series["DeterminedApmlitude"].Color;
            SensorWaveChart.Series["ModifySignalStrength"].Color = SensorWaveChart.Series["SignalStrength"].Color;
            SensorWaveChart.Series["ModifyOUT1SignalStrengthCurve"].Color = SensorWaveChart.Series["OUT1SignalStrengthCurve"].Color;
            SensorWaveChart.Series["ModifyRadarReflectorDistance"].Color = SensorWaveChart.Series["RadarReflectorDistance"].Color;
            SensorWaveChart.Series["ModifyRadarReflectorAmplitude"].Color = SensorWaveChart.Series["RadarReflectorAmplitude"].Color;
            SensorWaveChart.Series["ModifyProximityDetectionAmplitude"].Color = SensorWaveChart.Series["ProximityDetectionAmplitude"].Color;

            // BaseLine
            seriesBaseLineUp.Color = Color.Brown;
            // Each hysteresis baseline takes its main baseline's color, so the main color is
            // assigned first.
            seriesBaseLineUpHys.Color = seriesBaseLineUp.Color;
            seriesBaseLineBottom.Color = Color.Gray;
            seriesBaseLineBottomHys.Color = seriesBaseLineBottom.Color;

            //Peak Search Range
            seriesPeakSearchRangeEnd.Color = seriesPeakSearchRangeStart.Color;
            // The end lines reuse the start lines' colors. The start series colors must therefore
            // already be set before this point.
            seriesModifyPeakSearchRangeEnd.Color = seriesModifyPeakSearchRangeStart.Color;
            seriesPeakSearchRange.ChartType = SeriesChartType.Area;
            seriesPeakSearchRange.Color = Color.FromArgb(50, seriesPeakSearchRangeStart.Color);//rectangle Color
            seriesModifyPeakSearchRange.ChartType = SeriesChartType.Area;
            seriesModifyPeakSearchRange.Color = Color.FromArgb(50, Color.BlueViolet);//rectangle Color

            // Radar shield/reflector Range
            seriesRadarReflectorRange.ChartType = SeriesChartType.Range;
            seriesRadarReflectorRange.Color = Color.FromArgb(50, Color.Pink);//rectangle Color
            seriesModifyRadarReflectorRange.ChartType = SeriesChartType.Range;
            seriesModifyRadarReflectorRange.Color = Color.FromArgb(50, Color.BlueViolet);//rectangle Color
            seriesRadarShieldRange.ChartType = SeriesChartType.Range;
            seriesRadarShieldRange.Color = Color.FromArgb(50, Color.Pink);//rectangle Color
            seriesModifyRadarShieldRange.ChartType = SeriesChartType.Range;
            seriesModifyRadarShieldRange.Color = Color.FromArgb(50, Color.BlueViolet);//rectangle Color

            // The lower-amplitude lines, original and modify, share the signal-strength line's
            // color.
            seriesAmplitudeLower.Color = seriesSignalStrengthLine.Color;
            seriesModifyAmplitudeLower.Color = seriesSignalStrengthLine.Color;

            CreateOriginalAndModifySeries();
        }

        /// <summary>
        /// This is the thread-marshalling entry for ShowHideAllSeries. It re-enters itself through
        /// Invoke when called off the chart's thread.
        /// </summary>
        private void InvokeSafeShowHideSeries()
        {
            if (SensorWaveChart.InvokeRequired)
            {
                SensorWaveChart.Invoke(new Action(() => InvokeSafeShowHideSeries()));
            }
            else
            {
                ShowHideAllSeries();
            }
        }

        /// <summary>
        /// For example, a wave chart in radar reflection mode hides OUT1, OUT2, signal strength,
        /// lower amplitude and the amplitude filter, and it shows the reflector distance, reflector
        /// amplitude and shield series. A non-wave chart hides every mode-specific series and peak
        /// search.
        /// </summary>
        public void ShowHideAllSeries()
        {
            bool isWaveMode = displayChartType == DisplayChartType.DisplayWaveChart;
            bool isNormalMode = (modifiedSensorSettings.SignalStrengthSettings.OutputMode != SignalStrengthOutMode.RadarReflection) && isWaveMode;
            ShowHideSensorData("Signal", modifiedSensorSettings.IsShowSignal);
            ShowHideOUT1(isNormalMode);
            ShowHideOUT2(isNormalMode);
            bool isRadarReflectionMode = (modifiedSensorSettings.SignalStrengthSettings.OutputMode == SignalStrengthOutMode.RadarReflection) && isWaveMode;
            ShowHideSignalStrength(isWaveMode && !isRadarReflectionMode);
            ShowHideAmplitudeLower(isWaveMode && !isRadarReflectionMode);
            ShowHideReflectorDistance(isRadarReflectionMode);
            ShowHideReflectorAmplitude(isRadarReflectionMode);
            ShowHideShieldAmplitude(isRadarReflectionMode);

            if(!isWaveMode)
            {
                ShowHideAmplitudeFilter(false);
            }
            else
            {
                ShowHideAmplitudeFilter(!isRadarReflectionMode);
            }

            // Outside the wave chart the signal series is forced on, which overrides the
            // IsShowSignal value applied a few lines above.
            if (!isWaveMode)
            {
                seriesSignal.Enabled = true;
            }
            // Baselines follow the final signal state from the line above. They appear only in
            // sparse or object detection mode, as read from the original settings.
            bool isScanOrObject = (seriesSignal.Enabled && originalSensorSettings.ActionSettings.IsSparseOrObjectDetectionMode());
            seriesBaseLineUp.Enabled = isScanOrObject;
            seriesBaseLineUpHys.Enabled = isScanOrObject;
            seriesBaseLineBottom.Enabled = isScanOrObject;
            seriesBaseLineBottomHys.Enabled = isScanOrObject;

            ShowHidePeakSearch(isWaveMode);
        }

        /// <summary>
        /// The original peak-search lines follow IsShowPeakSearchRange. Each modify line is shown
        /// according to Helper.IsShowHideModify on its original and modified value, and the modify
        /// area is shown when either edge qualifies. Object detection mode hides every modify
        /// element and both labels.
        /// </summary>
        private void ShowHidePeakSearch(bool isShow = false)
        {
            if (!isShow)
            {
                ShowHideSensorData("PeakSearchRangeStart", false);
                ShowHideSensorData("PeakSearchRangeEnd", false);
                ShowHideSensorData("PeakSearchRange", false);
                peakSearchRangeStartModifyLabel.Visible = false;
                peakSearchRangeEndModifyLabel.Visible = false;
                ShowHideSensorData("ModifyPeakSearchRangeStart", false);
                ShowHideSensorData("ModifyPeakSearchRangeEnd", false);
                ShowHideSensorData("ModifyPeakSearchRange", false);
            }
            else
            {
                ShowHideSensorData("PeakSearchRangeStart", modifiedSensorSettings.IsShowPeakSearchRange);
                ShowHideSensorData("PeakSearchRangeEnd", modifiedSensorSettings.IsShowPeakSearchRange);
                ShowHideSensorData("PeakSearchRange", modifiedSensorSettings.IsShowPeakSearchRange);
                if (!modifiedSensorSettings.IsShowPeakSearchRange)
                {
                    peakSearchRangeStartModifyLabel.Visible = false;
                    peakSearchRangeEndModifyLabel.Visible = false;
                    ShowHideSensorData("ModifyPeakSearchRangeStart", modifiedSensorSettings.IsShowPeakSearchRange);
                    ShowHideSensorData("ModifyPeakSearchRangeEnd", modifiedSensorSettings.IsShowPeakSearchRange);
                    ShowHideSensorData("ModifyPeakSearchRange", modifiedSensorSettings.IsShowPeakSearchRange);
                }
                else
                {
                    if (!modifiedSensorSettings.IsObjectDetectionMode)
                    {
                        bool isPeakSearchStart = Helper.IsShowHideModify(originalSensorSettings.ServiceSettings.PeakSearchStart,
                        modifiedSensorSettings.ServiceSettings.PeakSearchStart, true);
                        bool isPeakSearchEnd = Helper.IsShowHideModify(originalSensorSettings.ServiceSettings.PeakSearchEnd,
                        modifiedSensorSettings.ServiceSettings.PeakSearchEnd, true);
                        ShowHideSensorData("ModifyPeakSearchRangeStart", isPeakSearchStart);
                        ShowHideSensorData("ModifyPeakSearchRangeEnd", isPeakSearchEnd);
                        ShowHideSensorData("ModifyPeakSearchRange", isPeakSearchStart || isPeakSearchEnd);
                    }
                    else
                    {
                        peakSearchRangeStartModifyLabel.Visible = false;
                        peakSearchRangeEndModifyLabel.Visible = false;
                        ShowHideSensorData("ModifyPeakSearchRangeStart", false);
                        ShowHideSensorData("ModifyPeakSearchRangeEnd", false);
                        ShowHideSensorData("ModifyPeakSearchRange", false);
                    }
                }
            }
        }

        /// <summary>
        /// Sparse or object detection mode, the OutputSetting mode or an invalid amplitude hides
        /// all four signal-strength series and the label. Otherwise the curve pair or the line pair
        /// is shown, never both.
        /// </summary>
        private void ShowHideSignalStrength(bool isShow = false)
        {
            if (modifiedSensorSettings.ActionSettings.IsSparseOrObjectDetectionMode())
            {
                isShow = false;
            }
            if (!isShow || modifiedSensorSettings.SignalStrengthSettings.OutputMode == SignalStrengthOutMode.OutputSetting || !modifiedSensorSettings.SignalStrengthSettings.IsValidAmplitude)
            {
                lineCurveAmplitudeHysteresisLabel.Visible = false;
                ShowHideSensorData("SignalStrength", false);
                ShowHideSensorData("ModifySignalStrength", false);
                ShowHideSensorData("OUT1SignalStrengthCurve", false);
                ShowHideSensorData("ModifyOUT1SignalStrengthCurve", false);
            }
            else
            {
                lineCurveAmplitudeHysteresisLabel.Visible = modifiedSensorSettings.IsShowSignalStrength;
                if (modifiedSensorSettings.SignalStrengthSettings.OutputType == OutputType.AmplitudeCurve)
                {
                    ShowHideSensorData("SignalStrength", false);
                    ShowHideSensorData("ModifySignalStrength", false);
                    ShowHideSensorData("OUT1SignalStrengthCurve", modifiedSensorSettings.IsShowSignalStrength);
                    // The modify curve shows when the amplitude min/max check passes, or when the
                    // peak-search start/end check passes. Both checks use IsShowSignalStrength as
                    // their show flag.
                    bool isCurveModifyShow = Helper.IsShowHideModify(modifiedSensorSettings.SignalStrengthSettings.Min.Amplitude, modifiedSensorSettings.SignalStrengthSettings.Max.Amplitude,
                        originalSensorSettings.SignalStrengthSettings.Min.Amplitude, originalSensorSettings.SignalStrengthSettings.Max.Amplitude, modifiedSensorSettings.IsShowSignalStrength);
                    isCurveModifyShow = isCurveModifyShow || Helper.IsShowHideModify(originalSensorSettings.ServiceSettings.PeakSearchStart, originalSensorSettings.ServiceSettings.PeakSearchEnd,
                        modifiedSensorSettings.ServiceSettings.PeakSearchStart, modifiedSensorSettings.ServiceSettings.PeakSearchEnd, modifiedSensorSettings.IsShowSignalStrength);
                    ShowHideSensorData("ModifyOUT1SignalStrengthCurve", isCurveModifyShow);
                }
                else
                {
                    ShowHideSensorData("OUT1SignalStrengthCurve", false);
                    ShowHideSensorData("ModifyOUT1SignalStrengthCurve", false);
                    ShowHideSensorData("SignalStrength", modifiedSensorSettings.IsShowSignalStrength);
                    bool isModifyShow1 = Helper.IsShowHideModify(modifiedSensorSettings.SignalStrengthSettings.Min.Amplitude, modifiedSensorSettings.SignalStrengthSettings.Max.Amplitude,
                    originalSensorSettings.SignalStrengthSettings.Min.Amplitude, originalSensorSettings.SignalStrengthSettings.Max.Amplitude, modifiedSensorSettings.IsShowSignalStrength);
                    isModifyShow1 = isModifyShow1 || Helper.IsShowHideModify(originalSensorSettings.ServiceSettings.PeakSearchStart, originalSensorSettings.ServiceSettings.PeakSearchEnd,
                        modifiedSensorSettings.ServiceSettings.PeakSearchStart, modifiedSensorSettings.ServiceSettings.PeakSearchEnd, modifiedSensorSettings.IsShowSignalStrength);
                    ShowHideSensorData("ModifySignalStrength", isModifyShow1);
                }
            }
            // Runs on every path, so the hysteresis label stays above the chart whichever branch
            // set its visibility.
            BringToFront(lineCurveAmplitudeHysteresisLabel);
        }

        /// <summary>
        /// Re-evaluates the modify curve after a drag with a fixed show flag of true, so the result
        /// does not depend on IsShowSignalStrength. It then updates the curve list before
        /// recomputing pixels, so the pixel pass reads what UpdateCurveList left in
        /// signalStrengthCurveModifyList.
        /// </summary>
        private void AfterMouseUp()
        {
            bool isCurveModifyShow = Helper.IsShowHideModify(modifiedSensorSettings.SignalStrengthSettings.Min.Amplitude, modifiedSensorSettings.SignalStrengthSettings.Max.Amplitude,
                        originalSensorSettings.SignalStrengthSettings.Min.Amplitude, originalSensorSettings.SignalStrengthSettings.Max.Amplitude, true);
            isCurveModifyShow = isCurveModifyShow || Helper.IsShowHideModify(modifiedSensorSettings.ServiceSettings.PeakSearchStart, modifiedSensorSettings.ServiceSettings.PeakSearchEnd,
                originalSensorSettings.ServiceSettings.PeakSearchStart, originalSensorSettings.ServiceSettings.PeakSearchEnd, true);
            ShowHideSensorData("ModifyOUT1SignalStrengthCurve", isCurveModifyShow);
            UpdateCurveList();
            CalcuateCurvePosition();
        }

        private void CalcuateLinePosition()
        {
            // Rebuilds linePositionList from signalStrengthLineModifyList using the current axis
            // scaling.
            CalculatePointsPosition(linePositionList, signalStrengthLineModifyList);
        }

        /// <summary>
        /// Clears the target list and refills it with one pixel point per value point. Absolute
        /// values are taken first, so (-3, 40) maps to the same pixels as (3, 40). An empty source
        /// leaves the target empty.
        /// </summary>
        private void CalculatePointsPosition(List<SensorPoint> sensorPoints, List<SensorPoint> findList)
        {
            sensorPoints.Clear();
            foreach (var item in findList)
            {
                var sp = new SensorPoint();
                sp.PointX = chartArea.AxisX.ValueToPixelPosition(Math.Abs(item.PointX));
                sp.PointY = chartArea.AxisY.ValueToPixelPosition(Math.Abs(item.PointY));
                sensorPoints.Add(sp);
            }
        }

        private void CalcuateCurvePosition()
        {
            // This is the curve counterpart of CalcuateLinePosition, writing pixel positions into
            // curvePositionList.
            CalculatePointsPosition(curvePositionList, signalStrengthCurveModifyList);
        }
        #endregion
        #endregion
    }
}
