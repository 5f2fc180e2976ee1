/*
 * Turns sensor settings and incoming signal frames into the data behind the comparison chart.
 * CreateOriginalAndModifySeries fills paired original and modified series: set points, ranges,
 * peak-search bounds, reference blocks, signal-strength lines and amplitude lines. The two
 * ShowSignalDataInChart overloads read one frame, either raw bytes or a WaveformEntity. Each
 * stores the frame in shared fields, builds createdSensorEntity and calls
 * ShowImmediateSignalInChart. The frame path also keeps PreviousErrorState between calls, so a
 * frame that follows an error first calls InvokeSafeShowHideSeries. DrawEllipse turns a data point
 * or a peak into pixels and paints a small red dot during chart painting.
 */
using System.Collections.Generic;
using System.Windows.Forms.DataVisualization.Charting;
using RadarSensorEntity.Entities.Signal;
using GlobalReference.Enums;
using GlobalReference;
using System;
using System.Threading.Tasks;
using InterfaceImplement.Implement;
using RadarSensorCommunication.Command;
using System.Timers;
using System.Security.Principal;

using System.Runtime.CompilerServices;
using System.Drawing;
using RadarSensorEntity;

namespace TabSensorDataView.Handler
{
    public partial class TabSensorDataViewlHandler : CommonInterface
    {
        #region CreateData

