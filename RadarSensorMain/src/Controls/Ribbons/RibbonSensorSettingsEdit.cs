/*
 * Hosts a ribbon bar whose buttons and switches start disabled.
 */
using System.Windows.Forms;

namespace RadarSensorMain.Controls.Ribbons
{
    public partial class RibbonSensorSettingsEdit : UserControl
    {
        public RibbonSensorSettingsEdit()
        {
            // Creates the items the exposed properties return.
            InitializeComponent();
        }
    }
}
