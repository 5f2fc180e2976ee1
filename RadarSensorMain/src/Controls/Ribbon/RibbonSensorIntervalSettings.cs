//=====[Imports]===============================================================
using System.Windows.Forms;



//=====[Declaration]===========================================================
namespace RadarSensorMain.Controls.Ribbon
{
    public partial class RibbonSensorIntervalSettings : UserControl
    {
        /// <summary>
        /// Only builds the layout; neither this constructor nor InitializeComponent attaches any
        /// event handlers.
        /// </summary>
        public RibbonSensorIntervalSettings()
        {
            // Both auto radio buttons start checked, while the Y-maximum and waveform-interval
            // spinners start disabled.
            this.InitializeComponent();
        }
    }
}
