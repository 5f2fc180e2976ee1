/*
 * Asks the user whether to update the sensor firmware. ShowFirmUpdateDialog fills two localized
 * templates, one with the version pair and one with the estimated time, then shows a new
 * FirmUpdateMessageBox modally over the shared MainForm and reports whether Yes was pressed.
 * SoftName, MainForm and the resource manager are inherited from CommonInterface, so MainForm must
 * be assigned there before the dialog is requested.
 */
using GlobalReference;
using GlobalReference.ResourceManagement;
using InterfaceImplement.Implement;
using InterfaceImplement.WinForm;
using System.Windows.Forms;
using static GlobalReference.Helper;

namespace InterfaceImplement.Handler
{
    public class FirmUpdateMessageBoxHandler : CommonInterface
    {
        /// <summary>
        /// Backing field for Instance: it is created on the first read and reused after that. The
        /// public constructor can still make separate instances.
        /// </summary>
        private static FirmUpdateMessageBoxHandler firmUpdateMessageBoxHandler;
        public static FirmUpdateMessageBoxHandler Instance
        {
            get
            {
                if (firmUpdateMessageBoxHandler == null)
                {
                    firmUpdateMessageBoxHandler = new FirmUpdateMessageBoxHandler();
                }
                return firmUpdateMessageBoxHandler;
            }
        }

        private FirmUpdateMessageBox firmUpdateMessageBox = new FirmUpdateMessageBox();
        public FirmUpdateMessageBoxHandler()
        {
        }

        public bool ShowFirmUpdateDialog(string currentVersion, string newVersion, double approximateTime)
        {
            bool result = false;
            string formattedVersionText = string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_FIRMWARE_UPDATE_VERSION_MESSAGE")), currentVersion, newVersion);
            string formattedTimeText = string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_FIRMWARE_UPDATE_TIME_MESSAGE")), approximateTime);
            // A new dialog is built on every call and replaces the one held in the field. It goes
            // through MultiLanguage before it is shown.
            firmUpdateMessageBox = new FirmUpdateMessageBox(MessageBoxIcon.Exclamation, formattedVersionText, formattedTimeText, SoftName);
            MultiLanguage.Instance.UpdateControlText(firmUpdateMessageBox);
            DialogResult dialogResult = firmUpdateMessageBox.ShowDialog(MainForm);
            // Any result other than Yes yields false.
            if (dialogResult == DialogResult.Yes)
            {
                result = true;
            }
            return result;
        }
    }
}
