using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace RadarSensorMain.WinForm
{
    /// <summary>
    /// Modal waiting dialog with a looping progress indicator, driven by WaitingFormHandler.
    /// </summary>
    public partial class WaitingForm : Form
    {
        public WaitingForm()
        {
            InitializeComponent();
        }

        public CircularProgress CircularProgress
        {
            get { return circularProgress; }
        }

        public Timer WaitingTimer
        {
            get { return timerWaiting; }
        }
    }
}
