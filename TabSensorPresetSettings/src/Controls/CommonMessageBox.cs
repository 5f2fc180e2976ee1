/*
 * Builds a yes/no prompt dialog entirely in code. A fixed, screen-centred form with no control box
 * holds two strips: a top strip with an icon cell beside a message label, and a bottom strip with
 * two buttons. Button captions come from the localized string lookup. Each button carries a
 * DialogResult, so clicking one closes the form when it is shown with ShowDialog and reports Yes
 * or No to the caller.
 */
#region USING DIRECTIVES
using System.Windows.Forms;
using System.Drawing;
using GlobalReference; 
#endregion

namespace TabSensorPresetSettings.Controls
{
    public class CommonMessageBox : Form
    {
        public CommonMessageBox(MessageBoxIcon icon, string promptText, string captionText)
        {
            this.Icon = Properties.Resources.meter_icon; 
            this.StartPosition = FormStartPosition.CenterScreen;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.Height = 163;
            // With the control box hidden there is no title-bar close button, so the two buttons
            // are the way to dismiss the dialog.
            this.ControlBox = false;

            TableLayoutPanel TBLPNL_PromptText = new TableLayoutPanel();
            TBLPNL_PromptText.Dock = DockStyle.Top;
            TBLPNL_PromptText.Height = 50;
            TBLPNL_PromptText.Parent = this;
            TBLPNL_PromptText.BackColor = System.Drawing.Color.FromArgb(247, 247, 247);

            TableLayoutPanel TBLPNL_Icon = new TableLayoutPanel();
            TBLPNL_Icon.Dock = DockStyle.Left;
            TBLPNL_Icon.Width = 50;
            TBLPNL_Icon.Parent = TBLPNL_PromptText;

            PictureBox PCTBX_Icon = new PictureBox();
            // Only MessageBoxIcon.Question maps to an image; any other icon value leaves the
            // picture box empty.
            switch (icon)
            {
                case MessageBoxIcon.Question:
                    PCTBX_Icon.Image = Properties.Resources.Question;
                    break;
            }
            PCTBX_Icon.SizeMode = PictureBoxSizeMode.Normal;
            PCTBX_Icon.Location = new Point(0, 10);
            PCTBX_Icon.Parent = TBLPNL_Icon;

            Label LBL_Message = new Label();
            LBL_Message.Text = promptText;
            LBL_Message.Dock = DockStyle.Fill;
            LBL_Message.AutoSize = false;
            LBL_Message.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            LBL_Message.BackColor = System.Drawing.Color.FromArgb(247, 247, 247);
            LBL_Message.TextAlign = ContentAlignment.MiddleLeft;
            LBL_Message.Parent = TBLPNL_PromptText;

            TableLayoutPanel TBLPNL_Buttons = new TableLayoutPanel();
            TBLPNL_Buttons.Dock = DockStyle.Bottom;
            TBLPNL_Buttons.Height = 80;
            TBLPNL_Buttons.BackColor = System.Drawing.Color.FromArgb(247, 247, 247);
            TBLPNL_Buttons.Parent = this;

            DevComponents.DotNetBar.ButtonX BTN_No = new DevComponents.DotNetBar.ButtonX();           
            BTN_No.Width = 90;
            BTN_No.Height = 25;
            BTN_No.Text = xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage("COMMON_BUTTON_NO"));
            // Because the button has a DialogResult, clicking it closes a form shown with
            // ShowDialog and returns No.
            BTN_No.DialogResult = DialogResult.No;
            BTN_No.Parent = TBLPNL_Buttons;
            // No starts at half the strip width, and Yes below is placed at (Width - 180) / 2 with
            // width 90, so Yes ends exactly at Width / 2 and the pair sits centred side by side.
            // For example, Width 300 puts Yes at 60..150 and No at 150. The vertical offset (80 -
            // 25) / 2 is 27 by integer division.
            BTN_No.Location = new System.Drawing.Point((TBLPNL_Buttons.Width / 2 ) , (TBLPNL_Buttons.Height - BTN_No.Height) / 2);

            DevComponents.DotNetBar.ButtonX BTN_Yes = new DevComponents.DotNetBar.ButtonX();            
            BTN_Yes.Width = 90;
            BTN_Yes.Height = 25;
            BTN_Yes.Text = xmlResourceManager.GetMLString(GlobalReference.Helper.GetKeyForLanguage("COMMON_BUTTON_YES"));
            BTN_Yes.DialogResult = DialogResult.Yes;
            BTN_Yes.Parent = TBLPNL_Buttons;
            // This x depends on BTN_No.Width, so No must be sized before this line runs.
            BTN_Yes.Location = new System.Drawing.Point((TBLPNL_Buttons.Width - BTN_Yes.Width - BTN_No.Width) / 2, (TBLPNL_Buttons.Height - BTN_Yes.Height) / 2);
        }
    }
}
