/*
 * Decides whether a sensor output is on or off for one measured peak. It compares the peak's
 * amplitude with the threshold point at the same distance in a line or curve list, or its distance
 * with one or two set points. Each check builds a hysteresis band with Helper, switches on or off
 * outside it, keeps lastResult inside it, and inverts a non-held outcome when Polarity is ON.
 * Reference mode ANDs a shield check and a reflector check on peaks found in two distance ranges.
 * The class keeps no state between calls, so the caller passes back the previous result each time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RadarSensorEntity.Entities.Settings;
using RadarSensorEntity.Entities.Signal;
using GlobalReference;
using GlobalReference.Enums;
using RadarSensorEntity.Entities.Out;

namespace RadarSensorMain
{
    public class SensorLogicManager
    {
        /// <summary>
        /// Created lazily on the first read of Instance; the constructor is public too, and
        /// separate instances behave the same because the class holds no other state.
        /// </summary>
        private static SensorLogicManager instance;
        public static SensorLogicManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new SensorLogicManager();
                }
                return instance;
            }
        }

        public SensorLogicManager()
        {

        }

        /// <summary>
        /// Looks up the point in stLinePointList at exactly the peak's distance, whatever
        /// OutputType is. It returns on when the peak amplitude is at or above that point's
        /// amplitude, and off when it is below or when no point matches. No amplitude floor or
        /// hysteresis applies. Example: point amplitude 40 and peak 35 give false, or true with
        /// Polarity ON. With a null or empty list the comparison is skipped and lastResult comes
        /// back unchanged.
        /// </summary>
        public bool UpdateAmplitudeOFFOutputStatus(bool lastResult, SensorSettings originalSensorSettings,
            PeakInfo peakInfo, List<PeakInfo> stLinePointList, List<PeakInfo> stCurvePointList)
        {
            bool ret = lastResult;
            SignalStrengthSettings signalStrengthSettings = originalSensorSettings.SignalStrengthSettings;
            PeakInfo hysteresisPeakInfo = null;
            List<PeakInfo> detectedPeakInfoList = stLinePointList;
            double lineValue = 0;
            if (lineValue == 0 && (detectedPeakInfoList != null && detectedPeakInfoList.Count() > 0))
            {
                hysteresisPeakInfo = GetHysteresisPoint(peakInfo, detectedPeakInfoList);
                if (hysteresisPeakInfo != null)
                {
                    lineValue = hysteresisPeakInfo.Amplitude;
                    if (peakInfo.Amplitude < lineValue)
                    {
                        ret = false;
                    }
                    else
                    {
                        ret = true;
                    }
                }
                else
                {
                    ret = false;
                }
            }
            // Polarity is applied to computed outcomes only. The value carried over from
            // lastResult is already polarised.
            if (detectedPeakInfoList != null && detectedPeakInfoList.Count() > 0 && signalStrengthSettings.Polarity == Polarity.ON)
            {
                ret = !ret;
            }
            return ret;
        }
        /// <summary>
        /// On when the peak amplitude reaches the threshold point that shares its distance, in the
        /// list OutputType selects, with Filter.Amplitude as a hard floor below which the output is
        /// off. A nonzero Max hysteresis adds a hold band between the point's amplitude and the
        /// value Helper derives from it.
        /// </summary>
        public bool UpdateAmplitudeSinglePointOutputStatus(bool lastResult, SensorSettings originalSensorSettings,
            PeakInfo peakInfo, List<PeakInfo> stLinePointList, List<PeakInfo> stCurvePointList)
        {
            bool ret = lastResult;
            SignalStrengthSettings signalStrengthSettings = originalSensorSettings.SignalStrengthSettings;
            PeakInfo hysteresisPeakInfo = null;
            List<PeakInfo> detectedPeakInfoList = GetPeakPointsList(originalSensorSettings.SignalStrengthSettings.OutputType, 
                stLinePointList, stCurvePointList);
            double lineValue = 0;
            double lineMinValue = signalStrengthSettings.Filter.Amplitude;
            // Only Max.Hysteresis is used here; the Filter floor gets no band of its own in
            // single-point mode.
            double hysteresis = Helper.GetDisplayHysteresis(signalStrengthSettings.Max.Hysteresis);
            bool isHysteresis = false;
            // The floor check comes before any list lookup, so a weak peak is off even with a null
            // or empty list, and that off value is still inverted when Polarity is ON.
            if (peakInfo.Amplitude < lineMinValue)
            {
                ret = false;
            }
            else
            {
                // With a null or empty list ret keeps lastResult, which is already polarised.
                isHysteresis = detectedPeakInfoList == null || detectedPeakInfoList.Count() == 0;
                // Zero hysteresis is a plain threshold: on at or above the matched point's
                // amplitude, off below it or when no point matches.
                if (hysteresis == 0)
                {
                    if (detectedPeakInfoList != null && detectedPeakInfoList.Count() > 0)
                    {
                        hysteresisPeakInfo = GetHysteresisPoint(peakInfo, detectedPeakInfoList);
                        if (hysteresisPeakInfo != null)
                        {
                            lineValue = hysteresisPeakInfo.Amplitude;
                            if (peakInfo.Amplitude < lineValue)
                            {
                                ret = false;
                            }
                            else
                            {
                                ret = true;
                            }
                        }
                        else
                        {
                            ret = false;
                        }
                    }
                }
                else
                {
                    if (detectedPeakInfoList != null && detectedPeakInfoList.Count() > 0)
                    {
                        hysteresisPeakInfo = GetHysteresisPoint(peakInfo, detectedPeakInfoList);
                        if (hysteresisPeakInfo != null)
                        {
                            lineValue = hysteresisPeakInfo.Amplitude;
                            // hValue is the band's second edge; the sign of hysteresis decides
                            // whether the comparisons below treat it as lying under or over
                            // lineValue.
                            double hValue = Helper.CaculatePointHysteresis(lineValue, hysteresis);
                            // Negative case, example with lineValue 50 and hValue 45: a peak of 44
                            // is off, 47 holds lastResult, 50 or more is on.
                            if (hysteresis < 0)
                            {
                                if (peakInfo.Amplitude < hValue) 
                                {
                                    ret = false;
                                }
                                else if (peakInfo.Amplitude < lineValue)
                                {
                                    ret = lastResult;
                                    isHysteresis = true;
                                }
                                else
                                {
                                    ret = true;
                                }
                            }
                            else
                            {
                                // Positive case, example with lineValue 50 and hValue 55: below 50
                                // is off, 52 holds lastResult, 55 or more is on.
                                if (peakInfo.Amplitude < lineValue)
                                {
                                    ret = false;
                                }
                                else if (peakInfo.Amplitude < hValue)
                                {
                                    ret = lastResult;
                                    isHysteresis = true;
                                }
                                else
                                {
                                    ret = true;
                                }
                            }
                        }
                        else
                        {
                            ret = false;
                        }
                    }
                }
            }
            // Off values from the floor check, from plain comparisons and from missing points are
            // inverted here; held results and the empty-list case are not.
            if (!isHysteresis && signalStrengthSettings.Polarity == Polarity.ON)
            {
                ret = !ret;
            }
            return ret;
        }
        /// <summary>
        /// On when the peak amplitude lies in a window from Filter.Amplitude up to the matched
        /// threshold point's amplitude. Unlike the single-point method, ret starts at false, so a
        /// null or empty list gives off (on with Polarity ON) rather than lastResult.
        /// </summary>
        public bool UpdateAmplitudeWindowOutputStatus(bool lastResult, SensorSettings originalSensorSettings,
            PeakInfo peakInfo, List<PeakInfo> stLinePointList, List<PeakInfo> stCurvePointList)
        {
            bool ret = false;
            bool isHysteresis = false;
            SignalStrengthSettings signalStrengthSettings = originalSensorSettings.SignalStrengthSettings;
            PeakInfo hysteresisPeakInfo = null;
            List<PeakInfo> detectedPeakInfoList = GetPeakPointsList(originalSensorSettings.SignalStrengthSettings.OutputType,
                stLinePointList, stCurvePointList);
            double maxHysteresis = Helper.GetDisplayHysteresis(signalStrengthSettings.Max.Hysteresis);
            double minHysteresis = Helper.GetDisplayHysteresis(signalStrengthSettings.Filter.Hysteresis);
            // With zero Max hysteresis, Filter.Hysteresis is ignored as well, so both window edges
            // are sharp; the lower edge is inclusive from Filter.Amplitude, and the upper edge is
            // inclusive too.
            if (maxHysteresis == 0) 
            {
                if (peakInfo.Amplitude < signalStrengthSettings.Filter.Amplitude)
                {
                    ret = false;
                }
                else if(detectedPeakInfoList != null && detectedPeakInfoList.Count()>0)
                {
                    hysteresisPeakInfo = GetHysteresisPoint(peakInfo, detectedPeakInfoList);
                    if (hysteresisPeakInfo != null)
                    {
                        if (peakInfo.Amplitude <= hysteresisPeakInfo.Amplitude)
                        {
                            ret = true;
                        }
                        else
                        {
                            ret = false;
                        }
                    }
                    else
                    {
                        ret = false;
                    }
                }
            }
            else
            {
                // Lower edge band: peaks below minFilterMaxHysteresis are off, and those from
                // there up to minFilterMinHysteresis hold. With zero Filter hysteresis both stay
                // at Filter.Amplitude, so the band is empty.
                double minFilterMaxHysteresis = signalStrengthSettings.Filter.Amplitude;
                double minFilterMinHysteresis = minFilterMaxHysteresis;
                if (minHysteresis < 0)
                {
                    minFilterMaxHysteresis = Helper.CaculatePointHysteresis(signalStrengthSettings.Filter.Amplitude, minHysteresis);
                    minFilterMinHysteresis  = signalStrengthSettings.Filter.Amplitude;
                }
                else if(minHysteresis>0)
                {
                    minFilterMaxHysteresis = signalStrengthSettings.Filter.Amplitude;
                    minFilterMinHysteresis = Helper.CaculatePointHysteresis(signalStrengthSettings.Filter.Amplitude, minHysteresis);
                }
                if (detectedPeakInfoList != null && detectedPeakInfoList.Count() > 0)
                {
                    hysteresisPeakInfo = GetHysteresisPoint(peakInfo, detectedPeakInfoList);
                    if (hysteresisPeakInfo != null)
                    {
                        double maxWindowMaxHysteresis = hysteresisPeakInfo.Amplitude;
                        double maxWindowMinHysteresis = hysteresisPeakInfo.Amplitude;
                        // For negative Max hysteresis the ON ceiling moves down to the computed
                        // value and the hold band runs from there up to the point's amplitude.
                        if (maxHysteresis < 0)
                        {
                            maxWindowMaxHysteresis = Helper.CaculatePointHysteresis(maxWindowMaxHysteresis, maxHysteresis);
                            maxWindowMinHysteresis = hysteresisPeakInfo.Amplitude;
                        }
                        else
                        {
                            maxWindowMaxHysteresis = hysteresisPeakInfo.Amplitude;
                            maxWindowMinHysteresis = Helper.CaculatePointHysteresis(maxWindowMinHysteresis, maxHysteresis);
                        }
                        // The checks run from the bottom edge upward, so their order matters.
                        // Example with Filter.Amplitude 10, Filter hysteresis giving 12, point
                        // amplitude 60 and positive Max hysteresis giving 65: 9 is off, 11 holds,
                        // 30 is on, 63 holds, 66 is off.
                        if (peakInfo.Amplitude < minFilterMaxHysteresis)
                        {
                            ret = false;
                        }
                        else if (peakInfo.Amplitude < minFilterMinHysteresis)
                        {
                            ret = lastResult;
                            isHysteresis = true;
                        }
                        else if (peakInfo.Amplitude <= maxWindowMaxHysteresis)
                        {
                            ret = true;
                        }
                        else if (peakInfo.Amplitude <= maxWindowMinHysteresis)
                        {
                            ret = lastResult;
                            isHysteresis = true;
                        }
                        else
                        {
                            ret = false;
                        }
                    }
                    else
                    {
                        // A nonempty list with no point at the peak's exact distance counts as
                        // off.
                        ret = false;
                    }
                }
            }
            if (!isHysteresis && signalStrengthSettings.Polarity == Polarity.ON)
            {
                ret = !ret;
            }
            return ret;
        }

        /// <summary>
        /// Update Single Point Output Status (Distance Mode)
        /// </summary>
        public bool UpdateSinglePointOutputStatus(bool lastResult, OUTSettings outSettings, PeakInfo peakInfo)
        {
            // Distance mode: on when the peak is at or nearer than SetPoint1, with a hold band
            // between SetPoint1 and the value Helper derives from it. Example with SetPoint1 100:
            // a negative hysteresis giving 90 puts 85 on, 95 on hold and 105 off; a positive one
            // giving 110 puts 100 on, 105 on hold and 115 off.
            bool result = false;
            bool isHysteresis = false;

            //peak data hysteresis
            double hysteresis = Helper.GetDisplayHysteresis(outSettings.SetPoint1Hysteresis);
            double setPoint = outSettings.SetPoint1;
            double setPointHysteresis = Helper.CaculatePointHysteresis(setPoint, hysteresis);

            // A distance of zero returns true straight away, skipping both the band and the
            // Polarity inversion.
            if (peakInfo.Distance == 0)
            {
                result = true;
            }
            else
            {
                //hysteresis
                if (hysteresis == 0)
                {
                    if (peakInfo.Distance <= setPoint)
                    {
                        result = true;
                    }
                    else
                    {
                        result = false;
                    }
                }
                else if (hysteresis < 0)//negative
                {
                    if (peakInfo.Distance <= setPointHysteresis)
                    {
                        result = true;
                    }
                    else if (peakInfo.Distance <= setPoint)
                    {
                        result = lastResult;
                        isHysteresis = true;
                    }
                    else
                    {
                        result = false;
                    }
                }
                else//positive
                {
                    if (peakInfo.Distance <= setPoint)
                    {
                        result = true;
                    }
                    else if (peakInfo.Distance <= setPointHysteresis)
                    {
                        result = lastResult;
                        isHysteresis = true;
                    }
                    else
                    {
                        result = false;
                    }
                }

                //Polarity
                if (!isHysteresis && outSettings.Polarity == Polarity.ON)
                {
                    result = !result;
                }
            }

            return result;
        }

        /// <summary>
        /// Update Window Output Status (Distance Mode)
        /// </summary>
        public bool UpdateWindowOutputStatus(bool lastResult, OUTSettings outSettings, PeakInfo peakInfo)
        {
            // Distance-mode window: on from SetPoint1 through SetPoint2, with a separate hold band
            // at each edge built from SetPoint1Hysteresis and SetPoint2Hysteresis.
            bool result = false;
            bool isHysteresis = false;

            //peak data hysteresis
            double hysteresis1 = Helper.GetDisplayHysteresis(outSettings.SetPoint1Hysteresis);
            double hysteresis2 = Helper.GetDisplayHysteresis(outSettings.SetPoint2Hysteresis);
            double setPoint1 = outSettings.SetPoint1;
            double setPoint2 = outSettings.SetPoint2;

            // As in the single-point case, zero distance is on without any Polarity inversion.
            if (peakInfo.Distance == 0)
            {
                result = true;
            }
            else
            {
                //hysteresis
                if (hysteresis1 == 0 && hysteresis2 == 0)
                {
                    if (peakInfo.Distance < setPoint1)
                    {
                        result = false;
                    }
                    else if (peakInfo.Distance <= setPoint2)
                    {
                        result = true;
                    }
                    else
                    {
                        result = false;
                    }
                }
                else
                {
                    // When only one hysteresis is zero, that edge keeps equal bounds and so has no
                    // hold band. Example with SetPoint1 100, SetPoint2 200 and positive hysteresis
                    // giving 110 and 210: 95 is off, 105 holds, 150 is on, 205 holds, 215 is off.
                    double min1HysteresisMax = setPoint1;
                    double min1HysteresisMin  = setPoint1;
                    if (hysteresis1 < 0)
                    {
                        min1HysteresisMax = Helper.CaculatePointHysteresis(setPoint1, hysteresis1);
                        min1HysteresisMin = setPoint1;
                    }
                    else if (hysteresis1 > 0)
                    {
                        min1HysteresisMax = setPoint1;
                        min1HysteresisMin = Helper.CaculatePointHysteresis(setPoint1, hysteresis1);
                    }

                    double max1HysteresisMax = setPoint2;
                    double max1HysteresisMin = setPoint2;
                    if (hysteresis2 < 0)
                    {
                        max1HysteresisMax = Helper.CaculatePointHysteresis(setPoint2, hysteresis2);
                        max1HysteresisMin = setPoint2;
                    }
                    else if (hysteresis2 > 0)
                    {
                        max1HysteresisMax = setPoint2;
                        max1HysteresisMin = Helper.CaculatePointHysteresis(setPoint2, hysteresis2);
                    }

                    if (peakInfo.Distance < min1HysteresisMax)
                    {
                        result = false;
                    }
                    else if (peakInfo.Distance < min1HysteresisMin)
                    {
                        result = lastResult;
                        isHysteresis = true;
                    }
                    else if (peakInfo.Distance <= max1HysteresisMax)
                    {
                        result = true;
                    }
                    else if (peakInfo.Distance <= max1HysteresisMin)
                    {
                        result = lastResult;
                        isHysteresis = true;
                    }
                    else
                    {
                        result = false;
                    }
                }

                //Polarity
                if (!isHysteresis && outSettings.Polarity == Polarity.ON)
                {
                    result = !result;
                }
            }

            return result;
        }

        /// <summary>
        /// Reference mode takes the first peak between IntervalMin and ReflectorDistance as the
        /// shield peak, and the first between ReflectorDistance and IntervalMax as the reflector
        /// peak. Both ranges are inclusive, so a peak exactly at ReflectorDistance can serve as
        /// both. The output is on only when both checks pass, and it is inverted once when the
        /// reference Polarity is ON.
        /// </summary>
        public bool UpdateMifreOutputStatus(bool lastResult, SensorSettings originalSensorSettings, List<PeakInfo> peakInfoList)
        {
            bool result = false;
            PeakInfo targetPeakReferenceInfo = new PeakInfo();
            PeakInfo targetPeakMifreInfo = new PeakInfo();
            double min = originalSensorSettings.ServiceSettings.IntervalMin;
            double max = originalSensorSettings.SignalStrengthSettings.ReferenceSettings.ReflectorDistance;
            // List.Find returns the first match in list order, or null when nothing matches.
            targetPeakReferenceInfo = peakInfoList.Find(item => item.Distance >= min && item.Distance <= max);
            min = originalSensorSettings.SignalStrengthSettings.ReferenceSettings.ReflectorDistance;
            max = originalSensorSettings.ServiceSettings.IntervalMax;
            targetPeakMifreInfo = peakInfoList.Find(item => item.Distance >= min && item.Distance <= max);

            bool shieldStatus = false;
            bool mifreStatus = false;
            // A missing shield peak counts as a pass, while a missing reflector peak fails the
            // output.
            if (targetPeakReferenceInfo == null)
            {
                shieldStatus = true;
            }
            else
            {
                shieldStatus = GetShieldStatus(lastResult, originalSensorSettings, targetPeakReferenceInfo);
            }

            if (targetPeakMifreInfo == null)
            {
                mifreStatus = false;
            }
            else
            {
                mifreStatus = GetMifreStatus(lastResult, originalSensorSettings, targetPeakMifreInfo);
            }
            // Example: no shield peak (true) and a passing reflector peak (true) give true, or
            // false with Polarity ON.
            result = shieldStatus & mifreStatus;
            if (originalSensorSettings.SignalStrengthSettings.ReferenceSettings.Polarity == Polarity.ON)
            {
                result = !result;
            }
            return result;
        }
        /// <summary>
        /// Passes when the reflector peak is strong enough: at or above Reflector.Amplitude when
        /// hysteresis is zero. With positive hysteresis, amplitudes at or above min pass and those
        /// from Reflector.Amplitude up to min hold. With negative hysteresis, amplitudes at or
        /// above Reflector.Amplitude pass and those from min up to it hold.
        /// </summary>
        public bool GetMifreStatus(bool lastResult, SensorSettings originalSensorSettings, 
            PeakInfo mifrePeakInfo)
        {
            bool result = false;
            ReferenceSettings ReferenceSet = originalSensorSettings.SignalStrengthSettings.ReferenceSettings;
            double hysteresis = Helper.GetDisplayHysteresis(ReferenceSet.Reflector.Hysteresis);
            double max = ReferenceSet.Reflector.Amplitude;
            // min is computed even for zero hysteresis, where no branch reads it.
            double min = Helper.CaculatePointHysteresis(max, hysteresis);
            if (hysteresis == 0)
            {
                if (max <= mifrePeakInfo.Amplitude)
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
            }
            else if (hysteresis > 0)
            {
                if (min <= mifrePeakInfo.Amplitude)  
                {
                    result = true;
                }
                else if (max <= mifrePeakInfo.Amplitude)
                {
                    // In the hold band, lastResult is flipped when Polarity is ON because
                    // UpdateMifreOutputStatus flips its combined result again afterwards.
                    if (originalSensorSettings.SignalStrengthSettings.ReferenceSettings.Polarity == Polarity.ON)
                    {
                        result = !lastResult;
                    }
                    else
                    {
                        result = lastResult;
                    }
                }
                else
                {
                    result = false;
                }
            }
            else if (hysteresis < 0)
            {
                if (max <= mifrePeakInfo.Amplitude)//max
                {
                    result = true;
                }
                else if (min <= mifrePeakInfo.Amplitude)  
                {
                    if (originalSensorSettings.SignalStrengthSettings.ReferenceSettings.Polarity == Polarity.ON)
                    {
                        result = !lastResult;
                    }
                    else
                    {
                        result = lastResult;
                    }
                }
                else
                {
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// Mirrors GetMifreStatus for the shield peak: the check passes when the peak is weak and
        /// fails when it is strong. Held values are handled the same way, flipped when Polarity is
        /// ON. Example with Shield.Amplitude 30 and positive hysteresis giving 35: 25 passes, 32
        /// holds lastResult, 36 fails.
        /// </summary>
        public bool GetShieldStatus(bool lastResult, SensorSettings originalSensorSettings, 
            PeakInfo shieldPeakInfo)
        {
            bool result = false;
            ReferenceSettings ReferenceSet = originalSensorSettings.SignalStrengthSettings.ReferenceSettings;
            double hysteresis = Helper.GetDisplayHysteresis(ReferenceSet.Shield.Hysteresis);
            double max = ReferenceSet.Shield.Amplitude;
            double min = Helper.CaculatePointHysteresis(max, hysteresis);
            if(hysteresis == 0)
            {
                if (shieldPeakInfo.Amplitude <= max)
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
            }
            else if (hysteresis > 0)
            {
                if (min <= shieldPeakInfo.Amplitude) 
                {
                    result = false;
                }
                else if (max <= shieldPeakInfo.Amplitude)
                {
                    if (originalSensorSettings.SignalStrengthSettings.ReferenceSettings.Polarity == Polarity.ON)
                    {
                        result = !lastResult;
                    }
                    else
                    {
                        result = lastResult;
                    }
                }
                else
                {
                    result = true;
                }
            }
            else if(hysteresis < 0)
            {
                if (max <= shieldPeakInfo.Amplitude) 
                {
                    result = false;
                }
                else if (min <= shieldPeakInfo.Amplitude)
                {
                    if (originalSensorSettings.SignalStrengthSettings.ReferenceSettings.Polarity == Polarity.ON)
                    {
                        result = !lastResult;
                    }
                    else
                    {
                        result = lastResult;
                    }
                }
                else
                {
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the caller's line list for OutputType.Line and the curve list for any other
        /// type, as the same reference, so a null list comes back as null and callers check for it.
        /// </summary>
        private List<PeakInfo> GetPeakPointsList(OutputType type, List<PeakInfo> stLinePointList, 
            List<PeakInfo> stCurvePointList)
        {
            List<PeakInfo> stPeakPointList = new List<PeakInfo>();
            if (type == OutputType.Line)
            {
                stPeakPointList = stLinePointList;
            }
            else
            {
                stPeakPointList = stCurvePointList;
            }

            return stPeakPointList;
        }
        /// <summary>
        /// A linear scan that returns the first item whose Distance equals the peak's exactly, as a
        /// double compare with no tolerance, or null when none does. Passing a null list throws,
        /// and every caller in this class checks for null first.
        /// </summary>
        public PeakInfo GetHysteresisPoint(PeakInfo peakInfo, List<PeakInfo> hysteresisList)
        {
            PeakInfo hysteresisPointInfo = null;
            foreach (PeakInfo item in hysteresisList)
            {
                if (item.Distance == peakInfo.Distance)
                {
                    hysteresisPointInfo = item;
                    break;
                }
            }
            return hysteresisPointInfo;
        }


    }
}
