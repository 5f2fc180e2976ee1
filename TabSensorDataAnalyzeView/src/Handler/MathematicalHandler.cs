/*
 * Computes summary statistics over sensor readings, comparing each new batch of PointY values with
 * the batch before it and fitting a running straight-line trend of PointY against SamplingNo. Both
 * methods keep history in instance lists that are never cleared, so results depend on the order
 * and number of earlier calls on the same object. A batch comparison yields a t statistic for the
 * change in mean and a variance ratio, while the trend yields a t value for the fitted slope.
 */
using RadarSensorEntity.Entities.Signal;
using System;
using System.Collections.Generic;
using System.Linq;
using TabSensorDataAnalyzeView.Data;

namespace TabSensorDataAnalyzeView.Handler
{
    public class MathematicalHandler
    {
        /// <summary>
        /// Rounded mean of each batch; the last entry is the baseline for the next call.
        /// </summary>
        private List<double> averageList = new List<double>();
        /// <summary>
        /// Sample standard deviation of each batch; the first entry is 0, so the second call also
        /// yields zero statistics.
        /// </summary>
        private List<double> stdByTimeList = new List<double>();
        /// <summary>
        /// Grows by one point per TrendAnalysis call, so the fit covers every point added so far.
        /// </summary>
        private List<SensorPoint> trendAnalyzeDataList = new List<SensorPoint>();

        public StatResults StatisticalProcess(int index, List<SensorPoint> analyzeDataList)
        {
            List<double> yList = new List<double>();
            foreach (var item in analyzeDataList)
            {
                yList.Add(item.PointY);
            }
            return this.StatisticalProcess(index, yList);
        }

        private StatResults StatisticalProcess(int index, List<double> analyzeDataList)
        {
            StatResults statResult = new StatResults();
            // Mean rounded to two decimals; for example, values 1, 2, 3, 4 give 2.5.
            double averageDistance = Math.Round(analyzeDataList.Sum(item => item) / analyzeDataList.Count, 2);
            // With no earlier batch there is nothing to compare, so only the baseline is recorded.
            if (averageList.Count == 0)
            {
                averageList.Add(averageDistance);
                stdByTimeList.Add(0);
                statResult.T_Stat = 0;
                statResult.F_Stat = 0;
            }
            else
            {
                // Sample variance with n - 1; for 1, 2, 3, 4 the squared deviations sum to 5,
                // giving 5 / 3 = 1.67.
                double stdDistance = Math.Round(analyzeDataList.GetRange(0, analyzeDataList.Count).Sum(x => Math.Pow(x - averageDistance, 2)) / (analyzeDataList.Count - 1), 2);
                double std = 0;
                if (stdDistance != 0)
                {
                    std = (double)Math.Sqrt(stdDistance);
                }
                double tStat = 0;
                // The t statistic stays 0 when the mean is unchanged or the previous spread was 0.
                if (averageDistance - averageList[averageList.Count - 1] != 0 && stdByTimeList[stdByTimeList.Count - 1] != 0)
                {
                    // The previous spread is scaled by the square root of the batch size. For
                    // example, a previous std of 2 with a batch of 4 points gives a denominator of 1.
                    tStat = (averageDistance - averageList[averageList.Count - 1]) / (stdByTimeList[stdByTimeList.Count - 1] / Math.Sqrt(analyzeDataList.Count));
                }
                double fStat = 0;
                if (stdByTimeList[stdByTimeList.Count - 1] != 0)
                {
                    // Ratio of the current variance to the previous one, as the standard
                    // deviations squared.
                    fStat = Math.Pow(std / stdByTimeList[stdByTimeList.Count - 1], 2);
                }
                // Appended only after the comparison so that the next call is measured against
                // this batch.
                averageList.Add(averageDistance);
                stdByTimeList.Add(std);
                statResult.T_Stat = tStat;
                statResult.F_Stat = fStat;
            }
            return statResult;
        }

        public StatResults TrendAnalysis(int index, List<SensorPoint> analyzeDataList)
        {
            trendAnalyzeDataList.Add(analyzeDataList[index]);
            StatResults statResult = new StatResults();
            double xAverage = trendAnalyzeDataList.Sum(item => item.PointY) / trendAnalyzeDataList.Count;
            double tAverage = trendAnalyzeDataList.Sum(item => item.SamplingNo) / trendAnalyzeDataList.Count;
            double sumSquaresX = trendAnalyzeDataList.GetRange(0, trendAnalyzeDataList.Count).Sum(x => Math.Pow(x.PointY - xAverage, 2));
            double sumSquaresT = trendAnalyzeDataList.GetRange(0, trendAnalyzeDataList.Count).Sum(x => Math.Pow(x.SamplingNo - tAverage, 2));
            double sumCrossProducts = 0;
            foreach (var item in trendAnalyzeDataList)
            {
                sumCrossProducts += (item.SamplingNo - tAverage) * (item.PointY - xAverage);
            }
            if (sumCrossProducts != 0)
            {
                // Least squares slope, cross products divided by the time sum of squares.
                double result = sumCrossProducts / sumSquaresT;
                double dfDiff = trendAnalyzeDataList.Count - 2;
                double s = 0;
                double tValue = 0;
                if (dfDiff > 0)
                {
                    // Residual variance with n - 2 degrees of freedom; with two or fewer points
                    // the t value stays 0.
                    s = (sumSquaresX - sumCrossProducts * sumCrossProducts / sumSquaresT) / dfDiff;
                    // Slope divided by its standard error.
                    tValue = result / Math.Sqrt(s / sumSquaresT);
                }
                statResult.T_Tr = tValue;
            }
            else
            {
                statResult.T_Tr = 0;
            }
            return statResult;
        }
    }
}
