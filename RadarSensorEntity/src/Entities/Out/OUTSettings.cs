/*
 * Stores the settings for one output: modes from shared enums, two set points each with a raw
 * hysteresis value, a delay time, a teach offset and object detection settings. Raw hysteresis and
 * teach offset values go through GlobalReference.Helper.GetDisplayHysteresis to give display
 * values. The Point*WithHysteresis properties raise each set point by that display value taken as
 * a percentage. Every derived property is computed on each read, so it always follows the latest
 * stored values.
 */
using GlobalReference.Enums;
using System.Drawing;

namespace RadarSensorEntity.Entities.Out
{
    public class OUTSettings
    {
        private DIOOutputMode outputMode;
        private ActionMode actionMode;
        private TeachingMode teachingMode;
        private double setPoint1;
        private double setPoint2;
        private SignalOption signalOption;
        private Polarity polarity;
        private DelayMode delayMode;
        private LossSignal lossSignal;
        /// <summary>
        /// These raw defaults are never used directly in the arithmetic below. They always pass
        /// through GetDisplayHysteresis first.
        /// </summary>
        private double setPoint1Hysteresis = 100;
        private double setPoint2Hysteresis = 100;
        private double delayTime = 200;
        /// <summary>
        /// Also serves as the starting value of teachOffset on the next lines.
        /// </summary>
        public const int DEFAULT_TEACH_OFFSET = 110;
        private double teachOffset = DEFAULT_TEACH_OFFSET;
        /// <summary>
        /// Created when the object is built, so ObjectDetection is non-null on a new instance; the
        /// setter accepts any value, null included.
        /// </summary>
        private ObjectDetection objectDetection = new ObjectDetection();

        public DIOOutputMode OutputMode { get => outputMode; set => outputMode = value; }
        public ActionMode ActionMode { get => actionMode; set => actionMode = value; }

        public double SetPoint1 { get => setPoint1; set => setPoint1 = value; }

        /// <summary>
        /// True when the converted hysteresis is non-zero, recomputed from setPoint1Hysteresis on
        /// every read.
        /// </summary>
        public bool IsPoint1HasHysteresis => DisplayPoint1Hysteresis != 0;
        public double SetPoint1Hysteresis { get => setPoint1Hysteresis; set => setPoint1Hysteresis = value; }
        /// <summary>
        /// Adds the display hysteresis as a percent of the set point. For example, SetPoint1 200
        /// with display hysteresis 5 gives 200 + 200 * 5 / 100 = 210.
        /// </summary>
        public double Point1WithHysteresis => setPoint1 + setPoint1 * DisplayPoint1Hysteresis / 100d;
        public double DisplayPoint1Hysteresis => GlobalReference.Helper.GetDisplayHysteresis(setPoint1Hysteresis);

        public double DisplayTeachOffset => GlobalReference.Helper.GetDisplayHysteresis(teachOffset);

        public double SetPoint2 { get => setPoint2; set => setPoint2 = value; }
        public double SetPoint2Hysteresis { get => setPoint2Hysteresis; set => setPoint2Hysteresis = value; }
        /// <summary>
        /// Same percentage rule as the first point. For example, SetPoint2 50 with display
        /// hysteresis 10 gives 55.
        /// </summary>
        public double Point2WithHysteresis => setPoint2 + setPoint2 * DisplayPoint2Hysteresis / 100d;
        public bool IsPoint2HasHysteresis => DisplayPoint2Hysteresis != 0;
        public double DisplayPoint2Hysteresis => GlobalReference.Helper.GetDisplayHysteresis(setPoint2Hysteresis);

        public Polarity Polarity { get => polarity; set => polarity = value; }
        public DelayMode DelayMode { get => delayMode; set => delayMode = value; }
        public double DelayTime { get => delayTime; set => delayTime = value; }
        public TeachingMode TeachingMode { get => teachingMode; set => teachingMode = value; }
        
        public SignalOption SignalOption { get => signalOption; set => signalOption = value; }
        public double TeachOffset { get => teachOffset; set => teachOffset = value; }
        public LossSignal LossSignal { get => lossSignal; set => lossSignal = value; }
        public ObjectDetection ObjectDetection { get => objectDetection; set => objectDetection = value; }

        /// <summary>
        /// Static readonly, so these colours are fixed once per type and shared by every instance.
        /// </summary>
        public static readonly Color NOT_OUTPUT_BACK_COLOR = Color.Gray;
        public static readonly Color NOT_OUTPUT_FORE_COLOR = Color.White;
    }
}
