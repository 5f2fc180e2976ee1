/*
 * Exposes the designer-built OK button and "do not show next time" checkbox through read-only
 * properties, so calling code can handle the OK click and read the checkbox after the dialog
 * closes.
 */
using System.Windows.Forms;

using GlobalReference;

namespace RadarSensorMain
{
    public partial class EnableBluetoothMessageForm : Form
    {
        public EnableBluetoothMessageForm()
        {
            InitializeComponent();
        }

        public global::DevComponents.DotNetBar.ButtonX OKButton
        {
            get
            {
                return btnOK;
            }
        }

        public global::DevComponents.DotNetBar.Controls.CheckBoxX DonotShowNextTimeCheckBox
        {
            get
            {
                return chkDonotShowNextTime;
            }
        }

    }
}
