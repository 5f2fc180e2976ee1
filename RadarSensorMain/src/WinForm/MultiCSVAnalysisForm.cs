using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace RadarSensorMain
{
    /// <summary>
    /// Lists the CSV files of one recording folder for batch analysis; MultiCSVAnalysisFormHandler
    /// builds the columns and merges the checked files.
    /// </summary>
    public partial class MultiCSVAnalysisForm : Form
    {
        public MultiCSVAnalysisForm()
        {
            InitializeComponent();
        }

        public DataGridView MultiCSVFileListDataGridView
        {
            get { return dgvMultiCSVFileList; }
        }

        public ButtonX OKButton
        {
            get { return btnOK; }
        }
    }
}
