/*
 * Holds the settings of the first output channel, which can also act as a digital input, and
 * decides which of them matter when an edited copy is checked against the current one. The
 * inherited output fields are joined by three input-only fields that take effect when OutputMode
 * is DI. Polarity, IsOutPut and IsObjectDetectionItem read OutputMode and ActionMode to tell which
 * role and which fields are live. Compare uses them, with the preset mode and the signal strength
 * mode from the same SensorSettings, to pick the fields it checks. Clone gives a copy whose nested
 * ObjectDetection is cloned too.
 */
namespace RadarSensorEntity.Entities.Out
{
    using GlobalReference;
    using RadarSensorEntity.Entities.HMI;
    using RadarSensorEntity.Entities.Settings;
    using System.Drawing;
    using Enums = GlobalReference.Enums;

    public class OUT1Settings : OUTSettings
    {
        // Output Mode
        public static readonly Color OUTPUT_BACK_COLOR = Color.Blue;
        public static readonly Color OUTPUT_FORE_COLOR = Color.White;

        /// <summary>
        /// Used in place of the inherited polarity whenever OutputMode is DI; see Polarity.
        /// </summary>
        private Enums.Polarity inputPolarity;
        /// <summary>
        /// This field and the next are compared by Compare only when OutputMode is DI, and together
        /// with it they decide IsOut2OutPut.
        /// </summary>
        private Enums.ExternalTeaching externalTeaching;
        private Enums.ExternalInputActionMode externalInputActionMode;

        public Enums.ExternalInputActionMode ExternalInputActionMode
        {
            get
            {
                return this.externalInputActionMode;
            }
            set
            {
                this.externalInputActionMode = value;
            }
        }

        public Enums.ExternalTeaching ExternalTeaching
        {
            get
            {
                return this.externalTeaching;
            }
            set
            {
                this.externalTeaching = value;
            }
        }

        public Enums.Polarity InputPolarity
        {
            get
            {
                return this.inputPolarity;
            }
            set
            {
                this.inputPolarity = value;
            }
        }

        /// <summary>
        /// Hides the inherited Polarity: reads return InputPolarity while the channel is in DI mode
        /// and the base polarity otherwise, but writes always go to the base field. So in DI mode,
        /// setting Polarity and reading it back can give a different value; InputPolarity must be
        /// set to change what is read.
        /// </summary>
        public new Enums.Polarity Polarity
        {
            get
            {
                Enums.Polarity polarity = base.Polarity;

                if (this.OutputMode == Enums.DIOOutputMode.DI)
                {
                    polarity = this.InputPolarity;
                }

                return polarity;
            }

            set
            {
                base.Polarity = value;
            }
        }

