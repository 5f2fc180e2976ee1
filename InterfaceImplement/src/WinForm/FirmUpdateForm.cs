/*
 * Builds the update-progress dialog; its step grid, progress bar and button are exposed as
 * properties.
 */
namespace InterfaceImplement.WinForm
{
    public partial class FirmUpdateForm : System.Windows.Forms.Form
    {
        public FirmUpdateForm()
        {
            InitializeComponent();
        }
    }
}
