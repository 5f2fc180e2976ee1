/*
 * Shows a modal dialog reporting a sensor communication error as two-digit hex type and code, then
 * may close the Bluetooth LE connection. One lazily created instance owns a single form that is
 * reused for every error, and its OK button is wired when the instance is built. Calls from other
 * threads are marshalled onto OwnerForm's thread before the label is set. The disconnect step runs
 * only after the dialog has been dismissed.
 */
using GlobalReference;
using GlobalReference.ResourceManagement;
using LogInfoManager.LogInfoHandler;
using RadarSensorCommunication.WinForm;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace RadarSensorCommunication.Handler
{
    public class CommunicationErrorHandler:InterfaceImplement.Implement.CommonInterface
    {
        private static CommunicationErrorHandler communicationErrorHandler;
        private CommunicationErrorForm communicationErrorForm;
        public static CommunicationErrorHandler Instance
        {
            get
            {
                if (communicationErrorHandler == null)
                {
                    communicationErrorHandler = new CommunicationErrorHandler();
                }
                return communicationErrorHandler;
            }
        }

        public CommunicationErrorHandler()
        {
            // Events are bound before the strings are localized, and the same form is shown again
            // for each later error.
            communicationErrorForm = new CommunicationErrorForm();
            BindingEvents();
            MultiLanguage.Instance.UpdateStrings(communicationErrorForm);
        }

        public bool IsShownErrorForm()
        {
            return communicationErrorForm.Visible;
        }

        public void ShowCommunicationErrorDialog(byte errorType, byte errorCode, bool isCloseConnection = false, bool isPCRError = false)
        {
            if (OwnerForm.InvokeRequired)
            {
                OwnerForm.Invoke(new Action(() => ShowCommunicationErrorDialog(errorType, errorCode, isCloseConnection, isPCRError)));
                return;
            }
            // Convert.ToString(byte, 16) gives lowercase hex without padding, so 0x0A becomes "a"
            // and is padded to "0a", while 0x1F stays "1f".
            string errorTypeString = Convert.ToString(errorType, 16).PadLeft(2, '0');
            string errorInfoString = Convert.ToString(errorCode, 16).PadLeft(2, '0');
            string errorInfoText = xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage("SENSOR_COMMUNICATION_ERROR_OCCURED"));
            // The localized text takes the type as {0} and the code as {1}.
            communicationErrorForm.ErrorInfoLabel.Text = string.Format(errorInfoText, errorTypeString, errorInfoString);

            AfterErrorOccured(OwnerForm, errorCode, isCloseConnection, isPCRError);
        }

        private void AfterErrorOccured(Form ownerForm, byte errorCode, bool isCloseConnection = false, bool isPCRError = false)
        {
            List<byte> retryErrorCodeList = BluetoothLECommunication.RETRY_ERROR_CODE.ToList();

            if (ownerForm.InvokeRequired)
            {
                ownerForm.Invoke(new Action(() => AfterErrorOccured(ownerForm, errorCode, isCloseConnection, isPCRError)));
                return;
            }

            // ShowDialog blocks until the form closes, so the connection stays open while the
            // message is on screen.
            communicationErrorForm.ShowDialog(ownerForm);

            // PCR errors never disconnect, even when isCloseConnection is true.
            if (!isPCRError)
            {
                // With isCloseConnection false, a code found in RETRY_ERROR_CODE still closes the
                // connection, and any other code leaves it open.
                if (isCloseConnection || retryErrorCodeList.Contains(errorCode))
                {
                    BluetoothLECommunication.Instance.CloseConnection(false);
                    GlobalDelegate.Instance.Disconnect(false);
                }
            }
        }

        protected override void BindingEvents()
        {
            communicationErrorForm.OKButton.Click += OKButton_Click;
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Setting DialogResult on a modal form closes it, which returns control from the
                // ShowDialog call.
                communicationErrorForm.DialogResult = DialogResult.OK;
            }
            catch(Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, GlobalReference.Enums.LogType.Error));
            }
        }
    }
}
