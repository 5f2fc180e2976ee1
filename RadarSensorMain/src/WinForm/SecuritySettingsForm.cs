using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace RadarSensorMain
{
    /// <summary>
    /// Security settings dialog: auto-lock time and the password for opening settings files.
    /// </summary>
    public partial class SecuritySettingsForm : Form
    {
        /// <summary>
        /// InitializeComponent creates every control the getters below return, so each getter would
        /// return null until it has run.
        /// </summary>
        public SecuritySettingsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// These getters hand out the dialog's own controls. A caller that sets values, wires
        /// events or toggles visibility changes this dialog directly.
        /// </summary>
        public ComboBoxEx LockTimerComboBox
        {
            get { return cmbLockTimer; }
        }

        public CheckBoxX UsePasswordToOpenFileCheckBox
        {
            get { return chkUsePasswordToOpenFile; }
        }

        public TextBoxX OpenFilePasswordTextBox
        {
            get { return txtOpenFilePassword; }
        }

        public Label ConfirmOpenFilePasswordLabel
        {
            get { return lblConfirmOpenFilePassword; }
        }

        public TextBoxX ConfirmOpenFilePasswordTextBox
        {
            get { return txtConfirmOpenFilePassword; }
        }

        public ButtonX OKButton
        {
            get { return btnOK; }
        }

        public ButtonX CloseButton
        {
            get { return btnClose; }
        }
    }
}
