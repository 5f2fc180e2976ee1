/*
 * Defines the record of computed metrics for one sample, and a container that groups such records
 * into four lists. Each AnalyzedData holds every metric as a double, plus the sample time as a
 * string. All numeric fields start at 0, so an unset metric looks the same as a real zero.
 * AnalyzedDataList keeps four independent lists, each created empty, with public setters that can
 * replace them.
 */
using RadarSensorEntity.Entities.Settings;
using RadarSensorEntity.Entities.Signal;
using GlobalReference.Enums;
using System.Collections.Generic;

namespace RadarSensorEntity
{
    public class AnalyzedData
    {
        /// <summary>
        /// Kept as a string; nothing here parses or checks its format.
        /// </summary>
        private string sampleTime;
        private double maxAmplitude;
        private double minAmplitude;
        /// <summary>
        /// Several fields are named differently from their properties. differenceBetween1And2 backs
        /// DiffBetween1And2, averageDistance backs AvgOfAmplitudeByDistance, and area backs
        /// AreaUnderTheCurve, so a search by field name alone misses their uses.
        /// </summary>
        private double differenceBetween1And2;
        private double maxAmplitudeDistance;
        private double minAmplitudeDistance;
        private double averageDistance;
        private double varOfAmplitudeByDistance;
        /// <summary>
        /// Stored as a double like every other metric here, so a count is kept as a floating-point
        /// value.
        /// </summary>
        private double numberOfPeaks;
        private double maxPeakDistance;
        private double minPeakDistance;
        private double avgPeakDistance;
        private double maxDistanceBetweenPeaks;
        private double minDistanceBetweenPeaks;
        private double avgDistanceBetweenPeaks;
        private double minPeakAmplitude;
        private double avgAmplitudeOfPeak;
        private double peakWidth;
        private double area;
        private double minAmplitudeDistanceBetweenFilter;
        private double maxAmplitudeDistanceBetweenFilter;

        public double MaxAmplitude { get => maxAmplitude; set => maxAmplitude = value; }
        public double MinAmplitude { get => minAmplitude; set => minAmplitude = value; }
        public double DiffBetween1And2 { get => differenceBetween1And2; set => differenceBetween1And2 = value; }
        public double MaxAmplitudeDistance { get => maxAmplitudeDistance; set => maxAmplitudeDistance = value; }
        public double MinAmplitudeDistance { get => minAmplitudeDistance; set => minAmplitudeDistance = value; }
        public double AvgOfAmplitudeByDistance { get => averageDistance; set => averageDistance = value; }
        public double VarOfAmplitudeByDistance { get => varOfAmplitudeByDistance; set => varOfAmplitudeByDistance = value; }
        public double NumberOfPeaks { get => numberOfPeaks; set => numberOfPeaks = value; }
        public double MaxPeakDistance { get => maxPeakDistance; set => maxPeakDistance = value; }
        public double MinPeakDistance { get => minPeakDistance; set => minPeakDistance = value; }
        public double AvgPeakDistance { get => avgPeakDistance; set => avgPeakDistance = value; }
        public double MaxDistanceBetweenPeaks { get => maxDistanceBetweenPeaks; set => maxDistanceBetweenPeaks = value; }
        public double MinDistanceBetweenPeaks { get => minDistanceBetweenPeaks; set => minDistanceBetweenPeaks = value; }
        public double AvgDistanceBetweenPeaks { get => avgDistanceBetweenPeaks; set => avgDistanceBetweenPeaks = value; }
        public double MinPeakAmplitude { get => minPeakAmplitude; set => minPeakAmplitude = value; }
        public double AvgAmplitudeOfPeak { get => avgAmplitudeOfPeak; set => avgAmplitudeOfPeak = value; }
        public double PeakWidth { get => peakWidth; set => peakWidth = value; }
        public double AreaUnderTheCurve { get => area; set => area = value; }
        public string SampleTime { get => sampleTime; set => sampleTime = value; }
        public double MinAmplitudeDistanceBetweenFilter { get => minAmplitudeDistanceBetweenFilter; set => minAmplitudeDistanceBetweenFilter = value; }
        public double MaxAmplitudeDistanceBetweenFilter { get => maxAmplitudeDistanceBetweenFilter; set => maxAmplitudeDistanceBetweenFilter = value; }
    }
    /// <summary>
    /// The four lists are independent. Nothing here keeps them the same length or lines up their
    /// entries by index.
    /// </summary>
    public class AnalyzedDataList
    {
        /// <summary>
        /// Each list starts empty rather than null, so callers can Add straight away; a setter can
        /// still replace a list with null.
        /// </summary>
        private List<AnalyzedData> analyzedRawDataList = new List<AnalyzedData>();
        public List<AnalyzedData> AnalyzedRawDataList { get => analyzedRawDataList; set => analyzedRawDataList = value; }

        private List<AnalyzedData> analyzedTstatDataList = new List<AnalyzedData>();
        public List<AnalyzedData> AnalyzedTstatDataList { get => analyzedTstatDataList; set => analyzedTstatDataList = value; }

        private List<AnalyzedData> analyzedFstatDataList = new List<AnalyzedData>();
        public List<AnalyzedData> AnalyzedFstatDataList { get => analyzedFstatDataList; set => analyzedFstatDataList = value; }

        private List<AnalyzedData> analyzedTrrDataList = new List<AnalyzedData>();
        public List<AnalyzedData> AnalyzedTrrDataList { get => analyzedTrrDataList; set => analyzedTrrDataList = value; }
    }
}