        /// <summary>
        /// 畫面一進來時，會去要兩個點位算出兩條線的位置。
        /// </summary>
        void CreateOriginalAndModifySeries()
        {
            // 繪製SetPoint1以及SetPoint2點位
            // 一條sensor data傳進來，需要六條線，采用「Original vs Modify」("原設定" vs "變更後") 兩種顯示方式，所以是六條線，再這之中有兩輛方式，一種是SetPoint1 & SeetPoint2，一種是range。在之中又分兩種，一種是RebootMode，AutoTeachMode and ReTeach一種是OthersMode
            CreateSetPoints(originalSensorSettings.OUT1Settings.SetPoint1, 0, originalSensorSettings.DisplayUnitTypeIndex, out1SetPoint1List, "SetValue1");
            // Each series is built twice, once from originalSensorSettings and once from
            // modifiedSensorSettings, and each copy goes into its own list. The second argument is
            // 0 for every single set point, and the last argument names the series.
            CreateSetPoints(modifiedSensorSettings.OUT1Settings.SetPoint1, 0, modifiedSensorSettings.DisplayUnitTypeIndex, out1SetPoint1ModifyList, "ModifySetValue1");
            CreateSetPoints(originalSensorSettings.OUT1Settings.SetPoint2, 0, originalSensorSettings.DisplayUnitTypeIndex, out1SetPoint2List, "SetValue1Down");
            CreateSetPoints(modifiedSensorSettings.OUT1Settings.SetPoint2, 0, modifiedSensorSettings.DisplayUnitTypeIndex, out1SetPoint2ModifyList, "ModifySetValue1Down");

            // A range series takes both set points of the output as its two bounds, so it spans
            // the gap between SetPoint1 and SetPoint2.
            CreateRangePoints(originalSensorSettings.OUT1Settings.SetPoint1, originalSensorSettings.OUT1Settings.SetPoint2, originalSensorSettings.DisplayUnitTypeIndex, out1SetPointRangeList, "SetValue1Range");
            CreateRangePoints(modifiedSensorSettings.OUT1Settings.SetPoint1, modifiedSensorSettings.OUT1Settings.SetPoint2, modifiedSensorSettings.DisplayUnitTypeIndex, out1SetPointRangeModifyList, "ModifySetValue1Range");

            // OUT2 uses the same pattern as OUT1: two single set points per version, then one
            // range per version.
            CreateSetPoints(originalSensorSettings.OUT2Settings.SetPoint1, 0, originalSensorSettings.DisplayUnitTypeIndex, out2SetPoint1List, "SetValue2");
            CreateSetPoints(modifiedSensorSettings.OUT2Settings.SetPoint1, 0, modifiedSensorSettings.DisplayUnitTypeIndex, out2SetPoint1ModifyList, "ModifySetValue2");
            CreateSetPoints(originalSensorSettings.OUT2Settings.SetPoint2, 0, originalSensorSettings.DisplayUnitTypeIndex, out2SetPoint2List, "SetValue2Down");
            CreateSetPoints(modifiedSensorSettings.OUT2Settings.SetPoint2, 0, modifiedSensorSettings.DisplayUnitTypeIndex, out2SetPoint2ModifyList, "ModifySetValue2Down");

            CreateRangePoints(originalSensorSettings.OUT2Settings.SetPoint1, originalSensorSettings.OUT2Settings.SetPoint2, originalSensorSettings.DisplayUnitTypeIndex, out2SetPointRangeList, "SetValue2Range");
            CreateRangePoints(modifiedSensorSettings.OUT2Settings.SetPoint1, modifiedSensorSettings.OUT2Settings.SetPoint2, modifiedSensorSettings.DisplayUnitTypeIndex, out2SetPointRangeModifyList, "ModifySetValue2Range");

            // The peak-search start and end go through the same set-point and range builders, so
            // the search window is drawn like an output range.
            CreateSetPoints(originalSensorSettings.ServiceSettings.PeakSearchStart, 0, originalSensorSettings.DisplayUnitTypeIndex, peakSearchRangeStartList, "PeakSearchRangeStart");
            CreateSetPoints(modifiedSensorSettings.ServiceSettings.PeakSearchStart, 0, modifiedSensorSettings.DisplayUnitTypeIndex, peakSearchRangeStartModifyList, "ModifyPeakSearchRangeStart");
            CreateSetPoints(originalSensorSettings.ServiceSettings.PeakSearchEnd, 0, originalSensorSettings.DisplayUnitTypeIndex, peakSearchRangeEndList, "PeakSearchRangeEnd");
            CreateSetPoints(modifiedSensorSettings.ServiceSettings.PeakSearchEnd, 0, modifiedSensorSettings.DisplayUnitTypeIndex, peakSearchRangeEndModifyList, "ModifyPeakSearchRangeEnd");

            CreateRangePoints(originalSensorSettings.ServiceSettings.PeakSearchStart, originalSensorSettings.ServiceSettings.PeakSearchEnd, originalSensorSettings.DisplayUnitTypeIndex, peakSearchRangeList, "PeakSearchRange");
            CreateRangePoints(modifiedSensorSettings.ServiceSettings.PeakSearchStart, modifiedSensorSettings.ServiceSettings.PeakSearchEnd, modifiedSensorSettings.DisplayUnitTypeIndex, peakSearchRangeModifyList, "ModifyPeakSearchRange");

            // Reference-signal overlays are only built when the modified settings use NormCurve
            // output.
            if (modifiedSensorSettings.SignalStrengthSettings.OutputMode == SignalStrengthOutMode.NormCurve)
            {
                //加上畫原始設定與修改後參考訊號
                if (!modifiedSensorSettings.IsShowShieldAmplitude)
                {
                    // The modified shield overlay is shown only if the user enabled it and the
                    // reflector distance or the shield amplitude differs from the original. When
                    // nothing changed, only the original line is visible.
                    seriesModifyShieldAmplitude.Enabled = false;
                }
                else if (originalSensorSettings.SignalStrengthSettings.ReferenceSettings.ReflectorDistance != modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings.ReflectorDistance ||
                    originalSensorSettings.SignalStrengthSettings.ReferenceSettings.Shield.Amplitude != modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings.Shield.Amplitude)
                {
                    seriesModifyShieldAmplitude.Enabled = true;
                }
                else
                {
                    seriesModifyShieldAmplitude.Enabled = false;
                }

                // The modified reflector overlay uses the same rule, but compares the reflector
                // amplitude in place of the shield amplitude.
                if (!modifiedSensorSettings.IsShowReflectorAmplitude)
                {
                    seriesModifyReflectorAmplitude.Enabled = false;
                }
                else if (originalSensorSettings.SignalStrengthSettings.ReferenceSettings.ReflectorDistance != modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings.ReflectorDistance ||
                    originalSensorSettings.SignalStrengthSettings.ReferenceSettings.Reflector.Amplitude != modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings.Reflector.Amplitude)
                {
                    seriesModifyReflectorAmplitude.Enabled = true;
                }
                else
                {
                    seriesModifyReflectorAmplitude.Enabled = false;
                }

                // Stored reflector distances are in the UnitTypeIndex.Milliseconds unit, and both
                // versions are converted into the modified display unit so they share one X axis.
                double originalReflectorDistance = Helper.GetValueByUnitType(UnitTypeIndex.Milliseconds, modifiedSensorSettings.DisplayUnitTypeIndex, originalSensorSettings.SignalStrengthSettings.ReferenceSettings.ReflectorDistance);
                double modifiedReflectorDistance = Helper.GetValueByUnitType(UnitTypeIndex.Milliseconds, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings.ReflectorDistance);
                CreateReflectorAmplitudeList(originalReflectorDistance, originalSensorSettings.SignalStrengthSettings.ReferenceSettings.Reflector.Amplitude, seriesReflectorAmplitude, reflectorAmplitudeList);
                CreateReflectorAmplitudeList(modifiedReflectorDistance, modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings.Reflector.Amplitude, seriesModifyReflectorAmplitude, reflectorAmplitudeModifyList);

                // The shield amplitude is passed as both the minimum and the maximum, so the
                // shield line is flat at that amplitude.
                CreateSignalStrengthList(originalReflectorDistance, originalSensorSettings.SignalStrengthSettings.ReferenceSettings.Shield.Amplitude, originalSensorSettings.SignalStrengthSettings.ReferenceSettings.Shield.Amplitude, seriesShieldAmplitude, shieldAmplitudeList);
                CreateSignalStrengthList(modifiedReflectorDistance, modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings.Shield.Amplitude, modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings.Shield.Amplitude, seriesModifyShieldAmplitude, shieldAmplitudeModifyList);

                //draw the reference block.
                DrawReferenceBlock();

            }

            // In Active mode the filter amplitude is passed as both ends of the line. The modified
            // line still reads the original ServiceSettings, as the call stands.
            if(OriginalSensorEntity !=null && modifiedSensorSettings.SignalStrengthSettings.OutputMode == SignalStrengthOutMode.Active)
            {
                signalStrengthLineList = CreateSignalStrengthLineList(OriginalSensorEntity.RawDataChartXList, originalSensorSettings.SignalStrengthSettings.Filter.Amplitude, originalSensorSettings.SignalStrengthSettings.Filter.Amplitude, originalSensorSettings.ServiceSettings, seriesSignalStrengthLine);
                signalStrengthLineModifyList = CreateSignalStrengthLineList(OriginalSensorEntity.RawDataChartXList, modifiedSensorSettings.SignalStrengthSettings.Filter.Amplitude, modifiedSensorSettings.SignalStrengthSettings.Filter.Amplitude, originalSensorSettings.ServiceSettings, seriesModifySignalStrengthLine);

                // Both line lists must be assigned before the positions are calculated.
                CalcuateLinePosition();
            }

            //画线
            if (OriginalSensorEntity != null && modifiedSensorSettings.SignalStrengthSettings.IsLineOutput)
            {              
                signalStrengthLineList = CreateSignalStrengthLineList(OriginalSensorEntity.RawDataChartXList, originalSensorSettings.SignalStrengthSettings.Min.Amplitude, originalSensorSettings.SignalStrengthSettings.Max.Amplitude, originalSensorSettings.ServiceSettings, seriesSignalStrengthLine);
                signalStrengthLineModifyList = CreateSignalStrengthLineList(OriginalSensorEntity.RawDataChartXList, modifiedSensorSettings.SignalStrengthSettings.Min.Amplitude, modifiedSensorSettings.SignalStrengthSettings.Max.Amplitude, modifiedSensorSettings.ServiceSettings, seriesModifySignalStrengthLine);

                CalcuateLinePosition();                
            }

            //画三条线
            if (OriginalSensorEntity != null && modifiedSensorSettings.SignalStrengthSettings.IsCurveOutput)
            {
                // The curve lists take the whole settings object, and their X values come from the
                // last frame's depth labels. With no frame received yet, OriginalSensorEntity is
                // null and none of these line or curve blocks run.
                signalStrengthCurveList = CreateSignalStrengthCurveList(OriginalSensorEntity.RawDataChartXList, originalSensorSettings, seriesSignalStrengthCurve);
                signalStrengthCurveModifyList = CreateSignalStrengthCurveList(OriginalSensorEntity.RawDataChartXList, modifiedSensorSettings, seriesModifySignalStrengthCurve);

                CalcuateCurvePosition();
            }


            // Every branch below assigns the filter amplitude, so the line's height is the filter
            // amplitude whatever the output mode.
            double originalAmplitudeFilterAmplitude = originalSensorSettings.SignalStrengthSettings.Filter.Amplitude;
            if (modifiedSensorSettings.SignalStrengthSettings.OutputMode != SignalStrengthOutMode.Active)
            {
                if (modifiedSensorSettings.SignalStrengthSettings.OutputMode == SignalStrengthOutMode.NormCurve)
                {
                    originalAmplitudeFilterAmplitude = originalSensorSettings.SignalStrengthSettings.Filter.Amplitude;
                }
                else
                {
                    originalAmplitudeFilterAmplitude = originalSensorSettings.SignalStrengthSettings.Filter.Amplitude;
                }
            }
            // The original filter line runs across the whole service interval, from IntervalMin to
            // IntervalMax.
            CreateAmplitudeLineList(originalAmplitudeFilterAmplitude, originalSensorSettings.ServiceSettings.IntervalMin, originalSensorSettings.ServiceSettings.IntervalMax, seriesAmplitudeFilter, amplitudeFilterList);

            double modifyAmplitudeFilterAmplitude = modifiedSensorSettings.SignalStrengthSettings.Filter.Amplitude;
            if (modifiedSensorSettings.SignalStrengthSettings.OutputMode != SignalStrengthOutMode.Active)
            {
                if (modifiedSensorSettings.SignalStrengthSettings.OutputMode == SignalStrengthOutMode.NormCurve)
                {
                    modifyAmplitudeFilterAmplitude = modifiedSensorSettings.SignalStrengthSettings.Filter.Amplitude;
                }
                else
                {
                    modifyAmplitudeFilterAmplitude = modifiedSensorSettings.SignalStrengthSettings.Filter.Amplitude;
                }
            }
            // The modified filter line takes the modified amplitude but uses the original interval
            // bounds for its extent.
            CreateAmplitudeLineList(modifyAmplitudeFilterAmplitude, originalSensorSettings.ServiceSettings.IntervalMin, originalSensorSettings.ServiceSettings.IntervalMax, seriesModifyAmplitudeFilter, amplitudeFilterModifyList);

            //誤差值
            double originalAmplitudeMinAmplitude = originalSensorSettings.SignalStrengthSettings.Lower.Amplitude;
            // The lower-amplitude lines run only across the peak-search window, and each version
            // uses its own start and end.
            CreateAmplitudeLineList(originalAmplitudeMinAmplitude, originalSensorSettings.ServiceSettings.PeakSearchStart, originalSensorSettings.ServiceSettings.PeakSearchEnd, seriesAmplitudeLower, amplitudeLowerList);

            double modifyAmplitudeMinAmplitude = modifiedSensorSettings.SignalStrengthSettings.Lower.Amplitude;
            CreateAmplitudeLineList(modifyAmplitudeMinAmplitude, modifiedSensorSettings.ServiceSettings.PeakSearchStart, modifiedSensorSettings.ServiceSettings.PeakSearchEnd, seriesModifyAmplitudeLower, amplitudeLowerModifyList);

        }

