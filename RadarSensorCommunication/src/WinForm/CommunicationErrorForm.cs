using System.Drawing;
using System.Windows.Forms;

namespace RadarSensorCommunication.WinForm
{
    /// <summary>
    /// The dialog CommunicationErrorHandler shows with the error type and code of a failed command.
    /// </summary>
    public class CommunicationErrorForm : Form
    {
        private readonly Label lblErrorInfo = new Label();
        private readonly Button btnOK = new Button();

        /// <summary>
        /// Label text stays empty until the caller sets it through ErrorInfoLabel.
        /// </summary>
        public CommunicationErrorForm()
        {
            lblErrorInfo.Location = new Point(20, 20);
            lblErrorInfo.Size = new Size(340, 60);
            lblErrorInfo.Name = "lblErrorInfo";

            btnOK.Location = new Point(270, 90);
            btnOK.Size = new Size(90, 28);
            btnOK.Name = "btnOK";
            btnOK.Text = "OK";
            btnOK.Tag = "TXT=SENSOR_OK_BUTTON";

            // The width is 20 + 340 + 20 = 380. The button's right edge, 270 + 90 = 360, lines up
            // with the label's. The height is 90 + 28 + 12 = 130.
            ClientSize = new Size(380, 130);
            Controls.Add(lblErrorInfo);
            Controls.Add(btnOK);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Tag = "TXT=SENSOR_SOFT_NAME";
        }

        public Label ErrorInfoLabel => lblErrorInfo;

        /// <summary>
        /// btnOK has no DialogResult and the form sets no AcceptButton, so closing on OK is left to
        /// the caller.
        /// </summary>
        public Button OKButton => btnOK;
    }
}
