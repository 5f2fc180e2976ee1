/*
 * Shows a modal reconnecting dialog whose label gains a dot per timer tick and wraps back to its
 * base text. The Close button sets IsCanceled on both this handler and BluetoothLECommunication
 * and switches the label to the cancelling text. Each tick then closes the form once this
 * handler's flag is set while BluetoothLECommunication.IsCanceled reads false again. Shown code
 * only ever sets isCanceled to true; the public setter is the way to clear it.
 */
using GlobalReference;
using GlobalReference.Enums;
using InterfaceImplement.Implement;
using LogInfoManager.LogInfoHandler;
using System;
using System.Windows.Forms;

namespace RadarSensorMain.Handler
{
    internal class WaitingForReconnectionFormHandler : CommonInterface
    {
        #region Member Variables
        private const string SINGLE_DOT = ".";
        /// <summary>
        /// Seven dots; WaitingTimer_Tick compares against base text plus this string to wrap the
        /// animation.
        /// </summary>
        private const string MULTIPLE_DOTS = SINGLE_DOT + SINGLE_DOT + SINGLE_DOT + SINGLE_DOT + SINGLE_DOT + SINGLE_DOT + SINGLE_DOT;

        /// <summary>
        /// Set by CloseButton_Click and read on each tick to choose the label base and decide when
        /// to close.
        /// </summary>
        private bool isCanceled;

        #endregion
        /// <summary>
        /// The string used by the toggling label.
        /// </summary>
        private string reconnectString = string.Empty;

        /// <summary>
        /// Label base text after Close is pressed, loaded with reconnectString on each show.
        /// </summary>
        private string cancellingString = string.Empty;

        /// <summary>
        /// The form.
        /// </summary>
        private WaitingForReconnectionForm reconnectionForm = new WaitingForReconnectionForm();

        /// <summary>
        /// Backing field for Instance, created on first access so the single form is reused.
        /// </summary>
        private static WaitingForReconnectionFormHandler handler;

        public static WaitingForReconnectionFormHandler Instance
        {
            get
            {
                if (handler is null)
                {
                    handler = new WaitingForReconnectionFormHandler();
                }

                return handler;
            }
        }

        public bool IsCanceled
        {
            get { return isCanceled; }
            set { isCanceled = value; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WaitingForReconnectionFormHandler" /> class.
        /// </summary>
        public WaitingForReconnectionFormHandler()
        {
            // Events are bound once here, since the form lives as long as the handler.
            BindingEvents();
            // Update the language
            GlobalReference.ResourceManagement.MultiLanguage.Instance.UpdateStrings(reconnectionForm);
        }
        #region Methods

        /// <summary>
        /// Show ReconnectionForm.
        /// </summary>
        /// <param name="from">The owner form of the dialog.</param>
        /// <param name="isShowProgress">Not used.</param>
        public void ShowReconnectionForm(Form from, bool isShowProgress = true)
        {
            try
            {
                // Both strings are reloaded on every show so a changed language setting takes
                // effect.
                reconnectString = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_RECONNECT_FORM_STAUTS"));
                cancellingString = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_RECONNECT_FORM_CANCLING"));

                // Called from another thread, the call is re-run on the owner's UI thread; Invoke
                // is synchronous, so the caller waits until the modal dialog closes.
                if (from.InvokeRequired)
                {
                    from.Invoke(new Action(() =>
                    {
                        ShowReconnectionForm(from, isShowProgress);
                    }));
                }
                else
                {
                    // Re-enables the button, which CloseButton_Click disables, in case an earlier
                    // show was cancelled.
                    reconnectionForm.CloseButton.Enabled = true;
                    reconnectionForm.ReconnectLabel.Text = reconnectString;
                    reconnectionForm.WaitingTimer.Enabled = true;
                    reconnectionForm.WaitingTimer.Start();
                    reconnectionForm.ShowDialog(from);
                }
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.ERROR));
            }
        }

        /// <summary>
        /// Hide WaitingForm.
        /// </summary>
        public void HideReconnectionForm()
        {
            reconnectionForm.WaitingTimer.Enabled = false;
            reconnectionForm.WaitingTimer.Stop();
            // Closing the modal form ends the ShowDialog call in ShowReconnectionForm.
            reconnectionForm.Close();
        }
        #endregion
        /// <summary>
        /// Binding the events.
        /// </summary>
        protected override void BindingEvents()
        {
            reconnectionForm.WaitingTimer.Tick += WaitingTimer_Tick;
            reconnectionForm.CloseButton.Click += CloseButton_Click;
        }

        /// <summary>
        /// Close Button clicked by user.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event.</param>
        private void CloseButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Disabled so cancel can be requested only once per show.
                reconnectionForm.CloseButton.Enabled = false;
                // The label restarts from the cancelling text, which the tick handler now uses as
                // its base.
                reconnectionForm.ReconnectLabel.Text = cancellingString;
                reconnectionForm.WaitingTimer.Enabled = false;
                reconnectionForm.WaitingTimer.Stop();
                // The timer is stopped and the Tick handler detached and reattached before
                // restarting, leaving one subscription as before.
                reconnectionForm.WaitingTimer.Tick -= WaitingTimer_Tick;
                // Requests cancel from the communication layer; the tick below waits for that flag
                // to read false before closing.
                RadarSensorCommunication.BluetoothLECommunication.Instance.IsCanceled = true;
                IsCanceled = true;
                reconnectionForm.WaitingTimer.Tick += WaitingTimer_Tick;
                reconnectionForm.WaitingTimer.Enabled = true;
                reconnectionForm.WaitingTimer.Start();
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.ERROR));
            }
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
                // Worked example: starting from base text, ticks one to six show one to six dots;
                // the seventh makes base plus seven dots, which is reset to the base.
                reconnectionForm.ReconnectLabel.Text += SINGLE_DOT;

                if (IsCanceled)
                {
                    if (reconnectionForm.ReconnectLabel.Text == cancellingString + MULTIPLE_DOTS)
                    {
                        reconnectionForm.ReconnectLabel.Text = cancellingString;
                    }
                }
                else
                {
                    if (reconnectionForm.ReconnectLabel.Text == reconnectString + MULTIPLE_DOTS)
                    {
                        reconnectionForm.ReconnectLabel.Text = reconnectString;
                    }
                }

                // Closes only after Close was pressed here and BluetoothLECommunication.IsCanceled
                // has gone back to false.
                if (this.IsCanceled && !RadarSensorCommunication.BluetoothLECommunication.Instance.IsCanceled)
                {
                    this.reconnectionForm.Close();
                }
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.ERROR));
            }
        }
    }
}
