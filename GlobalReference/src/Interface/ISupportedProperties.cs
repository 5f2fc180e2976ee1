namespace GlobalReference.Interface
{
    public interface ISupportedProperties
    {
        /// <summary>
        /// Each IsSupport method reports whether the connected device has a feature, so callers can
        /// show or hide the matching settings.
        /// </summary>
        bool IsSupportCSNCommand();

        bool IsSupportExternalTeaching();

        bool IsSupportLossSignal();

        bool IsSupportTeachOffset();

        bool IsSupportSignalOption();

        bool IsSupportIOLink();

        /// <summary>
        /// Signal Strength has two output types, 1. Digital 2. Analog
        /// </summary>
        /// <returns></returns>
        bool IsSupportAnalogSignalStrength();

        bool IsSupportOutputJudgmentMethod();

        /// <summary>
        /// If true, there is no LED off mode.
        /// </summary>
        /// <returns></returns>
        bool IsSupportLedOFFMode();

        /// <summary>
        /// If support new teaching mode
        /// </summary>
        /// <returns></returns>
        bool IsSupportTeachingMode();

        bool IsSupportNewNotifyWaveFormat();

        /// <summary>
        /// The Get size methods return byte counts, so each data block is at most 255 bytes.
        /// </summary>
        byte GetDIODataSize();

        byte GetCQDataSize();

        byte GetSignalStrengthSettingsSize();

        byte GetActionDataSize();

        bool IsShowSignalStrengthPolarity();

        /// <summary>
        /// Support the sparse mode 
        /// </summary>
        /// <returns></returns>
        bool IsSupportSparseMode();

        /// <summary>
        /// Support the Key Lock Mode
        /// </summary>
        /// <returns></returns>
        bool IsSupportKeyLockMode();

        bool IsSupportLocator();

        bool IsSupportMUR();

        bool IsSupportSparseHysteresis();

        bool IsSupportObjectDetection();

        bool IsSupportCan();

        bool IsSupportRs485();

        bool IsSupportRs485Additional();

        byte GetCanDataSize();

        byte GetRs485DataSize();

        /// <summary>
        /// 40:Light 60:Dark Unit:s
        /// Note: Unit=s, if there is a decimal point, round down. (trim decimal point)
        /// </summary>
        /// <returns></returns>
        int MinimumInterval();
    }
}
