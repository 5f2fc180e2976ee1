/*
 * Defines the signal strength output modes: five base values, six extra members numbered after
 * them, and alias names that each share one of those values.
 */
namespace GlobalReference.Enums
{
    /// <summary>
    /// OFF is 0 and is the default, while None is 4; the two are separate values.
    /// </summary>
    public enum SignalStrengthOutMode
    {
        OFF,
        Reference,
        Single,
        Window,
        None,
        /// <summary>
        /// These follow None in declaration order, so Analog is 5 and StabilityWindowAlarm is 10.
        /// </summary>
        Analog, DetectionSection1, Enable, HYSTERESIS, SetpointControl, StabilityWindowAlarm,
        /// <summary>
        /// NONE equals OFF (0), not None (4).
        /// </summary>
        Off = OFF, Disable = OFF, NONE = OFF,
        UNKNOWN = None,
        REFERENCE = Reference, ReferenceMode = Reference, REFERENCE_DIST_RLVL_OUTPUT = Reference, RadarReflection = Reference, MIFRE = Reference, MIFARE_OUTPUT = Reference, DistanceAndMifre = Reference, NormCurve = Reference,
        SINGLE = Single, Threshold = Single, Amplitude = Single, Active = Single, Raw = Single, OutputSetting = Single,
        BITE = Window, CUSTOM_SSM3 = Window, Limit_Mode = Window, Distance = Window, BargraphSensitiveRange = Window, TargetAmplitudeCriterion = Window
    }
}
