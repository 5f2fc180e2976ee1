/*
 * Turns the raw frames held by a SensorEntity into per-row amplitude and peak statistics, and
 * returns them in a new SensorEntity. AnalyzeData resets the handler's shared result collections
 * and starts PrepareAnalyzeData on a worker thread. It then blocks on a modal progress dialog,
 * which the worker advances once per row and finishes at the end. PrepareAnalyzeData first builds
 * rows of SensorPoint, either averaged over time or taken from the sparse settings. For each row
 * it then finds the minimum, the maximum, the peaks, the spacing between peaks and the interval
 * around the maximum. Peaks come from FindOutPeakPoints on fresh data, or from peaks already
 * stored in an entity that was analysed before. The amplitude filter is kept in a field, so the
 * helper methods read whatever value the current run set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using GlobalReference;
using GlobalReference.Enums;
using GlobalReference.ResourceManagement;
using RadarSensorEntity;
using RadarSensorEntity.Entities.Signal;
using TabSensorDataAnalyzeView.WinForm;

namespace TabSensorDataAnalyzeView.Handler
{
    /// <summary>
    /// The result collections are fields that AnalyzeData replaces at the start of each call and
    /// the worker thread fills. A second call on the same instance therefore replaces the
    /// collections a first call is still filling.
    /// </summary>
    internal class AnalyzeDataHandler
    {
        #region Member

        /// <summary>
        /// Supplies the localized progress texts that AnalyzeData looks up by key.
        /// </summary>
        private readonly XMLResourceManager xmlResourceManager = XMLResourceManager.Default;

        /// <summary>
        /// Created anew by each AnalyzeData call. It is shown modally on the calling thread, while
        /// the worker thread calls Next and Finish on it.
        /// </summary>
        private ProgressBarForm progressBarForm;
        /// <summary>
        /// Amplitude threshold of the current run. Points with Y at or above it count as signal in
        /// the peak search, in the interval and area code, and in the final check of
        /// FindOutPeakPoints.
        /// </summary>
        private double amplitudeFilter;
        /// <summary>
        /// Assigned at the end of PrepareAnalyzeData and returned by AnalyzeData once ShowDialog
        /// returns.
        /// </summary>
        private SensorEntity createdSensorEntity;

        private List<SensorPoint> maxAmplitudeList = new List<SensorPoint>();
        private List<SensorPoint> maxAmplitudeDistanceList = new List<SensorPoint>();
        private List<SensorPoint> minAmplitudeList = new List<SensorPoint>();
        private List<SensorPoint> minAmplitudeDistanceList = new List<SensorPoint>();
        private List<SensorPoint> averageDistanceList = new List<SensorPoint>();
        private List<SensorPoint> varianceDistanceList = new List<SensorPoint>();
        /// <summary>
        /// Gets one entry per non-sparse row; its PointY is read back as that row's NumberOfPeaks.
        /// </summary>
        private List<SensorPoint> peakCountList = new List<SensorPoint>();
        private AnalyzedDataList analyzedDataList = new AnalyzedDataList();
        private Dictionary<int, List<int>> dicPeakList = new Dictionary<int, List<int>>();
        /// <summary>
        /// Keyed 0, 1, 2 and so on in the order rows are analysed; each value holds that row's
        /// peaks as distance and amplitude.
        /// </summary>
        private Dictionary<int, List<PeakInfo>> dicRealPeakList = new Dictionary<int, List<PeakInfo>>();
        /// <summary>
        /// Gets one entry per row, sparse rows included, holding the row's full point list.
        /// </summary>
        private Dictionary<int, List<SensorPoint>> dicAmplitudeList = new Dictionary<int, List<SensorPoint>>();
        private List<SensorPoint> differenceBetweenMinAndMaxAmplitude = new List<SensorPoint>();

        #endregion Member

        #region Constructor

        public AnalyzeDataHandler()
        {
            // At this point progressBarForm has not been created yet. The form receives its texts
            // later, in AnalyzeData.
            MultiLanguage.Instance.UpdateStrings(progressBarForm);
        }

        #endregion Constructor

        #region Method

        /// <summary>
        /// The calling thread waits in ShowDialog, so createdSensorEntity is read only after the
        /// dialog returns. The progress maximum is the raw frame count, but the worker calls Next
        /// once per analysed row. With a moving average that can be fewer: for 10 frames and a
        /// window of 3, the maximum is 10 and Next runs 8 times.
        /// </summary>
        public SensorEntity AnalyzeData(AnalyzeParameters parameter, SensorEntity entity)
        {
            // New collections are created rather than cleared, because the previous result entity
            // holds references to the old ones; this run leaves those results untouched.
            maxAmplitudeList = new List<SensorPoint>();
            maxAmplitudeDistanceList = new List<SensorPoint>();
            minAmplitudeList = new List<SensorPoint>();
            minAmplitudeDistanceList = new List<SensorPoint>();
            averageDistanceList = new List<SensorPoint>();
            varianceDistanceList = new List<SensorPoint>();
            dicPeakList = new Dictionary<int, List<int>>();
            dicRealPeakList = new Dictionary<int, List<PeakInfo>>();
            dicAmplitudeList = new Dictionary<int, List<SensorPoint>>();
            peakCountList = new List<SensorPoint>();
            analyzedDataList = new AnalyzedDataList();
            differenceBetweenMinAndMaxAmplitude = new List<SensorPoint>();

            progressBarForm = new ProgressBarForm();
            progressBarForm.AnalyzingText
                = this.xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ANALYSIS_PROGRESS_BAR_ANALYZING"));
            progressBarForm.AnalyzedText
                = this.xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ANALYSIS_PROGRESS_BAR_ANALYZED"));
            progressBarForm.SetMax(entity.RawDataChartYList.Count);

            // The analysis runs on its own thread while ShowDialog keeps the caller waiting. The
            // worker reads parameter and entity directly.
            Thread thread = new Thread(() =>
            {
                this.PrepareAnalyzeData(parameter, entity);
            });
            thread.Start();
            progressBarForm.ShowDialog();

            return this.createdSensorEntity;
        }

        /// <summary>
        /// Builds rows of points, computes an AnalyzedData for each non-sparse row, and assembles
        /// the result entity from the handler's fields. It then calls Finish on the progress form.
        /// </summary>
        private void PrepareAnalyzeData(AnalyzeParameters parameter, SensorEntity entity)
        {
            if (entity == null)
            {
                return;
            }
            //- Determine whether it is in analysis mode
            bool useAnalyzeModeData = entity.DicRealPeakList != null;

            //- Variable response base
            int timeMovingAverange = 1;

            //- Setting Variable Response Filter
            amplitudeFilter = entity.SensorSettings.SignalStrengthSettings.Filter.Amplitude;
            // An entity that already carries DicRealPeakList comes from an earlier analysis. It
            // keeps its own filter and a moving average of 1, and its stored peaks are reused
            // below. Only fresh data takes the filter and the window from parameter.
            if (!useAnalyzeModeData)
            {
                amplitudeFilter = parameter.AmplitudeFilter;
                timeMovingAverange = parameter.TimeMovingAverage;
            }

            List<List<SensorPoint>> timeMovingAverageListList = null;
            // Sparse and object detection data skip averaging; their X values come from the sparse
            // settings instead of RawDataChartXList.
            if (!entity.SensorSettings.ActionSettings.IsSparseOrObjectDetectionMode())
            {
                timeMovingAverageListList = this.GetTimeMovingAverageList(timeMovingAverange, entity);
            }
            else
            {
                timeMovingAverageListList = this.GetSparseSensorPoints(entity);
            }

            // Averaging can yield fewer rows than frames, so the timer list is cut to the row
            // count to keep timer i matched with row i. For example, 10 frames with a window of 3
            // give 8 rows and keep the first 8 timers. GetRange throws if the timer list is
            // shorter than the row count.
            entity.RawDataChartYTimerList = entity.RawDataChartYTimerList.GetRange(0, timeMovingAverageListList.Count);

            // Both bounds are inclusive on PointX. They also clamp interval widths in
            // CalculateMaxIntervalAndArea.
            double analysisRangeStart = entity.SensorSettings.ServiceSettings.PeakSearchStart;
            double analysisRrangeEnd = entity.SensorSettings.ServiceSettings.PeakSearchEnd;

            for (int i = 0; i < timeMovingAverageListList.Count; i++)
            {
                AnalyzedData analyzedData = new AnalyzedData();
                List<SensorPoint> rowSampleDataList = timeMovingAverageListList[i];
                // Only points whose X lies within the peak search range, ends included, feed the
                // minimum, maximum, mean, variance and peak search. rowSampleDataList keeps the
                // whole row for lookups by column.
                List<SensorPoint> filteredSampleDataList = (from p in rowSampleDataList
                                                            where p.PointX >= analysisRangeStart && p.PointX <= analysisRrangeEnd
                                                            select p).ToList();

                //- Sparse sensor graph don't need to analysis by peak
                if (!entity.SensorSettings.ActionSettings.IsSparseOrObjectDetectionMode())
                {
                    SensorPoint minAmplitude = new SensorPoint();
                    SensorPoint maxAmplitude = new SensorPoint();
                    // CloumnIndexOfPointX is one-based, so subtracting 1 gives the zero-based
                    // position in the full row. A minimum at column 7, for example, is read back
                    // from rowSampleDataList[6]. Among equal minima the first one in the range is
                    // used. First throws if no point lies in the range.
                    int minAmplitudeColumn = (from rowitem in filteredSampleDataList
                                              where rowitem.PointY == (from minitem in filteredSampleDataList select minitem.PointY).Min()
                                              select rowitem).First().CloumnIndexOfPointX - 1;
                    minAmplitude = rowSampleDataList[minAmplitudeColumn].Clone();

                    int maxAmplitudeColumn = (from rowitem in filteredSampleDataList
                                              where rowitem.PointY == (from minitem in filteredSampleDataList select minitem.PointY).Max()
                                              select rowitem).First().CloumnIndexOfPointX - 1;
                    maxAmplitude = rowSampleDataList[maxAmplitudeColumn].Clone();

                    (from sumItem in filteredSampleDataList
                     select sumItem.PointX).Sum();

                    // Holds the sum of Y over the range; it is divided by the point count when
                    // AvgOfAmplitudeByDistance is set.
                    double avgOfAmplitudeByDistance = (from sumItem in filteredSampleDataList
                                                       select sumItem.PointY).Sum();

                    SensorPoint minAmplitudeBetweenFilter = null;
                    // When the minimum is below the amplitude filter, a new SensorPoint is used
                    // instead. Its PointX is then what MinAmplitudeDistanceBetweenFilter receives.
                    if (rowSampleDataList[minAmplitudeColumn].PointY < amplitudeFilter)
                    {
                        minAmplitudeBetweenFilter = new SensorPoint();
                    }
                    else
                    {
                        minAmplitudeBetweenFilter = rowSampleDataList[minAmplitudeColumn].Clone();
                    }

                    SensorPoint maxAmplitudeBetweenFilter = null;
                    // Same rule for the maximum; its PointX feeds
                    // MaxAmplitudeDistanceBetweenFilter.
                    if (rowSampleDataList[maxAmplitudeColumn].PointY < amplitudeFilter)
                    {
                        maxAmplitudeBetweenFilter = new SensorPoint();
                    }
                    else
                    {
                        maxAmplitudeBetweenFilter = rowSampleDataList[maxAmplitudeColumn].Clone();
                    }

                    List<int> listPeakColumnMaping = new List<int>();
                    List<PeakInfo> listRealPeakPoints = new List<PeakInfo>();
                    if (!useAnalyzeModeData)
                    {
                        List<int> listPeakColumn = new List<int>();
                        // Keeps only in-range points at or above the filter. The loop below splits
                        // them into runs of consecutive column indices, and each run is a
                        // candidate for the peak search.
                        List<SensorPoint> intervalSampleData = filteredSampleDataList.Where(p => p.PointY >= amplitudeFilter).ToList();
                        if (intervalSampleData != null && intervalSampleData.Count > 0)
                        {
                            int lastIndex = intervalSampleData[0].CloumnIndexOfPointX;
                            List<SensorPoint> calSampleDataList = new List<SensorPoint>() { intervalSampleData[0] };
                            for (int j = 1; j < intervalSampleData.Count; j++)
                            {
                                // A point extends the current run when its column follows the
                                // previous one, unless that column belongs to the last point of
                                // the list; reaching it closes the run instead. Points still in
                                // calSampleDataList when the loop ends are not searched.
                                if (lastIndex + 1 == intervalSampleData[j].CloumnIndexOfPointX
                                    && lastIndex + 1 != intervalSampleData[intervalSampleData.Count - 1].CloumnIndexOfPointX)
                                {
                                    calSampleDataList.Add(intervalSampleData[j]);
                                    lastIndex = intervalSampleData[j].CloumnIndexOfPointX;
                                    continue;
                                }
                                else
                                {
                                    // Start and End are positions inside calSampleDataList. A run
                                    // of 8 points gives End 7, so with IntervalFilter 5 it is
                                    // searched (7 - 0 >= 5). A shorter run is not reset, so points
                                    // after the gap keep being appended to it.
                                    IntervalPair intervalPair = new IntervalPair() { Start = 0, End = calSampleDataList.Count - 1 };
                                    if ((intervalPair.End - intervalPair.Start) >= parameter.IntervalFilter)
                                    {
                                        // FindOutPeakPoints returns zero-based columns of the full
                                        // row, not positions in the run, which is why they index
                                        // rowSampleDataList below.
                                        List<int> listPeaks = this.FindOutPeakPoints(parameter, intervalPair, calSampleDataList);
                                        listPeakColumn.AddRange(listPeaks);
                                        calSampleDataList = new List<SensorPoint>() { intervalSampleData[j] };
                                    }
                                    lastIndex = intervalSampleData[j].CloumnIndexOfPointX;
                                }
                            }
                            listPeakColumnMaping = listPeakColumn;

                            foreach (int item in listPeakColumn)
                            {
                                // Fresh peaks are also stored with their X and Y, so the result
                                // carries them in DicRealPeakList.
                                listRealPeakPoints.Add(new PeakInfo { Distance = rowSampleDataList[item].PointX, Amplitude = rowSampleDataList[item].PointY });
                            }
                        }
                    }
                    else
                    {
                        // When Helper.IsSupportCSVFileByVersion accepts the entity's CSV version
                        // against "1.1.0", stored peaks are mapped back to columns by distance.
                        // Otherwise the column indices saved in DicPeakList are used as they are.
                        if (Helper.IsSupportCSVFileByVersion(entity.CSVVersion, "1.1.0"))
                        {
                            listPeakColumnMaping = new List<int>();
                            foreach (PeakInfo realPeak in entity.DicRealPeakList[i])
                            {
                                // Takes the first column whose X is at or beyond the peak's
                                // distance. GetTheClosestPeakIndex then moves it by up to 5
                                // columns to the point whose Y best matches the stored amplitude.
                                int idx = rowSampleDataList.FindIndex(item => item.PointX >= realPeak.Distance);
                                if (idx != -1)
                                {
                                    idx = this.GetTheClosestPeakIndex(rowSampleDataList, realPeak, idx, 5);
                                    listPeakColumnMaping.Add(idx);
                                }
                                else
                                {
                                    // No column reaches the distance, so a peak beyond the last X
                                    // is placed on the last column.
                                    idx = rowSampleDataList.Count - 1;
                                    if (realPeak.Distance > rowSampleDataList[idx].PointX)
                                    {
                                        listPeakColumnMaping.Add(idx);
                                    }
                                }
                            }
                        }
                        else
                        {
                            listPeakColumnMaping.AddRange(entity.DicPeakList[i]);
                        }
                        if (entity.DicRealPeakList != null && entity.DicRealPeakList.Count > 0)
                        {
                            // DicRealPeakList of the source entity is looked up by the row index
                            // i, and its peaks are copied unchanged for the statistics and the
                            // result.
                            listRealPeakPoints.AddRange(entity.DicRealPeakList[i]);
                        }
                    }

                    // Keys follow the current count, so the n-th non-sparse row gets key n - 1;
                    // sparse rows add nothing here.
                    dicRealPeakList.Add(dicRealPeakList.Count, listRealPeakPoints);

                    peakCountList.Add(new SensorPoint(i, listPeakColumnMaping.Count, 0));

                    double numberOfPeaks = listPeakColumnMaping.Count;
                    double avgPeakDistance = 0;
                    double avgDistanceBetweenPeaks = 0;
                    double minPeakAmplitude = 0;
                    double avgAmplitudeOfPeak = 0;
                    double minDistanceBetweenPeaks = 0;
                    double maxDistanceBetweenPeaks = 0;

                    if (listPeakColumnMaping.Count() > 0)
                    {
                        // Holds one gap per neighbouring pair of peaks: 3 peaks give 2 gaps. A
                        // single peak gives an empty array, and the gap statistics below then stay
                        // 0.
                        double[] distanceBetweenPeak = new double[listPeakColumnMaping.Count - 1];
                        double totalPeaksDistance = 0;

                        // Fresh data measures peaks at their column's X; analysed data uses the
                        // stored peak distances. Both are rounded with Helper.AnalysisRound for
                        // distance before summing or differencing. Gaps are taken as absolute
                        // values, so they are never negative whatever the peak order.
                        if (!useAnalyzeModeData)
                        {
                            for (int j = 0; j < listPeakColumnMaping.Count; j++)
                            {
                                totalPeaksDistance += Helper.AnalysisRound(rowSampleDataList[listPeakColumnMaping[j]].PointX, UnitTypeIndex.Distance);
                                if (j != listPeakColumnMaping.Count - 1)
                                {
                                    distanceBetweenPeak[j] = Math.Abs(Helper.AnalysisRound(rowSampleDataList[listPeakColumnMaping[j + 1]].PointX, UnitTypeIndex.Distance) - Helper.AnalysisRound(rowSampleDataList[listPeakColumnMaping[j]].PointX, UnitTypeIndex.Distance));
                                }
                            }
                        }
                        else
                        {
                            for (int j = 0; j < listRealPeakPoints.Count; j++)
                            {
                                totalPeaksDistance += Helper.AnalysisRound(listRealPeakPoints[j].Distance, UnitTypeIndex.Distance);
                                if (j != listPeakColumnMaping.Count - 1)
                                {
                                    distanceBetweenPeak[j] = Math.Abs(Helper.AnalysisRound(listRealPeakPoints[j + 1].Distance, UnitTypeIndex.Distance) - Helper.AnalysisRound(listRealPeakPoints[j].Distance, UnitTypeIndex.Distance));
                                }
                            }
                        }

                        // Mean peak distance and gap statistics. Peaks at 1.2, 1.5 and 2.1 give an
                        // average distance of 1.6 and gaps of 0.3 and 0.6. The average gap is then
                        // 0.45, the minimum 0.3 and the maximum 0.6.
                        avgPeakDistance = totalPeaksDistance / listPeakColumnMaping.Count;
                        avgDistanceBetweenPeaks = distanceBetweenPeak.Count() == 0 ? 0 : distanceBetweenPeak.Sum() / distanceBetweenPeak.Count();
                        minDistanceBetweenPeaks = distanceBetweenPeak.Count() == 0 ? 0 : distanceBetweenPeak.Min();
                        maxDistanceBetweenPeaks = distanceBetweenPeak.Count() == 0 ? 0 : distanceBetweenPeak.Max();

                        List<double> listPeaksAmplitude = new List<double>();
                        if (!useAnalyzeModeData)
                        {
                            for (int j = 0; j < listPeakColumnMaping.Count; j++)
                            {
                                listPeaksAmplitude.Add(rowSampleDataList[listPeakColumnMaping[j]].PointY);
                            }
                        }
                        else
                        {
                            for (int j = 0; j < listRealPeakPoints.Count; j++)
                            {
                                listPeaksAmplitude.Add(listRealPeakPoints[j].Amplitude);
                            }
                        }

                        // Lowest and mean Y among the peaks, from column Y on fresh data or the
                        // stored amplitudes on analysed data.
                        minPeakAmplitude = listPeaksAmplitude.Count() == 0 ? 0 : listPeaksAmplitude.Min();
                        avgAmplitudeOfPeak = listPeaksAmplitude.Count() == 0 ? 0 : listPeaksAmplitude.Average();
                    }

                    // Looks the maximum up again by its value. This returns a zero-based column
                    // index, which matches the Start and End convention used by
                    // CalculateMaxIntervalAndArea.
                    int maxAmplitudeIndex = (from p in filteredSampleDataList
                                             where p.PointY == maxAmplitude.PointY
                                             select p).First().CloumnIndexOfPointX - 1;

                    // Finds the above-filter interval that contains the maximum, which gives
                    // PeakWidth and AreaUnderTheCurve. When no interval contains it, an empty
                    // IntervalInfo comes back.
                    IntervalInfo intervalInfo = this.CalculateMaxIntervalAndArea(rowSampleDataList, maxAmplitudeIndex, analysisRangeStart, analysisRrangeEnd);

                    analyzedData.MaxAmplitude = maxAmplitude.PointY;
                    analyzedData.MaxAmplitudeDistance = maxAmplitude.PointX;
                    analyzedData.MaxAmplitudeDistanceBetweenFilter = maxAmplitudeBetweenFilter.PointX;
                    // Mean Y over the in-range points. An empty range would already have thrown at
                    // First above.
                    analyzedData.AvgOfAmplitudeByDistance = avgOfAmplitudeByDistance / (from item in filteredSampleDataList select item).Count();

                    // Sample variance: squared deviations, each rounded to 4 decimals before
                    // summing, divided by n - 1. Y values 2, 4 and 6 have mean 4 and squared
                    // deviations 4, 0 and 4, so the variance is 8 / 2 = 4. With one point the
                    // divisor is 0 and the double result is NaN.
                    double varOfAmplitudeByDistance = 0;
                    for (int j = 0; j < filteredSampleDataList.Count; j++)
                    {
                        double itemV = Math.Pow(filteredSampleDataList[j].PointY - analyzedData.AvgOfAmplitudeByDistance, 2);
                        varOfAmplitudeByDistance += Math.Round(itemV, 4);
                    }
                    analyzedData.VarOfAmplitudeByDistance = varOfAmplitudeByDistance / ((from item in filteredSampleDataList select item).Count() - 1);
                    // Read back as PointY of the peakCountList entry added for this row above.
                    analyzedData.NumberOfPeaks = this.peakCountList[this.peakCountList.Count - 1].PointY;

                    if (!useAnalyzeModeData)
                    {
                        if (listPeakColumnMaping.Count() > 0)
                        {
                            // On fresh data, the largest peak column index gives MaxPeakDistance
                            // and the smallest gives MinPeakDistance below, each read as that
                            // column's X. Analysed data takes the largest and smallest stored
                            // distances directly.
                            int maxPeaks = listPeakColumnMaping.Count() > 0 ? listPeakColumnMaping.Max() : 0;

                            analyzedData.MaxPeakDistance = rowSampleDataList[maxPeaks].PointX;
                        }
                        else
                        {
                            analyzedData.MaxPeakDistance = 0;
                        }
                    }
                    else
                    {
                        if (listRealPeakPoints.Count() > 0)
                        {
                            analyzedData.MaxPeakDistance = listRealPeakPoints.Max(item => item.Distance);
                        }
                        else
                        {
                            analyzedData.MaxPeakDistance = 0;
                        }
                    }

                    if (!useAnalyzeModeData)
                    {
                        if (listPeakColumnMaping.Count() > 0)
                        {
                            int minPeaks = listPeakColumnMaping.Count() > 0 ? listPeakColumnMaping.Min() : 0;

                            analyzedData.MinPeakDistance = rowSampleDataList[minPeaks].PointX;
                        }
                        else
                        {
                            analyzedData.MinPeakDistance = 0;
                        }
                    }
                    else
                    {
                        if (listRealPeakPoints.Count() > 0)
                        {
                            analyzedData.MinPeakDistance = listRealPeakPoints.Min(item => item.Distance);
                        }
                        else
                        {
                            analyzedData.MinPeakDistance = 0;
                        }
                    }

                    analyzedData.AvgPeakDistance = avgPeakDistance;
                    analyzedData.AvgDistanceBetweenPeaks = avgDistanceBetweenPeaks;
                    analyzedData.MinPeakAmplitude = minPeakAmplitude;
                    analyzedData.AvgAmplitudeOfPeak = avgAmplitudeOfPeak;
                    analyzedData.PeakWidth = intervalInfo.IntervalWidth;
                    analyzedData.MinAmplitude = minAmplitude.PointY;
                    analyzedData.MinAmplitudeDistance = minAmplitude.PointX;
                    analyzedData.MinAmplitudeDistanceBetweenFilter = minAmplitudeBetweenFilter.PointX;
                    // Absolute X distance between the maximum and the minimum, each rounded for
                    // distance first.
                    analyzedData.DiffBetween1And2 = Math.Abs(Helper.AnalysisRound(maxAmplitude.PointX, UnitTypeIndex.Distance) - Helper.AnalysisRound(minAmplitude.PointX, UnitTypeIndex.Distance));
                    analyzedData.MinDistanceBetweenPeaks = Helper.AnalysisRound(minDistanceBetweenPeaks, UnitTypeIndex.Distance);
                    analyzedData.MaxDistanceBetweenPeaks = Helper.AnalysisRound(maxDistanceBetweenPeaks, UnitTypeIndex.Distance);
                    // The summed excess over the filter for the interval is stored divided by
                    // 1000.
                    analyzedData.AreaUnderTheCurve = intervalInfo.AreaUnderTheCurve / 1000;
                }
                // Every row, sparse ones included, gets an amplitude entry and an AnalyzedData
                // entry, so both stay aligned with the trimmed timer list. Sparse rows carry an
                // AnalyzedData with no values set.
                this.dicAmplitudeList.Add(dicAmplitudeList.Count, rowSampleDataList);
                this.analyzedDataList.AnalyzedRawDataList.Add(analyzedData);
                progressBarForm.Next();
            }

            //- Reset Peak Search Distance
            double intervalMin = entity.SensorSettings.ServiceSettings.IntervalMin;
            double intervalMax = entity.SensorSettings.ServiceSettings.IntervalMax;

            // Collections are passed by reference, not copied. The result shares the X list and
            // base line lists with the source entity, and shares this run's lists with the
            // handler.
            this.createdSensorEntity = new SensorEntity()
            {
                RangeLength = entity.RangeLength,
                StepLength = entity.StepLength,
                RawDataChartXList = entity.RawDataChartXList,
                DicRealPeakList = this.dicRealPeakList,
                DicAmplitudeList = this.dicAmplitudeList,
                DicPeakList = this.dicPeakList,
                MaxAmplitudeList = this.maxAmplitudeList,
                MaxAmplitudeDistanceList = this.maxAmplitudeDistanceList,
                MinAmplitudeList = this.minAmplitudeList,
                MinAmplitudeDistanceList = this.minAmplitudeDistanceList,
                AverageDistanceList = this.averageDistanceList,
                VarianceDistanceList = this.varianceDistanceList,
                AnalyzedDataList = this.analyzedDataList,
                BaseLineTopList = entity.BaseLineTopList,
                BaseLineBottomList = entity.BaseLineBottomList,
                DifferenceBetwwenMinAndMaxAmplitude = this.differenceBetweenMinAndMaxAmplitude,
                BaseLineTopHysList = entity.BaseLineTopHysList,
                BaseLineBottomHysList = entity.BaseLineBottomHysList
            };
            // Only IntervalMin and IntervalMax are carried into the new entity's settings here.
            this.createdSensorEntity.SensorSettings.ServiceSettings.IntervalMin = intervalMin;
            this.createdSensorEntity.SensorSettings.ServiceSettings.IntervalMax = intervalMax;

            // Runs after createdSensorEntity is assigned, so the result is in place before the
            // dialog is told to finish.
            progressBarForm.Finish();
        }

        /// <summary>
        /// Searches from index - offSet to index + offSet, clamped to the row, for the point whose
        /// Y is nearest peakInfo.Amplitude. The best difference starts at the amplitude itself, so
        /// a point wins only if it is closer than that, and ties keep the earlier point. If no
        /// point qualifies, index is returned. With index 20 and offSet 5, columns 15 to 25 are
        /// checked.
        /// </summary>
        private int GetTheClosestPeakIndex(List<SensorPoint> rowSampleDataList, PeakInfo peakInfo, int index, int offSet = 0)
        {
            double minDiff = peakInfo.Amplitude;
            int bestIdx = index;

            int start = (index - offSet < 0) ? 0 : index - offSet;
            int end = (index + offSet > rowSampleDataList.Count - 1) ? rowSampleDataList.Count - 1 : index + offSet;

            for (int i = start; i <= end; i++)
            {
                double dif = Math.Abs(rowSampleDataList[i].PointY - peakInfo.Amplitude);
                if (dif < minDiff)
                {
                    bestIdx = i;
                    minDiff = dif;
                }
            }
            return bestIdx;
        }

        /// <summary>
        /// Picks how frames become rows. A window of 1 gives one row per frame. A window at least
        /// as large as the frame count gives one row averaged over all frames. Any other window
        /// gives a sliding average with frames - window + 1 rows. For 10 frames, a window of 3
        /// gives 8 rows and a window of 12 gives 1.
        /// </summary>
        private List<List<SensorPoint>> GetTimeMovingAverageList(int timeMovingAverage, SensorEntity entity)
        {
            List<List<string>> rawDataChartYList = entity.RawDataChartYList;
            List<List<SensorPoint>> sampleDataListList = new List<List<SensorPoint>>();

            //- The moving average mode is used (not at one time)
            if (timeMovingAverage != 1)
            {
                if (timeMovingAverage >= rawDataChartYList.Count)
                {
                    sampleDataListList = this.CreateOverTimeMovingSensorPoints(timeMovingAverage, entity);
                }
                else
                {
                    sampleDataListList = this.CreateTimeMovingSensorPoints(timeMovingAverage, entity);
                }
            }
            else
            {
                //- Single Graph Mode is used
                sampleDataListList = this.CreateNormalSensorPoints(entity);
            }

            //- Returns SensorPoint based on timeMovingAverageList
            return sampleDataListList;
        }

        /// <summary>
        /// Adds every frame column by column into one shared row, then divides each column by
        /// the number of frames. Column 0 of each Y row is the sampling number, and X index 0 is
        /// skipped to match.
        /// </summary>
        private List<List<SensorPoint>> CreateOverTimeMovingSensorPoints(int timeMovingAverage, SensorEntity entity)
        {
            SensorPoint[] sensorPoints = null;

            List<string> rawDataChartXList = entity.RawDataChartXList;
            List<List<string>> rawDataChartYList = entity.RawDataChartYList;
            List<List<SensorPoint>> sampleDataListList = new List<List<SensorPoint>>();

            // The points are created up front so that PointY can be summed with += from the first
            // frame on.
            sensorPoints = this.CreateSensorPointList(rawDataChartXList.Count);

            for (int i = 0; i < rawDataChartYList.Count; i++)
            {
                int colIndex = 0;
                double samplingNo = Convert.ToDouble(rawDataChartYList[i][0]);

                for (int j = 1; j < rawDataChartXList.Count; j++)
                {
                    double pointX = Convert.ToDouble(rawDataChartXList[j]);
                    double pointY = Convert.ToDouble(rawDataChartYList[i][j]);

                    // SamplingNo and PointX are overwritten by each frame, so they end up holding
                    // the last frame's values, while PointY accumulates.
                    sensorPoints[colIndex].SamplingNo = samplingNo;
                    sensorPoints[colIndex].PointX = pointX;
                    sensorPoints[colIndex].PointY += pointY;
                    sensorPoints[colIndex].CloumnIndexOfPointX = colIndex + 1;
                    colIndex++;
                }
            }

            for (int i = 0; i < sensorPoints.Length; i++)
            {
                // The divisor is the number of frames actually summed.
                sensorPoints[i].PointY /= rawDataChartYList.Count;
            }

            List<SensorPoint> rowList = sensorPoints.ToList();
            sampleDataListList.Add(rowList);

            return sampleDataListList;
        }

        /// <summary>
        /// Builds one row per window start i, averaging frames i to i + window - 1 column by
        /// column. Each column takes X and SamplingNo from the first frame of its window, since
        /// they are set only while the slot is still null. For 5 frames and a window of 2, the rows
        /// average frames 0-1, 1-2, 2-3 and 3-4.
        /// </summary>
        private List<List<SensorPoint>> CreateTimeMovingSensorPoints(int timeMovingAverage, SensorEntity entity)
        {
            SensorPoint[] sensorPoints = null;

            List<string> rawDataChartXList = entity.RawDataChartXList;
            List<List<string>> rawDataChartYList = entity.RawDataChartYList;
            List<List<SensorPoint>> sampleDataListList = new List<List<SensorPoint>>();

            int averangeCount = rawDataChartYList.Count - timeMovingAverage + 1;

            for (int i = 0; i < averangeCount; i++)
            {
                int averangeLoopCount = i + timeMovingAverage;
                // One slot per X entry after index 0, because index 0 of each Y row is the
                // sampling number.
                sensorPoints = new SensorPoint[rawDataChartXList.Count - 1];

                for (int j = i; j < averangeLoopCount; j++)
                {
                    int colIndex = 0;
                    double samplingNo = Convert.ToDouble(rawDataChartYList[j][0]);

                    for (int k = 1; k < rawDataChartXList.Count; k++)
                    {
                        double pointX = Convert.ToDouble(rawDataChartXList[k]);
                        double pointY = Convert.ToDouble(rawDataChartYList[j][k]);

                        if (sensorPoints[colIndex] == null)
                        {
                            sensorPoints[colIndex] = new SensorPoint();
                            sensorPoints[colIndex].PointX = pointX;
                            sensorPoints[colIndex].SamplingNo = samplingNo;
                            sensorPoints[colIndex].CloumnIndexOfPointX = colIndex + 1;
                        }
                        sensorPoints[colIndex].PointY += pointY;

                        colIndex++;
                    }
                }

                for (int j = 0; j < sensorPoints.Length; j++)
                {
                    // Divides each column's sum by the window size; every slot has been filled by
                    // then, because each frame covers all columns.
                    sensorPoints[j].PointY /= timeMovingAverage;
                }

                List<SensorPoint> rowList = sensorPoints.ToList();
                sampleDataListList.Add(rowList);
            }

            return sampleDataListList;
        }

        /// <summary>
        /// Converts each frame to its own row without averaging. Y index j pairs with X index j,
        /// index 0 of both is skipped, and the one-based column j ends up in CloumnIndexOfPointX.
        /// </summary>
        private List<List<SensorPoint>> CreateNormalSensorPoints(SensorEntity entity)
        {
            SensorPoint[] sensorPoints = null;

            List<string> rawDataChartXList = entity.RawDataChartXList;
            List<List<string>> rawDataChartYList = entity.RawDataChartYList;
            List<List<SensorPoint>> sampleDataListList = new List<List<SensorPoint>>();

            for (int i = 0; i < rawDataChartYList.Count; i++)
            {
                int colIndex = 0;
                double samplingNo = Convert.ToDouble(rawDataChartYList[i][0]);
                sensorPoints = new SensorPoint[rawDataChartXList.Count - 1];

                // Insert value
                for (int j = 1; j < rawDataChartXList.Count; j++)
                {
                    double pointX = Convert.ToDouble(rawDataChartXList[j]);
                    double pointY = Convert.ToDouble(rawDataChartYList[i][j]);

                    if (sensorPoints[colIndex] == null)
                    {
                        sensorPoints[colIndex] = new SensorPoint();
                        sensorPoints[colIndex].PointX = pointX;
                        sensorPoints[colIndex].SamplingNo = samplingNo;
                        sensorPoints[colIndex].CloumnIndexOfPointX = colIndex + 1;
                    }
                    sensorPoints[colIndex].PointY += pointY;
                    colIndex++;
                }

                List<SensorPoint> rowList = sensorPoints.ToList();
                sampleDataListList.Add(rowList);
            }

            return sampleDataListList;
        }

        /// <summary>
        /// Builds one row per frame for sparse data. X comes from the sparse start point plus one
        /// step per column, both converted with Helper.GetValueByUnitType, rather than from
        /// RawDataChartXList. Row length follows each Y row. With a converted start of 200 and step
        /// of 60, columns 1, 2 and 3 get X values 200, 260 and 320.
        /// </summary>
        private List<List<SensorPoint>> GetSparseSensorPoints(SensorEntity entity)
        {
            double number = 0;
            List<List<string>> rawDataChartYList = entity.RawDataChartYList;
            List<List<SensorPoint>> sampleDataListList = new List<List<SensorPoint>>();

            double stepLength = Helper.GetValueByUnitType(UnitTypeIndex.Distance, UnitTypeIndex.mm, entity.SensorSettings.Sparse.StepLength);

            for (int i = 0; i < rawDataChartYList.Count; i++)
            {
                // X restarts at the start point for every frame, so every row has the same X
                // spacing.
                double pointX = Helper.GetValueByUnitType(UnitTypeIndex.Distance, UnitTypeIndex.mm, entity.SensorSettings.Sparse.StartPoint);
                List<SensorPoint> sensorPoints = new List<SensorPoint>();

                number = Convert.ToDouble(rawDataChartYList[i][0]);
                for (int j = 1; j < rawDataChartYList[i].Count; j++)
                {
                    var data = new SensorPoint()
                    {
                        SamplingNo = number,
                        CloumnIndexOfPointX = j,
                        PointX = pointX,
                        PointY = Convert.ToDouble(rawDataChartYList[i][j])
                    };
                    sensorPoints.Add(data);
                    pointX += stepLength;
                }
                sampleDataListList.Add(sensorPoints.ToList());
            }

            return sampleDataListList;
        }

        /// <summary>
        /// Returns count - 1 new points, one per X entry after index 0, matching the
        /// sampling-number column that the Y rows skip.
        /// </summary>
        private SensorPoint[] CreateSensorPointList(int count)
        {
            SensorPoint[] sensorPoints = new SensorPoint[count - 1];
            for (int j = 0; j < count - 1; j++)
            {
                sensorPoints[j] = new SensorPoint();
            }
            return sensorPoints;
        }

        /// <summary>
        /// Splits the row's above-filter points into runs of consecutive columns. For each run it
        /// records a zero-based Start and End, a width in X clamped to the analysis range, and an
        /// area equal to the sum of Y minus the filter. It returns the run containing
        /// maxAmplitudeColumn. Unlike the peak search, it starts from the whole row, so points left
        /// of the range can set a run's left edge.
        /// </summary>
        private IntervalInfo CalculateMaxIntervalAndArea(List<SensorPoint> rowSampleDataList,
                                                         int maxAmplitudeColumn,
                                                         double analysisRangeStart,
                                                         double analysisRrangeEnd)
        {
            bool isOverRange = false;
            List<SensorPoint> intervalSampleData = rowSampleDataList.FindAll(filter => filter.PointY >= this.amplitudeFilter);
            IntervalInfo intervalInfo = new IntervalInfo();
            List<IntervalInfo> listIntervalInfo = new List<IntervalInfo>();

            double areaUnderTheCurve = 0;
            if (intervalSampleData.Count > 0)
            {
                int intervalTempLeft = intervalSampleData[0].CloumnIndexOfPointX;
                int intervalTempRight = intervalSampleData[0].CloumnIndexOfPointX;

                // The loop stops one short of the last point because it compares each point with
                // the next; the last point is handled after the loop.
                for (int i = 0; i < intervalSampleData.Count - 1; i++)
                {
                    // Points left of the range move the left edge along but add no area; their X
                    // is clamped to analysisRangeStart when the width is computed.
                    if (intervalSampleData[i].PointX < analysisRangeStart)
                    {
                        intervalTempLeft = intervalSampleData[i].CloumnIndexOfPointX;
                    }
                    else
                    {
                        // A run closes at a gap in columns or at the first point at or beyond the
                        // range end, and the closing point's excess is counted before the run is
                        // recorded. With filter 10 and Y values 12, 15 and 11 on columns 4, 5 and
                        // 6 followed by a gap, the area is 2 + 5 + 1 = 8, Start is 3 and End is 5.
                        if (intervalSampleData[i].PointX >= analysisRrangeEnd
                            || intervalSampleData[i].CloumnIndexOfPointX + 1 != intervalSampleData[i + 1].CloumnIndexOfPointX)
                        {
                            intervalTempRight = intervalSampleData[i].CloumnIndexOfPointX;
                            areaUnderTheCurve += intervalSampleData[i].PointY - this.amplitudeFilter;

                            intervalInfo = new IntervalInfo();
                            // Columns are one-based, so subtracting 1 gives zero-based Start and
                            // End, and a result of -1 is raised to 0.
                            intervalInfo.Start = (intervalTempLeft - 1) == -1 ? 0 : intervalTempLeft - 1;
                            intervalInfo.End = (intervalTempRight - 1) == -1 ? 0 : intervalTempRight - 1;

                            double intervalStartX = rowSampleDataList[intervalInfo.Start].PointX;
                            intervalStartX = intervalStartX < analysisRangeStart ? analysisRangeStart : intervalStartX;

                            double intervalEndX = rowSampleDataList[intervalInfo.End].PointX;
                            intervalEndX = intervalEndX > analysisRrangeEnd ? analysisRrangeEnd : intervalEndX;
                            intervalInfo.IntervalWidth = intervalEndX - intervalStartX;

                            intervalInfo.AreaUnderTheCurve = areaUnderTheCurve;
                            listIntervalInfo.Add(intervalInfo);

                            // The next above-filter point starts the next run, with left and right
                            // equal until that run closes.
                            intervalTempLeft = intervalSampleData[i + 1].CloumnIndexOfPointX;
                            intervalTempRight = intervalSampleData[i + 1].CloumnIndexOfPointX;
                            areaUnderTheCurve = 0;
                        }
                        else
                        {
                            areaUnderTheCurve += intervalSampleData[i].PointY - this.amplitudeFilter;
                        }
                        // Reaching the range end stops the walk, and the trailing-run step below
                        // is then skipped.
                        if (intervalSampleData[i].PointX >= analysisRrangeEnd)
                        {
                            isOverRange = true;
                            break;
                        }
                    }
                }

                // Closes the trailing run at the last above-filter point when the walk did not
                // stop at the range end and left and right still match. They match right after a
                // run was closed, or when only one point is above the filter.
                if (!isOverRange && intervalTempLeft == intervalTempRight)
                {
                    intervalTempRight = intervalSampleData[intervalSampleData.Count - 1].CloumnIndexOfPointX;
                    areaUnderTheCurve += intervalSampleData[intervalSampleData.Count - 1].PointY - this.amplitudeFilter;

                    intervalInfo = new IntervalInfo();
                    intervalInfo.Start = (intervalTempLeft - 1) == -1 ? 0 : intervalTempLeft - 1;
                    intervalInfo.End = (intervalTempRight - 1) == -1 ? 0 : intervalTempRight - 1;

                    double intervalStartX = rowSampleDataList[intervalInfo.Start].PointX;
                    intervalStartX = intervalStartX < analysisRangeStart ? analysisRangeStart : intervalStartX;

                    double intervalEndX = rowSampleDataList[intervalInfo.End].PointX;
                    intervalEndX = intervalEndX > analysisRrangeEnd ? analysisRrangeEnd : intervalEndX;
                    intervalInfo.IntervalWidth = intervalEndX - intervalStartX;

                    intervalInfo.AreaUnderTheCurve = areaUnderTheCurve;
                    listIntervalInfo.Add(intervalInfo);
                }
            }

            // Start, End and maxAmplitudeColumn are all zero-based, so a match means
            // Start <= column <= End on those numbers.
            intervalInfo = listIntervalInfo.Find(item => ((item.Start <= maxAmplitudeColumn) && !(item.End < maxAmplitudeColumn)));
            // A row without a matching run yields a new IntervalInfo, so the caller always gets an
            // object to read.
            return intervalInfo == null ? new IntervalInfo() : intervalInfo;
        }

        /// <summary>
        /// Cuts the run into windows and takes the highest point of each window. It then walks
        /// those window maxima as a rising and falling sequence and keeps the top of each rise.
        /// Window positions index amplitudeList, but the returned values are CloumnIndexOfPointX -
        /// 1, which are zero-based columns of the full row.
        /// </summary>
        private List<int> FindOutPeakPoints(AnalyzeParameters waveFilterParameter,
                                            IntervalPair intervalPair,
                                            List<SensorPoint> amplitudeList)
        {
            int findRange = 0;
            int findRangeCount = 1;
            int locationTemp = 0;

            double largestAmplitude = -1;
            List<int> maxAmplitudeList = new List<int>();

            int loopStart = intervalPair.Start;
            while (true)
            {
                // Window boundaries are rounded multiples of IntervalFilter / SegNum, and
                // locationTemp holds the last boundary, so window sizes differ by at most one and
                // do not drift. If the quotient is 2.5, the boundaries are 3, 5, 8 and 10, giving
                // windows of 3, 2, 3 and 2 points.
                findRange = (int)((waveFilterParameter.IntervalFilter / waveFilterParameter.SegNum) * findRangeCount + 0.5) - locationTemp;
                locationTemp += findRange;

                //- Find Max
                int loopEnd = loopStart + findRange;
                largestAmplitude = -1;
                int locationFlag = 0;
                // The scan stops before End, so the run's last point is never a window maximum.
                // locationFlag stays 0 when the window is empty, as happens when findRange is 0.
                while (loopStart < loopEnd && loopStart < intervalPair.End)
                {
                    if (amplitudeList[loopStart].PointY > largestAmplitude)
                    {
                        largestAmplitude = amplitudeList[loopStart].PointY;
                        locationFlag = loopStart;
                    }
                    loopStart++;
                }

                maxAmplitudeList.Add(locationFlag);

                // Each pass adds exactly one window maximum, and the loop ends once the scan
                // reaches End.
                if (loopStart >= intervalPair.End)
                {
                    break;
                }

                findRangeCount++;
            }

            // ------------------------------------------------------------------ //
            // Remove Click
            // ------------------------------------------------------------------ //
            int maxTemp = -1;
            double maxValueTemp = -1;
            List<int> listRemoveClick = new List<int>();
            bool removeSides = true;
            bool removeCenter = false;
            // removeSides marks a rising stretch and removeCenter a falling one. While rising, the
            // running maximum is tracked; the first lower value records that maximum's column as a
            // peak and switches to falling. While falling, the running minimum is tracked until a
            // higher value switches back to rising. Window maxima with Y values 3, 7, 5, 4 and 6
            // record the column of 7, fall to 4, then turn back to rising at 6.
            foreach (int item in maxAmplitudeList)
            {
                if ((amplitudeList[item].PointY > maxValueTemp) & removeSides)
                {
                    maxValueTemp = amplitudeList[item].PointY;
                    maxTemp = amplitudeList[item].CloumnIndexOfPointX - 1;
                }
                else if ((amplitudeList[item].PointY < maxValueTemp) & removeCenter)
                {
                    maxValueTemp = amplitudeList[item].PointY;
                    maxTemp = amplitudeList[item].CloumnIndexOfPointX - 1;
                }
                else if (amplitudeList[item].PointY != maxValueTemp)
                {

                    // Switching back to rising leaves maxValueTemp at the low value, so the next
                    // higher window maximum becomes the new running maximum.
                    if ((amplitudeList[item].PointY > maxValueTemp) & removeCenter)
                    {
                        removeSides = true;
                        removeCenter = false;
                    }
                    else if ((amplitudeList[item].PointY < maxValueTemp) & removeSides)
                    {
                        listRemoveClick.Add(maxTemp);
                        removeSides = false;
                        removeCenter = true;
                    }
                }
            }
            // A sequence that ends while rising adds the last window maximum as a peak if it
            // reaches the filter. In the example above that is the column of 6, which gives two
            // peaks in all.
            if (removeSides & (amplitudeList[maxAmplitudeList[maxAmplitudeList.Count - 1]].PointY >= this.amplitudeFilter))
            {
                maxTemp = amplitudeList[maxAmplitudeList[maxAmplitudeList.Count - 1]].CloumnIndexOfPointX - 1;
                listRemoveClick.Add(maxTemp);
            }

            return listRemoveClick;
        }

        #endregion Method
    }
}
