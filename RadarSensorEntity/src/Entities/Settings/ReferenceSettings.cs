/*
 * Holds the signal strength output settings and the amplitude values they use, and compares an
 * edited copy with the current one. SignalStrengthSettings owns several ApmlitudeSettings and a
 * ReferenceSettings, which owns two more, and its OutputMode decides which of them are checked.
 * With REFERENCE, Compare uses the reflector and shield of ReferenceSettings; other enabled modes
 * use min, max, lower and the output type; NONE leaves only filter, polarity and sparse values.
 * FilterAmplitudeMax and UpperLimitOfTheLower derive limits from these amplitudes. Each Clone
 * builds new nested ApmlitudeSettings, so a copy shares no amplitude objects with its source.
 */
namespace RadarSensorEntity.Entities.Settings
{
    using GlobalReference;
    using Enums = GlobalReference.Enums;

    /// <summary>
    /// Groups a reflector and a shield amplitude with a distance and a polarity.
    /// SignalStrengthSettings reads them when its output mode is REFERENCE, both in Compare and to
    /// cap FilterAmplitudeMax.
    /// </summary>
    public class ReferenceSettings
    {
        /// <summary>
        /// Created eagerly, like shield below, so Reflector and Shield are non-null until a caller
        /// assigns null.
        /// </summary>
        private ApmlitudeSettings reflector = new ApmlitudeSettings();
        private Enums.Status outputMode;
        private double reflectorDistance;
        private double dummy;

        public Enums.Status OutputMode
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

        public double ReflectorDistance
        {
            get
            {
                return this.reflectorDistance;
            }
            set
            {
                this.reflectorDistance = value;
            }
        }

        private Enums.Polarity polarity;
        public Enums.Polarity Polarity
        {
            get
            {
                return this.polarity;
            }
            set
            {
                this.polarity = value;
            }
        }

        private ApmlitudeSettings shield = new ApmlitudeSettings();

        public ApmlitudeSettings Reflector
        {
            get
            {
                return this.reflector;
            }
            set
            {
                this.reflector = value;
            }
        }

        public ApmlitudeSettings Shield
        {
            get
            {
                return this.shield;
            }
            set
            {
                this.shield = value;
            }
        }

        public double Dummy
        {
            get
            {
                return this.dummy;
            }
            set
            {
                this.dummy = value;
            }
        }

        public ReferenceSettings()
        {
        }

        /// <summary>
        /// Builds a new instance with fresh copies of Reflector and Shield; distance, Dummy and
        /// polarity are copied as values.
        /// </summary>
        public ReferenceSettings Clone()
        {
            return new ReferenceSettings
            {
                ReflectorDistance = this.ReflectorDistance,
                Reflector = this.Reflector.Clone(),
                Shield = this.Shield.Clone(),
                Dummy = this.Dummy,
                Polarity = this.Polarity
            };
        }
    }

    /// <summary>
    /// Signal strength output settings. FILTER_AMPLITUDE_MAX is the ceiling that FilterAmplitudeMax
    /// applies.
    /// </summary>
    public class SignalStrengthSettings
    {
        public const int FILTER_AMPLITUDE_RECOMMEND_SPARSE_MODE = 1000;
        public const int FILTER_AMPLITUDE_MIN_SPARSE_MODE = 200;
        public const int FILTER_AMPLITUDE_MIN_WIDE = 750;
        public const int FILTER_AMPLITUDE_MIN_OTHER = 250;
        public const int FILTER_AMPLITUDE_MAX = 10000;
        public const int AMPLITUDE_MIN = 0;
        /// <summary>
        /// 32767 is the largest signed 16-bit value.
        /// </summary>
        public const int AMPLITUDE_MAX = 32767;

        // Output Mode
        private Enums.SignalStrengthOutMode outputMode;
        /// <summary>
        /// Each amplitude holder is created eagerly, so Min, Max, Lower, Filter and Sparse can be
        /// read on a new instance without a null check; each starts with amplitude 0 and hysteresis
        /// 100.
        /// </summary>
        private ApmlitudeSettings min = new ApmlitudeSettings();
        private ApmlitudeSettings max = new ApmlitudeSettings();
        private ApmlitudeSettings lower = new ApmlitudeSettings();
        private ApmlitudeSettings filter = new ApmlitudeSettings();

        private Enums.Polarity polarity = Enums.Polarity.POS;

