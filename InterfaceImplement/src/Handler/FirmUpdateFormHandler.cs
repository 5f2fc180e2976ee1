/*
 * Drives a single firmware-update progress dialog. The caller first prepares it with
 * InitFirmUpdateDialog and Reset, then shows it modally, and then, possibly from another thread,
 * appends step rows, marks the newest row's outcome and advances the progress bar. Most methods
 * that touch the form check InvokeRequired and re-run themselves on the form's thread through a
 * blocking Invoke. Finished fills the bar and turns the disabled button into a close button
 * labelled with the text stored at init. The form and finishedText belong to the handler and are
 * reused across runs, which is why init clears the rows and the bar.
 */
using GlobalReference;
using GlobalReference.Enums;
using InterfaceImplement.Implement;
using System;
using System.Windows.Forms;
using LogInfoManager.LogInfoHandler;

namespace InterfaceImplement.Handler
{
    public class FirmUpdateFormHandler : CommonInterface
    {

        /// <summary>
        /// Backing field for Instance. It is created on first read and kept afterwards, so every
        /// caller of Instance shares one handler and one form.
        /// </summary>
        private static FirmUpdateFormHandler firmUpdateFormHandler = null;

        public static FirmUpdateFormHandler Instance
        {
            get
            {
                if (firmUpdateFormHandler == null)
                {
                    firmUpdateFormHandler = new FirmUpdateFormHandler();
                }
                return firmUpdateFormHandler;
            }
        }

        /// <summary>
        /// Button caption applied by Finished. It is set in InitFirmUpdateDialog, so it is null if
        /// Finished runs before any init.
        /// </summary>
        private string finishedText;

        /// <summary>
        /// One form per handler, reused for every run rather than recreated.
        /// </summary>
        private WinForm.FirmUpdateForm firmUpdateForm = new WinForm.FirmUpdateForm();

        public FirmUpdateFormHandler()
        {
            // Column 0 holds step messages and column 1 their localized status; the other methods
            // write cells by these same indexes.
            firmUpdateForm.FirmUpdateStepDataGridView.Columns[0].HeaderText = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_FIRM_UPDATE_MESSAGE_COLUMN"));
            firmUpdateForm.FirmUpdateStepDataGridView.Columns[1].HeaderText = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_FIRM_UPDATE_STATUS_COLUMN"));

            // Subscribed once here. The button stays disabled until Finished enables it, so it
            // acts as a close button only after the run ends.
            firmUpdateForm.ActionInfoButton.Click += ActionInfoButton_Click;
            GlobalReference.ResourceManagement.MultiLanguage.Instance.UpdateControlText(firmUpdateForm);
        }

        /// <summary>
        /// Prepares the reused form for a new run: it clears the previous run's rows, zeroes the
        /// bar and disables the button, which shows maskedText while work is in progress. Reset
        /// must still set the bar's Maximum.
        /// </summary>
        public void InitFirmUpdateDialog(string title, string maskedText, string finishedText)
        {
            firmUpdateForm.Text = title;

            this.finishedText = finishedText;
            firmUpdateForm.StepProgressBar.Value = 0;
            firmUpdateForm.FirmUpdateStepDataGridView.Rows.Clear();
            firmUpdateForm.ActionInfoButton.Enabled = false;
            firmUpdateForm.ActionInfoButton.Text = maskedText;
        }

        private void ActionInfoButton_Click(object sender, EventArgs e)
        {
            try
            {
                firmUpdateForm.Close();
            }
            catch(Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfoManager.LogInfoHandler.LogInfo(ex.Message, ex.StackTrace, LogType.Error));
            }
        }

        /// <summary>
        /// Appends a row marked as in progress and scrolls it into view; UpdateFirmUpdateStep later
        /// overwrites that status.
        /// </summary>
        public void AddFirmUpdateStep(string message)
        {
            if (firmUpdateForm.InvokeRequired)
            {
                firmUpdateForm.Invoke(new Action(() => AddFirmUpdateStep(message)));
                return;
            }

            int row = firmUpdateForm.FirmUpdateStepDataGridView.Rows.Add();
            firmUpdateForm.FirmUpdateStepDataGridView.Rows[row].Cells[0].Value = message;
            firmUpdateForm.FirmUpdateStepDataGridView.Rows[row].Cells[1].Value = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_FIRM_UPDATE_STATUS_DOING"));
            firmUpdateForm.FirmUpdateStepDataGridView.FirstDisplayedScrollingRowIndex = firmUpdateForm.FirmUpdateStepDataGridView.RowCount - 1;
        }