        /// <summary>
        /// 繪製參考物範圍
        /// </summary>
        void DrawReferenceBlock()
        {
            // These distances stay in the stored unit, because CreateReferenceBlock converts them
            // to the display unit itself.
            double originalReflectorDistance = originalSensorSettings.SignalStrengthSettings.ReferenceSettings.ReflectorDistance;
            double modifyReflectorDistance = modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings.ReflectorDistance;
            // The chart's X-axis edges are in the display unit, so they are converted back to the
            // stored unit first. CreateReferenceBlock can then convert every bound the same way.
            double rangeMin = Helper.GetValueByUnitType(modifiedSensorSettings.DisplayUnitTypeIndex, UnitTypeIndex.Milliseconds, GetAxisXMinOfChart());
            double rangeMax = Helper.GetValueByUnitType(modifiedSensorSettings.DisplayUnitTypeIndex, UnitTypeIndex.Milliseconds, GetAxisXMaxOfChart());

            // The vertical reflector-distance markers are built for both versions before the
            // blocks that start or end at that distance.
            CreateReflectorDistanceList(originalReflectorDistance, seriesReflectorDistance, reflectorDistanceList);
            CreateReflectorDistanceList(modifyReflectorDistance, seriesModifyReflectorDistance, reflectorDistanceModifyList);

            // The reflector block spans from the reflector distance to the right edge of the axis,
            // and vertically from the reflector amplitude to the top of the Y axis.
            CreateReferenceBlock(
                 seriesRadarReflectorRange
              , seriesReflectorAmplitude
              , originalReflectorDistance
              , rangeMax
              , originalSensorSettings.SignalStrengthSettings.ReferenceSettings.Reflector.Amplitude
              , GetAxisYMaxOfChart());

            CreateReferenceBlock(
                  seriesModifyRadarReflectorRange
              , seriesModifyReflectorAmplitude
              , modifyReflectorDistance
              , rangeMax
              , modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings.Reflector.Amplitude
              , GetAxisYMaxOfChart());

            // The shield block is the mirror image: from the left edge of the axis to the
            // reflector distance, and from the bottom of the Y axis up to the shield amplitude.
            // For example, with a reflector at 5 and an X axis of 0 to 20, the shield block covers
            // 0 to 5 and the reflector block covers 5 to 20.
            CreateReferenceBlock(
                  seriesRadarShieldRange
              , seriesShieldAmplitude
              , rangeMin
              , originalReflectorDistance
              , GetAxisYMinOfChart()
              , originalSensorSettings.SignalStrengthSettings.ReferenceSettings.Shield.Amplitude);

            CreateReferenceBlock(
                 seriesModifyRadarShieldRange
              , seriesModifyShieldAmplitude
              , rangeMin
              , modifyReflectorDistance
              , GetAxisYMinOfChart()
              , modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings.Shield.Amplitude);

        }
        /// <summary>
        /// 繪製參考物範圍
        /// </summary>
        public void CreateReferenceBlock(Series rangeSeries, Series lineSeries, double minDistance, double maxDistance, double minValues, double maxValues)
        {
            // 計算距離的image座標
            double min = Helper.GetValueByUnitType(UnitTypeIndex.Milliseconds, modifiedSensorSettings.DisplayUnitTypeIndex, minDistance);
            // minDistance and maxDistance arrive in the stored unit and are turned into
            // display-unit X values here.
            double max = Helper.GetValueByUnitType(UnitTypeIndex.Milliseconds, modifiedSensorSettings.DisplayUnitTypeIndex, maxDistance);

            // The block is rebuilt from scratch on each call. It has two points that share the
            // same pair of Y values, which describes a rectangle-like band between min and max.
            rangeSeries.Points.Clear();
            rangeSeries.Points.AddXY(min, minValues, maxValues);
            rangeSeries.Points.AddXY(max, minValues, maxValues);

            // The block follows its line's visibility, so a hidden modified line also hides its
            // band.
            rangeSeries.Enabled = lineSeries.Enabled;
        }


