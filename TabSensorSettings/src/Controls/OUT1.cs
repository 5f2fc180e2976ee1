/*
 * Gives callers the OUT1 detection sensitivity and detection accuracy panels of a
 * TabSensorBasicSettingsControl without touching that control's fields directly. The wrapper holds
 * only a reference to the control and reads the matching field on each property get.
 */
namespace TabSensorSettings.Controls
{
    /// <summary>
    /// TabSensorBasicSettingsControl的OUT1設定类
    /// </summary>
    public class OUT1
    {
        /// <summary>
        /// Assigned only by the constructor; the wrapper owns no panels and just points at this
        /// control.
        /// </summary>
        private TabSensorBasicSettingsControl settingsControl;
        /// <summary>
        /// TabSensorBasicSettingsControl的OUT1設定类
        /// </summary>
        /// <param name="tabControl">引用的TabSensorBasicSettingsControl</param>
        public OUT1(TabSensorBasicSettingsControl tabControl)
        {
            // A null argument is stored as given, so either property then throws
            // NullReferenceException when read.
            settingsControl = tabControl;
        }

        /// <summary>
        /// 檢知感度 引用為UserControls.ComboBoxItemPanel
        /// </summary>
        public UserControls.Controls.ComboBoxItemPanel DetectionSensitivityPanel
        {
            get
            {
                // Not cached, so a replaced panel field is seen here.
                return settingsControl.pnlOUT1DetectionSensitivity;
            }
        }
        /// <summary>
        /// 檢知精度 引用為UserControls.ComboBoxItemPanel
        /// </summary>
        public UserControls.Controls.ComboBoxItemPanel DetectionAccuracyPanel
        {
            get
            {
                return settingsControl.pnlOUT1DetectionAccuracy;
            }
        }
    }
}
