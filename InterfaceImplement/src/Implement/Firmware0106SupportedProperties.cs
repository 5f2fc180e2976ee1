/*
 * Capabilities for firmware 0.1.0.6. It enlarges the action, signal-strength, CQ and DIO blocks.
 * It also turns on teaching mode, LED-off mode, output judgment, analog signal strength, IO-Link,
 * signal option, teach offset, external teaching, signal loss, the new notify wave format, the CSN
 * command and sparse mode. Key lock, Locator, MUR, sparse hysteresis, object detection, CAN and
 * RS485 keep the false defaults, and signal-strength polarity is hidden.
 */
namespace InterfaceImplement.Implement
{
    /// <summary>
    /// Firmware 0.1.0.6 有支援的屬性
    /// </summary>
    public class Firmware0106SupportedProperties : DefaultFirmwareSupportedProperties
    {
        public override byte GetActionDataSize()
        {
            return 30;
        }
        public override byte GetSignalStrengthSettingsSize()
        {
            return 18;
        }
        public override byte GetCQDataSize()
        {
            // Evaluates to 26, where Firmware0113SupportedProperties uses 8 * 4 + 2 = 34.
            return 8 * 3 + 2;
        }
        public override byte GetDIODataSize()
        {
            // Evaluates to 28, up from the default 24.
            return 7 * 4;
        }
        public override bool IsSupportTeachingMode()
        {
            return true;
        }
        public override bool IsSupportLedOFFMode()
        {
            return true;
        }
        public override bool IsSupportOutputJudgmentMethod()
        {
            return true;
        }
        public override bool IsSupportAnalogSignalStrength()
        {
            return true;
        }
        public override bool IsSupportIOLink()
        {
            return true;
        }
        public override bool IsSupportSignalOption()
        {
            return true;
        }
        public override bool IsSupportTeachOffset()
        {
            return true;
        }
        public override bool IsSupportExternalTeaching()
        {
            return true;
        }
        public override bool IsSupportLossSignal()
        {
            return true;
        }
        /// <summary>
        /// 是否支援新訊號格式
        /// </summary>
        /// <returns></returns>
        public override bool IsSupportNewNotifyWaveFormat()
        {
            return true;
        }

        public override bool IsSupportCSNCommand()
        {
            return true;
        }

        public override bool IsShowSignalStrengthPolarity()
        {
            // Turns off the one flag that the default class reports as true.
            return false;
        }

        //是否支援稀疏模式
        public override bool IsSupportSparseMode()
        {
            return true;
        }

    }
}
