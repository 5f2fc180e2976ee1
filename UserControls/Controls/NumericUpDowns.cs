// UserControls: the project's own control library, written
// from its callers. The numeric up-downs of the settings screens: plain NumericUpDowns under the
// names the designers use. A panel's up-down is cast by some handlers to IATNumericUpDown and by
// others to ZALVAVIANumericUpDown, so the latter derives from the former.
using System.Windows.Forms;

namespace UserControls.Controls
{
    public class IATNumericUpDown : NumericUpDown
    {
        public IATNumericUpDown()
        {
            // Mono docks the text box (Fill) before the up-down buttons (Right), so the box runs under
            // them and a right-aligned value is hidden; docked last, it ends where the buttons begin.
            foreach (Control control in Controls)
            {
                if (control is TextBox)
                {
                    control.BringToFront();
                    break;
                }
            }
        }
    }

    public class ZALVAVIANumericUpDown : IATNumericUpDown
    {
    }
}
