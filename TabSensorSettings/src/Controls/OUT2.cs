/*
 * Exposes the OUT2 detection sensitivity and detection accuracy panels of a
 * TabSensorBasicSettingsControl through the same reference-only wrapper shape used for OUT1. No
 * panel is cached: each property get reads the control's OUT2 field at that moment.
 */
namespace TabSensorSettings.Controls
{
    /// <summary>
    /// TabSensorBasicSettingsControl的OUT2設定类
    /// </summary>
    public class OUT2
    {
        /// <summary>
        /// Set once by the constructor and never reassigned inside this class.
        /// </summary>
        private TabSensorBasicSettingsControl settingsControl;
        /// <summary>
        /// TabSensorBasicSettingsControl的OUT2設定类
        /// </summary>
        /// <param name="tabControl">引用的TabSensorBasicSettingsControl</param>
        public OUT2(TabSensorBasicSettingsControl tabControl)
        {
            // Stored without a null check, so a null control only fails later when a property is
            // read.
            settingsControl = tabControl;
        }
        /// <summary>
        /// 檢知感度 引用為UserControls.ComboBoxItemPanel
        /// </summary>
        public UserControls.Controls.ComboBoxItemPanel DetectionSensitivityPanel
        {
            get
            {
                return settingsControl.pnlOUT2DetectionSensitivity;
            }
        }
        /// <summary>
        /// 檢知精度 引用為UserControls.ComboBoxItemPanel
        /// </summary>
        public UserControls.Controls.ComboBoxItemPanel DetectionAccuracyPanel
        {
            get
            {
                // Reads the OUT2 accuracy field, not the OUT1 one.
                return settingsControl.pnlOUT2DetectionAccuracy;
            }
        }
    }
}
