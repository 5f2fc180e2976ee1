using System.Windows.Forms;

namespace RadarSensorMain.WinForm
{
    /// <summary>
    /// About dialog; MainFormHandler puts the program version into VersionLabel.
    /// </summary>
    public partial class AboutZALVAVIAForm : Form
    {
        public AboutZALVAVIAForm()
        {
            InitializeComponent();
        }

        public Label VersionLabel
        {
            get { return lblVersion; }
        }
    }
}
