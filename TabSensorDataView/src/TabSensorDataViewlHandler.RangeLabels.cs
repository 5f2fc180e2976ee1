/*
 * Lets the user drag marker labels on the sensor wave chart to change settings, and receives
 * setting changes for the chart. The amplitude-lower label moves vertically and the peak-search
 * start and end labels move horizontally. For each label, MouseDown sets a drag flag (only in
 * manual adjust mode with the related series enabled), MouseMove passes that flag and the allowed
 * bounds to the shared move helpers, and MouseUp converts the label's pixel position to a clamped
 * value and reports it through ChangedCallBack. The signal-strength label is sized around the
 * plotted line or curve when clicked and painted while dragged. On release, GetTheRangeByLimit
 * turns its edges into new Min and Max amplitudes written into modifiedSensorSettings. Initialize
 * and SetItemsValue take new settings and item changes, then update series, recording state and
 * the chart.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using GlobalReference;
using GlobalReference.Enums;
using LogInfoManager.LogInfoHandler;
using RadarSensorCommunication;
using RadarSensorEntity;
using RadarSensorEntity.Entities.Settings;
using TabSensorDataView.Controls;
using RadarSensorEntity.Entities.Signal;
using InterfaceImplement.Implement;

namespace TabSensorDataView.Handler
{
    public partial class TabSensorDataViewlHandler : CommonInterface
    {
        #region Public Method
        #region ModifyLabel

        /// <summary>
        /// Passes the drag flag set in MouseDown, the vertical bounds from
        /// GetUpperAndLowerOfAmplitudeLower and the current peak search start and end to
        /// MoveAxisYOfModifyLabel. Exceptions are logged, not rethrown, so a failed move cannot
        /// escape the event handler.
        /// </summary>
        private void AmplitudeLowerModifyLabel_MouseMove(object sender, MouseEventArgs e)
        {
            Label modifyLabel = (Label)sender;
            try
            {
                var range = GetUpperAndLowerOfAmplitudeLower();
                MoveAxisYOfModifyLabel(isAmplitudeLowerMouseDown, modifyLabel, range.LowerLimit, range.UpperLimit, PeakSearchStart, PeakSearchEnd);
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace));
            }
        }

        /// <summary>
        /// Commits a value only when this label's own MouseDown started the drag in manual adjust
        /// mode. The flag is cleared first, so a later MouseUp without a new MouseDown sends
        /// nothing.
        /// </summary>
        private void AmplitudeLowerModifyLabel_MouseUp(object sender, MouseEventArgs e)
        {
            Label modifyLabel = (Label)sender;
            try
            {
                if(isManualAdjustMode && isAmplitudeLowerMouseDown)
                {
                    isAmplitudeLowerMouseDown = false;
                    // Reads the amplitude under the label's top edge and floors it to a whole
                    // amplitude, e.g. a pixel that maps to 1234.7 gives 1234.
                    double currentAmplitude = Math.Floor(chartArea.AxisY.PixelPositionToValue(modifyLabel.Location.Y));      
                    var range = GetUpperAndLowerOfAmplitudeLower();
                    // If the label sits exactly on the floored pixel of the lower limit, the lower
                    // limit itself is used, because converting that pixel back to a value need not
                    // return the limit exactly.
                    if(modifyLabel.Location.Y == Math.Floor(chartArea.AxisY.ValueToPixelPosition(range.LowerLimit)))
                    {
                        currentAmplitude = range.LowerLimit;
                    }
                    else if(currentAmplitude > range.UpperLimit)
                    {
                        // Values above the upper limit are clamped to it, e.g. an upper limit of
                        // 5000 and a read value of 5003 send 5000.
                        currentAmplitude = range.UpperLimit;
                    }
                    // Reports the floored amplitude under the key ModifyAmplitudeLower, then drops
                    // the highlight colour and shows the ModifyAmplitudeLower series again.
                    ChangedCallBack("ModifyAmplitudeLower", currentAmplitude);
                    modifyLabel.BackColor = Color.Transparent;
                    SensorWaveChart.Series["ModifyAmplitudeLower"].Enabled = true;
                }
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace));
            }
        }

        /// <summary>
        /// A drag starts only in manual adjust mode while the AmplitudeLower series is shown.
        /// ShowModifyLabel is given the highlight colour that MouseUp later resets to transparent.
        /// </summary>
        private void AmplitudeLowerModifyLabel_MouseDown(object sender, MouseEventArgs e)
        {
            Label modifyLabel = (Label)sender;
            try
            {
                if (isManualAdjustMode && IsSeriesEnabled("AmplitudeLower"))
                {
                    isAmplitudeLowerMouseDown = true;
                    ShowModifyLabel(isManualAdjustMode, modifyLabel, CommonSettings.MODIFY_LABEL_COLOR);
                }
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace));
            }
        }

        /// <summary>
        /// Commits the peak-search end when this label's drag was started by its MouseDown. The
        /// flag is cleared first, so only one value is sent per drag.
        /// </summary>
        private void PeakSearchRangeEndModifyLabel_MouseUp(object sender, MouseEventArgs e)
        {
            Label modifyLabel = (Label)sender;

            try
            {
                if (isManualAdjustMode && isPeakSearchEndMouseDown)
                {
                    isPeakSearchEndMouseDown = false;
                    // Converts the label's left edge to an axis value in the display unit, rounded
                    // by Helper.Round for that unit.
                    double currentPeakSearchEnd = GlobalReference.Helper.Round(chartArea.AxisX.PixelPositionToValue(modifyLabel.Location.X), modifiedSensorSettings.DisplayUnitTypeIndex);
                    // The comparison uses the rounded axis minimum and maximum, but the unrounded
                    // axis value is assigned, so a value pushed to an edge matches the chart edge
                    // exactly.
                    if (currentPeakSearchEnd <= GlobalReference.Helper.Round(GetAxisXMinOfChart(), modifiedSensorSettings.DisplayUnitTypeIndex))
                    {
                        currentPeakSearchEnd = GetAxisXMinOfChart();
                    }
                    else if (currentPeakSearchEnd >= GlobalReference.Helper.Round(GetAxisXMaxOfChart(), modifiedSensorSettings.DisplayUnitTypeIndex))
                    {
                        currentPeakSearchEnd = GetAxisXMaxOfChart();
                    }                
                    // The chart works in the display unit, while the callback receives the value
                    // converted to millimetres by GetValueByUnitType.
                    double valueInMM = GlobalReference.Helper.GetValueByUnitType(modifiedSensorSettings.DisplayUnitTypeIndex, UnitTypeIndex.Millimeter, currentPeakSearchEnd);
                    ChangedCallBack("ModifyPeakSearchRangeEnd", valueInMM);
                    modifyLabel.BackColor = Color.Transparent;
                }
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace));
            }
        }

        /// <summary>
        /// The end label may move from the rounded peak-search start up to the axis maximum, so it
        /// cannot be dragged to the left of the start.
        /// </summary>
        private void PeakSearchRangeEndModifyLabel_MouseMove(object sender, MouseEventArgs e)
        {
            Label modifyLabel = (Label)sender;    
            try
            {
                double axisXStart = GlobalReference.Helper.Round(PeakSearchStart, modifiedSensorSettings.DisplayUnitTypeIndex);
                double axisXEnd = GetAxisXMaxOfChart();
                MoveAxisXOfModifyLabel(isPeakSearchEndMouseDown, modifyLabel, axisXStart, axisXEnd);
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace));
            }
        }

        /// <summary>
        /// No drag starts in object detection mode. Otherwise a drag needs manual adjust mode and a
        /// visible PeakSearchRange series, and the label is highlighted until MouseUp.
        /// </summary>
        private void PeakSearchRangeEndModifyLabel_MouseDown(object sender, MouseEventArgs e)
        {
            Label modifyLabel = (Label)sender;
            try
            {
                if (modifiedSensorSettings.IsObjectDetectionMode)
                {
                    return;
                }
                if (isManualAdjustMode && IsSeriesEnabled("PeakSearchRange"))
                {
                    isPeakSearchEndMouseDown = true;
                    modifyLabel.BackColor = CommonSettings.MODIFY_LABEL_COLOR;
                }
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace));
            }
        }

        /// <summary>
        /// Mirrors the end label's MouseUp: clears the flag, rounds the pixel value, clamps it to
        /// the axis edges, converts it to millimetres and reports it under
        /// ModifyPeakSearchRangeStart.
        /// </summary>
        private void PeakSearchRangeStartModifyLabel_MouseUp(object sender, MouseEventArgs e)
        {
            Label modifyLabel = (Label)sender;
            try
            {
                if (isManualAdjustMode && isPeakSearchStartMouseDown)
                {
                    isPeakSearchStartMouseDown = false;
                    double currentPeakSearchStart = GlobalReference.Helper.Round(chartArea.AxisX.PixelPositionToValue(modifyLabel.Location.X), modifiedSensorSettings.DisplayUnitTypeIndex);             
                    if (currentPeakSearchStart <= GlobalReference.Helper.Round(GetAxisXMinOfChart(), modifiedSensorSettings.DisplayUnitTypeIndex))
                    {
                        currentPeakSearchStart = GetAxisXMinOfChart();
                    }
                    else if (currentPeakSearchStart >= GlobalReference.Helper.Round(GetAxisXMaxOfChart(), modifiedSensorSettings.DisplayUnitTypeIndex))
                    {
                        currentPeakSearchStart = GetAxisXMaxOfChart();
                    }               
                    double valueInMM = GlobalReference.Helper.GetValueByUnitType(modifiedSensorSettings.DisplayUnitTypeIndex, UnitTypeIndex.Millimeter, currentPeakSearchStart);
                    ChangedCallBack("ModifyPeakSearchRangeStart", valueInMM);
                    modifyLabel.BackColor = Color.Transparent;
                }
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace));
            }
        }

        /// <summary>
        /// The start label may move from the axis minimum up to the rounded peak-search end, so it
        /// cannot pass the end label.
        /// </summary>
        private void PeakSearchRangeStartModifyLabel_MouseMove(object sender, MouseEventArgs e)
        {
            Label modifyLabel = (Label)sender;
            try
            {
                double axisXStart = GetAxisXMinOfChart();
                double axisXEnd = GlobalReference.Helper.Round(PeakSearchEnd, modifiedSensorSettings.DisplayUnitTypeIndex);
                MoveAxisXOfModifyLabel(isPeakSearchStartMouseDown, modifyLabel, axisXStart, axisXEnd);
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace));
            }
        }

        /// <summary>
        /// Same rules as the end label: blocked in object detection mode, and otherwise needs
        /// manual adjust mode and a visible PeakSearchRange series.
        /// </summary>
        private void PeakSearchRangeStartModifyLabel_MouseDown(object sender, MouseEventArgs e)
        {
            Label modifyLabel = (Label)sender;
            try
            {
                if (modifiedSensorSettings.IsObjectDetectionMode)
                {
                    return;
                }
                if (isManualAdjustMode && IsSeriesEnabled("PeakSearchRange"))
                {
                    isPeakSearchStartMouseDown = true;
                    modifyLabel.BackColor = CommonSettings.MODIFY_LABEL_COLOR;
                }
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace));
            }
        }
        #endregion ModifyLabel

        #region ModifySignalStrengthLabel
        /// <summary>
        /// Determine if the series is enabled by series name.
        /// </summary>
        /// <param name="seriesName">series name</param>
        /// <returns>result</returns>
        private bool IsSeriesEnabled(string seriesName)
        {
            // Looks the series up by name in the chart's series collection.
            return SensorWaveChart.Series[seriesName].Enabled;
        } 
        
        /// <summary>
        /// Ends the signal-strength drag. New amplitudes are computed and sent only when the drag
        /// marked the label as changed. Min.Amplitude receives the label's upper amplitude and
        /// Max.Amplitude its lower one, and the whole settings object is sent under
        /// SIGNAL_STRENGTH_MIN_MAX_VALUE.
        /// </summary>
        private void ModifySignalStrengthMouseUp()
        {
            isSignalStrengthMouseDown = false;
            if (isModifySignalStrengthLabelChanged)
            {
                Range range = GetMinMaxAmplitudeWhenMouseUp();
                modifiedSensorSettings.SignalStrengthSettings.Min.Amplitude = range.UpperLimit;
                modifiedSensorSettings.SignalStrengthSettings.Max.Amplitude = range.LowerLimit;
                ChangedCallBack(CommonSettings.SIGNAL_STRENGTH_MIN_MAX_VALUE, modifiedSensorSettings);
            }
        }
        /// <summary>
        /// Same body as ModifySignalStrengthMouseUp, used for curve output. Changes to one should
        /// be kept in step with the other.
        /// </summary>
        private void ModifySignalStrengthCurveMouseUp()
        {
            isSignalStrengthMouseDown = false;
            if (isModifySignalStrengthLabelChanged)
            {
                Range range = GetMinMaxAmplitudeWhenMouseUp();
                modifiedSensorSettings.SignalStrengthSettings.Min.Amplitude = range.UpperLimit;
                modifiedSensorSettings.SignalStrengthSettings.Max.Amplitude = range.LowerLimit;
                ChangedCallBack(CommonSettings.SIGNAL_STRENGTH_MIN_MAX_VALUE, modifiedSensorSettings);
            }
        }

        /// <summary>
        /// Chooses the floor amplitude that the label may not go below: the Lower amplitude in
        /// BargraphSensitiveRange output mode, and the Filter amplitude in any other mode.
        /// </summary>
        private Range GetMinMaxAmplitudeWhenMouseUp()
        {
            Range range;
            if (modifiedSensorSettings.SignalStrengthSettings.OutputMode == SignalStrengthOutMode.BargraphSensitiveRange)
            {
                range = GetTheRangeByLimit(modifiedSensorSettings.SignalStrengthSettings.Lower.Amplitude);
            }
            else
            {
                range = GetTheRangeByLimit(modifiedSensorSettings.SignalStrengthSettings.Filter.Amplitude);
            }
            return range;
        }

        /// <summary>
        /// Get the range by limit
        /// </summary>
        private Range GetTheRangeByLimit(double limitAmplitude)
        {
            // Turns the signal-strength label's pixel edges into an amplitude range. The top edge
            // is read from the label position, and the label's height in amplitude is taken from
            // the current settings rather than from its pixel height, so a drag moves the band
            // without resizing it.
            Range range = new Range();
            double minAmplitude = Math.Floor(modifiedSensorSettings.SignalStrengthSettings.Min.Amplitude);
            double maxAmplitude = Math.Floor(modifiedSensorSettings.SignalStrengthSettings.Max.Amplitude);
            double axisMaxYAmplitude = Math.Floor(chartArea.AxisY.PixelPositionToValue(tabSensorDataViewControl.SensorDataChartView.ModifySignalStrengthLabel.Location.Y));
            double axisMinYAmplitude = Math.Floor(chartArea.AxisY.PixelPositionToValue(tabSensorDataViewControl.SensorDataChartView.ModifySignalStrengthLabel.Location.Y + tabSensorDataViewControl.SensorDataChartView.ModifySignalStrengthLabel.Height));
            // The band height is floored Min minus floored Max, e.g. Min 3000 and Max 1000 give
            // 2000.
            double heightAmplitude = minAmplitude - maxAmplitude;
            // Pixel Y grows downward. If the label's bottom edge lies below the pixel of the
            // limit, the bottom is pinned to the limit and the top is raised by the height, e.g.
            // limit 500 and height 2000 give 500 to 2500.
            if (tabSensorDataViewControl.SensorDataChartView.ModifySignalStrengthLabel.Location.Y + tabSensorDataViewControl.SensorDataChartView.ModifySignalStrengthLabel.Height > (int)chartArea.AxisY.ValueToPixelPosition(limitAmplitude))
            {

                axisMinYAmplitude = limitAmplitude;
                axisMaxYAmplitude = axisMinYAmplitude + heightAmplitude;
            }
            else if(tabSensorDataViewControl.SensorDataChartView.ModifySignalStrengthLabel.Location.Y < (int)GetAxisYMaxPosition())
            {
                // If the label's top is above the pixel of the axis maximum, the top is pinned to
                // the chart's Y maximum and the bottom is placed one height lower.
                axisMaxYAmplitude = GetAxisYMaxOfChart();
                axisMinYAmplitude = axisMaxYAmplitude - heightAmplitude;
            }
            else if(tabSensorDataViewControl.SensorDataChartView.ModifySignalStrengthLabel.Location.Y < (int)chartArea.AxisY.ValueToPixelPosition(32767d))
            {
                // If the top is above the pixel of 32767, the top is pinned at 32767, e.g. height
                // 2000 puts the bottom at 30767.
                axisMaxYAmplitude = 32767d; 
                axisMinYAmplitude = axisMaxYAmplitude - heightAmplitude; 
            }
            else
            {
                // Otherwise the top comes from the label's top pixel, and the bottom is derived
                // from the height instead of from the bottom pixel.
                axisMinYAmplitude = axisMaxYAmplitude - heightAmplitude;
            }
            // Final guard: neither edge may end below limitAmplitude, whatever case was taken
            // above.
            if (axisMaxYAmplitude < limitAmplitude)
            {
                axisMaxYAmplitude = limitAmplitude;
            }
            if (axisMinYAmplitude < limitAmplitude)
            {
                axisMinYAmplitude = limitAmplitude;
            }       
            // UpperLimit holds the top-edge amplitude and LowerLimit the bottom-edge amplitude.
            range.UpperLimit = axisMaxYAmplitude;
            range.LowerLimit = axisMinYAmplitude;
            return range;
        }

        /// <summary>
        /// Draws only while the signal-strength label is being dragged.
        /// </summary>
        private void ModifySignalStrengthLabel_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                if (isSignalStrengthMouseDown)
                {
    
                    // A label height of 2 or less is a flat line, because the Show methods never
                    // make it shorter than 2. In that case the label spans the pixels between
                    // peak-search start and end and is filled blue.
                    if (tabSensorDataViewControl.SensorDataChartView.ModifySignalStrengthLabel.Height <= 2)
                    {
                        int visibleStart = (int)chartArea.AxisX.ValueToPixelPosition(PeakSearchStart);
                        int visibleEnd = (int)chartArea.AxisX.ValueToPixelPosition(PeakSearchEnd);
                        tabSensorDataViewControl.SensorDataChartView.ModifySignalStrengthLabel.Width = visibleEnd - visibleStart;
                        tabSensorDataViewControl.SensorDataChartView.ModifySignalStrengthLabel.BackColor = Color.Blue;
                    }
                    else
                    {
                        // Otherwise the outline is redrawn inside the label from the line or curve
                        // pixel positions. Each point is placed relative to the previous one using
                        // the absolute pixel step between neighbouring positions.
                        bool shouldChange = false;
                        List<SensorPoint> currentCurrentList;
                        if (modifiedSensorSettings.SignalStrengthSettings.IsLineOutput)
                        {
                            currentCurrentList = linePositionList;
                        }
                        else
                        {
                            // Curve output always steps y downward; line output does so only when
                            // Max amplitude is below Min, as set further down.
                            shouldChange = true;
                            currentCurrentList = curvePositionList;
                        }
                        Pen bluePen = new Pen(Color.Blue, 2);
                        // Every entry starts with Y set to -1 as a marker for "not filled"; any
                        // entry still marked after the loop is dropped before drawing.
                        Point[] modifySignalStrengthLabel = new Point[currentCurrentList.Count];
                        for (int i = 0; i < currentCurrentList.Count; i++)
                        {
                            modifySignalStrengthLabel[i].Y = -1;
                        }
                        // For line output the first point starts bottom-left at (0, label height),
                        // and the line then rises. When Max is below Min it starts top-left at (0,
                        // 0) and falls instead.
                        if (modifiedSensorSettings.SignalStrengthSettings.IsLineOutput)
                        {
                            modifySignalStrengthLabel[0].X = 0;
                            modifySignalStrengthLabel[0].Y = tabSensorDataViewControl.SensorDataChartView.ModifySignalStrengthLabel.Height;
                            if (modifiedSensorSettings.SignalStrengthSettings.Max.Amplitude < modifiedSensorSettings.SignalStrengthSettings.Min.Amplitude)
                            {
                                modifySignalStrengthLabel[0].X = 0;
                                modifySignalStrengthLabel[0].Y = 0;
                                shouldChange = true;
                            }
                        }
                        for (int i = 1; i < modifySignalStrengthLabel.Length; i++)
                        {
                            double curPointX = Math.Floor(currentCurrentList[i].PointX);
                            double curPointY = Math.Floor(currentCurrentList[i].PointY);
                            double prePointX = Math.Floor(currentCurrentList[i - 1].PointX);
                            double prePointY = Math.Floor(currentCurrentList[i - 1].PointY);
                            // Worked step: previous point (10, 40) with pixel steps of 5 in x and
                            // 3 in y gives (15, 37), or (15, 43) when y steps downward.
                            double incrementalX = modifySignalStrengthLabel[i - 1].X + Math.Abs(curPointX - prePointX);
                            double incrementalY = modifySignalStrengthLabel[i - 1].Y - Math.Abs(curPointY - prePointY);
                            if (shouldChange)
                            {
                                incrementalY = modifySignalStrengthLabel[i - 1].Y + Math.Abs(curPointY - prePointY);
                                if (modifiedSensorSettings.SignalStrengthSettings.IsCurveOutput)
                                {
                                    // For curves, stops at the first point that would fall below
                                    // the pixel of the curve range's lower limit; the points after
                                    // it keep Y -1 and are dropped.
                                    Range range = GetLineCurveRange();
                                    int maxAmplitudePosition = (int)chartArea.AxisY.ValueToPixelPosition(range.LowerLimit);
                                    if (tabSensorDataViewControl.SensorDataChartView.ModifySignalStrengthLabel.Location.Y + incrementalY > maxAmplitudePosition)
                                    {
                                        break;
                                    }
                                }
                            }
                            modifySignalStrengthLabel[i].X = (int)incrementalX;
                            modifySignalStrengthLabel[i].Y = (int)incrementalY;
                        }
                        // Keeps only the points the loop actually filled.
                        Point[] validItems = modifySignalStrengthLabel.ToList().FindAll(item => item.Y != -1).ToArray();
                        if (modifiedSensorSettings.SignalStrengthSettings.IsLineOutput)
                        {
                            // DrawLines joins the points with straight segments for line output;
                            // DrawCurve draws a smooth curve through them otherwise. Any drawing
                            // exception is logged by the catch below.
                            e.Graphics.DrawLines(bluePen, validItems);
                        }
                        else
                        {
                            e.Graphics.DrawCurve(bluePen, validItems);
                        }
                    }


                }

            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace));
            }
        }

        /// <summary>
        /// In manual adjust mode, sizes the signal-strength label to the bounding box of the line's
        /// points that lie within the chart's X axis pixel range. A click within 2 pixels of any
        /// point in positionList starts a drag: the label is shown, the mouse Y is stored, and
        /// chart-level MouseMove and MouseUp handlers are attached. Returns true only when such a
        /// hit occurs.
        /// </summary>
        private bool ShowModifySignalStrengthLabelForLine(bool isManualAdjustMode, List<SensorPoint> positionList, Series signalStrength)
        {
            bool hasChanged = false;
            if (isManualAdjustMode)
            {
                isModifySignalStrengthLabelChanged = false;
                Point clickPoint = SensorWaveChart.PointToClient(Control.MousePosition);
                int minPosition = (int)GetAxisXMinPosition();
                int maxPosition = (int)GetAxisXMaxPosition();
                // Keeps only points whose pixel X lies between the axis minimum and maximum
                // positions. The first and last of these are indexed below, so at least one must
                // remain.
                var samePositionList = positionList.FindAll(item => item.PointX >= minPosition && item.PointX <= maxPosition);

                int leftTopCurPointX = (int)samePositionList[0].PointX;
                int leftTopCurPointY = (int)samePositionList[0].PointY;
                int rightBottomCurPointX = (int)samePositionList[samePositionList.Count - 1].PointX;
                int rightBottomCurPointY = (int)samePositionList[samePositionList.Count - 1].PointY;
                int leftTopX = leftTopCurPointX;
                // The smaller pixel Y is the visual top, because pixel Y grows downward; the left
                // edge comes from the first visible point.
                int leftTopY = leftTopCurPointY < rightBottomCurPointY ? leftTopCurPointY : rightBottomCurPointY;
                tabSensorDataViewControl.SensorDataChartView.ModifySignalStrengthLabel.Location = new Point(leftTopX, leftTopY);
                tabSensorDataViewControl.SensorDataChartView.ModifySignalStrengthLabel.Height = Math.Abs(rightBottomCurPointY - leftTopCurPointY);
                // A minimum height of 2 keeps a flat line clickable, and it is the height Paint
                // treats as a flat line.
                if (tabSensorDataViewControl.SensorDataChartView.ModifySignalStrengthLabel.Height < 2)
                {
                    tabSensorDataViewControl.SensorDataChartView.ModifySignalStrengthLabel.Height = 2;
                }
                tabSensorDataViewControl.SensorDataChartView.ModifySignalStrengthLabel.Width = Math.Abs(leftTopCurPointX - rightBottomCurPointX);
                foreach (SensorPoint item in positionList)
                {
                    // Hit test within a 2-pixel square, e.g. a click at (100, 50) hits a point at
                    // (102, 48) but not one at (103, 50).
                    if (Math.Abs(clickPoint.X - item.PointX) <= 2 && Math.Abs(clickPoint.Y - item.PointY) <= 2)
                    {
                        tabSensorDataViewControl.SensorDataChartView.ModifySignalStrengthLabel.BringToFront();
                        tabSensorDataViewControl.SensorDataChartView.ModifySignalStrengthLabel.Visible = true;
                        Point windowPosition = SensorWaveChart.PointToClient(Control.MousePosition);
                        // The stored mouse Y is the reference position for the drag that the chart
                        // handlers now take over.
                        mouseDownYPosition = windowPosition.Y;
                        hasChanged = true;
                        SensorWaveChart.MouseMove += new MouseEventHandler(SensorWaveChart_MouseMove);
                        SensorWaveChart.MouseUp += new MouseEventHandler(SensorWaveChart_MouseUp);
                        break;
                    }
                }
            }
            return hasChanged;
        }

        /// <summary>
        /// Same as the line version, but the box comes from the series' first and last data points
        /// converted to pixels. The location uses the first point's Y directly rather than the
        /// smaller of the two. The series must contain at least one point.
        /// </summary>
        private bool ShowModifySignalStrengthLabelForCurve(bool isManualAdjustMode, List<SensorPoint> positionList, Series signalStrength)
        {
            bool hasChanged = false;
            if (isManualAdjustMode)
            {
                isModifySignalStrengthLabelChanged = false;
                Point clickPoint = SensorWaveChart.PointToClient(Control.MousePosition);
                DataPoint firstDataPoint = signalStrength.Points[0];
                DataPoint lastDataPoint = signalStrength.Points[signalStrength.Points.Count - 1];                          
                int leftTopCurPointX = (int)chartArea.AxisX.ValueToPixelPosition(firstDataPoint.XValue);
                int leftTopCurPointY = (int)chartArea.AxisY.ValueToPixelPosition(firstDataPoint.YValues[0]);
                int rightBottomCurPointX = (int)chartArea.AxisX.ValueToPixelPosition(lastDataPoint.XValue);
                int rightBottomCurPointY = (int)chartArea.AxisY.ValueToPixelPosition(lastDataPoint.YValues[0]);

                tabSensorDataViewControl.SensorDataChartView.ModifySignalStrengthLabel.Location = new Point(leftTopCurPointX, leftTopCurPointY);
                tabSensorDataViewControl.SensorDataChartView.ModifySignalStrengthLabel.Height = Math.Abs(leftTopCurPointY - rightBottomCurPointY);
                if (tabSensorDataViewControl.SensorDataChartView.ModifySignalStrengthLabel.Height < 2)
                {
                    tabSensorDataViewControl.SensorDataChartView.ModifySignalStrengthLabel.Height = 2;
                }
                tabSensorDataViewControl.SensorDataChartView.ModifySignalStrengthLabel.Width = Math.Abs(leftTopCurPointX - rightBottomCurPointX);
                foreach (SensorPoint item in positionList)
                {
                    if (Math.Abs(clickPoint.X - item.PointX) <= 2 && Math.Abs(clickPoint.Y - item.PointY) <= 2)
                    {
                        tabSensorDataViewControl.SensorDataChartView.ModifySignalStrengthLabel.BringToFront();
                        tabSensorDataViewControl.SensorDataChartView.ModifySignalStrengthLabel.Visible = true;
                        Point windowPosition = SensorWaveChart.PointToClient(Control.MousePosition);
                        mouseDownYPosition = windowPosition.Y;
                        hasChanged = true;
                        SensorWaveChart.MouseMove += new MouseEventHandler(SensorWaveChart_MouseMove);
                        SensorWaveChart.MouseUp += new MouseEventHandler(SensorWaveChart_MouseUp);
                        break;
                    }
                }
            }
            return hasChanged;
        }
        #endregion ModifySignalStrengthLabel

        /// <summary>
        /// Re-enters itself on the chart's UI thread when called from another thread, then returns.
        /// isInitialized stays false while the settings are replaced and every series is disabled,
        /// then rebuilt through InitAllSeries and ShowHideAllSeries. Both objects must be
        /// SensorSettings, or the casts throw.
        /// </summary>
        public override void Initialize(object originalObject, object modifiedObject)
        {
            isInitialized = false;
            if (SensorWaveChart.InvokeRequired)
            {
                SensorWaveChart.Invoke(new Action(() =>
                {
                    Initialize(originalObject, modifiedObject);
                }));
                return;
            }
            originalSensorSettings = (SensorSettings)originalObject;
            modifiedSensorSettings = (SensorSettings)modifiedObject;
            foreach (Series item in SensorWaveChart.Series)
            {
                item.Enabled = false;
            }
            InitAllSeries();
            ShowHideAllSeries();
            maxAmplitudeList.Clear();
            isInitialized = true;
        }

        /// <summary>
        /// Rebuilds the two signal-strength curve lists only when an original entity exists and
        /// curve output is selected. Both use the same X list, one with the original settings and
        /// one with the modified settings.
        /// </summary>
        private void UpdateCurveList()
        {
            if (OriginalSensorEntity != null)
            {
                if (modifiedSensorSettings.SignalStrengthSettings.IsCurveOutput)
                {
                    signalStrengthCurveList = CreateSignalStrengthCurveList(OriginalSensorEntity.RawDataChartXList, originalSensorSettings, seriesSignalStrengthCurve);

                    signalStrengthCurveModifyList = CreateSignalStrengthCurveList(OriginalSensorEntity.RawDataChartXList, modifiedSensorSettings, seriesModifySignalStrengthCurve);
                }
            }
        }

        /// <summary>
        /// Receive the value of the item from mainfrom when it changes.
        /// </summary>
        /// <param name="itemName">item name</param>
        /// <param name="itemValue">item value</param>
        public override void SetItemsValue(object itemName, object itemValue)
        {
            // The base class handles the item first. REFERESH_DATA_VIEW_MODE skips the per-item
            // updates below but still reaches the refresh, reset and edit mode checks.
            try
            {
                base.SetItemsValue(itemName, itemValue);
                if(itemName.ToString() != "REFERESH_DATA_VIEW_MODE")
                {
                    UpdateShowHideStatus(itemName, itemValue);
                    SetSeriesColor(itemName, itemValue);
                    SetChartAxisXInterval(itemName, itemValue);
                    SetChartAxisYMaxAmplitude(itemName, itemValue);
                    // Each named item updates its own state; items not listed here only pass
                    // through the generic updates above.
                    if (itemName.ToString() == CommonSettings.WAVE_INTERVAL)
                    {
                        isWaveIntervalChecked = (bool)itemValue;
                    }
                    else if (itemName.ToString() == CommonSettings.WAVE_INTERVAL_VALUE)
                    {
                        // A new wave interval clears isWaveStart, and the value is converted to
                        // whole milliseconds.
                        isWaveStart = false;
                        waveIntervalMS = Convert.ToInt32(itemValue);
                    }
                    else if (itemName.ToString() == CommonSettings.RECORD_MODE)
                    {
                        if ((RecordMode)itemValue == RecordMode.Start)
                        {
                            // Starting a recording creates a fresh entity that copies the interval
                            // limits, range length and step length from the original entity. It
                            // also resets the record time to -1 and switches the monitor mode to
                            // recording.
                            recordSensorEntity = new SensorEntity();
                            recordSensorEntity.SensorSettings.ServiceSettings.IntervalMin = OriginalSensorEntity.SensorSettings.ServiceSettings.IntervalMin;
                            recordSensorEntity.SensorSettings.ServiceSettings.IntervalMax = OriginalSensorEntity.SensorSettings.ServiceSettings.IntervalMax;

                            recordSensorEntity.RangeLength = OriginalSensorEntity.RangeLength;
                            recordSensorEntity.StepLength = OriginalSensorEntity.StepLength;
                            currentRecordTime = -1;
                            monitorMode = CommonSettings.RECORD_MODE;
                        }
                        else if ((RecordMode)itemValue == RecordMode.Save)
                        {
                            // Save sets the save flag, but writes the record data right away only
                            // when the Bluetooth LE link is not connected.
                            isSaveRecordToCSV = true;
                            if(!BluetoothLECommunication.Instance.IsConnected)
                            {
                                SaveRecordData();
                            }  
                        }
                    }
                    else if (itemName.ToString() == CommonSettings.RECORD_TIME)
                    {
                        currentRecordTime = Convert.ToInt32(itemValue);
                    }
                    else if (itemName.ToString() == "UNIT_TYPE")
                    {
                        string asixXTitle = GetAxisXTitle();
                        UpdateAxisXAsixYTitle(asixXTitle);
                    }
                    else if (itemName.ToString() == CommonSettings.RECORD_CYCLE_TIME)
                    {
                        recordCycleTime = (RecordCycleTime)itemValue;
                        // Maps the cycle choice to seconds, e.g. Mins10 gives 600. Second maps to
                        // 0, and an unlisted value leaves recordCycleSec unchanged while
                        // recordCycleTime is still updated.
                        switch ((int)itemValue)
                        {
                            case (int)RecordCycleTime.Second:
                                recordCycleSec = 0;
                                break;
                            case (int)RecordCycleTime.Secs:
                                recordCycleSec = 1;
                                break;
                            case (int)RecordCycleTime.Secs10:
                                recordCycleSec = 10;
                                break;
                            case (int)RecordCycleTime.Minute:
                                recordCycleSec = 60;
                                break;
                            case (int)RecordCycleTime.Mins10:
                                recordCycleSec = 600;
                                break;
                            case (int)RecordCycleTime.Hour:
                                recordCycleSec = 3600;
                                break;
                            default:
                                break;
                        }
                    }
                }
                // Refreshes the chart when any series is enabled, or, in the main view, when any
                // of the show flags is set even though every series is currently disabled.
                if (!IsAllSeriesesDisabled() ||
                    (viewType == ViewType.Main && (modifiedSensorSettings.IsShowSignal || modifiedSensorSettings.IsShowOUT1SetPoint ||
                     modifiedSensorSettings.IsShowOUT2SetPoint || modifiedSensorSettings.IsShowSignalStrength || modifiedSensorSettings.IsShowPeakSearchRange ||
                     modifiedSensorSettings.IsShowAmplitudeFilter || modifiedSensorSettings.IsShowReflectorDistance || modifiedSensorSettings.IsShowReflectorAmplitude ||
                     modifiedSensorSettings.IsShowShieldAmplitude)))
                {
                    RefreshData(null);
                }
                // In the service view a reset, and in the main view the MAX_MIN edit mode, disable
                // every series and clear the selected row index. Any other main-view edit mode
                // turns manual adjustment on only for View.
                if (viewType == ViewType.SERVICE && itemName.ToString() == CommonSettings.RESET_MODE)
                {
                    DisableAllSerieses();
                    currentRowIndex = -1;
                }
                else if (viewType == ViewType.Main && itemName.ToString() == "EditMode")
                {
                    if ((EditMode)itemValue == EditMode.MAX_MIN)
                    {
                        DisableAllSerieses();
                        currentRowIndex = -1;
                    }
                    else
                    {
                        isManualAdjustMode = (EditMode)itemValue == EditMode.View;
                    }
                }
                // Shown only while at least one series is enabled, checked after any disabling
                // above.
                tabSensorDataViewControl.SensorDataChartView.NotifyRangeLabel.Visible = !IsAllSeriesesDisabled();
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace));
            }
        }

        /// <summary>
        /// Chooses the localized X axis title for millimetres, centimetres or metres; any other
        /// unit type gives an empty title.
        /// </summary>
        private string GetAxisXTitle()
        {
            string asixXTitle = string.Empty;
            if(modifiedSensorSettings.DisplayUnitTypeIndex == UnitTypeIndex.Millimeter)
            {
                asixXTitle = xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage(GlobalReference.Constants.SENSOR_DATA_VIEW_DISTANCE_MM));
            }
            else if (modifiedSensorSettings.DisplayUnitTypeIndex == UnitTypeIndex.Centimeter)
            {
                asixXTitle = xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage(GlobalReference.Constants.SENSOR_DATA_VIEW_DISTANCE_CM));
            }
            else if (modifiedSensorSettings.DisplayUnitTypeIndex == UnitTypeIndex.M)
            {
                asixXTitle = xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage(GlobalReference.Constants.SENSOR_DATA_VIEW_DISTANCE_M));
            }
            return asixXTitle;
        }

        /// <summary>
        /// The Y axis title is replaced only when a non-empty one is passed, so calls with the X
        /// title alone keep the current Y title.
        /// </summary>
        private void UpdateAxisXAsixYTitle(string asixXTitle, string asixYTitle = null)
        {
            chartArea.AxisX.Title = asixXTitle;
            if(!string.IsNullOrEmpty(asixYTitle))
            {
                chartArea.AxisY.Title = asixYTitle;
            }
        }

        /// <summary>
        /// Determine if all the serieses are disabled.
        /// </summary>
        /// <returns>result</returns>
        private bool IsAllSeriesesDisabled()
        {
            // Returns true for a chart with no series, and false as soon as one enabled series is
            // found.
            bool result = true;
            foreach (Series item in SensorWaveChart.Series)
            {
                if (item.Enabled)
                {
                    result = false;
                    break;
                }
            }
            return result;
        }
  
        #endregion Public Method
    }
}