        private bool isValidAmplitude = true;

        private Enums.OutputType outputType;

        /// <summary>
        /// Backs the ReferenceSettings property, which is used when OutputMode is REFERENCE.
        /// </summary>
        ReferenceSettings mifre = new ReferenceSettings();
        private Enums.OutputJudgmentMethod outputJudgmentMethod;
        private ApmlitudeSettings sparse = new ApmlitudeSettings();

        public Enums.SignalStrengthOutMode OutputMode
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

        public Enums.OutputType OutputType
        {
            get
            {
                return this.outputType;
            }
            set
            {
                this.outputType = value;
            }
        }

        public ApmlitudeSettings Min
        {
            get
            {
                return this.min;
            }
            set
            {
                this.min = value;
            }
        }

        public ApmlitudeSettings Max
        {
            get
            {
                return this.max;
            }
            set
            {
                this.max = value;
            }
        }

        public ApmlitudeSettings Filter
        {
            get
            {
                return this.filter;
            }
            set
            {
                this.filter = value;
            }
        }

        public ReferenceSettings ReferenceSettings
        {
            get
            {
                return this.mifre;
            }
            set
            {
                this.mifre = value;
            }
        }

        public Enums.Polarity Polarity
        {
            get
            {
                return this.polarity;
            }
            set
            {
                this.polarity = value;
            }
        }

        public bool IsValidAmplitude
        {
            get
            {
                return this.isValidAmplitude;
            }
            set
            {
                this.isValidAmplitude = value;
            }
        }

        /// <summary>
        /// Line and curve output are told apart by OutputType, and both are false in NONE and
        /// REFERENCE modes, so at most one of them is true.
        /// </summary>
        public bool IsLineOutput
        {
            get
            {
                return this.OutputMode != Enums.SignalStrengthOutMode.NONE &&
                        this.OutputMode != Enums.SignalStrengthOutMode.REFERENCE &&
                        this.OutputType == Enums.OutputType.LINE;
            }
        }

        public bool IsCurveOutput
        {
            get
            {
                return this.OutputMode != Enums.SignalStrengthOutMode.NONE &&
                       this.OutputMode != Enums.SignalStrengthOutMode.REFERENCE &&
                       this.OutputType == Enums.OutputType.CURVE;
            }
        }

        /// <summary>
        /// Upper bound for the filter amplitude: the smaller of the two amplitudes in use, capped
        /// at FILTER_AMPLITUDE_MAX. In REFERENCE mode it takes the lower of reflector and shield;
        /// in other enabled modes the lower of Min and Max; with output NONE it is just the cap.
        /// For example, reflector 12000 and shield 15000 give 12000, capped to 10000, while Min 800
        /// and Max 3000 give 800.
        /// </summary>
        public double FilterAmplitudeMax
        {
            get
            {
                double amplitude = FILTER_AMPLITUDE_MAX;

                if (this.outputMode != Enums.SignalStrengthOutMode.NONE)
                {
                    if (this.outputMode == Enums.SignalStrengthOutMode.REFERENCE)
                    {
                        amplitude = this.ReferenceSettings.Reflector.Amplitude;

                        if (amplitude > this.ReferenceSettings.Shield.Amplitude)
                        {
                            amplitude = this.ReferenceSettings.Shield.Amplitude;
                        }
                    }
                    else
                    {
                        amplitude = this.Min.Amplitude;

                        if (this.Min.Amplitude > this.Max.Amplitude)
                        {
                            amplitude = this.Max.Amplitude;
                        }
                    }

                    // The cap covers both enabled branches, and NONE returns the cap itself, so
                    // the result never exceeds 10000.
                    if (amplitude > FILTER_AMPLITUDE_MAX)
                    {
                        amplitude = FILTER_AMPLITUDE_MAX;
                    }
                }
                else
                {
                    amplitude = FILTER_AMPLITUDE_MAX;
                }

                return amplitude;
            }
        }

        /// <summary>
        /// Smaller of Min and Max amplitude, with no cap and regardless of OutputMode; for example,
        /// Min 4000 and Max 2500 give 2500.
        /// </summary>
        public double UpperLimitOfTheLower
        {
            get
            {
                double amplitude = this.Min.Amplitude;

                if (this.Min.Amplitude > this.Max.Amplitude)
                {
                    amplitude = this.Max.Amplitude;
                }

                return amplitude;
            }
        }

