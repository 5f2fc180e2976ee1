/*
 * Shows step progress in a dialog that the user closes with its button. Callers size the bar with
 * SetMax or Reset, advance it with Next, and end the run with Finish or Terminate; these last four
 * marshal themselves onto the UI thread with Invoke. A timer started on Load checks the bar every
 * 500 ms, shows maskedText while work remains, and shows finishedText and enables the button once
 * Value reaches Maximum.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows;
using RadarSensorEntity;
using GlobalReference;
using GlobalReference.Enums;
using DevComponents.DotNetBar.Controls;
using LogInfoManager.LogInfoHandler;
using GlobalReference.ResourceManagement;

namespace InterfaceImplement.WinForm
{
    public partial class ProgressBarForm : Form
    {
        public ProgressBarX StepProgressBar
        { get { return pbStep; } }

        string maskedText;
        string finishedText;
        private XMLResourceManager xmlResourceManager = XMLResourceManager.Default;

        public ProgressBarForm(string title,string maskedText,string finishedText)
        {
            InitializeComponent();
            this.Text = title;
            this.maskedText = maskedText;
            this.finishedText = finishedText;
        }

        public void SetMax(int maxValue)
        {
            pbStep.Maximum = maxValue;
            // SetMax leaves Value unchanged, so the button re-enables on the next tick if Value is
            // already at the new maximum.
            btnActionInfo.Enabled = false;
        }

        private void StepTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // With Maximum 20, Value 19 keeps maskedText; Value 20 shows finishedText. Nothing
                // here disables the button again.
                if (pbStep.Value < pbStep.Maximum)
                {
                    btnActionInfo.Text = maskedText;
                }
                else
                {
                    btnActionInfo.Text = finishedText;
                    btnActionInfo.Enabled = true;
                }
            }
            catch (Exception ex)
            { LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.ERROR)); }
        }

        private void SendSettingsToSensor_Load(object sender, EventArgs e)
        {
            try
            {
                tmStep.Enabled = true;
                tmStep.Start();

                btnActionInfo.Text = maskedText;

                // Centers the button on the form's outer width, not its client width.
                btnActionInfo.Location = new Point(this.Width / 2 - btnActionInfo.Width / 2, btnActionInfo.Location.Y);
            }
            catch (Exception ex)
            { LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.ERROR)); }
        }

        private void ActionInfoButton_Click(object sender, EventArgs e)
        {
            try
            { this.Close(); }
            catch (Exception ex)
            { LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.ERROR)); }
        }

        public void Next()
        {
            if (this.InvokeRequired) { this.Invoke(new Action(() => Next())); return; }
            // The button is not touched here; the next timer tick sees when Maximum is reached.
            pbStep.Value += 1;
        }
        public void Reset(int maximum)
        {
            if (this.InvokeRequired) { this.Invoke(new Action(() => Reset(maximum))); return; }

            // Value is zeroed before Maximum changes, so it stays in range even when the new
            // maximum is smaller.
            StepProgressBar.Value = 0;
            StepProgressBar.Maximum = maximum;
        }
        public void Finish(bool hasError = false)
        {
            if (this.InvokeRequired) { this.Invoke(new Action(() => Finish(hasError))); return; }

            if (hasError)
            {
                // Stopping the timer keeps a later tick from replacing the close label with
                // maskedText, since Value is still below Maximum.
                tmStep.Stop();
                tmStep.Enabled = false;
                btnActionInfo.Text = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_PROGRESS_BAR_CLOSE"));
                btnActionInfo.Enabled = true;
            }
            else
            {
                // Only fills the bar; the next tick switches the text and enables the button.
                StepProgressBar.Value = StepProgressBar.Maximum;
            }
        }
        public void Terminate ()
        {
            if (this.InvokeRequired) { this.Invoke(new Action(() => Terminate())); return; }
            // After Dispose this instance cannot be shown again.
            this.Close();
            this.Dispose();
        }
    }
}
