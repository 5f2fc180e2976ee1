/*
 * Holds the settings for one analysis run: a switch for using conditions, four integer settings,
 * and boolean flags that each turn one computed metric on or off. Field initialisers give a new
 * instance a ready selection. The ten flags backed by the fields at 83-92 start true, and the
 * eight backed by the documented fields near the top start false. Clone builds a separate instance
 * holding every setting, so later edits to either object do not reach the other.
 */
namespace RadarSensorEntity
{
    public class AnalyzeParameters
    {
        public const int NO_TIME_MOVING = 1;
        /// <summary>
        /// No initialiser, so conditions are off on a new instance until IsUseAnalyzeConditions is
        /// set.
        /// </summary>
        private bool isUseAnalyzeConditions;
        /// <summary>
        ///  最小値振幅を使用します。
        /// </summary>
        private bool minAmplitude;
        /// <summary>
        ///  最小値振幅の距離を使用します。 
        /// </summary>
        private bool distanceOfMinAmp;
        /// <summary>
        ///   最小値と最大値の差を使用します。
        /// </summary>
        private bool diffBetweenMinMax;
        /// <summary>
        /// エリアの距離別平均振幅を使用します。 
        /// </summary>
        private bool avgOfAmplitudeByDistance;
        /// <summary>
        /// エリア距離で分散された振幅を使用します。 
        /// </summary>
        private bool varOfAmplitudeByDistance;
        /// <summary>
        /// ピーク間の最大距離を使用します。 
        /// </summary>
        private bool maxDistanceBetweenPeaks;
        /// <summary>
        /// ピーク最小値と距離間の使用を使用します。
        /// </summary>
        private bool minDistanceBetweenPeaks;
        /// <summary>
        /// エリアの曲線の下を使用します。 
        /// </summary>
        private bool areaUnderTheCurve;
        /// <summary>
        /// 分析に条件を使用します。
        /// </summary>
        public bool IsUseAnalyzeConditions { get => isUseAnalyzeConditions; set => isUseAnalyzeConditions = value; }
        /// <summary>
        /// 時間の平均値
        /// </summary>
        public int TimeMovingAverage { get => timeMovingAverage; set => timeMovingAverage = value; }
        /// <summary>
        /// 既存の条件振幅フィルター
        /// </summary>
        public int AmplitudeFilter { get => amplitudeFilter; set => amplitudeFilter = value; }
        /// <summary>
        /// 間の現在の距離フィルター
        /// </summary>
        public int IntervalFilter { get => intervalFilter; set => intervalFilter = value; }
        /// <summary>
        /// 条件数の分析
        /// </summary>
        public int SegNum { get => segNum; set => segNum = value; }
        /// <summary>
        /// The flags from here through PeakWidthOfMax read fields initialised to true further down.
        /// The flags from MinAmplitude to AreaUnderTheCurve read fields with no initialiser, so
        /// they start false.
        /// </summary>
        public bool MaxAmplitude { get => maxAmplitude; set => maxAmplitude = value; }
        public bool DistanceOfMaxAmp { get => distanceOfMaxAmp; set => distanceOfMaxAmp = value; }
        public bool NumberOfPeaks { get => numberOfPeaks; set => numberOfPeaks = value; }
        public bool MaxDistanceOfPeaks { get => maxDistanceOfPeaks; set => maxDistanceOfPeaks = value; }
        public bool MinDistanceOfPeaks { get => minDistanceOfPeaks; set => minDistanceOfPeaks = value; }
        public bool AvgDistanceOfPeaks { get => avgDistanceOfPeaks; set => avgDistanceOfPeaks = value; }
        public bool AvgDistanceBetweenPeaks { get => avgDistanceBetweenPeaks; set => avgDistanceBetweenPeaks = value; }
        public bool MinAmplitudeOfPeaks { get => minAmplitudeOfPeaks; set => minAmplitudeOfPeaks = value; }
        public bool AvgAmplitudeOfPeaks { get => avgAmplitudeOfPeaks; set => avgAmplitudeOfPeaks = value; }
        public bool PeakWidthOfMax { get => peakWidthOfMax; set => peakWidthOfMax = value; }
        public bool MinAmplitude { get => minAmplitude; set => minAmplitude = value; }
        public bool DistanceOfMinAmp { get => distanceOfMinAmp; set => distanceOfMinAmp = value; }
        public bool DiffBetweenMinMax { get => diffBetweenMinMax; set => diffBetweenMinMax = value; }
        public bool AvgOfAmplitudeByDistance { get => avgOfAmplitudeByDistance; set => avgOfAmplitudeByDistance = value; }
        public bool VarOfAmplitudeByDistance { get => varOfAmplitudeByDistance; set => varOfAmplitudeByDistance = value; }
        public bool MaxDistanceBetweenPeaks { get => maxDistanceBetweenPeaks; set => maxDistanceBetweenPeaks = value; }
        public bool MinDistanceBetweenPeaks { get => minDistanceBetweenPeaks; set => minDistanceBetweenPeaks = value; }
        public bool AreaUnderTheCurve { get => areaUnderTheCurve; set => areaUnderTheCurve = value; }

