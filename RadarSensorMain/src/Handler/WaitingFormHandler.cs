/*
 * Shows a modal waiting dialog whose circular progress counts up by one per timer tick and wraps
 * to zero after reaching Maximum. The dialog ends either through HideWaitingForm or by setting
 * HideWaiting, which the next tick checks. Both show and hide are marshalled to the UI thread.
 * Nothing in this class clears HideWaiting, so while it stays true every later show hides itself
 * on its first tick.
 */
using InterfaceImplement.Implement;
using RadarSensorMain.WinForm;
using System;
using System.Windows.Forms;

namespace RadarSensorMain.Handler
{
    internal class WaitingFormHandler : CommonInterface
    {
        /// <summary>
        /// Hide waiting form.
        /// </summary>
        private bool hideWaitingFrom;

        /// <summary>
        /// Backing field for Instance, created on first access so one form is reused for every
        /// show.
        /// </summary>
        private static WaitingFormHandler waitingFormHandler;

        public static WaitingFormHandler Instance
        {
            get
            {
                if (waitingFormHandler is null)
                {
                    waitingFormHandler = new WaitingFormHandler();
                }

                return waitingFormHandler;
            }
        }

        /// <summary>
        /// Polled on each timer tick; while true the tick hides the form instead of advancing the
        /// progress.
        /// </summary>
        public bool HideWaiting
        {
            get { return hideWaitingFrom; }
            set { hideWaitingFrom = value; }
        }

        /// <summary>
        /// The form.
        /// </summary>
        private WaitingForm waitingForm = new WaitingForm();

        /// <summary>
        /// Initializes a new instance of the <see cref="WaitingFormHandler" /> class.
        /// </summary>
        public WaitingFormHandler()
        {
            // The Tick handler is bound once here, since the form lives as long as the handler.
            BindingEvents();
        }

        #region Methods

        /// <summary>
        /// Show WaitingForm.
        /// </summary>
        public void ShowWaitingForm(Form from, bool isShowProgress = true)
        {
            // Called from another thread, the call is re-run on the owner's UI thread; Invoke
            // waits, so the caller stays blocked until the dialog ends.
            if (from.InvokeRequired)
            {
                from.Invoke(new Action(() =>
                {
                    ShowWaitingForm(from, isShowProgress);
                }));
            }
            else
            {
                // Progress is reset to zero on every show; isShowProgress only controls whether it
                // is visible.
                waitingForm.CircularProgress.Visible = isShowProgress;
                waitingForm.CircularProgress.Value = 0;
                waitingForm.WaitingTimer.Enabled = true;
                waitingForm.WaitingTimer.Start();
                waitingForm.ShowDialog(from);
            }
        }

        /// <summary>
        /// Hide WaitingForm.
        /// </summary>
        public void HideWaitingForm()
        {
            // Invoke on the form's own thread lets callers on any thread hide it.
            if (waitingForm.InvokeRequired)
            {
                waitingForm.Invoke(new Action(() =>
                {
                    HideWaitingForm();
                }));
            }
            else
            {
                // Ends the ShowDialog with Cancel, as hiding a modal form does, so the owner is enabled again.
                waitingForm.DialogResult = DialogResult.Cancel;
                waitingForm.Hide();
                // The timer is stopped so no further tick changes the progress or calls this
                // method again.
                waitingForm.WaitingTimer.Stop();
                waitingForm.WaitingTimer.Enabled = false;
                waitingForm.CircularProgress.Value = 0;
            }
        }

        #endregion Methods

        /// <summary>
        /// Binding the events.
        /// </summary>
        protected override void BindingEvents()
        {
            waitingForm.WaitingTimer.Tick += WaitingTimer_Tick;
        }

        /// <summary>
        /// WaitingTime when Tick.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event.</param>
        private void WaitingTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // The hide flag is checked before the progress, so setting it ends the dialog on
                // the next tick whatever the value.
                if (hideWaitingFrom)
                {
                    HideWaitingForm();
                }
                else if (waitingForm.CircularProgress.Value < waitingForm.CircularProgress.Maximum)
                {
                    // Counts up one per tick; after reaching Maximum the next tick resets it to
                    // zero, so the indicator loops.
                    waitingForm.CircularProgress.Value++;
                }
                else
                {
                    waitingForm.CircularProgress.Value = 0;
                }
            }
            catch (Exception ex)
            {
                LogInfoManager.LogInfoHandler.LogInfoHandler.Instance.AddLogInfo(new LogInfoManager.LogInfoHandler.LogInfo(ex.Message, ex.StackTrace, GlobalReference.Enums.LogType.ERROR));
            }
        }
    }
}