        /// <summary>
        /// 繪製紅色的點
        /// </summary>
        protected void DrawEllipse(DataPoint dp, ChartArea ca, ChartPaintEventArgs e)
        {
            // 将横坐标和纵坐标转换为坐标
            int pxX = (int)ca.AxisX.ValueToPixelPosition(dp.XValue);
            // The axes convert data values into pixel positions for the current paint pass. Only
            // the first Y value of the point is used.
            int pxY = (int)ca.AxisY.ValueToPixelPosition(dp.YValues[0]);
            // Each dot is filled with a new red solid brush.
            System.Drawing.SolidBrush b = new System.Drawing.SolidBrush(System.Drawing.Color.Red);

            //直線座標與圓形座標位置扣除參數相對應。
            int width = 5;
            //繪畫圖層
            e.ChartGraphics.Graphics.FillEllipse(b, pxX - width / 2, pxY - width, width, width);
        }
        /// <summary>
        /// 繪製紅色的點
        /// </summary>
        protected void DrawEllipse(PeakInfo peakInfo, ChartPaintEventArgs e)
        {
            // Peak distances are stored in the Milliseconds unit and must be converted to the
            // display unit before mapping to pixels. The shared chartArea field supplies the axes.
            double displayPeakDistance = Helper.GetValueByUnitType(UnitTypeIndex.Milliseconds, modifiedSensorSettings.DisplayUnitTypeIndex, peakInfo.Distance);

            // 将横坐标和纵坐标转换为坐标
            int pxX = (int)chartArea.AxisX.ValueToPixelPosition(displayPeakDistance);
            // The peak's amplitude is used directly as the Y value, with no scaling.
            int pxY = (int)chartArea.AxisY.ValueToPixelPosition(peakInfo.Amplitude);
            System.Drawing.SolidBrush b = new System.Drawing.SolidBrush(System.Drawing.Color.Red);

            //直線座標與圓形座標位置扣除參數相對應。
            int width = 5;
            //繪畫圖層
            e.ChartGraphics.Graphics.FillEllipse(b, pxX - width / 2, pxY - width, width, width);
        }

