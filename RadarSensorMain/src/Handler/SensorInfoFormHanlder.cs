/*
 * Shows a modal dialog with the sensor's IO-Link identity: vendor, product, serial number, and
 * hardware and firmware versions. The values come from MainFormHandler's original sensor settings.
 * One form is created with the handler, and its labels are filled and localized in the form's Load
 * event, not in the constructor.
 */
using GlobalReference.ResourceManagement;
using LogInfoManager.LogInfoHandler;
using RadarSensorEntity.Entities.Settings;
using RadarSensorMain.WinForm;
using System;

namespace RadarSensorMain.Handler
{
    public class SensorInfoFormHanlder
    {
        private static SensorInfoFormHanlder sensorInfoFormHanlder = null;

        /// <summary>
        /// Made once with the handler, and it is the form that ShowDialog displays.
        /// </summary>
        private SensorInfoForm sensorInfoForm = new SensorInfoForm();

        public SensorInfoFormHanlder()
        {
            // Filling the labels on Load means they read OriginalSensorSettings when the form
            // loads, not when the handler is created.
            this.sensorInfoForm.Load += SensorInfoForm_Load;
        }

        private void SensorInfoForm_Load(object sender, EventArgs e)
        {
            try
            {
                InitGUISettings(MainFormHandler.Instance.OriginalSensorSettings);
                // The form takes the session's language, as the main window does; a language chosen
                // on the File tab waits for the next start.
                MultiLanguage.Instance.UpdateStrings(this.sensorInfoForm);
            }
            catch (Exception ex)
            {
                // A failure while filling the labels is logged, and the form still opens.
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, GlobalReference.Enums.LogType.Error));
            }
        }

        private void InitGUISettings(SensorSettings sensorSettings)
        {
            // All eight labels come from IOLinkSettings. If that object or the settings are null,
            // the exception reaches the Load handler's catch and is logged.
            this.sensorInfoForm.VendorNameLabel.Text = sensorSettings.IOLinkSettings.VendorName;
            this.sensorInfoForm.VendorTextLabel.Text = sensorSettings.IOLinkSettings.VendorText;
            this.sensorInfoForm.ProductNameLabel.Text = sensorSettings.IOLinkSettings.ProductName;
            this.sensorInfoForm.ProductIDLabel.Text = sensorSettings.IOLinkSettings.ProductID;
            this.sensorInfoForm.ProductTextLabel.Text = sensorSettings.IOLinkSettings.ProductText;
            this.sensorInfoForm.SerialNumbertLabel.Text = sensorSettings.IOLinkSettings.SerialNumber;
            this.sensorInfoForm.HardwareVersionLabel.Text = sensorSettings.IOLinkSettings.HardwareVersion;
            this.sensorInfoForm.FirmwareVersionLabel.Text = sensorSettings.IOLinkSettings.FirmwareVersion;
        }

        public void ShowDialog()
        {
            // Blocks until the user closes the form; no owner window is passed.
            this.sensorInfoForm.ShowDialog();
        }

        /// <summary>
        /// Lazily created; the first read also creates the form.
        /// </summary>
        public static SensorInfoFormHanlder Instance
        {
            get
            {
                if (sensorInfoFormHanlder == null)
                {
                    sensorInfoFormHanlder = new SensorInfoFormHanlder();
                }
                return sensorInfoFormHanlder;
            }
        }
    }
}
