using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace RadarSensorMain
{
    /// <summary>
    /// Password prompt; PasswordInputHandler sets the title and the prompt and checks the input.
    /// </summary>
    public partial class PasswordInputForm : Form
    {
        public PasswordInputForm()
        {
            InitializeComponent();
        }

        public Label PromptMessageLabel
        {
            get { return lblPromptMessage; }
        }

        public TextBoxX PasswordTextBox
        {
            get { return txtPassword; }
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