        #endregion


        /// <summary>
        /// 取得控制項
        /// </summary>
        public override Object GetControl()
        {
            // Returns the control held in tabSensorDataViewControl, typed as object.
            return tabSensorDataViewControl;
        }

        #region Show signal data In Chart

        /// <summary>
        /// 顯示訊號資料到界面
        /// </summary>
        /// <param name="signalData">訊號資料</param>
        private void ShowSignalDataInChart(byte[] signalData, bool isErrorOccured = false)
        {
            // 設定未初始化的話，不繪製
            if (!originalSensorSettings.IsInitialized) return;

            //錯誤發生時，訊號歸0，控制items介面
            if (isErrorOccured)
            {
                // On error no frame data is parsed; the UI is told through the callback and
                // nothing else changes.
                ChangedCallBack("ERROR_OCCURED", null);
                return;
            }

            // 初始值重設
            currentRowIndex = 0;
            // splitLen skips the leading "index" label in the X list. timestampLen skips the first
            // 20 bytes of signalData, so sample j is the byte at j + 20.
            int splitLen = 1;
            int timestampLen = 20;
            List<PeakInfo> peakInfoList = GetPeakInfoList(signalData);
            // The first peak's amplitude is read before filtering, so it stays as the fallback
            // scale when the filter removes every peak. GetPeakInfoList must therefore return at
            // least one entry.
            double peakInfoListFirstAmplitude = peakInfoList[0].Amplitude;
            // Peaks are kept only if their distance is not 0 and their amplitude is at or above
            // the original filter amplitude.
            peakInfoList = peakInfoList.FindAll(item => item.Distance != 0 && item.Amplitude >= (double)originalSensorSettings.SignalStrengthSettings.Filter.Amplitude);
            if (peakInfoList.Count > 0)
            {
                peakInfoListFirstAmplitude = peakInfoList[0].Amplitude;
            }

            //选置参数如果是[回波/参考物的比值]
            if (peakInfoList.Count != 0)
            {
                // In NormCurve mode the interval is split at the reflector distance, and each side
                // is passed to UpdatePeakInfoList on its own. Other modes pass the whole interval
                // at once.
                if (originalSensorSettings.SignalStrengthSettings.OutputMode == SignalStrengthOutMode.NormCurve)
                {
                    // 反射體的距離設定值。
                    double reflectorDistance = originalSensorSettings.SignalStrengthSettings.ReferenceSettings.ReflectorDistance;

                    // 最小值到反射体之间的peakInfo count。
                    UpdatePeakInfoList(peakInfoList, originalSensorSettings.ServiceSettings.IntervalMin, reflectorDistance);

                    //反射体到最大值之间的peakInfo count。
                    UpdatePeakInfoList(peakInfoList, reflectorDistance, originalSensorSettings.ServiceSettings.IntervalMax);
                }
                else //选项参数有选以下3项其中一项
                {
                    // 找出区间
                    UpdatePeakInfoList(peakInfoList, originalSensorSettings.ServiceSettings.IntervalMin, originalSensorSettings.ServiceSettings.IntervalMax);
                }
            }

            #region 資訊建構

            // 步進大小
            double stepLen = (originalSensorSettings.ServiceSettings.IntervalMax - originalSensorSettings.ServiceSettings.IntervalMin) / 200;

            // The X axis always has 200 steps. For example, IntervalMin 0.5 and IntervalMax 10.5
            // give stepLen (10.5 - 0.5) / 200 = 0.05.
            double[] depths = Helper.GetDepth(originalSensorSettings.ServiceSettings.IntervalMin, stepLen, 200);

            // xList starts with the "index" label and then holds the 200 depths as strings, so
            // depth labels sit at indexes 1 to 200.
            List<string> xList = new List<string>() { "index" };
            foreach (double d in depths)
            {
                float shortD = (float)d;
                xList.Add(Convert.ToString(shortD));
            }

            // 建構訊號資料
            SensorEntity sensorEntity = new SensorEntity();
            sensorEntity.StepLength = (float)stepLen;
            sensorEntity.RawDataChartXList = xList;
            // The "g" format gives the general short date and short time of the current culture.
            sensorEntity.RawDataChartYTimerList.Add(DateTime.Now.ToString("g"));

            //用以找出「回波」資料位置
            int maxRawAmplitude = -1;

            // Each kept peak is matched to the sample whose depth label is nearest to its
            // MonitoringDistance.
            if (peakInfoList.Count > 0)
            {
                for (int i = 0; i < peakInfoList.Count; i++)
                {
                    // The search starts with IntervalMax as the tolerance, so a sample counts only
                    // if it is closer than that. The strict less-than keeps the earliest sample
                    // when two are equally near.
                    double min = originalSensorSettings.ServiceSettings.IntervalMax;
                    for (int j = 0; j < (signalData.Length - timestampLen); j++)
                    {
                        double d = Convert.ToDouble(sensorEntity.RawDataChartXList[j + splitLen]);
                        if (Math.Abs(d - peakInfoList[i].MonitoringDistance) < min)
                        {
                            min = Math.Abs(d - peakInfoList[i].MonitoringDistance);
                            //找出PeakInfo在訊號字串中的位置
                            peakInfoList[i].ColumnIndex = j;
                            //找出「回波」对应訊號字串中最大值(遇到重複時覆蓋)
                            if (i == 0)
                            {
                                // Only the first peak sets maxRawAmplitude. It ends as the raw
                                // byte at that peak's best-matching sample.
                                maxRawAmplitude = signalData[j + timestampLen];
                            }
                        }
                    }
                }
            }
            else
            {
                //「回波」对应訊號字串中最大值
                for (int j = 0; j < (signalData.Length - timestampLen); j++)
                {
                    // With no peaks left, the largest raw byte across all samples is used, and the
                    // -1 start means any byte replaces it.
                    if (signalData[j + timestampLen] > maxRawAmplitude)
                    {
                        maxRawAmplitude = signalData[j + timestampLen];
                    }
                }
            }

            //最佳化座標位置顯示
            double showRateByDisplay = peakInfoListFirstAmplitude / maxRawAmplitude;
            List<int> peakRealIndexList = new List<int>();
            signalSensorPointList = new List<SensorPoint>();

            for (int j = 0; j < (signalData.Length - timestampLen); j++)
            {
                double d = Convert.ToDouble(sensorEntity.RawDataChartXList[j + splitLen]);
                // The short cast drops any fractional part of the scaled value.
                double ad = (short)(signalData[j + timestampLen] * showRateByDisplay);
                signalSensorPointList.Add(new SensorPoint(d, ad));
            }

            #endregion

            // 繪製距離 （x）
            // 繪製透過訊號取得 (y)
            // 繪製腳位與標記腳位
            ChangedCallBack("PEAK_INFO", peakInfoList.FindAll(item => item.IsDisplay));

            // The new entity replaces the previous frame's entity, and later curve and line
            // builders read their X values from it.
            OriginalSensorEntity = sensorEntity;

            // 清除資料。
            dicPeakList.Clear();
            dicRealPeakList.Clear();
            dicSignalSensorPointList.Clear();

            // 獲取峰值列表，並將其添加到對應的字典中。
            for (int j = 0; j < peakInfoList.Count; j++)
            {
                // The sample index stored in ColumnIndex for each peak is collected in peak order.
                peakRealIndexList.Add(peakInfoList[j].ColumnIndex);
            }

            // 將峰值列表添加到對應的字典中。
            dicPeakList.Add(dicPeakList.Count, peakRealIndexList);
            dicRealPeakList.Add(dicRealPeakList.Count, peakInfoList);
            dicSignalSensorPointList.Add(dicSignalSensorPointList.Count, signalSensorPointList);

            // The entity handed on for drawing is assembled with the dictionaries and steps,
            // together with the original interval bounds, before ShowImmediateSignalInChart is
            // called.
            createdSensorEntity = new SensorEntity
            {
                DicPeakList = dicPeakList,
                DicRealPeakList = dicRealPeakList,
                DicAmplitudeList = dicSignalSensorPointList,
                RangeLength = OriginalSensorEntity.RangeLength,
                StepLength = OriginalSensorEntity.StepLength,
            };
            createdSensorEntity.SensorSettings.ServiceSettings.IntervalMin = originalSensorSettings.ServiceSettings.IntervalMin;
            createdSensorEntity.SensorSettings.ServiceSettings.IntervalMax = originalSensorSettings.ServiceSettings.IntervalMax;

           ShowImmediateSignalInChart();

        }