        /// <summary>
        /// Defaults are SegNum 20, AmplitudeFilter 200, IntervalFilter 100 and TimeMovingAverage
        /// 10. The setters do no range check, so zero or a negative value is stored exactly as
        /// given.
        /// </summary>
        private int segNum = 20;
        private int amplitudeFilter = 200;
        private int intervalFilter = 100;
        private int timeMovingAverage = 10;
        private bool maxAmplitude = true;
        private bool distanceOfMaxAmp = true;
        private bool numberOfPeaks = true;
        private bool maxDistanceOfPeaks = true;
        private bool minDistanceOfPeaks = true;
        private bool avgDistanceOfPeaks = true;
        private bool avgDistanceBetweenPeaks = true;
        private bool minAmplitudeOfPeaks = true;
        private bool avgAmplitudeOfPeaks = true;
        private bool peakWidthOfMax = true;
        /// <summary>
        /// Copies the condition flag, the four numeric settings and every boolean metric flag.
        /// </summary>
        public AnalyzeParameters Clone()
        {
            // The object initializer runs after the parameterless constructor, so the field
            // defaults are applied first and then overwritten by every property of the source. The
            // copy therefore matches the source, not the defaults, and since every member is a
            // value type it shares no state with the original.
            return new AnalyzeParameters()
            {
                IsUseAnalyzeConditions = IsUseAnalyzeConditions,
                SegNum = SegNum,
                AmplitudeFilter = AmplitudeFilter,
                IntervalFilter = IntervalFilter,
                TimeMovingAverage = TimeMovingAverage,
                MaxAmplitude = MaxAmplitude,
                DistanceOfMaxAmp = DistanceOfMaxAmp,
                NumberOfPeaks = NumberOfPeaks,
                MaxDistanceOfPeaks = MaxDistanceOfPeaks,
                MinDistanceOfPeaks = MinDistanceOfPeaks,
                AvgDistanceOfPeaks = AvgDistanceOfPeaks,
                AvgDistanceBetweenPeaks = AvgDistanceBetweenPeaks,
                MinAmplitudeOfPeaks = MinAmplitudeOfPeaks,
                AvgAmplitudeOfPeaks = AvgAmplitudeOfPeaks,
                PeakWidthOfMax = PeakWidthOfMax,
                MinAmplitude = MinAmplitude,
                DistanceOfMinAmp = DistanceOfMinAmp,
                DiffBetweenMinMax = DiffBetweenMinMax,
                AvgOfAmplitudeByDistance = AvgOfAmplitudeByDistance,
                VarOfAmplitudeByDistance = VarOfAmplitudeByDistance,
                MaxDistanceBetweenPeaks = MaxDistanceBetweenPeaks,
                MinDistanceBetweenPeaks = MinDistanceBetweenPeaks,
                AreaUnderTheCurve = AreaUnderTheCurve
            };
        }
    }

}
