namespace InterfaceImplement.Implement
{
    /// <summary>
    /// Firmware 0.1.1.3 有支援的屬性
    /// </summary>
    public class Firmware0113SupportedProperties : DefaultFirmwareSupportedProperties
    {
        public override byte GetActionDataSize()
        {
            return 30;
        }
        public override byte GetSignalStrengthSettingsSize()
        {
            // Returns 22, against 18 for firmware 0.1.0.6.
            return 22;
        }
        public override byte GetCQDataSize()
        {
            // Evaluates to 34.
            return 8 * 4 + 2;
        }
        public override byte GetDIODataSize()
        {
            return 7 * 4 + 8;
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
            return false;
        }

        //是否支援稀疏模式
        public override bool IsSupportSparseMode()
        {
            return true;
        }
        //是否支援鍵盤鎖模式
        public override bool IsSupportKeyLockMode()
        {
            return true;
        }
        //是否支援Locator
        public override bool IsSupportLocator()
        {
            return true;
        }
        //是否支援MUR
        public override bool IsSupportMUR()
        {
            return true;
        }
        //是否支援稀疏模式遲滯值設定
        public override bool IsSupportSparseHysteresis()
        {
            return true;
        }
        //是否支援物件偵測
        public override bool IsSupportObjectDetection()
        {
            return true;
        }
        public override byte GetCanDataSize()
        {
            // Returns 8, down from the default 10.
            return 8;
        }
        public override byte GetRs485DataSize()
        {
            // Returns 4 here, and Firmware0114SupportedProperties raises it to 8.
            return 4;
        }
        public override bool IsSupportCan()
        {
            return true;
        }
        public override bool IsSupportRs485()
        {
            return true;
        }
        public override bool IsSupportRs485Additional()
        {
            // Returns the same false as the base class, and Firmware0114SupportedProperties
            // overrides it to true.
            return false;
        }
    }
}
