// UserControls: the project's own control library, missing from the first commit and written
// from its callers. The numeric up-downs of the settings screens: plain NumericUpDowns under the
// names the designers use. A panel's up-down is cast by some handlers to IATNumericUpDown and by
// others to ZALVAVIANumericUpDown, so the latter derives from the former.
using System.Windows.Forms;

namespace UserControls.Controls
{
    public class IATNumericUpDown : NumericUpDown
    {
    }

    public class ZALVAVIANumericUpDown : IATNumericUpDown
    {
    }
}
