/*
 * Holds the settings of the second output channel, whose own OutputMode chooses between a Q2
 * switching channel (the default) and a counter output, and compares them with an edited copy.
 * IsOutPut and IsObjectDetectionItem read OutputMode and ActionMode to decide which fields are
 * live. Compare combines them with the preset mode, the signal strength mode and OUT1's
 * IsOut2OutPut, all from the same SensorSettings, to pick the fields it checks. Clone gives a copy
 * whose ObjectDetection is cloned too.
 */
namespace RadarSensorEntity.Entities.Out
{
    using GlobalReference;
    using RadarSensorEntity.Entities.HMI;
    using RadarSensorEntity.Entities.Settings;
    using System.Drawing;
    using Enums = GlobalReference.Enums;

    public class OUT2Settings : OUTSettings
    {
        // Output Mode
        public static readonly Color OUTPUT_BACK_COLOR = Color.Lime;
        public static readonly Color OUTPUT_FORE_COLOR = Color.Black;

        /// <summary>
        /// Starts as Q2_CHANNEL, so a new instance is a switching channel until set otherwise.
        /// </summary>
        private Enums.CQOutputMode outputMode = Enums.CQOutputMode.Q2_CHANNEL;
        public Enums.CQOutputMode OutputMode
        {
            get
            {
                return this.outputMode;
            }
            set
            {
                this.outputMode = value;
            }
        }

        /// <summary>
        /// True only when OutputMode is not COUNTER_OUTPUT and ActionMode is one of the two
        /// threshold modes or the three teaching-window modes; a counter output is never treated as
        /// a switching output.
        /// </summary>
        public bool IsOutPut
        {
            get
            {
                bool isOutput = true;

                if (this.OutputMode == Enums.CQOutputMode.COUNTER_OUTPUT || (this.ActionMode != Enums.ActionMode.THRESHOLD_TO_NC &&
                                                                             this.ActionMode != Enums.ActionMode.THRESHOLD_TO_NO &&
                                                                             this.ActionMode != Enums.ActionMode.TEACHING_WINDOW_TO_NC &&
                                                                             this.ActionMode != Enums.ActionMode.TEACHING_WINDOW_TO_NO &&
                                                                             this.ActionMode != Enums.ActionMode.TEACHING_WINDOW_OUTSIDE))
                {
                    isOutput = false;
                }

                return isOutput;
            }
        }

        /// <summary>
        /// True only for the OBJECT_DETECTION preset when the channel is not a counter output and
        /// is in a teaching-window mode; Compare then checks ObjectDetection in place of set
        /// points, teach offset and teaching mode.
        /// </summary>
        public bool IsObjectDetectionItem(Enums.PresetMode presetMode)
        {
            bool isObjectDetection = false;
            
            if (presetMode == Enums.PresetMode.OBJECT_DETECTION)
            {
                if (this.OutputMode != Enums.CQOutputMode.COUNTER_OUTPUT)
                {
                    if (this.ActionMode == Enums.ActionMode.TEACHING_WINDOW_TO_NC
                        || this.ActionMode == Enums.ActionMode.TEACHING_WINDOW_TO_NO
                        || this.ActionMode == Enums.ActionMode.TEACHING_WINDOW_OUTSIDE)
                    {
                        isObjectDetection = true;
                    }
                }
            }

            return isObjectDetection;
        }

        /// <summary>
        /// Copies each setting into a new instance and clones ObjectDetection so the copy does not
        /// share it with this one.
        /// </summary>
        public OUT2Settings Clone()
        {
            return new OUT2Settings
            {
                OutputMode = this.OutputMode,
                ActionMode = this.ActionMode,
                TeachingMode = this.TeachingMode,
                SetPoint1 = this.SetPoint1,
                SetPoint1Hysteresis = this.SetPoint1Hysteresis,
                SetPoint2 = this.SetPoint2,
                SetPoint2Hysteresis = this.SetPoint2Hysteresis,
                SignalOption = this.SignalOption,
                Polarity = this.Polarity,
                DelayMode = this.DelayMode,
                DelayTime = this.DelayTime,
                LossSignal = this.LossSignal,
                TeachOffset = this.TeachOffset,
                ObjectDetection = this.ObjectDetection.Clone()
            };
        }

