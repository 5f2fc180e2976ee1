/*
 * Draws one captured row on the sensor wave chart, either as the raw wave or as one of the
 * precomputed analysis lists. ShowAnalyzedWaveInChart is the entry point. It resets the series,
 * converts each raw point from meters to the display unit and filters the points against a
 * threshold chosen by the signal-strength output mode. It then groups the accepted points into
 * runs of consecutive columns and binds them, or copies the baseline lists in sparse or object
 * detection mode. The threshold lists it reads (signalStrengthLineModifyList,
 * signalStrengthCurveModifyList, amplitudeFilterList) must already be filled, for example by
 * UpdateLineList and the line and curve builders. The label helpers convert chart values to pixel
 * positions so thin Label controls can act as lines and value tags.
 */
using GlobalReference;
using LogInfoManager.LogInfoHandler;
using RadarSensorEntity.Entities.Settings;
using System;
using System.Collections.Generic;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;
using System.Windows.Forms;
using InterfaceImplement.Implement;
using GlobalReference.Enums;
using System.Diagnostics;
using RadarSensorEntity.Entities.PCR;
using RadarSensorEntity.Entities.Signal;
using RadarSensorEntity.Entities.Out;

namespace TabSensorDataView.Handler
{
    public partial class TabSensorDataViewlHandler : CommonInterface
    {
        /// <summary>
        /// rowIndex selects the row's amplitude list in createdSensorEntity.DicAmplitudeList, and
        /// chartType picks raw wave or one analysis list. Any exception is logged and not rethrown,
        /// so the chart can be left partly updated.
        /// </summary>
        public void ShowAnalyzedWaveInChart(int rowIndex, DisplayChartType chartType = DisplayChartType.RAW_WAVE)
        {
            try
            {
                // The row and chart type are kept in fields and sensorPointsList starts empty. The
                // series are reset and the signal-run series hidden before any binding, so curves
                // from a previous call are not shown with this row's data.
                displayChartType = chartType;
                currentRowIndex = rowIndex;
                sensorPointsList = new List<SensorPoint>();
                InitAllSeries();
                ShowHideAllSeries();
                ClearAllSignalStrengthCurve();
                if (chartType == DisplayChartType.RAW_WAVE)
                {
                    // Raw points for the row, with X in meters. Every point ends up in
                    // sensorPointsList, but only points that pass the threshold go into
                    // sensorSignalList.
                    List<SensorPoint> analyzedDataListRaw = createdSensorEntity.DicAmplitudeList[rowIndex];
                    List<SensorPoint> sensorSignalList = new List<SensorPoint>();
                    if (createdSensorEntity.AnalyzedDataList.AnalyzedRawDataList.Count != 0)
                    {
                        CreateAnalysisChartList(rowIndex);
                    }
                    for (int i = 0; i < analyzedDataListRaw.Count; i++)
                    {
                        // The loop index is stored as CloumnIndexOfPointX; the run grouping later
                        // splits curves wherever these indexes are not consecutive. X is converted
                        // from meters to the display unit and Y is kept as is.
                        SensorPoint sensorPoint = new SensorPoint
                        {
                            PointX = Helper.GetValueByUnitType(UnitTypeIndex.Meter, modifiedSensorSettings.DisplayUnitTypeIndex, analyzedDataListRaw[i].PointX),
                            PointY = analyzedDataListRaw[i].PointY,
                            CloumnIndexOfPointX = i
                        };
                        // Thresholding happens only outside sparse or object detection mode; in
                        // those modes sensorSignalList stays empty.
                        if (!modifiedSensorSettings.ActionSettings.IsSparseOrObjectDetectionMode())
                        {
                            // Reference mode compares every point with the single value
                            // amplitudeFilterList[0], so that list must hold at least one point
                            // here.
                            if (modifiedSensorSettings.SignalStrengthSettings.OutputMode == SignalStrengthOutMode.REFERENCE_DIST_RLVL_OUTPUT)
                            {
                                if (sensorPoint.PointY >= amplitudeFilterList[0].PointY)
                                {
                                    sensorSignalList.Add(sensorPoint);
                                }
                            }
                            else if (modifiedSensorSettings.SignalStrengthSettings.IsLineOutput)
                            {
                                // Line mode compares each point with the modified line element at
                                // the same index i. A point whose index is past the end of the
                                // line list is never accepted.
                                if (i < signalStrengthLineModifyList.Count && sensorPoint.PointY >= signalStrengthLineModifyList[i].PointY)
                                {
                                    sensorSignalList.Add(sensorPoint);
                                }
                            }
                            else if (modifiedSensorSettings.SignalStrengthSettings.IsCurveOutput)
                            {
                                // Curve mode does the same per-index comparison against the
                                // modified curve list.
                                if (i < signalStrengthCurveModifyList.Count && sensorPoint.PointY >= signalStrengthCurveModifyList[i].PointY)
                                {
                                    sensorSignalList.Add(sensorPoint);
                                }
                            }
                            else if (modifiedSensorSettings.SignalStrengthSettings.OutputMode == SignalStrengthOutMode.MIFARE_OUTPUT)
                            {
                                // The reflector distance is converted to the display unit so it
                                // can be compared with PointX, which was converted above.
                                double value = Helper.GetValueByUnitType(UnitTypeIndex.Meter, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings.ReflectorDistance);
                                // At or beyond the reflector, strong points pass; at or before it,
                                // weak points pass. Example: reflector at 2.0 with amplitude 80
                                // and shield amplitude 30 accepts (2.5, 85) and (1.0, 25) but
                                // rejects (2.5, 60) and (1.0, 60). A point exactly at the
                                // reflector distance is tested against the reflector rule first.
                                if (sensorPoint.PointX >= value && sensorPoint.PointY >= modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings.Reflector.Amplitude)
                                {
                                    sensorSignalList.Add(sensorPoint);
                                }
                                else if (sensorPoint.PointX <= value && sensorPoint.PointY <= modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings.Shield.Amplitude)
                                {
                                    sensorSignalList.Add(sensorPoint);
                                }
                            }
                        }
                        // Added whatever the filter decided, so sensorPointsList holds the whole
                        // converted wave.
                        sensorPointsList.Add(sensorPoint);
                    }

                    // The accepted points are split into runs of adjacent columns so the chart
                    // draws separate segments instead of joining across gaps.
                    if (!modifiedSensorSettings.ActionSettings.IsSparseOrObjectDetectionMode())
                    {
                        List<List<SensorPoint>> pointListAcceptable = new List<List<SensorPoint>>();
                        if (modifiedSensorSettings.SignalStrengthSettings.OutputMode == SignalStrengthOutMode.REFERENCE_DIST_RLVL_OUTPUT)
                        {
                            // Reference, line and curve modes all use the same grouping.
                            pointListAcceptable.AddRange(CreateSignalStrengthCurve(sensorSignalList));
                        }
                        else if (modifiedSensorSettings.SignalStrengthSettings.IsLineOutput || modifiedSensorSettings.SignalStrengthSettings.IsCurveOutput)
                        {
                            pointListAcceptable.AddRange(CreateSignalStrengthCurve(sensorSignalList));
                        }
                        else
                        {
                            // Any other output mode, MIFARE included, goes through
                            // CreateMifreSignalCurve, which groups points in the same way.
                            pointListAcceptable.AddRange(CreateMifreSignalCurve(sensorSignalList));
                        }
                        // Nothing is bound when there are no runs or seriesSignal is disabled.
                        if (seriesSignal.Enabled && pointListAcceptable.Count != 0)
                        {
                            BindDataToSignalCurveSeriesListSeries(pointListAcceptable);
                        }
                    }
                    else
                    {
                        // In sparse or object detection mode the four baseline lists are rebuilt
                        // as new SensorPoint objects. X is converted to the display unit, and Y,
                        // SamplingNo and the column index are copied, so the entity's own points
                        // keep their meter values.
                        baseLineTopList = new List<SensorPoint>();
                        foreach (var item in createdSensorEntity.BaseLineTopList)
                        {
                            baseLineTopList.Add(
                                new SensorPoint
                                {
                                    PointX = Helper.GetValueByUnitType(UnitTypeIndex.Meter, modifiedSensorSettings.DisplayUnitTypeIndex, item.PointX),
                                    PointY = item.PointY,
                                    SamplingNo = item.SamplingNo,
                                    CloumnIndexOfPointX = item.CloumnIndexOfPointX
                                });
                        }
                        baseLineTopHysList = new List<SensorPoint>();
                        foreach (var item in createdSensorEntity.BaseLineTopHysList)
                        {
                            baseLineTopHysList.Add(
                                new SensorPoint
                                {
                                    PointX = Helper.GetValueByUnitType(UnitTypeIndex.Meter, modifiedSensorSettings.DisplayUnitTypeIndex, item.PointX),
                                    PointY = item.PointY,
                                    SamplingNo = item.SamplingNo,
                                    CloumnIndexOfPointX = item.CloumnIndexOfPointX
                                });
                        }
                        baseLineBottomList = new List<SensorPoint>();
                        foreach (var item in createdSensorEntity.BaseLineBottomList)
                        {
                            baseLineBottomList.Add(
                                new SensorPoint
                                {
                                    PointX = Helper.GetValueByUnitType(UnitTypeIndex.Meter, modifiedSensorSettings.DisplayUnitTypeIndex, item.PointX),
                                    PointY = item.PointY,
                                    SamplingNo = item.SamplingNo,
                                    CloumnIndexOfPointX = item.CloumnIndexOfPointX
                                });
                        }
                        baseLineBottomHysList = new List<SensorPoint>();
                        foreach (var item in createdSensorEntity.BaseLineBottomHysList)
                        {
                            baseLineBottomHysList.Add(
                                new SensorPoint
                                {
                                    PointX = Helper.GetValueByUnitType(UnitTypeIndex.Meter, modifiedSensorSettings.DisplayUnitTypeIndex, item.PointX),
                                    PointY = item.PointY,
                                    SamplingNo = item.SamplingNo,
                                    CloumnIndexOfPointX = item.CloumnIndexOfPointX
                                });
                        }
                    }
                }
                else if (createdSensorEntity.AnalyzedDataList.AnalyzedRawDataList.Count != 0)
                {
                    // For the analysis views CreateAnalysisChartList is called only when analyzed
                    // raw data exists; the switch then uses whichever list matches chartType.
                    CreateAnalysisChartList(rowIndex);
                }
                // Each analysis type zooms the axes from its list and the count of analyzed raw
                // records, then binds that list to seriesSignal. The boolean is true for position
                // and peak-distance types and false for the amplitude and average-distance types.
                // A chart type not listed here leaves the chart as reset.
                switch (chartType)
                {
                    case DisplayChartType.RAW_WAVE:
                        // The raw wave only re-zooms here; its signal runs were bound above.
                        ZoomingChartView();
                        break;
                    case DisplayChartType.MAX_AMPLITUDE:
                        ZoomingMinMaxAmplitudeOrDistanceView(maxAmplitudeList, createdSensorEntity.AnalyzedDataList.AnalyzedRawDataList.Count, false);
                        BindDataToSeries(seriesSignal, maxAmplitudeList);
                        break;
                    case DisplayChartType.MIN_AMPLITUDE:
                        ZoomingMinMaxAmplitudeOrDistanceView(minAmplitudeList, createdSensorEntity.AnalyzedDataList.AnalyzedRawDataList.Count, false);
                        BindDataToSeries(seriesSignal, minAmplitudeList);
                        break;
                    case DisplayChartType.MAX_AMPLITUDE_POSITION:
                        ZoomingMinMaxAmplitudeOrDistanceView(maxAmplitudeDistance, createdSensorEntity.AnalyzedDataList.AnalyzedRawDataList.Count, true);
                        BindDataToSeries(seriesSignal, maxAmplitudeDistance);
                        break;
                    case DisplayChartType.MIN_AMPLITUDE_POSITION:
                        ZoomingMinMaxAmplitudeOrDistanceView(minAmplitudeDistance, createdSensorEntity.AnalyzedDataList.AnalyzedRawDataList.Count, true);
                        BindDataToSeries(seriesSignal, minAmplitudeDistance);
                        break;
                    case DisplayChartType.AVERAGE_DISTANCE:
                        ZoomingMinMaxAmplitudeOrDistanceView(averageDistanceList, createdSensorEntity.AnalyzedDataList.AnalyzedRawDataList.Count, false);
                        BindDataToSeries(seriesSignal, averageDistanceList);
                        break;
                    case DisplayChartType.VAR_AVERAGE_DISTANCE:
                        ZoomingMinMaxAmplitudeOrDistanceView(varAverageDistanceList, createdSensorEntity.AnalyzedDataList.AnalyzedRawDataList.Count, false);
                        BindDataToSeries(seriesSignal, varAverageDistanceList);
                        break;
                    case DisplayChartType.PEAK_COUNT:
                        // Peak count has its own zoom routine, which also receives the chart
                        // control.
                        ZoomingPeakCountView(peakCountList, SensorWaveChart, createdSensorEntity.AnalyzedDataList.AnalyzedRawDataList.Count);
                        BindDataToSeries(seriesSignal, peakCountList);
                        break;
                    case DisplayChartType.MAX_PEAK_DISTANCE:
                        ZoomingMinMaxAmplitudeOrDistanceView(maxPeakDistanceList, createdSensorEntity.AnalyzedDataList.AnalyzedRawDataList.Count, true);
                        BindDataToSeries(seriesSignal, maxPeakDistanceList);
                        break;
                    case DisplayChartType.MIN_PEAK_DISTANCE:
                        ZoomingMinMaxAmplitudeOrDistanceView(minPeakDistanceList, createdSensorEntity.AnalyzedDataList.AnalyzedRawDataList.Count, true);
                        BindDataToSeries(seriesSignal, minPeakDistanceList);
                        break;
                    case DisplayChartType.MAX_DISTANCE_BETWEEN_PEAKS:
                        ZoomingMinMaxAmplitudeOrDistanceView(maxDistanceBetweenPeaksList, createdSensorEntity.AnalyzedDataList.AnalyzedRawDataList.Count, true);
                        BindDataToSeries(seriesSignal, maxDistanceBetweenPeaksList);
                        break;
                    case DisplayChartType.MIN_DISTANCE_BETWEEN_PEAKS:
                        ZoomingMinMaxAmplitudeOrDistanceView(minDistanceBetweenPeaksList, createdSensorEntity.AnalyzedDataList.AnalyzedRawDataList.Count, true);
                        BindDataToSeries(seriesSignal, minDistanceBetweenPeaksList);
                        break;
                    case DisplayChartType.AVG_PEAK_DISTANCE:
                        ZoomingMinMaxAmplitudeOrDistanceView(avgPeakDistanceList, createdSensorEntity.AnalyzedDataList.AnalyzedRawDataList.Count, true);
                        BindDataToSeries(seriesSignal, avgPeakDistanceList);
                        break;
                    case DisplayChartType.AVG_DISTANCE_BETWEEN_PEAKS:
                        ZoomingMinMaxAmplitudeOrDistanceView(avgDistanceBetweenPeaksList, createdSensorEntity.AnalyzedDataList.AnalyzedRawDataList.Count, true);
                        BindDataToSeries(seriesSignal, avgDistanceBetweenPeaksList);
                        break;
                    case DisplayChartType.MAX_AMPLITUDE_DISTANCE_BETWEEN_FILTER:
                        // The two filter-bounded distance types use the Point variant of the zoom
                        // routine.
                        ZoomingMinMaxAmplitudeOrDistanceViewPoint(maxAmplitudeDistanceBetweenFilter, createdSensorEntity.AnalyzedDataList.AnalyzedRawDataList.Count, true);
                        BindDataToSeries(seriesSignal, maxAmplitudeDistanceBetweenFilter);
                        break;
                    case DisplayChartType.MIN_AMPLITUDE_DISTANCE_BETWEEN_FILTER:
                        ZoomingMinMaxAmplitudeOrDistanceViewPoint(minAmplitudeDistanceBetweenFilter, createdSensorEntity.AnalyzedDataList.AnalyzedRawDataList.Count, true);
                        BindDataToSeries(seriesSignal, minAmplitudeDistanceBetweenFilter);
                        break;
                }
            }
            catch (Exception ex)
            {
                // The message and stack trace are logged as an error and the call returns
                // normally.
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));
            }
        }

        /// <summary>
        /// Disables every series in signalCurveSeriesList without removing it. When called from a
        /// worker thread, Invoke runs the loop synchronously on the chart's owning thread, because
        /// WinForms controls must be changed on the thread that created them.
        /// </summary>
        private void ClearAllSignalStrengthCurve()
        {
            if (SensorWaveChart.InvokeRequired)
            {
                SensorWaveChart.Invoke(new System.Action(() =>
                {
                    for (int i = 0; i < signalCurveSeriesList.Count; i++)
                    {
                        signalCurveSeriesList[i].Enabled = false;
                    }
                }));
            }
            else
            {
                for (int i = 0; i < signalCurveSeriesList.Count; i++)
                {
                    signalCurveSeriesList[i].Enabled = false;
                }
            }
        }

        /// <summary>
        /// Splits points into runs of consecutive CloumnIndexOfPointX values. Example: indexes
        /// 3,4,5,9,10 give [3,3,4,5] and [9,10]; the first run starts with data[0] twice because it
        /// is added before the loop and again at index 0. Isolated points become single-point runs,
        /// so 3,7,9 gives [3,3], [7] and [9].
        /// </summary>
        private List<List<SensorPoint>> CreateSignalStrengthCurve(List<SensorPoint> data)
        {
            List<SensorPoint> row = new List<SensorPoint>();
            List<List<SensorPoint>> acceptableList = new List<List<SensorPoint>>();
            // Empty input returns an empty list, which makes the caller skip binding.
            if (data.Count > 0)
            {
                row.Add(data[0]);
                int startindex = data[0].CloumnIndexOfPointX;
                int lastindex = data[0].CloumnIndexOfPointX;
                for (int index = 0; index < data.Count - 1; index++)
                {
                    // A jump in column index closes the current run with its last point and starts
                    // a new, empty run; the next point is added on the following iteration or
                    // after the loop.
                    if (data[index].CloumnIndexOfPointX + 1 != data[index + 1].CloumnIndexOfPointX)
                    {
                        row.Add(data[index]);
                        acceptableList.Add(row);
                        startindex = data[index + 1].CloumnIndexOfPointX;
                        lastindex = data[index + 1].CloumnIndexOfPointX;
                        row = new List<SensorPoint>();
                    }
                    else
                    {
                        row.Add(data[index]);
                    }
                }
                // startindex and lastindex are always assigned the same value, so this check
                // always holds and the final point always closes the last run.
                if (startindex == lastindex)
                {
                    row.Add(data[data.Count - 1]);
                    acceptableList.Add(row);
                }
            }
            return acceptableList;
        }

        /// <summary>
        /// Same grouping as CreateSignalStrengthCurve, applied to points accepted in MIFARE and
        /// other output modes; the same trace of 3,4,5,9,10 gives [3,3,4,5] and [9,10].
        /// </summary>
        private List<List<SensorPoint>> CreateMifreSignalCurve(List<SensorPoint> data)
        {
            List<SensorPoint> row = new List<SensorPoint>();
            List<List<SensorPoint>> acceptableList = new List<List<SensorPoint>>();
            if (data.Count > 0)
            {
                row.Add(data[0]);
                int startindex = data[0].CloumnIndexOfPointX;
                int lastindex = data[0].CloumnIndexOfPointX;
                for (int index = 0; index < data.Count - 1; index++)
                {
                    if (data[index].CloumnIndexOfPointX + 1 != data[index + 1].CloumnIndexOfPointX)
                    {
                        row.Add(data[index]);
                        acceptableList.Add(row);
                        startindex = data[index + 1].CloumnIndexOfPointX;
                        lastindex = data[index + 1].CloumnIndexOfPointX;
                        row = new List<SensorPoint>();
                    }
                    else
                    {
                        row.Add(data[index]);
                    }
                }
                if (startindex == lastindex)
                {
                    row.Add(data[data.Count - 1]);
                    acceptableList.Add(row);
                }
            }
            return acceptableList;
        }

        /// <summary>
        /// Builds the signal-strength curve. It starts at Min amplitude at the first distance at or
        /// past PeakSearchStart and moves toward Max amplitude with each following distance up to
        /// PeakSearchEnd. The X values are in the display unit, and the full list is bound to
        /// series and returned.
        /// </summary>
        private List<SensorPoint> CreateSignalStrengthCurveList(List<string> distanceList, SensorSettings sensorSettings, Series series)
        {
            List<SensorPoint> dataList = new List<SensorPoint>();
            // Off the UI thread, the method re-enters itself through a synchronous Invoke, and the
            // captured dataList carries the result back to the caller.
            if (SensorWaveChart.InvokeRequired)
            {
                SensorWaveChart.Invoke(new System.Action(() =>
                {
                    dataList = CreateSignalStrengthCurveList(distanceList, sensorSettings, series);
                }));
            }
            else
            {
                #region CheckPercent
                PeakInfo peakInfo = new PeakInfo();
                List<PeakInfo> tmpListPeakInfo = new List<PeakInfo>();
                // Index 0 of distanceList is never read. If no distance reaches PeakSearchStart, i
                // ends at Count, the second loop does not run and an empty list is bound.
                int i = 1;
                for (i = 1; i < distanceList.Count; i++)
                {
                    double distance = Convert.ToDouble(distanceList[i]);
                    if (distance >= sensorSettings.ServiceSettings.PeakSearchStart)
                    {
                        distance = Helper.GetValueByUnitType(UnitTypeIndex.Meter, modifiedSensorSettings.DisplayUnitTypeIndex, distance);
                        dataList.Add(
                        new SensorPoint(distance, sensorSettings.SignalStrengthSettings.Min.Amplitude, 0)
                        );
                        break;
                    }
                }
                // count always equals dataList.Count, so dataList[count - 1] is the point added
                // last.
                int count = 1;
                // Moves past the start point so the curve continues from the next distance.
                i = i + 1;
                for (; i < distanceList.Count; i++)
                {
                    double distance = Convert.ToDouble(distanceList[i]);
                    // Stops at the first distance past PeakSearchEnd. The range checks use the raw
                    // list values, before unit conversion.
                    if (distance <= sensorSettings.ServiceSettings.PeakSearchEnd)
                    {
                        distance = Helper.GetValueByUnitType(UnitTypeIndex.Meter, modifiedSensorSettings.DisplayUnitTypeIndex, distance);

                        Range preserveRange = new Range()
                        {
                            LowerLimit = sensorSettings.SignalStrengthSettings.Max.Amplitude
                        };

                        // Each step scales the gap above Max by (previous distance /
                        // distance)^1.6. Example: Min 100, Max 20, distances 1 then 2 gives
                        // (100-20)*0.5^1.6+20 = 80*0.330+20 ≈ 46.4. Both distances are converted
                        // to the display unit, so the ratio is unchanged by the conversion when
                        // that conversion is a plain scaling.
                        double amplitude = (dataList[count - 1].PointY - preserveRange.LowerLimit) * Math.Pow((Helper.GetValueByUnitType(UnitTypeIndex.Meter, modifiedSensorSettings.DisplayUnitTypeIndex, Convert.ToDouble(distanceList[i - 1])) / distance), 1.6) + preserveRange.LowerLimit;
                        dataList.Add(
                        new SensorPoint(distance, amplitude, 0)
                        );
                        count++;
                    }
                    else
                    {
                        break;
                    }
                }
                #endregion
                // The whole curve is bound, unlike the line builder, which binds only the
                // endpoints.
                BindDataToSeries(series, dataList);
            }
            return dataList;
        }

        /// <summary>
        /// Binds by property name, so the strings must match SensorPoint's PointX and PointY
        /// properties; the empty string binds no extra point properties.
        /// </summary>
        private void BindDataToSeries(Series series, List<SensorPoint> pointList)
        {
            series.Points.DataBind(pointList, "PointX", "PointY", "");
        }

        /// <summary>
        /// Turns valueLabel into a 2-pixel-wide vertical line at point 1 of modifiedSeries, as tall
        /// as the Y axis span. The label's visibility follows originalSeries.Enabled; when there
        /// are fewer than two points only the visibility changes.
        /// </summary>
        private void SetModifySetValueLine(Series modifiedSeries, Series originalSeries, ChartArea ca, Label valueLabel)
        {
            if (modifiedSeries.Points.Count >= 2)
            {
                var pt1 = modifiedSeries.Points[1];
                var pt2 = modifiedSeries.Points[0];
                int x = (int)ca.AxisX.ValueToPixelPosition(pt1.XValue);
                int axisYPosition = (int)ca.AxisY.ValueToPixelPosition(pt1.YValues[0]);
                valueLabel.Location = new Point(x, axisYPosition);

                // The height is the pixel distance between the Y axis maximum and minimum, taken
                // as an absolute value so the axis direction does not matter.
                valueLabel.Size = new Size(2, (int)Math.Abs(GetAxisYMaxPosition() - GetAxisYMinPosition()));
            }
            valueLabel.Visible = originalSeries.Enabled;
        }

        /// <summary>
        /// Draws a vertical 2-pixel line from point 1's Y down to point 0's Y at point 1's X. Pixel
        /// Y grows downward, so the height is positive only when point 1 has the larger Y value.
        /// </summary>
        private void UpdateModifyVerticalLabelLocation(Series modifiedSeries, Series originalSeries, ChartArea ca, Label valueLabel)
        {
            if (modifiedSeries.Points.Count >= 2)
            {
                var pt1 = modifiedSeries.Points[1];
                var pt2 = modifiedSeries.Points[0];
                int x = (int)ca.AxisX.ValueToPixelPosition(pt1.XValue);
                int axisYPosition = (int)ca.AxisY.ValueToPixelPosition(pt1.YValues[0]);
                int axisYPosition2 = (int)ca.AxisY.ValueToPixelPosition(pt2.YValues[0]);
                valueLabel.Location = new Point(x, axisYPosition);

                valueLabel.Size = new Size(2, axisYPosition2 - axisYPosition);
            }
            valueLabel.Visible = originalSeries.Enabled;
        }

        /// <summary>
        /// Draws a horizontal 2-pixel line at point 1's Y value. start and end are pixel X
        /// positions supplied by the caller.
        /// </summary>
        private void UpdateModifyHorizonLabelLocation(Series modifiedSeries, Series originalSeries, ChartArea ca, Label valueLabel, int start, int end)
        {
            if (modifiedSeries.Points.Count >= 2)
            {
                var pt1 = modifiedSeries.Points[1];
                int axisYPosition = (int)ca.AxisY.ValueToPixelPosition(pt1.YValues[0]);
                valueLabel.Location = new Point(start, axisYPosition);

                valueLabel.Size = new Size(end - start, 2);
            }
            valueLabel.Visible = originalSeries.Enabled;
        }

        /// <summary>
        /// Draws a horizontal 2-pixel line at point 1's Y value, from the reflector distance to the
        /// right edge of the X axis.
        /// </summary>
        private void UpdateModifyReflectorAmplitudeLabelLocation(Series modifiedSeries, Series originalSeries, ChartArea ca, Label valueLabel)
        {
            if (modifiedSeries.Points.Count >= 2)
            {
                var pt1 = modifiedSeries.Points[1];
                double start = Helper.GetValueByUnitType(UnitTypeIndex.Meter, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings.ReflectorDistance);
                // A reflector left of the visible axis starts at the axis minimum instead. The int
                // cast truncates, so a minimum of 0.75 becomes 0.
                if (start < GetAxisXMinOfChart())
                {
                    start = (int)GetAxisXMinOfChart();
                }
                int x = (int)ca.AxisX.ValueToPixelPosition(start);
                int endX = (int)ca.AxisX.ValueToPixelPosition(GetAxisXMaxOfChart());
                int axisYPosition = (int)ca.AxisY.ValueToPixelPosition(pt1.YValues[0]);
                valueLabel.Location = new Point(x, axisYPosition);

                valueLabel.Size = new Size(endX - x, 2);
            }
            valueLabel.Visible = originalSeries.Enabled;
        }

        /// <summary>
        /// Rebuilds the original and modified threshold lines, and does so only when an original
        /// entity exists. In curve, MIFARE or other modes neither branch runs, and the lists keep
        /// their previous contents.
        /// </summary>
        private void UpdateLineList()
        {
            // Reference mode passes Filter.Amplitude as both min and max, which gives a flat line.
            if (OriginalSensorEntity != null && modifiedSensorSettings.SignalStrengthSettings.OutputMode == SignalStrengthOutMode.REFERENCE_DIST_RLVL_OUTPUT)
            {
                signalStrengthLineList =
                CreateSignalStrengthLineList(OriginalSensorEntity.RawDataChartXList,
                    originalSensorSettings.SignalStrengthSettings.Filter.Amplitude,
                    originalSensorSettings.SignalStrengthSettings.Filter.Amplitude
                    , originalSensorSettings.ServiceSettings, seriesSignalStrengthLine);
                // In this branch the modified line also uses the original ServiceSettings for its
                // peak search range.
                signalStrengthLineModifyList =
                CreateSignalStrengthLineList(OriginalSensorEntity.RawDataChartXList,
                    modifiedSensorSettings.SignalStrengthSettings.Filter.Amplitude,
                    modifiedSensorSettings.SignalStrengthSettings.Filter.Amplitude,
                    originalSensorSettings.ServiceSettings, seriesModifySignalStrengthLine);
            }
            else if (OriginalSensorEntity != null && modifiedSensorSettings.SignalStrengthSettings.IsLineOutput)
            {
                // Line mode slopes from Min to Max amplitude. The modified line here uses the
                // modified ServiceSettings.
                signalStrengthLineList =
                CreateSignalStrengthLineList(OriginalSensorEntity.RawDataChartXList,
                    originalSensorSettings.SignalStrengthSettings.Min.Amplitude,
                    originalSensorSettings.SignalStrengthSettings.Max.Amplitude
                    , originalSensorSettings.ServiceSettings, seriesSignalStrengthLine);
                signalStrengthLineModifyList =
                CreateSignalStrengthLineList(OriginalSensorEntity.RawDataChartXList,
                    modifiedSensorSettings.SignalStrengthSettings.Min.Amplitude,
                    modifiedSensorSettings.SignalStrengthSettings.Max.Amplitude, modifiedSensorSettings.ServiceSettings, seriesModifySignalStrengthLine);
            }
        }

        /// <summary>
        /// Returns one point per distance inside the peak search range, with amplitude interpolated
        /// linearly from minAmplitude at PeakSearchStart toward maxAmplitude at PeakSearchEnd. Only
        /// the first and last points are bound to series. Like the curve builder, it re-enters
        /// itself through Invoke when called off the UI thread.
        /// </summary>
        private List<SensorPoint> CreateSignalStrengthLineList(List<string> distanceList, double minAmplitude, double maxAmplitude, ServiceSettings serviceSettings, Series series)
        {
            List<SensorPoint> dataList = new List<SensorPoint>();
            if (SensorWaveChart.InvokeRequired)
            {

                SensorWaveChart.Invoke(new System.Action(() =>
                {
                    dataList = CreateSignalStrengthLineList(distanceList, minAmplitude, maxAmplitude, serviceSettings, series);
                }));
            }
            else
            {
                #region Amplitude cal

                double diffAmplitude;
                // Equal amplitudes give a zero slope, so every point gets minAmplitude.
                if (minAmplitude == maxAmplitude)
                {
                    diffAmplitude = 0;
                }
                else
                {
                    // Example: min 50, max 30, start 0.2, end 1.2 gives a slope of -20/1.0 = -20,
                    // so a point at 0.7 gets -20*0.5+50 = 40.
                    diffAmplitude = (maxAmplitude - minAmplitude) / (serviceSettings.PeakSearchEnd - serviceSettings.PeakSearchStart);
                }
                List<PeakInfo> tmpListPeakInfo = new List<PeakInfo>();

                // The bound comes from OriginalSensorEntity.RawDataChartXList while distanceList
                // is indexed. UpdateLineList passes that same list, so the indexes match and index
                // 0 is skipped.
                for (int j = 1; j < OriginalSensorEntity.RawDataChartXList.Count; j++)
                {
                    double distance = Convert.ToDouble(distanceList[j]);
                    if (distance >= serviceSettings.PeakSearchStart)
                    {
                        if (distance > serviceSettings.PeakSearchEnd)
                        {
                            break;
                        }

                        double amplitudeCal = minAmplitude;
                        if (diffAmplitude != 0)
                        {
                            amplitudeCal = diffAmplitude * (Convert.ToDouble(OriginalSensorEntity.RawDataChartXList[j]) - serviceSettings.PeakSearchStart) + minAmplitude;
                        }
                        // The amplitude is computed from raw distances first; only the stored X is
                        // converted to the display unit.
                        distance = Helper.GetValueByUnitType(UnitTypeIndex.Meter, modifiedSensorSettings.DisplayUnitTypeIndex, distance);
                        dataList.Add(new SensorPoint(distance, amplitudeCal, 0));
                    }
                }
                if(dataList != null && dataList.Count != 0)
                {
                    // Two endpoints are enough to draw a straight line on the series, while the
                    // full list is returned for the per-index threshold test in
                    // ShowAnalyzedWaveInChart.
                    List<SensorPoint> pointList = new List<SensorPoint>() { dataList[0], dataList[dataList.Count - 1] };
                    BindDataToSeries(series, pointList);
                }
                else
                {
                    // With no points in range the series is emptied, so an old line does not
                    // remain.
                    series.Points.Clear();
                }
                #endregion
            }
            return dataList;
        }

        /// <summary>
        /// Places valueLabel just below point 1 of seriesUp, at the leftmost X of that point and
        /// point 0 of seriesDown, and colours it like seriesUp. It reads Points[1] and Points[0]
        /// without checks, so seriesUp needs at least two points and seriesDown at least one.
        /// </summary>
        private void SetNofitySetValueLable(Series seriesUp, Series seriesDown, ChartArea ca, ChartPaintEventArgs e, Label valueLabel)
        {
            var pt1 = seriesUp.Points[1];
            var pt2 = seriesDown.Points[0];

            int upperPointX = (int)ca.AxisX.ValueToPixelPosition(pt1.XValue);
            int upperPointY = (int)ca.AxisY.ValueToPixelPosition(pt1.YValues[0]);
            int lowerPointX = (int)ca.AxisX.ValueToPixelPosition(pt2.XValue);
            // When the lower series is hidden, only the upper point decides the X position.
            if (!seriesDown.Enabled)
            {
                lowerPointX = upperPointX;
            }

            int position_x = upperPointX;
            if (upperPointX > lowerPointX)
            {
                position_x = lowerPointX;
            }

            // A label that would run past the right edge of the X axis is moved left by its own
            // width.
            if (position_x + valueLabel.Size.Width > GetAxisXMaxPosition())
            {
                position_x = position_x - valueLabel.Size.Width;
            }

            valueLabel.Visible = seriesUp.Enabled;
            // One pixel below the upper point so the label does not cover the line.
            valueLabel.Location = new Point(position_x, upperPointY + 1);
            valueLabel.ForeColor = seriesUp.Color;
        }
        /// <summary>
        /// Passes set point 1 and its hysteresis values to ShowHideHysteresisLabelForOUT.
        /// </summary>
        private void SetHysteresisLeftLabel(Series series, ChartArea ca, OUTSettings outSettings, Label hysteresisLabel)
        {
            ShowHideHysteresisLabelForOUT(series, ca, outSettings.SetPoint1, outSettings.Point1WithHysteresis, outSettings.DisplayPoint1Hysteresis, hysteresisLabel);
        }
        /// <summary>
        /// Passes set point 2 and its hysteresis values to ShowHideHysteresisLabelForOUT.
        /// </summary>
        private void SetHysteresisRightLabel(Series series, ChartArea ca, OUTSettings outSettings, Label hysteresisLabel)
        {
            ShowHideHysteresisLabelForOUT(series, ca, outSettings.SetPoint2, outSettings.Point2WithHysteresis, outSettings.DisplayPoint2Hysteresis, hysteresisLabel);
        }
    }
}
