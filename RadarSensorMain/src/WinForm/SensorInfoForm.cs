/*
 * Exposes the dialog's value labels through read-only getters, so code outside the form can write
 * sensor identity values into them without touching its private fields.
 */
using System.Windows.Forms;

namespace RadarSensorMain.WinForm
{
    /// <summary>
    /// Shows the IO-Link identity of the connected sensor; SensorInfoFormHanlder fills the value labels.
    /// </summary>
    public partial class SensorInfoForm : Form
    {
        public SensorInfoForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each getter returns the label control itself, not its text, so writes through it change
        /// the dialog directly and, as with any WinForms control, must happen on the UI thread.
        /// </summary>
        public Label VendorNameLabel
        {
            get { return lblVendorName; }
        }

        public Label VendorTextLabel
        {
            get { return lblVendorText; }
        }

        public Label ProductNameLabel
        {
            get { return lblProductName; }
        }

        public Label ProductIDLabel
        {
            get { return lblProductID; }
        }

        public Label ProductTextLabel
        {
            get { return lblProductText; }
        }

        /// <summary>
        /// The property keeps the field's spelling, so searching for "SerialNumberLabel" will not
        /// find it.
        /// </summary>
        public Label SerialNumbertLabel
        {
            get { return lblSerialNumbert; }
        }

        public Label HardwareVersionLabel
        {
            get { return lblHardwareVersion; }
        }

        public Label FirmwareVersionLabel
        {
            get { return lblFirmwareVersion; }
        }
    }
}
