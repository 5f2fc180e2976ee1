using GlobalReference.ResourceManagement;
using System;
using System.Windows.Forms;

namespace RadarSensorMain.Handler
{
    /// <summary>
    /// Asks whether the sensor's connect-enable setting, found off, should be turned on, and
    /// whether to ask again next time.
    /// </summary>
    public class EnableBluetoothMessageFormHandler
    {
        private static EnableBluetoothMessageFormHandler enableBluetoothMessageFormHandler;
        private EnableBluetoothMessageForm enableBluetoothMessageForm = new EnableBluetoothMessageForm();

        public EnableBluetoothMessageFormHandler()
        {
            // The form's OK button has no DialogResult of its own.
            this.enableBluetoothMessageForm.OKButton.Click += OKButton_Click;
        }

        public static EnableBluetoothMessageFormHandler Instance
        {
            get
            {
                if (enableBluetoothMessageFormHandler == null)
                {
                    enableBluetoothMessageFormHandler = new EnableBluetoothMessageFormHandler();
                }

                return enableBluetoothMessageFormHandler;
            }
        }

        /// <summary>
        /// False once the user ticked "do not show next time".
        /// </summary>
        public bool IsShowNextTime
        {
            get { return !this.enableBluetoothMessageForm.DonotShowNextTimeCheckBox.Checked; }
        }

        public DialogResult ShowEnableBluetoothMessageForm(Form owner)
        {
            MultiLanguage.Instance.UpdateStrings(this.enableBluetoothMessageForm);
            return this.enableBluetoothMessageForm.ShowDialog(owner);
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            this.enableBluetoothMessageForm.DialogResult = DialogResult.OK;
        }
    }
}
