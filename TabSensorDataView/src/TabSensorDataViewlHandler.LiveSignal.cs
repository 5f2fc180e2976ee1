/*
 * Turns the newest radar waveform into chart series, records timed samples while recording, and
 * builds the per-row analysis lists. ShowImmediateSignalInChart is the main path: it copies row 0
 * of the created sensor entity, optionally records a sample, throttles redraws to the wave
 * interval, filters points by the active signal-strength mode, then hands the results to the
 * chart-binding methods. Chart changes always go through the UI thread, because each binding
 * method re-invokes itself on the chart's thread when InvokeRequired is true. The point lists
 * rebuilt here are shared fields that ZoomingChartView and BindSparseDataToSeries read afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
using GlobalReference;
using GlobalReference.Enums;
using LogInfoManager.LogInfoHandler;
using RadarSensorEntity.Entities;
using RadarSensorEntity.Entities.Signal;

namespace TabSensorDataView.Handler
{
    public partial class TabSensorDataViewlHandler
    {
        /// <summary>
        /// Collects the peaks from the five fixed slots whose distance is non-zero, keeping slot
        /// order; a zero distance counts as an empty slot. If every slot is zero the result is an
        /// empty list, not null.
        /// </summary>
        private List<PeakInfo> GetRealPeakInfoList(WaveformEntity waveformEntity)
        {
            var lstReal = new List<PeakInfo>();
            if (waveformEntity.PeakInfo1.Distance != 0)
            {
                lstReal.Add(waveformEntity.PeakInfo1);
            }
            if (waveformEntity.PeakInfo2.Distance != 0)
            {
                lstReal.Add(waveformEntity.PeakInfo2);
            }
            if (waveformEntity.PeakInfo3.Distance != 0)
            {
                lstReal.Add(waveformEntity.PeakInfo3);
            }
            if (waveformEntity.PeakInfo4.Distance != 0)
            {
                lstReal.Add(waveformEntity.PeakInfo4);
            }
            if (waveformEntity.PeakInfo5.Distance != 0)
            {
                lstReal.Add(waveformEntity.PeakInfo5);
            }
            return lstReal;
        }
        /// <summary>
        /// Flags every peak whose distance lies in the inclusive range [min, max] as displayed. It
        /// only sets IsDisplay to true and never clears it, so peaks outside the range keep
        /// whatever flag they already had.
        /// </summary>
        private void UpdatePeakInfoList(List<PeakInfo> peakInfoList, double min, double max)
        {
            var lstPeakInfo = peakInfoList.FindAll(item => item.Distance >= min && item.Distance <= max).ToList();
            if (lstPeakInfo != null && lstPeakInfo.Count > 0)
            {
                foreach (var itemPeakInfo in lstPeakInfo)
                {
                    itemPeakInfo.IsDisplay = true;
                }
            }
        }
        /// <summary>
        /// Decodes a fixed block of 20 bytes into five peaks of four bytes each: a two-byte
        /// distance and then a two-byte amplitude. signalData must hold at least 20 bytes or
        /// indexing throws. For example, bytes 0–3 give peak one and bytes 16–19 give peak five.
        /// </summary>
        private List<PeakInfo> GetPeakInfoList(byte[] signalData)
        {
            var index = 0;
            var maxPeakInfoIndex = 20;
            var lstPeakInfo = new List<PeakInfo>();

            while (index < maxPeakInfoIndex)
            {
                var peakInfo = new PeakInfo();

                // Each array initializer reads two bytes in order and advances index by 2, so one
                // loop pass consumes exactly four bytes.
                var bytePeakDistance = new byte[2] { signalData[index++], signalData[index++] };
                var bytePeakAmplitude = new byte[2] { signalData[index++], signalData[index++] };

                // BitConverter decodes using the machine's byte order. The same raw distance fills
                // both Distance and MonitoringDistance.
                peakInfo.Distance = BitConverter.ToInt16(bytePeakDistance, 0);
                peakInfo.MonitoringDistance = BitConverter.ToInt16(bytePeakDistance, 0);

                peakInfo.Amplitude = BitConverter.ToInt16(bytePeakAmplitude, 0);

                lstPeakInfo.Add(peakInfo);
            }
            return lstPeakInfo;
        }
        /// <summary>
        /// Hides the signal series and all four baseline series. When called off the UI thread it
        /// re-invokes itself on the chart's thread and returns, so the series are only changed on
        /// that thread.
        /// </summary>
        private void DisableErrorStateSeries()
        {
            if (SensorWaveChart.InvokeRequired)
            {
                SensorWaveChart.Invoke(new Action(() => DisableErrorStateSeries()));
                return;
            }

            seriesSignal.Enabled = false;
            seriesBaseLineUp.Enabled = false;
            seriesBaseLineUpHys.Enabled = false;
            seriesBaseLineBottom.Enabled = false;
            seriesBaseLineBottomHys.Enabled = false;
        }
        /// <summary>
        /// Redraws the live signal from row 0 of the created sensor entity. Any exception is logged
        /// and swallowed, so one bad frame does not stop later frames.
        /// </summary>
        protected void ShowImmediateSignalInChart()
        {
            var rowIndex = 0;
            try
            {
                // These shared lists are reset on every call, before the error-state check. An
                // early return therefore leaves them empty rather than holding the previous frame.
                sensorPointsList = new List<SensorPoint>();
                baseLineTopList = new List<SensorPoint>();
                baseLineTopHysList = new List<SensorPoint>();
                baseLineBottomList = new List<SensorPoint>();
                baseLineBottomHysList = new List<SensorPoint>();

                // GetRange over the full length makes a shallow copy of the row's point list, so
                // later changes to the dictionary's list do not change this frame.
                var amplitudeList = createdSensorEntity.DicAmplitudeList[rowIndex].GetRange(0, createdSensorEntity.DicAmplitudeList[rowIndex].Count);
                List<SensorPoint> baseLineUpPointList = null;
                List<SensorPoint> baseLineBottomPointList = null;
                List<SensorPoint> baseLineUpHysPointList = null;
                List<SensorPoint> baseLineBottomHysPointList = null;
                // In any error state the chart series are hidden and the frame is dropped before
                // recording or drawing.
                if (PreviousErrorState != ErrorState.Normal)
                {
                    DisableErrorStateSeries();
                    return;
                }

                // Baseline rows are copied only in sparse or object-detection mode, and only when
                // their dictionaries are present and non-empty; otherwise the locals stay null,
                // and the point loop and the recorder skip them.
                if (originalSensorSettings.ActionSettings.IsSparseOrObjectDetectionMode())
                {
                    if (createdSensorEntity.DicBaseLineUpAmplitudeList != null && createdSensorEntity.DicBaseLineUpAmplitudeList.Count > 0)
                    {
                        baseLineUpPointList = createdSensorEntity.DicBaseLineUpAmplitudeList[rowIndex].GetRange(0, createdSensorEntity.DicBaseLineUpAmplitudeList[rowIndex].Count);
                    }
                    if (createdSensorEntity.DicBaseLineUpHysList != null && createdSensorEntity.DicBaseLineUpHysList.Count > 0)
                    {
                        baseLineUpHysPointList = createdSensorEntity.DicBaseLineUpHysList[rowIndex].GetRange(0, createdSensorEntity.DicBaseLineUpHysList[rowIndex].Count);
                    }
                    if (createdSensorEntity.DicBaseLineBottomAmplitudeList != null && createdSensorEntity.DicBaseLineBottomAmplitudeList.Count > 0)
                    {
                        baseLineBottomPointList = createdSensorEntity.DicBaseLineBottomAmplitudeList[rowIndex].GetRange(0, createdSensorEntity.DicBaseLineBottomAmplitudeList[rowIndex].Count);
                    }
                    if (createdSensorEntity.DicBaseLineBottomHysList != null && createdSensorEntity.DicBaseLineBottomHysList.Count > 0)
                    {
                        baseLineBottomHysPointList = createdSensorEntity.DicBaseLineBottomHysList[rowIndex].GetRange(0, createdSensorEntity.DicBaseLineBottomHysList[rowIndex].Count);
                    }
                }

                #region Create Record Data
                // A value of -1 in currentRecordTime means recording is stopped. SaveRecordData
                // sets it back to -1, so this block stays inactive until something outside this
                // section sets a new time.
                if (monitorMode == "RECORD_MODE" && currentRecordTime != -1)
                {
                    var timeSpanOffset = new TimeSpan();
                    var totalSeconds = recordCycleSec;

                    // On the first sample of a record, totalSeconds keeps recordCycleSec, so the
                    // sample is taken at once and the record's peak history is cleared.
                    if (!isRecordStart)
                    {
                        lastRecordTime = DateTime.Now;
                        isRecordStart = true;

                        recordSensorEntity.DicRealPeakList.Clear();
                    }
                    else
                    {
                        timeSpanOffset = DateTime.Now - lastRecordTime;
                        totalSeconds = timeSpanOffset.TotalSeconds;
                    }

                    // The overshoot past the cycle is carried into lastRecordTime so samples do
                    // not drift. Example: with a 5 s cycle and 5.3 s elapsed, lastRecordTime
                    // becomes now minus 0.3 s, so the next sample is due 4.7 s later.
                    if (totalSeconds >= recordCycleSec)
                    {
                        var timeSpan = TimeSpan.FromSeconds(totalSeconds - recordCycleSec);
                        lastRecordTime = DateTime.Now - timeSpan;

                        CreateRecordSensorEntity(rowIndex, amplitudeList, baseLineUpPointList, baseLineBottomPointList, baseLineUpHysPointList, baseLineBottomHysPointList);
                        // A record is saved once it reaches the maximum number of lines, or when a
                        // save has been requested through isSaveRecordToCSV.
                        if (recordSensorEntity.RawDataChartYList.Count >= CommonSettings.MAXIMUM_NUMBER_OF_LINES || isSaveRecordToCSV)
                        {
                            SaveRecordData();
                        }
                    }
                    else if (isSaveRecordToCSV)
                    {
                        SaveRecordData();
                    }
                }
                #endregion

                // The wave interval only throttles drawing. Recording above has already run, so
                // samples are taken even for frames that are not drawn.
                if (isWaveIntervalChecked)
                {
                    var timeSpanOffset = new TimeSpan();
                    double totalMilliseconds = waveIntervalMS;

                    // The first frame after the interval is enabled is always drawn. Later frames
                    // are dropped until waveIntervalMS has passed, and then the timer restarts
                    // from now without carrying any overshoot.
                    if (!isWaveStart)
                    {
                        lastWaveTime = DateTime.Now;
                        isWaveStart = true;
                    }
                    else
                    {
                        timeSpanOffset = DateTime.Now - lastWaveTime;
                        totalMilliseconds = timeSpanOffset.TotalMilliseconds;
                    }

                    if (totalMilliseconds < waveIntervalMS)
                    {
                        return;
                    }
                    lastWaveTime = DateTime.Now;
                }

                // Keeps the real peaks of row 0 in a shared field for use by other chart code.
                if (createdSensorEntity.DicRealPeakList != null && createdSensorEntity.DicRealPeakList.Count > 0)
                {
                    pickPointsForEachInterval = createdSensorEntity.DicRealPeakList[rowIndex];
                }
                var signalStrengthPointList = new List<SensorPoint>();
                // Builds one display point per amplitude sample. X is converted from meters to the
                // display unit, Y is kept as-is, and the column index keeps the sample position.
                for (int i = 0; i < amplitudeList.Count; i++)
                {
                    var newSensorPoint = new SensorPoint
                    {
                        PointX = Helper.GetValueByUnitType(UnitTypeIndex.Meter, modifiedSensorSettings.DisplayUnitTypeIndex, amplitudeList[i].PointX),
                        PointY = amplitudeList[i].PointY,
                        CloumnIndexOfPointX = i
                    };

                    SensorPoint baseLineUpPoint = null;
                    SensorPoint baseLineUpHysPoint = null;
                    SensorPoint baseLineBottomPoint = null;
                    SensorPoint baseLineBottomHysPoint = null;

                    if (originalSensorSettings.ActionSettings.IsSparseOrObjectDetectionMode())
                    {
                        // A baseline point is made only where that baseline list has a sample at
                        // the same index, so a shorter baseline just ends early.
                        if (baseLineUpPointList != null && i < baseLineUpPointList.Count)
                        {
                            baseLineUpPoint = new SensorPoint
                            {
                                PointX = Helper.GetValueByUnitType(UnitTypeIndex.Meter, modifiedSensorSettings.DisplayUnitTypeIndex, baseLineUpPointList[i].PointX),
                                PointY = baseLineUpPointList[i].PointY,
                                CloumnIndexOfPointX = i
                            };
                        }
                        if (baseLineUpHysPointList != null && i < baseLineUpHysPointList.Count)
                        {
                            baseLineUpHysPoint = new SensorPoint
                            {
                                PointX = Helper.GetValueByUnitType(UnitTypeIndex.Meter, modifiedSensorSettings.DisplayUnitTypeIndex, baseLineUpHysPointList[i].PointX),
                                PointY = baseLineUpHysPointList[i].PointY,
                                CloumnIndexOfPointX = i
                            };
                        }
                        if (baseLineBottomPointList != null && i < baseLineBottomPointList.Count)
                        {
                            baseLineBottomPoint = new SensorPoint
                            {
                                PointX = Helper.GetValueByUnitType(UnitTypeIndex.Meter, modifiedSensorSettings.DisplayUnitTypeIndex, baseLineBottomPointList[i].PointX),
                                PointY = baseLineBottomPointList[i].PointY,
                                CloumnIndexOfPointX = i
                            };
                        }
                        if (baseLineBottomHysPointList != null && i < baseLineBottomHysPointList.Count)
                        {
                            baseLineBottomHysPoint = new SensorPoint
                            {
                                PointX = Helper.GetValueByUnitType(UnitTypeIndex.Meter, modifiedSensorSettings.DisplayUnitTypeIndex, baseLineBottomHysPointList[i].PointX),
                                PointY = baseLineBottomHysPointList[i].PointY,
                                CloumnIndexOfPointX = i
                            };
                        }
                    }
                    else if (modifiedSensorSettings.SignalStrengthSettings.OutputMode == SignalStrengthOutMode.Threshold)
                    {
                        #region Signal Strength Threshold
                        // Threshold mode compares every point with the Y of the first entry in
                        // amplitudeFilterList only, so that list must not be empty.
                        if (newSensorPoint.PointY >= amplitudeFilterList[0].PointY)
                        {
                            signalStrengthPointList.Add(newSensorPoint);
                        }
                        #endregion
                    }
                    else if (modifiedSensorSettings.SignalStrengthSettings.IsLineOutput)
                    {
                        #region Signal Strength Curve - Line
                        // Line and curve modes look up the comparison point by exact equality of
                        // the converted X value. A point with no exactly matching X is never added
                        // to the curve.
                        var signalStrengthComparePoint = signalStrengthLineModifyList.Find(item => item.PointX == newSensorPoint.PointX);
                        if (signalStrengthComparePoint != null && newSensorPoint.PointY >= signalStrengthComparePoint.PointY)
                        {
                            signalStrengthPointList.Add(newSensorPoint);
                        }
                        #endregion
                    }
                    else if (modifiedSensorSettings.SignalStrengthSettings.IsCurveOutput)
                    {
                        #region Signal Strength Curve - Curved
                        var signalStrengthComparePoint = signalStrengthCurveModifyList.Find(item => item.PointX == newSensorPoint.PointX);
                        if (signalStrengthComparePoint != null && newSensorPoint.PointY >= signalStrengthComparePoint.PointY)
                        {
                            signalStrengthPointList.Add(newSensorPoint);
                        }
                        #endregion
                    }
                    else if (modifiedSensorSettings.SignalStrengthSettings.OutputMode == SignalStrengthOutMode.MIFRE)
                    {
                        #region Signal Strength MIFRE
                        // MIFRE mode converts the reflector distance to the display unit so it can
                        // be compared with the converted X.
                        var reflectorDistance = Helper.GetValueByUnitType(UnitTypeIndex.Meter, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings.ReflectorDistance);
                        // From the reflector distance onward, a point is kept if it reaches the
                        // reflector amplitude; up to that distance, it is kept if it stays at or
                        // below the shield amplitude. At exactly the reflector distance the first
                        // test wins, and the else-if stops the point being added twice.
                        if (newSensorPoint.PointX >= reflectorDistance && newSensorPoint.PointY >= modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings.Reflector.Amplitude)
                        {
                            signalStrengthPointList.Add(newSensorPoint);
                        }
                        else if (newSensorPoint.PointX <= reflectorDistance && newSensorPoint.PointY <= modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings.Shield.Amplitude)
                        {
                            signalStrengthPointList.Add(newSensorPoint);
                        }
                        #endregion
                    }

                    // Every point is drawn as signal whatever the filter result. The filtered list
                    // only feeds the signal-strength curves.
                    sensorPointsList.Add(newSensorPoint);
                    if (originalSensorSettings.ActionSettings.IsSparseOrObjectDetectionMode())
                    {
                        if (baseLineUpPoint != null)
                        {
                            baseLineTopList.Add(baseLineUpPoint);
                        }
                        if (baseLineUpHysPoint != null)
                        {
                            baseLineTopHysList.Add(baseLineUpHysPoint);
                        }
                        if (baseLineBottomPoint != null)
                        {
                            baseLineBottomList.Add(baseLineBottomPoint);
                        }
                        if (baseLineBottomHysPoint != null)
                        {
                            baseLineBottomHysList.Add(baseLineBottomHysPoint);
                        }
                    }
                }
                // The old signal-strength curves are cleared on every drawn frame before new ones
                // are built, including in sparse mode, where none are rebuilt.
                ClearAllSignalStrengthCurve();
                if (!modifiedSensorSettings.ActionSettings.IsSparseOrObjectDetectionMode())
                {
                    var signalStrengthCurveList = new List<List<SensorPoint>>();
                    // Threshold, line and curve modes share one curve builder. Any other output
                    // mode falls through to the MIFRE builder.
                    if (modifiedSensorSettings.SignalStrengthSettings.OutputMode == SignalStrengthOutMode.Threshold)
                    {
                        signalStrengthCurveList.AddRange(CreateSignalStrengthCurve(signalStrengthPointList));
                    }
                    else if (modifiedSensorSettings.SignalStrengthSettings.IsLineOutput || modifiedSensorSettings.SignalStrengthSettings.IsCurveOutput)
                    {
                        signalStrengthCurveList.AddRange(CreateSignalStrengthCurve(signalStrengthPointList));
                    }
                    else
                    {
                        signalStrengthCurveList.AddRange(CreateMifreSignalCurve(signalStrengthPointList));
                    }

                    // Curves are bound only while the signal series is visible and at least one
                    // curve segment was produced.
                    if (seriesSignal.Enabled && signalStrengthCurveList.Count != 0)
                    {
                        BindDataToSignalCurveSeriesListSeries(signalStrengthCurveList);
                    }
                }

                ZoomingChartView();
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));
            }
        }
        /// <summary>
        /// Hands the record to the owner through the callback, then stops recording by clearing
        /// isRecordStart and setting currentRecordTime to -1. When the record is full, a second
        /// callback asks the owner to start a new record.
        /// </summary>
        private void SaveRecordData()
        {
            isSaveRecordToCSV = false;
            if (recordSensorEntity != null)
            {
                ChangedCallBack.Invoke("SaveRecordDataMode", recordSensorEntity);
            }

            isRecordStart = false;
            currentRecordTime = -1;
            if (recordSensorEntity.RawDataChartYList.Count >= CommonSettings.MAXIMUM_NUMBER_OF_LINES)
            {
                ChangedCallBack.Invoke("CreateRecordMode", null);
            }
        }
        /// <summary>
        /// Appends one sample row to the record entity. The X headers are cloned from the original
        /// entity each time, so the record never shares that list.
        /// </summary>
        private void CreateRecordSensorEntity(int rowIndex, List<SensorPoint> amplitudeList, List<SensorPoint> baseLineUpPointList, List<SensorPoint> baseLineBottomPointList, List<SensorPoint> baseLineUpHysPointList, List<SensorPoint> baseLineBottomHysPointList)
        {
            recordSensorEntity.RawDataChartXList = Helper.Clone<string>(OriginalSensorEntity.RawDataChartXList);

            // For cycles other than one or five seconds, the record time is first rounded up to a
            // multiple of ten before GetNextTime is applied. Example: 23 gives ceil(2.3) × 10 =
            // 30.
            if (recordCycleTime != RecordCycleTime.OneSecond && recordCycleTime != RecordCycleTime.FiveSeconds)
            {
                currentRecordTime = Helper.GetNextTime((int)(Math.Ceiling(currentRecordTime / 10d) * 10));
            }
            // A row starts with the record time padded to seven digits (30 becomes "0000030") and
            // a millisecond timestamp in invariant culture. The Y values after it are formatted
            // with the current culture.
            var rawList = new List<string>() { currentRecordTime.ToString("0000000"), DateTime.Now.ToString("yyyyMMddHHmmss.fff", System.Globalization.CultureInfo.InvariantCulture) };
            foreach (var item in amplitudeList)
            {
                rawList.Add(item.PointY.ToString());
            }
            recordSensorEntity.RawDataChartYList.Add(rawList);

            // Each sample's peaks are stored under the next sequential key (0, 1, 2, …). The keys
            // stay sequential because the dictionary is cleared when a record starts.
            var pick = new List<PeakInfo>();
            if (createdSensorEntity.DicRealPeakList != null && createdSensorEntity.DicRealPeakList.Count > 0)
            {
                pick.AddRange(createdSensorEntity.DicRealPeakList[rowIndex]);
                recordSensorEntity.DicRealPeakList.Add(recordSensorEntity.DicRealPeakList.Count, pick);
            }

            if (originalSensorSettings.ActionSettings.IsSparseOrObjectDetectionMode())
            {
                // The baseline is copied only once per record, on the first sample. A null record
                // list or missing baseline data is skipped.
                if (baseLineUpPointList != null && recordSensorEntity.BaseLineTopList != null && recordSensorEntity.BaseLineTopList.Count == 0)
                {
                    recordSensorEntity.BaseLineTopList.AddRange(baseLineUpPointList);
                }
                if (baseLineBottomPointList != null && recordSensorEntity.BaseLineBottomList != null && recordSensorEntity.BaseLineBottomList.Count == 0)
                {
                    recordSensorEntity.BaseLineBottomList.AddRange(baseLineBottomPointList);
                }
                if (baseLineUpHysPointList != null && recordSensorEntity.BaseLineTopHysList != null && recordSensorEntity.BaseLineTopHysList.Count == 0)
                {
                    recordSensorEntity.BaseLineTopHysList.AddRange(baseLineUpHysPointList);
                }
                if (baseLineBottomHysPointList != null && recordSensorEntity.BaseLineBottomHysList != null && recordSensorEntity.BaseLineBottomHysList.Count == 0)
                {
                    recordSensorEntity.BaseLineBottomHysList.AddRange(baseLineBottomHysPointList);
                }
            }
        }
        /// <summary>
        /// Fits the chart's zoom to the current points and then binds the signal and baseline
        /// series. It runs on the UI thread and, as in the other binding methods, re-invokes itself
        /// there when needed.
        /// </summary>
        private void ZoomingChartView()
        {
            if (SensorWaveChart.InvokeRequired)
            {
                SensorWaveChart.Invoke(new Action(() => ZoomingChartView()));
                return;
            }

            if (!originalSensorSettings.ActionSettings.IsSparseOrObjectDetectionMode())
            {
                // Non-sparse and sparse modes use different zoom routines over the same point
                // list.
                ZoomingSensorView(sensorPointsList, SensorWaveChart, false);
            }
            else
            {
                ZoomingSensorViewForSparseDetectionMode(sensorPointsList, SensorWaveChart, false);
            }

            BindDataToSeries(seriesSignal, sensorPointsList);

            BindSparseDataToSeries();
        }
        /// <summary>
        /// In sparse or object-detection mode, each baseline series with points is rebound, and its
        /// visibility follows the signal series. An empty baseline list leaves its series
        /// unchanged. In any other mode all four baseline series are hidden.
        /// </summary>
        private void BindSparseDataToSeries()
        {
            if (originalSensorSettings.ActionSettings.IsSparseOrObjectDetectionMode())
            {
                if (baseLineTopList != null && baseLineTopList.Count > 0)
                {
                    seriesBaseLineUp.Enabled = seriesSignal.Enabled;
                    BindDataToSeries(seriesBaseLineUp, baseLineTopList);
                }
                if (baseLineTopHysList != null && baseLineTopHysList.Count > 0)
                {
                    seriesBaseLineUpHys.Enabled = seriesSignal.Enabled;
                    BindDataToSeries(seriesBaseLineUpHys, baseLineTopHysList);
                }
                if (baseLineBottomList != null && baseLineBottomList.Count > 0)
                {
                    seriesBaseLineBottom.Enabled = seriesSignal.Enabled;
                    BindDataToSeries(seriesBaseLineBottom, baseLineBottomList);
                }
                if (baseLineBottomHysList != null && baseLineBottomHysList.Count > 0)
                {
                    seriesBaseLineBottomHys.Enabled = seriesSignal.Enabled;
                    BindDataToSeries(seriesBaseLineBottomHys, baseLineBottomHysList);
                }
            }
            else
            {
                seriesBaseLineUp.Enabled = false;
                seriesBaseLineUpHys.Enabled = false;
                seriesBaseLineBottom.Enabled = false;
                seriesBaseLineBottomHys.Enabled = false;
            }
        }
        /// <summary>
        /// Binds each curve segment to its own spline series. The series pool only grows: missing
        /// series are created and added to the chart, and existing ones are reused.
        /// </summary>
        private void BindDataToSignalCurveSeriesListSeries(List<List<SensorPoint>> signalStrengthCurveList)
        {
            if (SensorWaveChart.InvokeRequired)
            {
                SensorWaveChart.Invoke(new Action(() => BindDataToSignalCurveSeriesListSeries(signalStrengthCurveList)));
                return;
            }

            if (signalStrengthCurveList.Count > signalCurveSeriesList.Count)
            {
                // New series are named by their index. Example: with 2 pooled series and 4
                // segments, SIGNAL_CURVE_SERIES2 and SIGNAL_CURVE_SERIES3 are added.
                for (int i = signalCurveSeriesList.Count; i < signalStrengthCurveList.Count; i++)
                {
                    var series = new System.Windows.Forms.DataVisualization.Charting.Series();
                    series.Name = "SIGNAL_CURVE_SERIES" + i;
                    series.BorderWidth = 2;
                    series.Color = System.Drawing.Color.DarkRed;
                    series.ChartType = SeriesChartType.Spline;

                    signalCurveSeriesList.Add(series);
                    SensorWaveChart.Series.Add(series);
                }
            }

            // Only the first N pooled series are enabled and rebound, where N is the number of
            // segments. Series beyond that are not changed here.
            for (int i = 0; i < signalStrengthCurveList.Count; i++)
            {
                signalCurveSeriesList[i].Enabled = true;
                BindDataToSeries(signalCurveSeriesList[i], signalStrengthCurveList[i]);
            }
        }
        /// <summary>
        /// Rebuilds the fifteen analysis chart lists from analyzed rows 0 through rowIndex
        /// inclusive. AnalyzedRawDataList must hold at least rowIndex + 1 entries.
        /// </summary>
        private void CreateAnalysisChartList(int rowIndex)
        {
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

            for (int i = 0; i <= rowIndex; i++)
            {
                // X is the 1-based row number, so row 0 is plotted at 1.
                var dataPopPoint = (i + 1);
                // Amplitudes and the peak count are stored as-is. Every distance-based value, the
                // variance included, is converted from meters to the display unit and rounded for
                // that unit.
                maxAmplitudeList.Add(new SensorPoint(dataPopPoint, createdSensorEntity.AnalyzedDataList.AnalyzedRawDataList[i].MaxAmplitude, 0));
                minAmplitudeList.Add(new SensorPoint(dataPopPoint, createdSensorEntity.AnalyzedDataList.AnalyzedRawDataList[i].MinAmplitude, 0));
                maxAmplitudeDistance.Add(new SensorPoint(dataPopPoint, (Helper.GetValueByUnitType(UnitTypeIndex.Meter, modifiedSensorSettings.DisplayUnitTypeIndex, createdSensorEntity.AnalyzedDataList.AnalyzedRawDataList[i].MaxAmplitudeDistance).Round(modifiedSensorSettings.DisplayUnitTypeIndex)), 0));
                maxAmplitudeDistanceBetweenFilter.Add(new SensorPoint(dataPopPoint, (Helper.GetValueByUnitType(UnitTypeIndex.Meter, modifiedSensorSettings.DisplayUnitTypeIndex, createdSensorEntity.AnalyzedDataList.AnalyzedRawDataList[i].MaxAmplitudeDistanceBetweenFilter).Round(modifiedSensorSettings.DisplayUnitTypeIndex)), 0));
                minAmplitudeDistance.Add(new SensorPoint(dataPopPoint, (Helper.GetValueByUnitType(UnitTypeIndex.Meter, modifiedSensorSettings.DisplayUnitTypeIndex, createdSensorEntity.AnalyzedDataList.AnalyzedRawDataList[i].MinAmplitudeDistance).Round(modifiedSensorSettings.DisplayUnitTypeIndex)), 0));
                minAmplitudeDistanceBetweenFilter.Add(new SensorPoint(dataPopPoint, (Helper.GetValueByUnitType(UnitTypeIndex.Meter, modifiedSensorSettings.DisplayUnitTypeIndex, createdSensorEntity.AnalyzedDataList.AnalyzedRawDataList[i].MinAmplitudeDistanceBetweenFilter).Round(modifiedSensorSettings.DisplayUnitTypeIndex)), 0));
                averageDistanceList.Add(new SensorPoint(dataPopPoint, (Helper.GetValueByUnitType(UnitTypeIndex.Meter, modifiedSensorSettings.DisplayUnitTypeIndex, createdSensorEntity.AnalyzedDataList.AnalyzedRawDataList[i].AvgOfAmplitudeByDistance).Round(modifiedSensorSettings.DisplayUnitTypeIndex)), 0));
                varAverageDistanceList.Add(new SensorPoint(dataPopPoint, (Helper.GetValueByUnitType(UnitTypeIndex.Meter, modifiedSensorSettings.DisplayUnitTypeIndex, createdSensorEntity.AnalyzedDataList.AnalyzedRawDataList[i].VarOfAmplitudeByDistance).Round(modifiedSensorSettings.DisplayUnitTypeIndex)), 0));
                peakCountList.Add(new SensorPoint(dataPopPoint, createdSensorEntity.AnalyzedDataList.AnalyzedRawDataList[i].NumberOfPeaks, 0));
                maxPeakDistanceList.Add(new SensorPoint(dataPopPoint, (Helper.GetValueByUnitType(UnitTypeIndex.Meter, modifiedSensorSettings.DisplayUnitTypeIndex, createdSensorEntity.AnalyzedDataList.AnalyzedRawDataList[i].MaxPeakDistance).Round(modifiedSensorSettings.DisplayUnitTypeIndex)), 0));
                minPeakDistanceList.Add(new SensorPoint(dataPopPoint, (Helper.GetValueByUnitType(UnitTypeIndex.Meter, modifiedSensorSettings.DisplayUnitTypeIndex, createdSensorEntity.AnalyzedDataList.AnalyzedRawDataList[i].MinPeakDistance).Round(modifiedSensorSettings.DisplayUnitTypeIndex)), 0));
                maxDistanceBetweenPeaksList.Add(new SensorPoint(dataPopPoint, (Helper.GetValueByUnitType(UnitTypeIndex.Meter, modifiedSensorSettings.DisplayUnitTypeIndex, createdSensorEntity.AnalyzedDataList.AnalyzedRawDataList[i].MaxDistanceBetweenPeaks).Round(modifiedSensorSettings.DisplayUnitTypeIndex)), 0));
                minDistanceBetweenPeaksList.Add(new SensorPoint(dataPopPoint, (Helper.GetValueByUnitType(UnitTypeIndex.Meter, modifiedSensorSettings.DisplayUnitTypeIndex, createdSensorEntity.AnalyzedDataList.AnalyzedRawDataList[i].MinDistanceBetweenPeaks).Round(modifiedSensorSettings.DisplayUnitTypeIndex)), 0));
                avgPeakDistanceList.Add(new SensorPoint(dataPopPoint, (Helper.GetValueByUnitType(UnitTypeIndex.Meter, modifiedSensorSettings.DisplayUnitTypeIndex, createdSensorEntity.AnalyzedDataList.AnalyzedRawDataList[i].AvgPeakDistance).Round(modifiedSensorSettings.DisplayUnitTypeIndex)), 0));
                avgDistanceBetweenPeaksList.Add(new SensorPoint(dataPopPoint, (Helper.GetValueByUnitType(UnitTypeIndex.Meter, modifiedSensorSettings.DisplayUnitTypeIndex, createdSensorEntity.AnalyzedDataList.AnalyzedRawDataList[i].AvgDistanceBetweenPeaks).Round(modifiedSensorSettings.DisplayUnitTypeIndex)), 0));
            }
        }
    }
}
