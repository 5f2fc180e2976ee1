/*
 * Hosts a ribbon of initially checked window toggles and a reset button.
 */
using System.Windows.Forms;

namespace RadarSensorMain.Controls.Ribbons
{
    public partial class RibbonSensorWindowSettings : UserControl
    {
        public RibbonSensorWindowSettings()
        {
            InitializeComponent();
        }
    }
}