        public Enums.OutputJudgmentMethod OutputJudgmentMethod
        {
            get
            {
                return this.outputJudgmentMethod;
            }
            set
            {
                this.outputJudgmentMethod = value;
            }
        }

        public ApmlitudeSettings Lower
        {
            get
            {
                return this.lower;
            }
            set
            {
                this.lower = value;
            }
        }

        public ApmlitudeSettings Sparse
        {
            get
            {
                return this.sparse;
            }
            set
            {
                this.sparse = value;
            }
        }

        /// <summary>
        /// The Compare methods of OUT1Settings and OUT2Settings use this to keep checking loss
        /// signal and delay on channels that are not switching outputs.
        /// </summary>
        public bool IsReferenceMode
        {
            get
            {
                return this.OutputMode == Enums.SignalStrengthOutMode.REFERENCE;
            }
        }

        /// <summary>
        /// Builds a new instance with cloned amplitude holders and a cloned ReferenceSettings, so
        /// editing the copy's nested values leaves this instance unchanged.
        /// </summary>
        public SignalStrengthSettings Clone()
        {
            return new SignalStrengthSettings
            {
                OutputMode = this.OutputMode,
                OutputType = this.OutputType,
                Min = this.Min.Clone(),
                Max = this.Max.Clone(),
                Lower = this.Lower.Clone(),
                Filter = this.Filter.Clone(),
                Polarity = this.Polarity,
                IsValidAmplitude = this.IsValidAmplitude,
                OutputJudgmentMethod = this.OutputJudgmentMethod,
                ReferenceSettings = this.mifre.Clone(),
                Sparse = this.Sparse.Clone()
            };
        }

