/*
 * Describes what the baseline firmware offers. Every feature query answers false except
 * IsShowSignalStrengthPolarity, which answers true. Each Get...Size method returns the data length
 * of one settings block, and MinimumInterval returns 200. All members are virtual and keep no
 * state, so each call returns a constant. The firmware-specific subclasses override only the
 * answers that differ for their version.
 */
using GlobalReference.Interface;

namespace InterfaceImplement.Implement
{
    public class DefaultFirmwareSupportedProperties : ISupportedProperties
    {
        /// <summary>
        /// 是否支援類比訊號強度
        /// </summary>
        /// <returns></returns>
        public virtual bool IsSupportAnalogSignalStrength()
        {
            return false;
        }
        /// <summary>
        /// 是否支援IO-Link
        /// </summary>
        /// <returns></returns>
        public virtual bool IsSupportIOLink()
        {
            return false;
        }
        /// <summary>
        /// 是否支援濾波器起始值(非symmetric模式)
        /// </summary>
        /// <returns></returns>
        public virtual bool IsSupportSignalOption()
        {
            return false;
        }

        /// <summary>
        /// 是否支援修正搖擺
        /// </summary>
        /// <returns></returns>
        public virtual bool IsSupportTeachOffset()
        {
            return false;
        }

        /// <summary>
        /// 是否支援外部教導
        /// </summary>
        /// <returns></returns>
        public virtual bool IsSupportExternalTeaching()
        {
            return false;
        }
        /// <summary>
        /// 是否支援訊號丟失行為
        /// </summary>
        /// <returns></returns>
        public virtual bool IsSupportLossSignal()
        {
            return false;
        }
        /// <summary>
        /// 是否支援輸出判定方法
        /// </summary>
        /// <returns></returns>
        public virtual bool IsSupportOutputJudgmentMethod()
        {
            return false;
        }
        /// <summary>
        /// 是否支援LED關閉模式
        /// </summary>
        /// <returns></returns>
        public virtual bool IsSupportLedOFFMode()
        {
            return false;
        }
        /// <summary>
        /// 是否支援教導方式設定
        /// </summary>
        /// <returns></returns>
        public virtual bool IsSupportTeachingMode()
        {
            return false;
        }
        /// <summary>
        /// 是否支援新訊號格式
        /// </summary>
        /// <returns></returns>
        public virtual bool IsSupportNewNotifyWaveFormat()
        {
            return false;
        }

        /// <summary>
        /// 取得DIO資料長度
        /// </summary>
        /// <returns></returns>
        public virtual byte GetDIODataSize()
        {
            // Returns 24 here. Firmware0106SupportedProperties raises it to 28 and
            // Firmware0113SupportedProperties to 36.
            return 24;
        }

        /// <summary>
        /// 取得特殊量測設定資料長度
        /// </summary>
        /// <returns></returns>
        public virtual byte GetCQDataSize()
        {
            // Returns 22 here, against 26 in Firmware0106SupportedProperties and 34 in
            // Firmware0113SupportedProperties.
            return 22;
        }

        /// <summary>
        /// 取得訊號強度設定資料長度
        /// </summary>
        /// <returns></returns>
        public virtual byte GetSignalStrengthSettingsSize()
        {
            // Returns 16 here, against 18 in Firmware0106SupportedProperties and 22 in
            // Firmware0113SupportedProperties.
            return 16;
        }

        /// <summary>
        /// 取得動作設定資料長度
        /// </summary>
        /// <returns></returns>
        public virtual byte GetActionDataSize()
        {
            // Returns 22 here. Firmware0106SupportedProperties and Firmware0113SupportedProperties
            // both return 30.
            return 22;
        }

        /// <summary>
        /// 是否支援自訂命令
        /// </summary>
        /// <returns></returns>
        public virtual bool IsSupportCSNCommand()
        {
            return false;
        }

        //是否支援顯示訊號強度極性
        public virtual bool IsShowSignalStrengthPolarity()
        {
            // The only flag that defaults to true. Firmware0106SupportedProperties and
            // Firmware0113SupportedProperties turn it off.
            return true;
        }
        //是否支援稀疏模式
        public virtual bool IsSupportSparseMode()
        {
            return false;
        }
        //是否支援鍵盤鎖模式
        public virtual bool IsSupportKeyLockMode()
        {
            return false;
        }
        //是否支援Locator
        public virtual bool IsSupportLocator()
        {
            return false;
        }
        //是否支援MUR
        public virtual bool IsSupportMUR()
        {
            return false;
        }
        //是否支援稀疏模式遲滯值設定
        public virtual bool IsSupportSparseHysteresis()
        {
            return false;
        }
        //是否支援物件偵測
        public virtual bool IsSupportObjectDetection()
        {
            return false;
        }
        public virtual byte GetCanDataSize()
        {
            // Returns 10 here, while Firmware0113SupportedProperties returns 8.
            return 10;
        }
        public virtual byte GetRs485DataSize()
        {
            // Returns 10 here, against 4 in Firmware0113SupportedProperties and 8 in
            // Firmware0114SupportedProperties.
            return 10;
        }
        /// <summary>
        /// CAN and RS485 support first become true in Firmware0113SupportedProperties.
        /// </summary>
        public virtual bool IsSupportCan()
        {
            return false;
        }
        public virtual bool IsSupportRs485()
        {
            return false;
        }
        public virtual bool IsSupportRs485Additional()
        {
            return false;
        }
        public virtual int MinimumInterval()
        {
            // Firmware0106SupportedProperties, Firmware0113SupportedProperties and
            // Firmware0114SupportedProperties all inherit this value of 200.
            return 200;
        }
    }
}
