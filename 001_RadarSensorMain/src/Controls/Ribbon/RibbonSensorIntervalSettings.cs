//=====[Imports]===============================================================
using System.Windows.Forms;

using RadarSensor = RadarSensorEntity.RadarSensor;

using LogInfoManager = LogInfoManager.LogInfoManager;
using LogIfCategory = LogInfoManager.LogIfCategory;
using LogKind = LogInfoManager.LogKind;
using LogText = LogInfoManager.LogText;

//=====[Declaration]===========================================================
namespace RadarSensorMain.Controls.Ribbon
{
    public partial class RibbonSensorIntervalSettings : UserControl
    {
        public RibbonSensorIntervalSettings()
        {
            // Creates every control the public properties return; both auto options start checked,
            // and the Y-max and waveform-interval inputs start disabled.
            this.InitializeComponent();
        }
    }
}
