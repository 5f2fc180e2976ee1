// UserControls: the project's own control library, written
// from its callers. The view that the waveform chart is docked in, with the labels that the
// chart handler (TabSensorDataView) moves onto the chart.
using System.Drawing;
using System.Windows.Forms;

namespace UserControls.Controls
{
    /// <summary>
    /// Holds the chart's overlay labels. The Modify* labels are the thin handles the user drags
    /// to edit a set point, filter or amplitude (vertical ones move along X, horizontal ones along
    /// Y); the Notify* labels show the set-value names and the display range notice. The handler
    /// adds them to the chart, sizes, places and shows them on every paint, so they start hidden.
    /// </summary>
    public class WaveformDisplayControl : UserControl
    {
        public WaveformDisplayControl()
        {
            ModifyOUT1SetPoint1Label = AddLabel(Cursors.SizeWE, false);
            ModifyOUT1SetPoint2Label = AddLabel(Cursors.SizeWE, false);
            ModifyOUT2SetPoint1Label = AddLabel(Cursors.SizeWE, false);
            ModifyOUT2SetPoint2Label = AddLabel(Cursors.SizeWE, false);
            ModifyReflectorDistanceLabel = AddLabel(Cursors.SizeWE, false);
            ModifyAmplitudeFilterLabel = AddLabel(Cursors.SizeNS, false);
            ModifyReflectorAmplitudeLabel = AddLabel(Cursors.SizeNS, false);
            ModifyShieldAmplitudeStrengthLabel = AddLabel(Cursors.SizeNS, false);
            ModifySignalStrengthLabel = AddLabel(Cursors.SizeNS, false);
            NotifySetValue1Label = AddLabel(Cursors.Default, true);
            NotifySetValue2Label = AddLabel(Cursors.Default, true);
            NotifyRangeLabel = AddLabel(Cursors.Default, true);
        }

        public Label ModifyOUT1SetPoint1Label { get; }

        public Label ModifyOUT1SetPoint2Label { get; }

        public Label ModifyOUT2SetPoint1Label { get; }

        public Label ModifyOUT2SetPoint2Label { get; }

        public Label ModifyReflectorDistanceLabel { get; }

        public Label ModifyAmplitudeFilterLabel { get; }

        public Label ModifyReflectorAmplitudeLabel { get; }

        public Label ModifyShieldAmplitudeStrengthLabel { get; }

        public Label ModifySignalStrengthLabel { get; }

        public Label NotifySetValue1Label { get; }

        public Label NotifySetValue2Label { get; }

        public Label NotifyRangeLabel { get; }

        private Label AddLabel(Cursor cursor, bool autoSize)
        {
            var label = new Label { AutoSize = autoSize, Cursor = cursor, Size = new Size(2, 2), Visible = false };
            Controls.Add(label);
            return label;
        }
    }
}
