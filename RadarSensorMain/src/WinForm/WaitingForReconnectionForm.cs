using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace RadarSensorMain
{
    /// <summary>
    /// Modal dialog shown while the link to the sensor is re-established; the user can cancel.
    /// </summary>
    public partial class WaitingForReconnectionForm : Form
    {
        public WaitingForReconnectionForm()
        {
            InitializeComponent();
        }

        public Label ReconnectLabel
        {
            get { return lblReconnect; }
        }

        public ButtonX CloseButton
        {
            get { return btnClose; }
        }

        public Timer WaitingTimer
        {
            get { return timerWaiting; }
        }
    }
}