        /// <summary>
        /// Returns false at the first relevant difference between this instance and the signal
        /// strength settings of modifySensorSettings. Output mode and filter amplitude are always
        /// checked; the filter is read from originalSensorSettings rather than this instance. The
        /// other fields depend on the edited output mode: non-reference modes compare type,
        /// judgment method, min, max and polarity, plus lower for CUSTOM_SSM3. Reference mode
        /// compares the ReferenceSettings values, and NONE compares polarity or sparse hysteresis
        /// depending on action settings and firmware support.
        /// </summary>
        public bool Compare(SensorSettings originalSensorSettings, SensorSettings modifySensorSettings)
        {
            bool isSame = true;
            SignalStrengthSettings modifySignalStrengthSettings = modifySensorSettings.SignalStrengthSettings;

            if (this.OutputMode != modifySignalStrengthSettings.OutputMode)
            {
                isSame = false;
            }
            else if (originalSensorSettings.SignalStrengthSettings.Filter.Amplitude != modifySensorSettings.SignalStrengthSettings.Filter.Amplitude)
            {
                isSame = false;
            }
            else if (modifySignalStrengthSettings.OutputMode != Enums.SignalStrengthOutMode.NONE)
            {
                if (modifySignalStrengthSettings.OutputMode != Enums.SignalStrengthOutMode.REFERENCE)
                {
                    if (this.OutputType != modifySignalStrengthSettings.OutputType)
                    {
                        isSame = false;
                    }
                    else if (this.OutputMode == Enums.SignalStrengthOutMode.CUSTOM_SSM3 && this.Lower.Amplitude != modifySignalStrengthSettings.Lower.Amplitude)
                    {
                        isSame = false;
                    }
                    else if (this.OutputMode == Enums.SignalStrengthOutMode.CUSTOM_SSM3 && this.Lower.Hysteresis != modifySignalStrengthSettings.Lower.Hysteresis)
                    {
                        isSame = false;
                    }
                    else if (this.OutputJudgmentMethod != modifySignalStrengthSettings.OutputJudgmentMethod)
                    {
                        isSame = false;
                    }
                    else if (this.Min.Amplitude != modifySignalStrengthSettings.Min.Amplitude)
                    {
                        isSame = false;
                    }
                    else if (this.Max.Amplitude != modifySignalStrengthSettings.Max.Amplitude)
                    {
                        isSame = false;
                    }
                    else if (this.Max.Hysteresis != modifySignalStrengthSettings.Max.Hysteresis)
                    {
                        isSame = false;
                    }
                    else if (this.Polarity != modifySignalStrengthSettings.Polarity)
                    {
                        isSame = false;
                    }
                }
                else if (modifySignalStrengthSettings.OutputMode == Enums.SignalStrengthOutMode.REFERENCE)
                {
                    if (this.ReferenceSettings.ReflectorDistance != modifySignalStrengthSettings.ReferenceSettings.ReflectorDistance)
                    {
                        isSame = false;
                    }
                    else if (this.ReferenceSettings.Reflector.Amplitude != modifySignalStrengthSettings.ReferenceSettings.Reflector.Amplitude)
                    {
                        isSame = false;
                    }
                    else if (this.ReferenceSettings.Reflector.Hysteresis != modifySignalStrengthSettings.ReferenceSettings.Reflector.Hysteresis)
                    {
                        isSame = false;
                    }
                    else if (this.ReferenceSettings.Reflector.Amplitude != modifySignalStrengthSettings.ReferenceSettings.Reflector.Amplitude)
                    {
                        isSame = false;
                    }
                    else if (this.ReferenceSettings.Shield.Amplitude != modifySignalStrengthSettings.ReferenceSettings.Shield.Amplitude)
                    {
                        isSame = false;
                    }
                    else if (this.ReferenceSettings.Shield.Hysteresis != modifySignalStrengthSettings.ReferenceSettings.Shield.Hysteresis)
                    {
                        isSame = false;
                    }
                    else if (this.ReferenceSettings.Polarity != modifySignalStrengthSettings.ReferenceSettings.Polarity)
                    {
                        isSame = false;
                    }
                }
            }
            else if (modifySignalStrengthSettings.OutputMode == Enums.SignalStrengthOutMode.NONE)
            {
                // With output NONE, outside sparse or object detection mode, polarity is compared
                // only when IsSupportNewNotifyWaveFormat returns false. In sparse or object
                // detection mode, sparse hysteresis is compared only when
                // IsSupportSparseHysteresis returns true; both checks read the static
                // SensorSettings.FirmwareSupportedProperties.
                if (modifySensorSettings.ActionSettings.IsSparseOrObjectDetectionMode() == false)
                {
                    if (!SensorSettings.FirmwareSupportedProperties.IsSupportNewNotifyWaveFormat()
                        && originalSensorSettings.SignalStrengthSettings.Polarity != modifySensorSettings.SignalStrengthSettings.Polarity)
                    {
                        isSame = false;
                    }
                }
                else if (modifySensorSettings.ActionSettings.IsSparseOrObjectDetectionMode() == true &&
                    SensorSettings.FirmwareSupportedProperties.IsSupportSparseHysteresis() &&
                    originalSensorSettings.SignalStrengthSettings.Sparse.Hysteresis != modifySensorSettings.SignalStrengthSettings.Sparse.Hysteresis)
                {
                    isSame = false;
                }
            }

            return isSame;
        }
    }

    /// <summary>
    /// Amplitude and hysteresis pair; amplitude starts at 0 and hysteresis at 100. The stored
    /// hysteresis is passed through Helper.GetDisplayHysteresis before it is shown or applied.
    /// </summary>
    public class ApmlitudeSettings
    {
        private double amplitude;
        private double hysteresis = 100;

        public double Amplitude
        {
            get
            {
                return this.amplitude;
            }
            set
            {
                this.amplitude = value;
            }
        }

        public double Hysteresis
        {
            get
            {
                return this.hysteresis;
            }
            set
            {
                this.hysteresis = value;
            }
        }

        /// <summary>
        /// Raises Amplitude by the display hysteresis taken as a percentage. If
        /// GetDisplayHysteresis returns 5 for the stored value, an amplitude of 2000 gives 2000 +
        /// 2000 * 5 / 100 = 2100.
        /// </summary>
        public double AmplitudeWithHysteresis
        {
            get
            {
                return this.Amplitude + (this.Amplitude * Helper.GetDisplayHysteresis(this.Hysteresis) / 100);
            }
        }

        public double DisplayHysteresis
        {
            get
            {
                return Helper.GetDisplayHysteresis(this.Hysteresis);
            }
        }

        /// <summary>
        /// Copies both values from the backing fields into a new instance.
        /// </summary>
        public ApmlitudeSettings Clone()
        {
            return new ApmlitudeSettings
            {
                Hysteresis = this.hysteresis,
                Amplitude = this.amplitude
            };
        }
    }      
}
