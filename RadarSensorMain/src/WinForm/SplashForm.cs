using System.Windows.Forms;

namespace RadarSensorMain
{
    /// <summary>
    /// Start dialog: the language choice and the panel that SplashFormHanlder fills with the sensor list.
    /// </summary>
    public partial class SplashForm : Form
    {
        public SplashForm()
        {
            InitializeComponent();
        }

        public DevComponents.DotNetBar.Controls.ComboBoxEx LanguageCombobox
        {
            get { return cmbLanguage; }
        }

        public Panel BluetoothLESearch
        {
            get { return pnlBluetoothLESearch; }
        }
    }
}
