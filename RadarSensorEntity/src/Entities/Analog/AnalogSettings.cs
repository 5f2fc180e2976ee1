/*
 * Holds one analog output configuration (mode, type, two set points, loss-of-signal behavior and
 * polarity), with unit and range constants beside it. Clone produces a field-by-field copy, so
 * callers can edit a working copy and keep the original. Compare decides whether two
 * configurations differ, but it checks only the mode when that mode is None.
 */
using GlobalReference.Enums;

namespace RadarSensorEntity.Entities.Analog
{
    public class AnalogSettings
    {
        /// <summary>
        /// Unit labels for the voltage and current ranges defined below.
        /// </summary>
        public const string UNIT_VOL = "V";
        public const string UNIT_mA = "mA";

        public const int MIN_VOL = 0;
        public const int MAX_VOL = 10;

        /// <summary>
        /// The current range spans MAX_mA − MIN_mA = 20 − 4 = 16, which equals NORMAL_mA, and
        /// NORMAL_mA + ADDITIONAL_mA = 16 + 4 = 20 equals MAX_mA.
        /// </summary>
        public const int MIN_mA = 4;
        public const int MAX_mA = 20;

        public const int NORMAL_mA = 16;
        public const int ADDITIONAL_mA = 4;

        /// <summary>
        /// Starts as PositivePolarity; every other setting starts at its type's default.
        /// </summary>
        private AnalogPolarity polarity = AnalogPolarity.PositivePolarity;

        private DisplayAnalogOutputMode outputMode;
        private AnalogOutputType outputType;
        private double setPoint1;
        private double setPoint2;
        private LossSignalOutputMode lossSignalOutputMode;


        public DisplayAnalogOutputMode OutputMode
        {
            get { return this.outputMode; }
            set { this.outputMode = value; }
        }

        public AnalogOutputType OutputType
        {
            get { return this.outputType; }
            set { this.outputType = value; }
        }

        public double SetPoint1
        {
            get { return this.setPoint1; }
            set { this.setPoint1 = value; }
        }


        public double SetPoint2
        {
            get { return this.setPoint2; }
            set { this.setPoint2 = value; }
        }

        public LossSignalOutputMode LossSignalOutputMode
        {
            get { return this.lossSignalOutputMode; }
            set { this.lossSignalOutputMode = value; }
        }

        public AnalogPolarity Polarity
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

        /// <summary>
        /// Copies all six settings, polarity included, into a new instance.
        /// </summary>
        public AnalogSettings Clone()
        {
           return new AnalogSettings
            {
                OutputMode = this.OutputMode,
                OutputType = this.OutputType,
                SetPoint1 = this.SetPoint1,
                SetPoint2 = this.SetPoint2,
                LossSignalOutputMode = this.LossSignalOutputMode,
                Polarity = this.Polarity
            };
        }


        /// <summary>
        /// Returns false as soon as OutputMode differs. When both modes are None, the remaining
        /// settings are not checked, so two None configurations with different set points still
        /// compare equal. Set points use exact double equality, so 4.0 and 4.0000001 count as
        /// different. A null argument throws NullReferenceException.
        /// </summary>
        public bool Compare(AnalogSettings analogSettings)
        {
            bool isEqual = true;

            if (this.OutputMode != analogSettings.OutputMode)
            {
                isEqual = false;
            }
            else if (analogSettings.OutputMode != DisplayAnalogOutputMode.None)
            {
                if (this.OutputType != analogSettings.OutputType)
                {
                    isEqual = false;
                }
                else if (this.SetPoint1 != analogSettings.SetPoint1)
                {
                    isEqual = false;
                }
                else if (this.SetPoint2 != analogSettings.SetPoint2)
                {
                    isEqual = false;
                }
                else if (this.LossSignalOutputMode != analogSettings.LossSignalOutputMode)
                {
                    isEqual = false;
                }
                else if (this.Polarity != analogSettings.Polarity)
                {
                    isEqual = false;
                }
            }

            return isEqual;
        }
    }
}
