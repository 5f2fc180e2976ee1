/*
 * Lets the user drag overlay labels on the sensor wave chart to adjust reflector amplitude, shield
 * amplitude, reflector distance and signal-strength levels, and sets up the chart series and those
 * labels. A mouse-down handler sets a per-label flag and highlights the label. Mouse-move handlers
 * read the pointer in chart client coordinates and clamp the label between pixel positions taken
 * from axis limits and the current settings. Mouse-up handlers turn the label's position back into
 * an axis value, clamp it and report it through ChangedCallBack under a series name.
 * InitSensorChartView must run first, because it assigns SensorWaveChart and chartArea, which the
 * handlers and move helpers read. The labels are parented to SensorWaveChart, so their Location
 * shares the pixel space of PointToClient and ValueToPixelPosition.
 */
using System;
using System.Windows.Forms;
using LogInfoManager.LogInfoHandler;
using System.Drawing;
using RadarSensorCommunication;
using System.Drawing.Drawing2D;
using GlobalReference.Enums;
using System.Diagnostics;
using System.Security.AccessControl;
using InterfaceImplement.Implement;
using System.Windows.Forms.DataVisualization.Charting;
using GlobalReference;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;

namespace TabSensorDataView.Handler
{
    public partial class TabSensorDataViewlHandler : CommonInterface
    {
        /// <summary>
        /// modify radar reflector amplitude mouse move
        /// </summary>
        /// <param name="sender">component</param>
        /// <param name="e">EventArgs</param>
        private void ModifyReflectorAmplitudeLabel_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // An exception from the unit conversion, the axis conversions or the settings access
            // is logged below and not rethrown, so the label stays where it was and nothing
            // escapes the mouse event.
            try
            {
                // The reflector distance is stored in millimetres and converted to the unit the
                // chart currently displays, so it can be compared with the X axis limits. This
                // label spans from that distance to the right end of the axis: with a converted
                // distance of 500 and an axis running 0 to 2000, it covers 500 to 2000.
                double startPosition = Helper.GetValueByUnitType
                    (UnitTypeIndex.Millimeter, 
                    modifiedSensorSettings.DisplayUnitTypeIndex, 
                    modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings.ReflectorDistance);
                // A distance left of the visible axis minimum would put the label's left edge
                // outside the plot, so it is raised to the minimum; the int cast drops any
                // fraction of that minimum.
                if (startPosition < GetAxisXMinOfChart())
                {
                    startPosition = (int)GetAxisXMinOfChart();
                }
                // start and end are chart pixel X coordinates, and MoveModifyMifreAmplitudeLabel
                // uses them as is for the label's left edge and width.
                int start = (int)chartArea.AxisX.ValueToPixelPosition(startPosition);
                int end = (int)chartArea.AxisX.ValueToPixelPosition(GetAxisXMaxOfChart());
                // The vertical drag range is in axis values, truncated to int: the amplitude
                // filter is the floor and the current Y axis maximum is the ceiling.
                int minimum = (int)modifiedSensorSettings.SignalStrengthSettings.Filter.Amplitude;
                int maximum = (int)GetAxisYMaxOfChart();
                // Does nothing unless isReflectorAmplitudeMouseDown is set, so merely hovering
                // over the label never moves it.
                MoveModifyMifreAmplitudeLabel(this.isReflectorAmplitudeMouseDown, 
                    tabSensorDataViewControl.SensorDataChartView.ModifyReflectorAmplitudeLabel, 
                    start, end, minimum, maximum);
            }
            catch (Exception ex)
            {
                // The error is recorded through the shared log handler and swallowed, as in every
                // handler here.
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.ERROR));
            }
        }

        /// <summary>
        /// modify radar reflector amplitude mouse up
        /// </summary>
        /// <param name="sender">component</param>
        /// <param name="e">EventArgs</param>
        private void ModifyReflectorAmplitudeLabel_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                // Both conditions must hold: a release after manual mode has been left does not
                // commit, and a release with no recorded press is ignored.
                if (this.isManualAdjustMode && this.isReflectorAmplitudeMouseDown)
                {
                    // The flag is cleared before the commit, so later mouse moves stop dragging
                    // even if a step below throws.
                    this.isReflectorAmplitudeMouseDown = false;
                    // Converts the label's top-edge pixel back to a Y axis value, the inverse of
                    // the placement done while dragging.
                    double modifyReflectorAmplitude =
                        chartArea.AxisY.PixelPositionToValue(this.tabSensorDataViewControl.SensorDataChartView.ModifyReflectorAmplitudeLabel.Location.Y);

                    double unModifiedMinAmplitude = modifiedSensorSettings.SignalStrengthSettings.Filter.Amplitude;
                    {
                        // The filter amplitude floor is checked first and wins over the axis
                        // limits. The axis limits are compared in rounded form: with an axis
                        // maximum of 100.4, a reading of 100.2 is at least Math.Round(100.4) =
                        // 100, so it becomes 100.4 before the final rounding below.
                        if (modifyReflectorAmplitude < unModifiedMinAmplitude)
                        {
                            modifyReflectorAmplitude = unModifiedMinAmplitude;
                        }
                        else if (modifyReflectorAmplitude <= Math.Round(GetAxisYMinOfChart()))
                        {
                            // This branch is reached only when the value is already at or above
                            // the filter amplitude, so it matters only when that filter lies below
                            // the axis minimum.
                            modifyReflectorAmplitude = GetAxisYMinOfChart();
                        }
                        else if (modifyReflectorAmplitude >= Math.Round(GetAxisYMaxOfChart()))
                        {
                            modifyReflectorAmplitude = GetAxisYMaxOfChart();
                        }
                    }
                    // The string tells ChangedCallBack which setting changed. The value is rounded
                    // to a whole number with Math.Round's default midpoint-to-even rule, so 42.5
                    // is sent as 42.
                    this.ChangedCallBack((object)"ModifyRadarReflectorAmplitude", Math.Round(modifyReflectorAmplitude));
                    // Removes the highlight the label carries during the drag and returns it to
                    // transparent.
                    this.tabSensorDataViewControl.SensorDataChartView.ModifyReflectorAmplitudeLabel.BackColor = Color.Transparent;
                    // Turns on the series that draws the committed value; the name must match a
                    // series defined on the chart.
                    this.SensorWaveChart.Series["ModifyRadarReflectorAmplitude"].Enabled = true;
                }
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.ERROR));
            }
        }

        /// <summary>
        /// Modify Reflector Distance Label Mouse Move
        /// </summary>
        /// <param name="sender">component</param>
        /// <param name="e">EventArgs</param>
        private void ModifyReflectorDistanceLabel_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                // The horizontal drag is bounded by the current X axis limits, given in axis
                // values; MoveAxisXOfModifyLabel converts them to pixels.
                double minimum = this.GetAxisXMinOfChart();
                double maximum = this.GetAxisXMaxOfChart();

                // Moves the label only while isReflectorDistanceMouseDown is set.
                MoveAxisXOfModifyLabel(this.isReflectorDistanceMouseDown, 
                    this.tabSensorDataViewControl.SensorDataChartView.ModifyReflectorDistanceLabel, 
                    minimum, maximum);
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.ERROR));
            }
        }

        /// <summary>
        /// mouse down for modify shield amplitude strength label
        /// </summary>
        /// <param name="sender">component</param>
        /// <param name="e">EventArgs</param>
        private void ModifyShieldAmplitudeStrengthLabel_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                // The label can only be grabbed in manual mode and while the proximity detection
                // amplitude series is shown, so a hidden line cannot be dragged.
                if (this.isManualAdjustMode && this.IsSeriesEnabled("ProximityDetectionAmplitude"))
                {
                    // Read by the move and up handlers below; the up handler clears it.
                    this.isShieldAmplitudeStrengthMouseDown = true;
                    // ShowModifyLabel brings the label in front of the other overlay labels and
                    // paints it with the highlight colour. Its return value is not needed because
                    // the mode was already checked.
                    this.ShowModifyLabel(this.isManualAdjustMode, 
                        this.tabSensorDataViewControl.SensorDataChartView.ModifyShieldAmplitudeStrengthLabel, 
                        CommonSettings.MODIFY_LABEL_COLOR);
                }
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.ERROR));
            }
        }

        /// <summary>
        /// Modify Shield Amplitude Strength Label Mouse Move
        /// </summary>
        /// <param name="sender">component</param>
        /// <param name="e">EventArgs</param>
        private void ModifyShieldAmplitudeStrengthLabel_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                // The shield label mirrors the reflector amplitude label: it spans from the left
                // end of the X axis up to the reflector distance. With a converted distance of 500
                // and an axis of 0 to 2000, it covers 0 to 500.
                int start = (int)chartArea.AxisX.ValueToPixelPosition(GetAxisXMinOfChart());
                double endPosition = Helper.GetValueByUnitType
                    (UnitTypeIndex.Millimeter, 
                    modifiedSensorSettings.DisplayUnitTypeIndex, 
                    modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings.ReflectorDistance);
                // A distance beyond the visible axis maximum is capped there, with any fraction
                // dropped, so the label's right edge stays inside the plot.
                if (endPosition > GetAxisXMaxOfChart())
                {
                    endPosition = (int)GetAxisXMaxOfChart();
                }
                int end = (int)chartArea.AxisX.ValueToPixelPosition(endPosition);
                // Uses the same vertical bounds as the reflector amplitude label: the amplitude
                // filter up to the Y axis maximum.
                int minimum = (int)modifiedSensorSettings.SignalStrengthSettings.Filter.Amplitude;
                int maximum = (int)GetAxisYMaxOfChart();
                this.MoveModifyMifreAmplitudeLabel(this.isShieldAmplitudeStrengthMouseDown, 
                    this.tabSensorDataViewControl.SensorDataChartView.ModifyShieldAmplitudeStrengthLabel, 
                    start, end, minimum, maximum);
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.ERROR));
            }
        }

        /// <summary>
        /// mouse up for modify shield amplitude strength label
        /// </summary>
        /// <param name="sender">component</param>
        /// <param name="e">EventArgs</param>
        private void ModifyShieldAmplitudeStrengthLabel_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                // Commits only a drag that started in manual mode; any other release is ignored.
                if (this.isManualAdjustMode && this.isShieldAmplitudeStrengthMouseDown)
                {
                    // Cleared before the commit, so a failure below cannot leave the label
                    // following the pointer.
                    this.isShieldAmplitudeStrengthMouseDown = false;
                    // The label's top-edge pixel is read back as the new shield amplitude on the Y
                    // axis.
                    double modifyAmplitudeStrength =
                        this.chartArea.AxisY.PixelPositionToValue(this.tabSensorDataViewControl.SensorDataChartView.ModifyShieldAmplitudeStrengthLabel.Location.Y);

                    double unModifiedAmplitudeFilter = modifiedSensorSettings.SignalStrengthSettings.Filter.Amplitude;
                    {
                        // Same clamping order as the reflector amplitude: the filter floor first,
                        // then the rounded axis minimum and maximum.
                        if (modifyAmplitudeStrength < unModifiedAmplitudeFilter)
                        {
                            modifyAmplitudeStrength = unModifiedAmplitudeFilter;
                        }
                        else if (modifyAmplitudeStrength <= Math.Round(GetAxisYMinOfChart()))
                        {
                            modifyAmplitudeStrength = GetAxisYMinOfChart();
                        }
                        else if (modifyAmplitudeStrength >= Math.Round(GetAxisYMaxOfChart()))
                        {
                            modifyAmplitudeStrength = GetAxisYMaxOfChart();
                        }
                    }
                    // Reported under the proximity detection key, rounded to a whole number.
                    this.ChangedCallBack((object)"ModifyProximityDetectionAmplitude", Math.Round(modifyAmplitudeStrength));
                    this.tabSensorDataViewControl.SensorDataChartView.ModifyShieldAmplitudeStrengthLabel.BackColor = Color.Transparent;
                    // Shows the series that draws the committed shield amplitude.
                    this.SensorWaveChart.Series["ModifyProximityDetectionAmplitude"].Enabled = true;
                }
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.ERROR));
            }
        }

        /// <summary>
        /// Show and Hide sensor data
        /// </summary>
        /// <param name="dataType">SignalStrength, ModifySignalStrength, OUT1SignalStrengthCurve, ModifyOUT1SignalStrengthCurve</param>
        /// <param name="isShown">visible property</param>
        public void ShowHideSensorData(string dataType, bool isShown)
        {
            // The series is found by name, so dataType must match a series defined on the chart.
            // There is no exception handling here, so a failure reaches the caller.
            this.SensorWaveChart.Series[dataType].Enabled = isShown;
        }

        /// <summary>
        /// Sets the color of the series.
        /// </summary>
        /// <param name="dataType">a series name.</param>
        /// <param name="seriesColor">a series color.</param>
        public void SetSeriesColor(string dataType, Color seriesColor)
        {
            // Same by-name lookup as ShowHideSensorData; only the drawing colour of that series
            // changes.
            this.SensorWaveChart.Series[dataType].Color = seriesColor;
        }
        /// <summary>
        /// Move axis y of modify label.
        /// </summary>
        /// <param name="isMouseDown">the value of is mouse down</param>
        /// <param name="modifyLabel">the instance of modify label</param>
        /// <param name="minimum">the value of minimum</param>
        /// <param name="maximum">the value of maximum</param>
        /// <param name="start">the value of start</param>
        /// <param name="end">the value of end</param>
        private void MoveAxisYOfModifyLabel(bool isMouseDown, System.Windows.Forms.Label modifyLabel, double minimum, double maximum, double start, double end)
        {
            // This overload places the label at the pointer's absolute Y. The five-parameter
            // overload instead moves it by the pointer's change since the last event.
            if (isMouseDown)
            {
                // Control.MousePosition is in screen coordinates. PointToClient makes it relative
                // to the chart, which is the space of the label's Location and of the axis pixel
                // conversions.
                Point point = this.SensorWaveChart.PointToClient(Control.MousePosition);
                {
                    // mouse point Y position is larger than chart area height, the program not to do anything.
                    if (point.Y >= 0)
                    {
                        // Pixel Y grows downward while axis values grow upward, so a value at or
                        // below minimum means the pointer is on or under the minimum line.
                        double currentMousePointYValue = chartArea.AxisY.PixelPositionToValue(point.Y);
                        // Here start and end are axis values and are converted to pixels, unlike
                        // MoveModifyMifreAmplitudeLabel, which receives pixels.
                        int axisXStart = (int)chartArea.AxisX.ValueToPixelPosition(start);
                        int axisXEnd = (int)chartArea.AxisX.ValueToPixelPosition(end);
                        int axisY = point.Y;
                        // For example, if the pointer maps to a value of 5 and minimum is 10, the
                        // label is set on the pixel row of 10 instead of following the pointer.
                        if (currentMousePointYValue <= minimum)
                        {
                            axisY = (int)chartArea.AxisY.ValueToPixelPosition(minimum);
                        }
                        else if (currentMousePointYValue >= maximum)
                        {
                            axisY = (int)chartArea.AxisY.ValueToPixelPosition(maximum);
                        }
                        // The label's top edge follows the clamped Y, and its left edge and width
                        // are refit to the start and end span on every move.
                        modifyLabel.Location = new Point(axisXStart, axisY);
                        modifyLabel.Width = axisXEnd - axisXStart;
                    }
                }
            }
        }

        /// <summary>
        /// Move modify mifre amplitude label.
        /// </summary>
        /// <param name="isMouseDown">the value of is mouse down</param>
        /// <param name="modifyLabel">the instance of modify label Which need to be move</param>
        /// <param name="start">start axid x position</param>
        /// <param name="end">end axid x position</param>
        /// <param name="minimum">the mimum axid y position</param>
        /// <param name="maximum">the maximum axid y position</param>
        private void MoveModifyMifreAmplitudeLabel(bool isMouseDown, System.Windows.Forms.Label modifyLabel, int start, int end, int minimum, int maximum)
        {
            if (isMouseDown)
            {
                // Converts the screen pointer into chart client pixels, matching the label's
                // Location.
                Point point = this.SensorWaveChart.PointToClient(Control.MousePosition);
                {
                    // mouse point Y position is larger than chart area height, the program not to do anything.
                    if (point.Y >= (int)GetAxisYMaxPosition())
                    {
                        // Reached only when the pointer is at or below the pixel from
                        // GetAxisYMaxPosition. Above that, the else branch pins the label to the
                        // top.
                        double currentMousePointYValue = chartArea.AxisY.PixelPositionToValue(point.Y);
                        int axisYPosition = point.Y;
                        // The one-pixel offsets keep the label just inside the lines. If the
                        // minimum maps to pixel 300, the label's top is held at 301 however far
                        // down the pointer goes; the maximum gives one pixel above its line.
                        if (currentMousePointYValue <= minimum)
                        {
                            axisYPosition = (int)chartArea.AxisY.ValueToPixelPosition(minimum) + 1;
                        }
                        else if (currentMousePointYValue >= maximum)
                        {
                            axisYPosition = (int)chartArea.AxisY.ValueToPixelPosition(maximum) - 1;
                        }
                        // start and end are already pixels, so they are used directly for the left
                        // edge and width.
                        modifyLabel.Location = new Point(start, axisYPosition);
                        modifyLabel.Width = end - start;
                    }
                    else
                    {
                        // The pointer is above the plot: the label is held one pixel above the
                        // maximum line and keeps its current X and width.
                        int axisYPosition = (int)chartArea.AxisY.ValueToPixelPosition(maximum) - 1;
                        modifyLabel.Location = new Point(modifyLabel.Location.X, axisYPosition);
                    }
                }
            }
        }

        /// <summary>
        /// Move modify signal strength label(VERTICAL_LINE)
        /// </summary>
        /// <param name="isMouseDown">the value of is mouse down.</param>
        /// <param name="modifyLabel">the instance of modify vertical line.</param>
        /// <param name="min">the minimum associated with modify vertical line</param>
        /// <param name="max">the maxumum associated with modify vertical line</param>
        private void MoveModifySignalStrengthLabelVertical(bool isMouseDown, System.Windows.Forms.Label modifyLabel, double min, double max)
        {
            // Vertical-line mode of the relative-drag overload.
            this.MoveAxisYOfModifyLabel(isMouseDown, modifyLabel, min, max, false);
        }

        /// <summary>
        /// Move modify signal strength label(NORMAL_CURVE)
        /// </summary>
        /// <param name="isMouseDown">the value of is mouse down.</param>
        /// <param name="modifyLabel">the instance of modify vertical line.</param>
        /// <param name="min">the minimum associated with modify vertical line</param>
        /// <param name="max">the maxumum associated with modify vertical line</param>
        private void MoveModifySignalStrengthLabelCurveVetical(bool isMouseDown, System.Windows.Forms.Label modifyLabel, double min, double max)
        {
            // Curve mode of the relative-drag overload.
            this.MoveAxisYOfModifyLabel(isMouseDown, modifyLabel, min, max, true);
        }

        /// <summary>
        /// Moves the axis y of modify label.
        /// </summary>
        /// <param name="isMouseDown">the value of is mouse down.</param>
        /// <param name="modifyLabel">the label which is related to a vertical line at overlay effect.</param>
        /// <param name="min">the associated with supplementary minimum.</param>
        /// <param name="max">the associated with supplementary maximum.</param>
        /// <param name="isCurve">a flag. is curve or vertical label overlay effect.</param>
        private void MoveAxisYOfModifyLabel(bool isMouseDown, System.Windows.Forms.Label modifyLabel, double min, double max, bool isCurve)
        {
            if (isMouseDown)
            {
                // Chart client pixels, as in the other move helpers.
                Point point = this.SensorWaveChart.PointToClient(Control.MousePosition);
                // A pointer above the chart's top edge has negative Y and is ignored.
                // mouseDownYPosition is then not updated, so the next accepted move measures its
                // change from the last position that was used.
                if (point.Y >= 0)
                {
                    // The label moves by the pointer's change since the previous event, which
                    // keeps the grab point on the label fixed. With the label top at 100, a
                    // previous pointer Y of 150 and a current one of 160, moveY is 10 and the
                    // candidate top is 110.
                    int moveY = point.Y - this.mouseDownYPosition;
                    int axisY = modifyLabel.Location.Y + moveY;
                    // Overwritten in both branches before use.
                    double axisYValue = 0;

                    // NORMAL_CURVE
                    if (isCurve)
                    {
                        // The bottom edge (top plus Height) is tested against min and the top edge
                        // against max, so the whole label stays between the two lines.
                        double axisYValueBottom = chartArea.AxisY.PixelPositionToValue(axisY + modifyLabel.Height);
                        axisYValue = chartArea.AxisY.PixelPositionToValue(axisY);
                        if (axisYValueBottom <= min)
                        {
                            double maximum = (double)this.modifiedSensorSettings.SignalStrengthSettings.Max.Amplitude;
                            double minimum = (double)this.modifiedSensorSettings.SignalStrengthSettings.Min.Amplitude;
                            // If the settings' Max and Min amplitudes are equal, the label's top
                            // is placed one pixel below the min line. Otherwise the label is
                            // lifted by its own height so its bottom sits one pixel below that
                            // line: with min at pixel 300 and a height of 20, the top becomes 281
                            // and the bottom 301.
                            if (maximum == minimum)
                            {
                                axisY = (int)chartArea.AxisY.ValueToPixelPosition(min) + 1;
                            }
                            else
                            {
                                axisY = (int)chartArea.AxisY.ValueToPixelPosition(min) - modifyLabel.Height + 1;
                            }
                        }
                        else if (axisYValue >= max)
                        {
                            // The top edge is held one pixel above the max line.
                            axisY = (int)chartArea.AxisY.ValueToPixelPosition(max) - 1;
                        }
                    }
                    else
                    {
                        // VERTICAL_LINE
                        double axisYValueBottom = chartArea.AxisY.PixelPositionToValue(axisY + modifyLabel.Height);
                        // Same top and bottom edge tests and placements as the curve branch.
                        axisYValue = chartArea.AxisY.PixelPositionToValue(axisY);
                        if (axisYValueBottom <= min)
                        {

                            double maximum = (double)this.modifiedSensorSettings.SignalStrengthSettings.Max.Amplitude;
                            double minimum = (double)this.modifiedSensorSettings.SignalStrengthSettings.Min.Amplitude;
                            // Equal Max and Min amplitudes put the top just below the min line;
                            // otherwise the bottom edge is placed there.
                            if (maximum == minimum)
                            {
                                axisY = (int)chartArea.AxisY.ValueToPixelPosition(min) + 1;
                            }
                            else
                            {
                                axisY = (int)chartArea.AxisY.ValueToPixelPosition(min) - modifyLabel.Height + 1;
                            }
                        }
                        else if (axisYValue >= max)
                        {
                            axisY = (int)chartArea.AxisY.ValueToPixelPosition(max) - 1;
                        }
                    }
                    // Stored on every accepted move so the next event computes its change from
                    // here. Without this, each move would add the total distance since the press
                    // and the label would run away from the pointer.
                    this.mouseDownYPosition = point.Y;
                    // The label's width always spans the full current X axis, whatever the drag.
                    int axisXStart = (int)chartArea.AxisX.ValueToPixelPosition(this.GetAxisXMinOfChart());
                    int axisXEnd = (int)chartArea.AxisX.ValueToPixelPosition(this.GetAxisXMaxOfChart());
                    // Made visible on any accepted move, even one that does not change its
                    // position.
                    modifyLabel.Visible = true;
                    // Only a real vertical change marks the signal-strength label as changed and
                    // moves it; a zero change leaves both untouched. The label's X is kept as it
                    // is.
                    if (moveY != 0)
                    {
                        this.isModifySignalStrengthLabelChanged = true;
                        modifyLabel.Location = new Point(modifyLabel.Location.X, axisY);
                    }
                    // With the axis minimum at pixel 60 and the maximum at pixel 860, the label
                    // becomes 800 pixels wide.
                    modifyLabel.Width = axisXEnd - axisXStart;
                }
            }
        }

        /// <summary>
        /// Move X axis of modify label.
        /// </summary>
        /// <param name="isMouseDown">the value of is mouse down.</param>
        /// <param name="modifyLabel">the instance of label which needs to be move.</param>
        /// <param name="minimum">the value of SensorWaveChart minimum.</param>
        /// <param name="maximum">the value of SensorWaveChart is maximum.</param>
        private void MoveAxisXOfModifyLabel(bool isMouseDown, System.Windows.Forms.Label modifyLabel, double minimum, double maximum)
        {
            if (isMouseDown)
            {
                // The pointer in chart client pixels; only its X is used.
                Point point = this.SensorWaveChart.PointToClient(Control.MousePosition);
                // While the pointer is at or left of the pixel from GetAxisXMaxPosition, the label
                // follows it. Further right, the else branch pins it.
                if (point.X <= (int)GetAxisXMaxPosition())
                {
                    double currentPosition = chartArea.AxisX.PixelPositionToValue(point.X);
                    int position = point.X;
                    // The offsets point outward here: one pixel left of the minimum line and one
                    // pixel right of the maximum line, the opposite of the amplitude labels'
                    // inward offsets.
                    if (currentPosition <= minimum)
                    {
                        position = (int)chartArea.AxisX.ValueToPixelPosition(minimum) - 1;
                    }
                    else if (currentPosition >= maximum)
                    {
                        position = (int)chartArea.AxisX.ValueToPixelPosition(maximum) + 1;
                    }
                    // Only the X position changes; the label's Y is kept.
                    modifyLabel.Location = new Point(position, modifyLabel.Location.Y);
                }
                else
                {
                    // The pointer is past the right end: the label is held one pixel right of the
                    // maximum line.
                    int position = (int)chartArea.AxisX.ValueToPixelPosition(maximum) + 1;
                    modifyLabel.Location = new Point(position, modifyLabel.Location.Y);
                }
            }
        }

        /// <summary>
        /// Show the modify label.
        /// </summary>
        /// <param name="isManualAdjustMode">the value of is manual adjust mode.</param>
        /// <param name="modifyLabel">the label whose background color will be set.</param>
        /// <param name="modifyColor">the value of background color of modify label.</param>
        /// <returns>a flag. False: manual adjust mode is close, True: manual adjust mode is open.</returns>
        private bool ShowModifyLabel(bool isManualAdjustMode, System.Windows.Forms.Label modifyLabel, Color modifyColor)
        {
            // Returns true only in manual adjust mode; otherwise it leaves the label unchanged.
            bool result = false;
            if (isManualAdjustMode)
            {
                result = true;
                // Reorders the label among the chart's child controls so it draws over the other
                // overlay labels.
                modifyLabel.BringToFront();
                modifyLabel.BackColor = modifyColor;
            }
            return result;
        }

        /// <summary>
        /// Init the sensor chart view.
        /// </summary>
        private void InitSensorChartView()
        {
            // Must happen before every other step, because the chart area, the series lookups and
            // the label parenting below all go through SensorWaveChart.
            SensorWaveChart = this.tabSensorDataViewControl.SensorWaveChart;
            
            // The chart must define an area with exactly this name; all axis conversions in this
            // class go through it.
            this.chartArea = this.SensorWaveChart.ChartAreas["ChartArea1"];
            // Axis titles are localized text looked up through a language-specific key.
            this.chartArea.AxisX.Title = this.xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_DATA_VIEW_DISTANCE_MM"));
            this.chartArea.AxisY.Title = this.xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_DATA_VIEW_VOLTAGE_STRENGTH"));

            // init signal curve series
            for (int i = 0; i < 10; i++)
            {
                // Creates ten spline series named SIGNAL_CURVE_SERIES0 to SIGNAL_CURVE_SERIES9,
                // each added both to signalCurveSeriesList and to the chart. Each call appends ten
                // more, so this method is meant to run once per chart.
                Series series = new Series();
                series.Name = "SIGNAL_CURVE_SERIES" + i.ToString();
                series.BorderWidth = 2;
                series.Color = Color.DarkRed;
                series.ChartType = SeriesChartType.Spline;
                this.signalCurveSeriesList.Add(series);
                this.SensorWaveChart.Series.Add(series);
            }

            // init chart line series value
            this.seriesSignal = this.SensorWaveChart.Series["Signal"];
            // These lookups rely on series defined on the chart under exactly these names; a name
            // that is not present makes the lookup fail.
            this.seriesBaseLineUp = this.SensorWaveChart.Series["BaseLineUp"];
            this.seriesBaseLineUpHys = this.SensorWaveChart.Series["BaseLineUpHys"];
            this.seriesBaseLineBottom = this.SensorWaveChart.Series["BaseLineBottom"];
            this.seriesBaseLineBottomHys = this.SensorWaveChart.Series["BaseLineBottomHys"];
            this.seriesOut1SetPoint1 = this.SensorWaveChart.Series["SetValue1"];
            this.seriesOut1SetPoint2 = this.SensorWaveChart.Series["SetValue1Down"];
            this.seriesOut1SetPointRange = this.SensorWaveChart.Series["SetValue1Range"];
            this.seriesOut2SetPoint1 = this.SensorWaveChart.Series["SetValue2"];
            this.seriesOut2SetPoint2 = this.SensorWaveChart.Series["SetValue2Down"];
            this.seriesOut2SetPointRange = this.SensorWaveChart.Series["SetValue2Range"];
            this.seriesReflectorDistance = this.SensorWaveChart.Series["RadarReflectorDistance"];
            this.seriesReflectorAmplitude = this.SensorWaveChart.Series["RadarReflectorAmplitude"];
            this.seriesShieldAmplitude = this.SensorWaveChart.Series["ProximityDetectionAmplitude"];
            this.seriesModifyOut1SetPoint1 = this.SensorWaveChart.Series["ModifySetValue1"];
            this.seriesModifyOut1SetPoint2 = this.SensorWaveChart.Series["ModifySetValue1Down"];
            this.seriesModifyOut1SetPointRange = this.SensorWaveChart.Series["ModifySetValue1Range"];
            this.seriesModifyOut2SetPoint1 = this.SensorWaveChart.Series["ModifySetValue2"];
            this.seriesModifyOut2SetPoint2 = this.SensorWaveChart.Series["ModifySetValue2Down"];
            this.seriesModifyOut2SetPointRange = this.SensorWaveChart.Series["ModifySetValue2Range"];
            this.seriesSignalStrengthCurve = this.SensorWaveChart.Series["OUT1SignalStrengthCurve"];
            this.seriesModifySignalStrengthCurve = this.SensorWaveChart.Series["ModifyOUT1SignalStrengthCurve"];
            this.seriesSignalStrengthLine = this.SensorWaveChart.Series["SignalStrength"];
            this.seriesModifySignalStrengthLine = this.SensorWaveChart.Series["ModifySignalStrength"];
            this.seriesRadarReflectorRange = this.SensorWaveChart.Series["RadarReflectorRange"];
            this.seriesRadarShieldRange = this.SensorWaveChart.Series["RadarShieldRange"];
            this.seriesModifyRadarShieldRange = this.SensorWaveChart.Series["ModifyRadarShieldRange"];
            this.seriesModifyReflectorDistance = this.SensorWaveChart.Series["ModifyRadarReflectorDistance"];
            this.seriesModifyReflectorAmplitude = this.SensorWaveChart.Series["ModifyRadarReflectorAmplitude"];
            this.seriesModifyShieldAmplitude = this.SensorWaveChart.Series["ModifyProximityDetectionAmplitude"];
            this.seriesModifyRadarReflectorRange = this.SensorWaveChart.Series["ModifyRadarReflectorRange"];
            this.seriesAmplitudeFilter = this.SensorWaveChart.Series["DeterminedApmlitude"];
            this.seriesModifyAmplitudeFilter = this.SensorWaveChart.Series["ModifyDetermineRadioWave"];
            this.seriesPeakSearchRangeStart = this.SensorWaveChart.Series["PeakSearchRangeStart"];
            this.seriesPeakSearchRangeEnd = this.SensorWaveChart.Series["PeakSearchRangeEnd"];
            this.seriesPeakSearchRange = this.SensorWaveChart.Series["PeakSearchRange"];
            this.seriesModifyPeakSearchRangeStart = this.SensorWaveChart.Series["ModifyPeakSearchRangeStart"];
            this.seriesModifyPeakSearchRangeEnd = this.SensorWaveChart.Series["ModifyPeakSearchRangeEnd"];
            this.seriesModifyPeakSearchRange = this.SensorWaveChart.Series["ModifyPeakSearchRange"];
            this.seriesAmplitudeLower = this.SensorWaveChart.Series["AmplitudeLower"];
            this.seriesModifyAmplitudeLower = this.SensorWaveChart.Series["ModifyAmplitudeLower"];
            // The labels are set up and parented to the chart before the line and curve lists are
            // refreshed.
            this.InitModifyLabel();
            this.UpdateLineList();
            this.UpdateCurveList();
        }

        /// <summary>
        /// init modify label.
        /// </summary>
        private void InitModifyLabel()
        {
            // A transparent background lets the chart drawn behind show through until the label is
            // highlighted during a drag.
            this.tabSensorDataViewControl.SensorDataChartView.ModifyOUT1SetPoint1Label.BackColor = Color.Transparent;
            this.displayLabels.Add(this.tabSensorDataViewControl.SensorDataChartView.ModifyOUT1SetPoint1Label);

            this.tabSensorDataViewControl.SensorDataChartView.NotifySetValue1Label.BackColor = Color.Transparent;
            this.displayLabels.Add(this.tabSensorDataViewControl.SensorDataChartView.NotifySetValue1Label);

            this.tabSensorDataViewControl.SensorDataChartView.ModifyOUT2SetPoint1Label.BackColor = Color.Transparent;
            this.displayLabels.Add(this.tabSensorDataViewControl.SensorDataChartView.ModifyOUT2SetPoint1Label);

            this.tabSensorDataViewControl.SensorDataChartView.NotifySetValue2Label.BackColor = Color.Transparent;
            this.displayLabels.Add(this.tabSensorDataViewControl.SensorDataChartView.NotifySetValue2Label);

            this.tabSensorDataViewControl.SensorDataChartView.ModifyOUT1SetPoint2Label.BackColor = Color.Transparent;
            this.displayLabels.Add(this.tabSensorDataViewControl.SensorDataChartView.ModifyOUT1SetPoint2Label);

            this.tabSensorDataViewControl.SensorDataChartView.ModifyOUT2SetPoint2Label.BackColor = Color.Transparent;
            this.displayLabels.Add(this.tabSensorDataViewControl.SensorDataChartView.ModifyOUT2SetPoint2Label);

            this.tabSensorDataViewControl.SensorDataChartView.ModifyAmplitudeFilterLabel.BackColor = Color.Transparent;
            this.displayLabels.Add(this.tabSensorDataViewControl.SensorDataChartView.ModifyAmplitudeFilterLabel);

            this.tabSensorDataViewControl.SensorDataChartView.ModifySignalStrengthLabel.BackColor = Color.Transparent;
            this.displayLabels.Add(this.tabSensorDataViewControl.SensorDataChartView.ModifySignalStrengthLabel);

            this.tabSensorDataViewControl.SensorDataChartView.ModifyReflectorDistanceLabel.BackColor = Color.Transparent;
            this.displayLabels.Add(this.tabSensorDataViewControl.SensorDataChartView.ModifyReflectorDistanceLabel);

            this.tabSensorDataViewControl.SensorDataChartView.ModifyReflectorAmplitudeLabel.BackColor = Color.Transparent;
            this.displayLabels.Add(this.tabSensorDataViewControl.SensorDataChartView.ModifyReflectorAmplitudeLabel);

            this.tabSensorDataViewControl.SensorDataChartView.ModifyShieldAmplitudeStrengthLabel.BackColor = Color.Transparent;
            this.displayLabels.Add(this.tabSensorDataViewControl.SensorDataChartView.ModifyShieldAmplitudeStrengthLabel);


            // Each call makes the label transparent, parents it to the chart and records it in
            // displayLabels in one step.
            BindingLabelToSensorWaveChart(this.peakSearchRangeStartModifyLabel, Color.Transparent);
            BindingLabelToSensorWaveChart(this.peakSearchRangeEndModifyLabel, Color.Transparent);
            BindingLabelToSensorWaveChart(this.amplitudeLowerModifyLabel, Color.Transparent);
            BindingLabelToSensorWaveChart(this.amplitudeLowerHysteresisLabel, Color.Transparent);

            // The hysteresis labels are made transparent here and are parented to the chart
            // further down.
            this.out1HysteresisSetpoint1Label.BackColor = Color.Transparent;

            this.out1HysteresisSetpoint2Label.BackColor = Color.Transparent;


            this.out2HysteresisSetpoint1Label.BackColor = Color.Transparent;


            this.out2HysteresisSetpoint2Label.BackColor = Color.Transparent;


            this.lineCurveAmplitudeHysteresisLabel.BackColor = Color.Transparent;


            this.shieldAmplitudeHysteresisLabel.BackColor = Color.Transparent;


            this.reflectorAmplitudeHysteresisLabel.BackColor = Color.Transparent;

            // Adding a label to SensorWaveChart.Controls moves it onto the chart from any earlier
            // parent. Its Location is then measured in the chart's client pixels, the same space
            // the move helpers compute in.
            this.SensorWaveChart.Controls.Add(this.tabSensorDataViewControl.SensorDataChartView.ModifyOUT1SetPoint1Label);
            this.displayLabels.Add(this.tabSensorDataViewControl.SensorDataChartView.ModifyOUT1SetPoint1Label);

            this.SensorWaveChart.Controls.Add(this.tabSensorDataViewControl.SensorDataChartView.NotifySetValue1Label);
            this.displayLabels.Add(this.tabSensorDataViewControl.SensorDataChartView.NotifySetValue1Label);

            this.SensorWaveChart.Controls.Add(this.tabSensorDataViewControl.SensorDataChartView.NotifyRangeLabel);
            this.displayLabels.Add(this.tabSensorDataViewControl.SensorDataChartView.NotifyRangeLabel);

            this.SensorWaveChart.Controls.Add(this.tabSensorDataViewControl.SensorDataChartView.ModifyOUT2SetPoint1Label);
            this.displayLabels.Add(this.tabSensorDataViewControl.SensorDataChartView.ModifyOUT2SetPoint1Label);

            this.SensorWaveChart.Controls.Add(this.tabSensorDataViewControl.SensorDataChartView.NotifySetValue2Label);
            this.displayLabels.Add(this.tabSensorDataViewControl.SensorDataChartView.NotifySetValue2Label);

            this.SensorWaveChart.Controls.Add(this.tabSensorDataViewControl.SensorDataChartView.ModifyOUT1SetPoint2Label);
            this.displayLabels.Add(this.tabSensorDataViewControl.SensorDataChartView.ModifyOUT1SetPoint2Label);

            this.SensorWaveChart.Controls.Add(this.tabSensorDataViewControl.SensorDataChartView.ModifyOUT2SetPoint2Label);
            this.displayLabels.Add(this.tabSensorDataViewControl.SensorDataChartView.ModifyOUT2SetPoint2Label);

            this.SensorWaveChart.Controls.Add(this.tabSensorDataViewControl.SensorDataChartView.ModifyAmplitudeFilterLabel);
            this.displayLabels.Add(this.tabSensorDataViewControl.SensorDataChartView.ModifyAmplitudeFilterLabel);

            this.SensorWaveChart.Controls.Add(this.tabSensorDataViewControl.SensorDataChartView.ModifySignalStrengthLabel);
            this.displayLabels.Add(this.tabSensorDataViewControl.SensorDataChartView.ModifySignalStrengthLabel);

            this.SensorWaveChart.Controls.Add(this.tabSensorDataViewControl.SensorDataChartView.ModifyReflectorDistanceLabel);
            this.displayLabels.Add(this.tabSensorDataViewControl.SensorDataChartView.ModifyReflectorDistanceLabel);

            this.SensorWaveChart.Controls.Add(this.tabSensorDataViewControl.SensorDataChartView.ModifyReflectorAmplitudeLabel);
            this.displayLabels.Add(this.tabSensorDataViewControl.SensorDataChartView.ModifyReflectorAmplitudeLabel);

            this.SensorWaveChart.Controls.Add(this.tabSensorDataViewControl.SensorDataChartView.ModifyShieldAmplitudeStrengthLabel);
            this.displayLabels.Add(this.tabSensorDataViewControl.SensorDataChartView.ModifyShieldAmplitudeStrengthLabel);

            this.SensorWaveChart.Controls.Add(this.out1HysteresisSetpoint1Label);
            this.displayLabels.Add(this.out1HysteresisSetpoint1Label);

            this.SensorWaveChart.Controls.Add(this.out1HysteresisSetpoint2Label);
            this.displayLabels.Add(this.out1HysteresisSetpoint2Label);

            this.SensorWaveChart.Controls.Add(this.out2HysteresisSetpoint1Label);
            this.displayLabels.Add(this.out2HysteresisSetpoint1Label);

            this.SensorWaveChart.Controls.Add(this.out2HysteresisSetpoint2Label);
            this.displayLabels.Add(this.out2HysteresisSetpoint2Label);

            this.SensorWaveChart.Controls.Add(this.lineCurveAmplitudeHysteresisLabel);
            this.displayLabels.Add(this.lineCurveAmplitudeHysteresisLabel);

            this.SensorWaveChart.Controls.Add(this.shieldAmplitudeHysteresisLabel);
            this.displayLabels.Add(this.shieldAmplitudeHysteresisLabel);

            this.SensorWaveChart.Controls.Add(this.reflectorAmplitudeHysteresisLabel);
            this.displayLabels.Add(this.reflectorAmplitudeHysteresisLabel);

            // The two notification labels show localized text for set value 1 and set value 2.
            this.tabSensorDataViewControl.SensorDataChartView.NotifySetValue1Label.Text = 
                this.xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_RIBBON_DISPLAY_TAB_SET_VALUE1"));
            this.tabSensorDataViewControl.SensorDataChartView.NotifySetValue2Label.Text =
                this.xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_RIBBON_DISPLAY_TAB_SET_VALUE2"));
        }

        /// <summary>
        /// Sets the background colour, parents the label to the chart and adds it to displayLabels,
        /// in that order.
        /// </summary>
        private void BindingLabelToSensorWaveChart(System.Windows.Forms.Label label, Color color)
        {
            label.BackColor = color;
            this.SensorWaveChart.Controls.Add(label);
            this.displayLabels.Add(label);
        }

        /// <summary>
        /// Chart view post paint
        /// </summary>
        /// <param name="sender">component</param>
        /// <param name="e">ChartPaintEventArgs</param>
        private void SensorDataChartView_PostPaint(object sender, ChartPaintEventArgs e)
        {
            try
            {
                // Serializes PostPaint with any other code that locks the same isPostPaintComplete
                // object. Because lock needs a reference type, that field holds an object rather
                // than a plain bool.
                lock (isPostPaintComplete)
                {
                    this.PostPaint(e);
                }
            }
            catch (Exception ex)
            {
                // Logged and swallowed so an error while painting does not escape the chart's
                // paint event.
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.ERROR));
            }
        }
    }
}