        /// <summary>
        /// True only when the channel is not in DI mode and ActionMode is one of the two threshold
        /// modes or the three teaching-window modes; any other action mode counts as no switching
        /// output. Compare uses this to decide whether set points, polarity and delay are checked.
        /// </summary>
        public bool IsOutPut
        {
            get
            {
                bool isOutput = true;

                if (this.OutputMode == Enums.DIOOutputMode.DI || (this.ActionMode != Enums.ActionMode.THRESHOLD_TO_NC &&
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
        /// True only for the OBJECT_DETECTION preset when the channel is an output in a
        /// teaching-window mode; threshold modes never qualify. When true, Compare skips set
        /// points, teach offset, signal option and teaching mode and compares the ObjectDetection
        /// settings instead.
        /// </summary>
        public bool IsObjectDetectionItem(Enums.PresetMode presetMode)
        {
            bool isObjectDetection = false;

            if (presetMode == Enums.PresetMode.OBJECT_DETECTION)
            {
                if (this.OutputMode != Enums.DIOOutputMode.DI)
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
        /// When the OUT1 is Input. OUT2 is output.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is OUT2 out put; otherwise, <c>false</c>.
        /// </value>
        public bool IsOut2OutPut
        {
            get
            {
                bool isOut2OutPut = false;

                // All three conditions must hold; for example, DI with OUT2_RELAY but any other
                // teaching mode gives false.
                if (this.OutputMode == Enums.DIOOutputMode.DI && 
                    this.ExternalInputActionMode == Enums.ExternalInputActionMode.OUT2_RELAY && 
                    this.ExternalTeaching == Enums.ExternalTeaching.AVERAGE_TEACHING)
                {
                    isOut2OutPut = true;
                }

                return isOut2OutPut;
            }
        }

        /// <summary>
        /// Copies every setting into a new instance, and clones ObjectDetection rather than sharing
        /// it. The input polarity goes straight to its field, and the output polarity is taken from
        /// base.Polarity. This is needed because the hiding Polarity getter would return
        /// InputPolarity in DI mode and copy that into the output field.
        /// </summary>
        public OUT1Settings Clone()
        {
            return new OUT1Settings
            {
                OutputMode = this.OutputMode,
                ActionMode = this.ActionMode,
                TeachingMode = this.TeachingMode,
                inputPolarity = this.InputPolarity,
                SetPoint1 = this.SetPoint1,
                SetPoint1Hysteresis = this.SetPoint1Hysteresis,
                SetPoint2 = this.SetPoint2,
                SetPoint2Hysteresis = this.SetPoint2Hysteresis,
                SignalOption = this.SignalOption,
                Polarity = base.Polarity,
                DelayMode = this.DelayMode,
                DelayTime = this.DelayTime,
                ExternalInputActionMode = this.ExternalInputActionMode,
                ExternalTeaching = this.ExternalTeaching,
                LossSignal = this.LossSignal,
                TeachOffset = this.TeachOffset,
                ObjectDetection = this.ObjectDetection.Clone()
            };
        }

        /// <summary>
        /// Compares this instance with the OUT1 settings inside modifySensorSettings and returns
        /// false at the first relevant difference; each else-if chain stops after its first
        /// mismatch. In DI mode only the input fields count. Otherwise action mode and signal
        /// option count, then either the full output set or, in signal strength reference mode,
        /// just loss signal and delay. Preset mode and signal strength mode are read from
        /// modifySensorSettings.
        /// </summary>
        public bool Compare(SensorSettings modifySensorSettings)
        {
            OUT1Settings out1Settings = modifySensorSettings.OUT1Settings;
            ActionSettings actionSettings = modifySensorSettings.ActionSettings;
            SignalStrengthSettings signalStrengthSettings = modifySensorSettings.SignalStrengthSettings;

            bool isSame = true;

            if (this.OutputMode != out1Settings.OutputMode)
            {
                isSame = false;
            }
            else if (out1Settings.OutputMode == Enums.DIOOutputMode.DI)
            {
                // In DI mode the output fields are ignored; teaching is compared only for
                // OUT2_RELAY, and input polarity for every action mode except ZERO_RESET.
                if (this.ExternalInputActionMode != out1Settings.ExternalInputActionMode)
                {
                    isSame = false;
                }
                else if (out1Settings.ExternalInputActionMode == Enums.ExternalInputActionMode.OUT2_RELAY &&
                         this.ExternalTeaching != out1Settings.ExternalTeaching)
                {
                    isSame = false;
                }
                else if (out1Settings.ExternalInputActionMode != Enums.ExternalInputActionMode.ZERO_RESET &&
                         this.InputPolarity != out1Settings.InputPolarity)
                {
                    isSame = false;
                }
            }
            else
            {
                // Evaluated on this instance; because an action mode difference ends the chain
                // below, it agrees with the edited side whenever later fields are reached.
                bool isObjectDetectionItem = this.IsObjectDetectionItem(actionSettings.PresetMode);

                if (this.ActionMode != out1Settings.ActionMode)
                {
                    isSame = false;
                }
                else if (!isObjectDetectionItem &&
                    signalStrengthSettings.OutputMode != Enums.SignalStrengthOutMode.NONE &&
                         this.SignalOption != out1Settings.SignalOption)
                {
                    isSame = false;
                }
                else if (this.IsOutPut == true)
                {
                    // Teach offset is compared only under automatic teaching, and the second set
                    // point and its hysteresis only for THRESHOLD_TO_NO; for example, in
                    // THRESHOLD_TO_NC a changed SetPoint2 leaves isSame true.
                    if (!isObjectDetectionItem &&
                        out1Settings.TeachingMode == Enums.TeachingMode.AUTO &&
                        this.TeachOffset != out1Settings.TeachOffset)
                    {
                        isSame = false;
                    }
                    else if (!isObjectDetectionItem && this.SetPoint1 != out1Settings.SetPoint1)
                    {
                        isSame = false;
                    }
                    else if (!isObjectDetectionItem && this.SetPoint1Hysteresis != out1Settings.SetPoint1Hysteresis)
                    {
                        isSame = false;
                    }
                    else if (!isObjectDetectionItem &&
                             out1Settings.ActionMode == Enums.ActionMode.THRESHOLD_TO_NO &&
                             this.SetPoint2 != out1Settings.SetPoint2)
                    {
                        isSame = false;
                    }
                    else if (!isObjectDetectionItem &&
                        out1Settings.ActionMode == Enums.ActionMode.THRESHOLD_TO_NO &&
                             this.SetPoint2Hysteresis != out1Settings.SetPoint2Hysteresis)
                    {
                        isSame = false;
                    }
                    else if (this.Polarity != out1Settings.Polarity)
                    {
                        isSame = false;
                    }
                    else if (this.LossSignal != out1Settings.LossSignal)
                    {
                        isSame = false;
                    }
                    else if (this.DelayMode != out1Settings.DelayMode)
                    {
                        isSame = false;
                    }
                    else if (!isObjectDetectionItem && this.TeachingMode != out1Settings.TeachingMode)
                    {
                        isSame = false;
                    }
                    else if (out1Settings.DelayMode != Enums.DelayMode.NONE &&
                             this.DelayTime != out1Settings.DelayTime)
                    {
                        isSame = false;
                    }

                    // Kept outside the chain so object detection settings are compared even after
                    // every earlier check passed; it can only turn the result to false.
                    if (isObjectDetectionItem && this.ObjectDetection.Compare(out1Settings.ObjectDetection) == false)
                    {
                        isSame = false;
                    }
                }
                else if (signalStrengthSettings.IsReferenceMode == true)
                {
                    if (this.LossSignal != out1Settings.LossSignal)
                    {
                        isSame = false;
                    }
                    else if (this.DelayMode != out1Settings.DelayMode)
                    {
                        isSame = false;
                    }
                    else if (out1Settings.DelayMode != Enums.DelayMode.NONE &&
                             this.DelayTime != out1Settings.DelayTime)
                    {
                        isSame = false;
                    }
                }
            }

            return isSame;
        }
    }
}