        /// <summary>
        /// Sets the status of the most recently added row: null means skipped, true succeeded and
        /// false failed. At least one row must exist, since an empty grid gives row index -1.
        /// </summary>
        public void UpdateFirmUpdateStep(bool? status)
        {
            if (firmUpdateForm.InvokeRequired)
            {
                firmUpdateForm.Invoke(new Action(() => UpdateFirmUpdateStep(status)));
                return;
            }

            int row = firmUpdateForm.FirmUpdateStepDataGridView.Rows.Count - 1;
            if (status == null)
            {
                firmUpdateForm.FirmUpdateStepDataGridView.Rows[row].Cells[1].Value = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_FIRM_UPDATE_STATUS_SKIP"));
            }
            else if (status == true)
            {
                firmUpdateForm.FirmUpdateStepDataGridView.Rows[row].Cells[1].Value = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_FIRM_UPDATE_STATUS_SUCCEED"));
            }
            else
            {
                firmUpdateForm.FirmUpdateStepDataGridView.Rows[row].Cells[1].Value = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_FIRM_UPDATE_STATUS_FAILED"));
            }
        }




        public void ShowFirmUpdateDialog()
        {
            // Blocks the calling thread until the form closes, so progress updates must come from
            // another thread and reach the form through the Invoke paths.
            firmUpdateForm.ShowDialog();
        }

        /// <summary>
        /// Asks OK/Cancel over the form with Cancel as the default button, and returns true only on
        /// OK. From another thread, the call blocks in Invoke while the lambda copies the UI-thread
        /// answer into isDownload.
        /// </summary>
        public bool ShowComfirmDialog(string title, string message) 
        {
            bool isDownload = true;
            if (firmUpdateForm.InvokeRequired)
            {
                firmUpdateForm.Invoke(new Action(() => isDownload = ShowComfirmDialog(title, message)));
            }
            else
            {
                string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_INFO_MESSAGE_HMI_VERSION_IS_SAME")));

                if (MessageBox.Show(firmUpdateForm, message, title, MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) != DialogResult.OK)
                {
                    isDownload = false;
                }
            }
            
            return isDownload;
        }

        /// <summary>
        /// Example: ProgressExecute() advances the bar one step, while ProgressExecute(true) jumps
        /// to Finished, filling the bar and enabling the close button.
        /// </summary>
        public void ProgressExecute(bool hasError = false)
        {
            if (!hasError)
            {
                Next();
            }
            else
            {
                Finished();
            }
        }

        public void Next()
        {
            if (firmUpdateForm.InvokeRequired)
            {
                firmUpdateForm.Invoke(new Action(() => Next()));
                return;
            }

            // Each call adds one, so Next must not be called more times than the Maximum set by
            // Reset; the ProgressBar rejects a Value above Maximum.
            firmUpdateForm.StepProgressBar.Value++;
        }

        public void Finished()
        {
            if (firmUpdateForm.InvokeRequired)
            {
                firmUpdateForm.Invoke(new Action(() => Finished()));
                return;
            }

            firmUpdateForm.StepProgressBar.Value = firmUpdateForm.StepProgressBar.Maximum;
            firmUpdateForm.ActionInfoButton.Enabled = true;
            firmUpdateForm.ActionInfoButton.Text = finishedText;
        }

        /// <summary>
        /// Example: Reset(5) followed by five Next calls fills the bar exactly.
        /// </summary>
        public void Reset(int maximum)
        {
            if (firmUpdateForm.InvokeRequired)
            {
                firmUpdateForm.Invoke(new Action(() => Reset(maximum)));
                return;
            }

            firmUpdateForm.StepProgressBar.Value = 0;
            firmUpdateForm.StepProgressBar.Maximum = maximum;
        }
    }
}