        /// <summary>
        /// 顯示訊號資料到界面
        /// </summary>
        /// <param name="entity">訊號資料</param>
        private void ShowSignalDataInChart(object entity)
        {
            // 設定未初始化的話，不繪製
            if (!originalSensorSettings.IsInitialized)
            {
                // sparse mode底線畫法
                baseLineTopList = new List<SensorPoint>();
                // Without initialized settings, only the four sparse baseline lists are reset to
                // empty, and nothing else from the frame is used.
                baseLineTopHysList = new List<SensorPoint>();
                baseLineBottomList = new List<SensorPoint>();
                baseLineBottomHysList = new List<SensorPoint>();
                return;
            }

            // 初始值重設
            currentRowIndex = 0;

            // 將訊號強度實體轉成訊號強度
            WaveformEntity signalStrengthEntity = (WaveformEntity)entity;

            //是否為 sparse or object detection mode
            bool hasPeakInfo1 = (signalStrengthEntity.PeakInfo1.AmplitudeMax == 0 && signalStrengthEntity.PeakInfo1.AmplitudeMin == 0 );

            // On an error frame the chart is refreshed with whatever was stored last and the error
            // is reported. The state is then saved so the next good frame can restore the series.
            if (signalStrengthEntity.ErrorState == ErrorState.Error)
            {
                ShowImmediateSignalInChart();
                ChangedCallBack("ERROR_OCCURED", null);
                PreviousErrorState = signalStrengthEntity.ErrorState;
                return;
            }

            // 确保在模式 0 或模式 2 下，如果误差出现在之前，正确支持图表可见性。
            if(PreviousErrorState == ErrorState.Error)
            {
                // A good frame right after an error first calls InvokeSafeShowHideSeries, before
                // any new data is built.
                InvokeSafeShowHideSeries();
            }

            // PreviousErrorState must be updated after the check above, or the restore step would
            // never see the earlier error.
            PreviousErrorState = signalStrengthEntity.ErrorState;

            // 創建一個peak列表，將當前幀的所有峰值存儲在這裡。
            dicRealPeakList = new Dictionary<int, List<PeakInfo>>();
            // Peaks are stored under key 0 of a new dictionary for this frame only.
            dicRealPeakList.Add(dicRealPeakList.Count, GetRealPeakInfoList(signalStrengthEntity));

            // Wave sample i is paired with xList[i + 1], which is the depth label after "index".
            int splitLen = 1; //raw data傳過去以後，position直接接在raw data前面，要把position拿掉再繪製
            
            double intervalMax = originalSensorSettings.ServiceSettings.IntervalMax;
            double intervalMin = originalSensorSettings.ServiceSettings.IntervalMin;

            // 計算步長
            double stepLen = (intervalMax - intervalMin) / 200;

            // The depth labels are built the same way as in the byte-array overload, with 200
            // steps between IntervalMin and IntervalMax.
            double[] depths = Helper.GetDepth(intervalMin, stepLen, 200);   //計算深度

            // 把x軸數值列出來
            List<string> xList = new List<string>() { "index" };
            foreach (double d in depths)
            {
                float shortD = (float)d;
                xList.Add(Convert.ToString(shortD));
            }

            // 構建圖表數據
            SensorEntity sensorEntity = new SensorEntity();
            sensorEntity.StepLength = (float)stepLen;
            sensorEntity.RawDataChartXList = xList;
            sensorEntity.RawDataChartYTimerList.Add(DateTime.Now.ToString("g"));

            // Outside sparse or object-detection mode, WaveData is drawn against the depth labels.
            // WaveData must be non-empty, because its first byte seeds the maximum.
            if (!originalSensorSettings.ActionSettings.IsSparseOrObjectDetectionMode()) //非 sparse or object detection mode 下
            {
                //用以找出「回波」資料最大值
                byte maxRawAmplitude = signalStrengthEntity.WaveData[0];

                for (int i = 1; i < signalStrengthEntity.WaveData.Length; i++)
                {
                    //找出「回波」对应訊號字串中最大值
                    if (signalStrengthEntity.WaveData[i] > maxRawAmplitude)
                    {
                        maxRawAmplitude = signalStrengthEntity.WaveData[i];
                    }
                }

                //最佳化座標位置顯示
                double showRateByDisplay = signalStrengthEntity.PeakInfo0.Amplitude / maxRawAmplitude;
                signalSensorPointList = new List<SensorPoint>();

                for (int i = 0; i < signalStrengthEntity.WaveData.Length; i++)
                {
                    double distance = Convert.ToDouble(sensorEntity.RawDataChartXList[i + splitLen]);
                    double amplitude = (short)(signalStrengthEntity.WaveData[i] * showRateByDisplay);
                    signalSensorPointList.Add(new SensorPoint(distance, amplitude));
                }
            }
            else        //sparse or object detection mode
            {
                // In sparse mode each byte maps linearly onto PeakInfo0's range from AmplitudeMin
                // to AmplitudeMax.
                int peakInfo0AMax = (int)signalStrengthEntity.PeakInfo0.AmplitudeMax;
                int peakInfo0AMin = (int)signalStrengthEntity.PeakInfo0.AmplitudeMin;
                int peakInfo0AMaxMinDis = peakInfo0AMax - peakInfo0AMin;

                // The sparse start point and step are stored in millimetres and are converted to
                // the Milliseconds unit. Their X positions therefore do not come from the depth
                // labels.
                double sparseStart = Helper.GetValueByUnitType(UnitTypeIndex.Millimeter, UnitTypeIndex.Milliseconds, originalSensorSettings.Sparse.StartPoint);
                double sparseStepLength = Helper.GetValueByUnitType(UnitTypeIndex.Millimeter, UnitTypeIndex.Milliseconds, originalSensorSettings.Sparse.StepLength);

                if (!hasPeakInfo1)
                {
                    // Only the list used by the current path is replaced. On the baseline path,
                    // signalSensorPointList keeps the previous frame's points.
                    signalSensorPointList = new List<SensorPoint>();
                }
                else
                {
                    //畫上下底線
                    baseLineTopList = new List<SensorPoint>();
                    baseLineTopHysList = new List<SensorPoint>();
                    baseLineBottomList = new List<SensorPoint>();
                    baseLineBottomHysList = new List<SensorPoint>();
                }

                //一般相位設置，訊號圖形為單一線段。
                if (!hasPeakInfo1)
                {
                    for (int i = 0; i < signalStrengthEntity.WaveData.Length; i++)
                    {
                        // The math is integer division. For example, with min 10, max 60 and byte
                        // 125, the value is 125 * 50 / 250 = 25, plus 10 = 35. Byte 250 reaches
                        // 60, and byte 3 gives 150 / 250 = 0, so it draws at 10.
                        double amplitude = peakInfo0AMin + (signalStrengthEntity.WaveData[i] * peakInfo0AMaxMinDis / 250);
                        signalSensorPointList.Add(new SensorPoint(sparseStart, amplitude));
                        sparseStart = sparseStart + sparseStepLength;

                    }
                }
                else
                {
                    //target回波的yValue 提供product去計算
                    double sparseAmplitude = originalSensorSettings.SignalStrengthSettings.Sparse.Amplitude;
                    double sparseHysteresis = originalSensorSettings.SignalStrengthSettings.Sparse.Hysteresis;

                    //畫上下底線
                    for (int i = 0; i < signalStrengthEntity.WaveData.Length; i++)
                    {
                        double amplitude = peakInfo0AMin + (signalStrengthEntity.WaveData[i] * peakInfo0AMaxMinDis / 250);
                        // A computed amplitude of 0 ends the whole method at once. The partly
                        // filled baselines stay in the fields, and the entity is not built for
                        // this frame.
                        if (amplitude == 0)
                        {
                            return;
                        }
                        double baseAmplitudeTop = amplitude + sparseAmplitude;
                        // The hysteresis line moves the top line back by sparseAmplitude *
                        // GetDisplayHysteresis(hysteresis) / 100 and then floors it. For example,
                        // with amplitude 40, sparseAmplitude 20 and a helper result of 10, the top
                        // line is 60 and its hysteresis line is 58.
                        double baseAmplitudeTopHyse = Math.Floor(baseAmplitudeTop - (sparseAmplitude * Helper.GetDisplayHysteresis(sparseHysteresis) / 100));

                        double baseAmplitudeBottom = amplitude - sparseAmplitude;
                        // The bottom is the mirror of the top. In the same example the bottom line
                        // is 20 and its hysteresis line is floor(20 + 2) = 22.
                        double baseAmplitudeBottomHyse = Math.Floor(baseAmplitudeBottom + (sparseAmplitude * Helper.GetDisplayHysteresis(sparseHysteresis) / 100));

                        baseLineTopList.Add(new SensorPoint(sparseStart, baseAmplitudeTop));
                        baseLineTopHysList.Add(new SensorPoint(sparseStart, baseAmplitudeTopHyse));
                        baseLineBottomList.Add(new SensorPoint(sparseStart, baseAmplitudeBottom));
                        baseLineBottomHysList.Add(new SensorPoint(sparseStart, baseAmplitudeBottomHyse));

                        // All four baselines share the same X value per sample, and X advances by
                        // one sparse step each time.
                        sparseStart = sparseStart + sparseStepLength;
                    }
                }

            }

            //觸發檢視用事件
            if (!hasPeakInfo1)
            {
                // NEW_WAVE_FORM_OUT_PUT is raised only on the single-trace path.
                ChangedCallBack("NEW_WAVE_FORM_OUT_PUT", signalStrengthEntity);
            }
            OriginalSensorEntity = sensorEntity;

            // The trace dictionary is rebuilt on every frame and holds one entry at key 0. On the
            // baseline path, that entry is the carried-over list.
            dicSignalSensorPointList = new Dictionary<int, List<SensorPoint>>();
            dicSignalSensorPointList.Add(dicSignalSensorPointList.Count, signalSensorPointList);

            if(hasPeakInfo1)
            {
                // The baseline dictionaries are rebuilt only on the baseline path. On the
                // single-trace path the previous dictionaries stay and are passed into the entity.
                dicSignalBaseUpSensorPointList = new Dictionary<int, List<SensorPoint>>();
                dicSignalBaseUpSensorPointList.Add(dicSignalBaseUpSensorPointList.Count, baseLineTopList);
                dicBaseLineUpHysList = new Dictionary<int, List<SensorPoint>>();
                dicBaseLineUpHysList.Add(dicBaseLineUpHysList.Count, baseLineTopHysList);

                dicSignalBaseBottomSensorPointList = new Dictionary<int, List<SensorPoint>>();
                dicSignalBaseBottomSensorPointList.Add(dicSignalBaseBottomSensorPointList.Count, baseLineBottomList);
                dicBaseLineBottomHysList = new Dictionary<int, List<SensorPoint>>();
                dicBaseLineBottomHysList.Add(dicBaseLineBottomHysList.Count, baseLineBottomHysList);
            }

            createdSensorEntity = new SensorEntity
            {
                DicRealPeakList = dicRealPeakList,
                DicAmplitudeList = dicSignalSensorPointList,
                DicBaseLineUpAmplitudeList = dicSignalBaseUpSensorPointList,
                DicBaseLineBottomAmplitudeList = dicSignalBaseBottomSensorPointList,
                RangeLength = OriginalSensorEntity.RangeLength,
                StepLength = OriginalSensorEntity.StepLength,
                DicBaseLineUpHysList = dicBaseLineUpHysList,
                DicBaseLineBottomHysList = dicBaseLineBottomHysList
            };
            // The interval bounds read at the start of this call are copied into the entity's
            // settings.
            createdSensorEntity.SensorSettings.ServiceSettings.IntervalMin = intervalMin;
            createdSensorEntity.SensorSettings.ServiceSettings.IntervalMax = intervalMax;


            // 確保繪圖不是空的。

            if (signalSensorPointList != null && signalSensorPointList.Count > 0)
            {
                // The chart is refreshed only when there are trace points. A frame whose list is
                // empty still replaces the stored entity.
                ShowImmediateSignalInChart();
            }



            // 由信號處理引發事件，強制重寄「當前動作下的訊號強度指令」，以獲得最新的 sparse 探測閾值。
            if (CommonInterface.SendGetSparseBaseLineCommand && originalSensorSettings.IsInitialized && originalSensorSettings.ActionSettings.IsSparseOrObjectDetectionMode())
            {
                // The sparse re-query runs on a worker task and is not awaited. The settings
                // button is disabled before the command and enabled again after it completes.
                Task.Run(async () =>
                {
                    ChangedCallBack("UPDATE_SETTINGS_BUTTON", false);
                    await BLECommandManager.Instance.ChangeActionModeForSparse(originalSensorSettings);
                    ChangedCallBack("UPDATE_SETTINGS_BUTTON", true);
                });

                // The static flag is cleared right after the task is queued, so one request causes
                // one re-query even though frames keep arriving.
                CommonInterface.SendGetSparseBaseLineCommand = false;
            }



        }

        #endregion
    }
}