        /// <summary>
        /// Compares this instance with the OUT2 settings inside modifySensorSettings and returns
        /// false at the first relevant difference. For a counter output only OutputMode is
        /// compared, because every later branch requires it not to be COUNTER_OUTPUT or requires
        /// IsOutPut, which is false for counters. OUT1's role is read from the edited settings, not
        /// from this instance's owner.
        /// </summary>
        public bool Compare(SensorSettings modifySensorSettings)
        {
            OUT1Settings out1Settings = modifySensorSettings.OUT1Settings;
            OUT2Settings out2Settings = modifySensorSettings.OUT2Settings;
            ActionSettings actionSettings = modifySensorSettings.ActionSettings;
            SignalStrengthSettings signalStrengthSettings = modifySensorSettings.SignalStrengthSettings;

            bool isSame = true;

            if (this.OutputMode != out2Settings.OutputMode)
            {
                isSame = false;
            }
            else if (this.OutputMode != Enums.CQOutputMode.COUNTER_OUTPUT &&
                     this.ActionMode != out2Settings.ActionMode)
            {
                isSame = false;
            }
            else if (this.OutputMode != Enums.CQOutputMode.COUNTER_OUTPUT &&
                     signalStrengthSettings.OutputMode != Enums.SignalStrengthOutMode.NONE && 
                     this.SignalOption != out2Settings.SignalOption)
            {
                isSame = false;
            }
            else if (this.IsOutPut == true)
            {
                bool isObjectDetectionItem = this.IsObjectDetectionItem(actionSettings.PresetMode);

                // When the edited OUT1 is an input that relays average teaching to OUT2, teaching
                // mode is checked ahead of the other fields.
                if (!isObjectDetectionItem && 
                    out1Settings.IsOut2OutPut && 
                    this.TeachingMode != out2Settings.TeachingMode)
                {
                    isSame = false;
                }
                else if (!isObjectDetectionItem &&
                         out2Settings.TeachingMode == Enums.TeachingMode.AUTO &&
                         this.TeachOffset != out2Settings.TeachOffset)
                {
                    isSame = false;
                }
                else if (!isObjectDetectionItem &&
                         this.SetPoint1 != out2Settings.SetPoint1)
                {
                    isSame = false;
                }
                else if (!isObjectDetectionItem &&
                         this.SetPoint1Hysteresis != out2Settings.SetPoint1Hysteresis)
                {
                    isSame = false;
                }
                else if (!isObjectDetectionItem &&
                         out2Settings.ActionMode == Enums.ActionMode.THRESHOLD_TO_NO &&
                         this.SetPoint2 != out2Settings.SetPoint2)
                {
                    isSame = false;
                }
                else if (!isObjectDetectionItem &&
                         out2Settings.ActionMode == Enums.ActionMode.THRESHOLD_TO_NO &&
                         this.SetPoint2Hysteresis != out2Settings.SetPoint2Hysteresis)
                {
                    isSame = false;
                }
                else if (this.Polarity != out2Settings.Polarity)
                {
                    isSame = false;
                }
                else if (this.LossSignal != out2Settings.LossSignal)
                {
                    isSame = false;
                }
                else if (this.DelayMode != out2Settings.DelayMode)
                {
                    isSame = false;
                }
                else if (!isObjectDetectionItem && this.TeachingMode != out2Settings.TeachingMode)
                {
                    isSame = false;
                }
                else if (out2Settings.DelayMode != Enums.DelayMode.NONE &&
                         this.DelayTime != out2Settings.DelayTime)
                {
                    isSame = false;
                }

                // Kept outside the chain so object detection settings are still compared after all
                // field checks pass; it can only clear isSame.
                if (isObjectDetectionItem && this.ObjectDetection.Compare(out2Settings.ObjectDetection) == false)
                {
                    isSame = false;
                }
            }
            else if (signalStrengthSettings.IsReferenceMode == true && this.OutputMode != Enums.CQOutputMode.COUNTER_OUTPUT)
            {
                if (this.LossSignal != out2Settings.LossSignal)
                {
                    isSame = false;
                }
                else if (this.DelayMode != out2Settings.DelayMode)
                {
                    isSame = false;
                }
                else if (out2Settings.DelayMode != Enums.DelayMode.NONE &&
                         this.DelayTime != out2Settings.DelayTime)
                {
                    isSame = false;
                }
            }

            return isSame;
        }
    }
}
