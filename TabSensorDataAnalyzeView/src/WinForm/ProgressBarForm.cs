/*
 * Shows a small dialog with a progress bar, driven from outside the form. Callers set the step
 * count with SetMax and advance the bar with Next or Finish, which marshal onto the UI thread when
 * called from another thread. Once the form loads, a 500 ms timer checks the bar on each tick. It
 * shows the analyzing text while Value is below Maximum, and the finished text plus an enabled
 * button once Value reaches Maximum. The window has no control box, so clicking that button is how
 * the form closes.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GlobalReference;
using LogInfoManager.LogInfoHandler;

namespace TabSensorDataAnalyzeView.WinForm
{
    /// <summary>
    ///     Stellt ein Formular dar, das einen ProgressBar enthaelt
    /// </summary>
    public class ProgressBarForm : Form
    {
        /// <summary>
        ///     Der anzuzeigende Text waehrend des Analysevorganges
        /// </summary>
        private string maskedText;

        /// <summary>
        ///     Der anzuzeigende Text nach abgeschlossener Analyse
        /// </summary>
        private string finishedText;

        #region Fields

        /// <summary>
        ///     XMLResourceManager zum Ermitteln der anzuzeigenden Texte
        /// </summary>
        private GlobalReference.ResourceManagement.XMLResourceManager xmlResourceManager = GlobalReference.ResourceManagement.XMLResourceManager.Default;

        #endregion

        #region Constructors

        /// <summary>
        ///     Konstruktor zum Laden der lokalisierten Texte
        /// </summary>
        public ProgressBarForm()
        {
            InitializeComponent();

            // These assignments must follow InitializeComponent, because the designer sets
            // placeholder captions that they replace with localized strings.
            this.Text = this.xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ANALYSIS_ANALYZE_CREATE"));
            this.maskedText = this.xmlResourceManager
                .GetMLString(Helper.GetKeyForLanguage("SENSOR_ANALYSIS_PROGRESS_BAR_ANALYZING"));
            this.finishedText = this.xmlResourceManager
                .GetMLString(Helper.GetKeyForLanguage("SENSOR_ANALYSIS_PROGRESS_BAR_ANALYZED"));
        }

        #endregion

        #region Public methods

        /// <summary>
        ///     Setzt die maximal erreichbare Schrittanzahl des ProgressBars
        /// </summary>
        /// <param name="max">Die zu setzende maximal erreichbare Schrittanzahl des ProgressBars</param>
        public void SetMax(int max)
        {
            // The button stays disabled until a timer tick sees the bar at its maximum, so the
            // form can only be closed after Next or Finish brings Value up to the new Maximum.
            this.pbStep.Maximum = max;
            this.btnActionInfo.Enabled = false;
        }

        private void StepTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // For example, with Maximum 20, a tick at Value 19 keeps the analyzing text and a
                // tick at Value 20 switches to the finished text and enables the button.
                if (this.pbStep.Value < this.pbStep.Maximum)
                {
                    this.btnActionInfo.Text = this.maskedText;
                }
                else
                {
                    this.btnActionInfo.Text = this.finishedText;
                    this.btnActionInfo.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(
                    new LogInfo(ex.Message, ex.StackTrace, GlobalReference.Enums.LogType.ERR));
            }
        }

        private void SendSettingsToSensor_Load(object sender, EventArgs e)
        {
            try
            {
                // The timer runs only from Load onward, so the caption and button state are
                // updated only while the form is shown.
                this.tmStep.Enabled = true;
                this.tmStep.Start();

                this.btnActionInfo.Text = this.maskedText;

                // This centers the button using the outer form Width, border included. For
                // example, Width 416 and button width 136 give X = 208 - 68 = 140, while Y keeps
                // its designer value.
                this.btnActionInfo.Location = new System.Drawing.Point(
                    (this.Width / 2) - (this.btnActionInfo.Width / 2),
                    this.btnActionInfo.Location.Y);
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(
                    new LogInfo(ex.Message, ex.StackTrace, GlobalReference.Enums.LogType.ERR));
            }
        }

        private void ActionInfoButton_Click(object sender, EventArgs e)
        {
            try
            {
                // With ControlBox false, this click is how the user dismisses the dialog.
                this.Close();
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(
                    new LogInfo(ex.Message, ex.StackTrace, GlobalReference.Enums.LogType.ERR));
            }
        }

        /// <summary>
        ///     Inkrementiert den ProgressBar um +1
        /// </summary>
        public void Next()
        {
            // Invoke runs the increment on the UI thread and blocks the calling worker until it is
            // done, so the control is only touched on its own thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(() => { this.pbStep.Value += 1; }));
            }
            else
            {
                this.pbStep.Value += 1;
            }
        }

        /// <summary>
        ///     Inkrementiert den ProgressBar bis zum Maximum
        /// </summary>
        public void Finish()
        {
            if (this.InvokeRequired)
            {
                // Jumping straight to Maximum lets the next timer tick show the finished text even
                // if fewer Next calls were made than the maximum.
                this.Invoke(new Action(() => { this.pbStep.Value = this.pbStep.Maximum; }));
            }
            else
            {
                this.pbStep.Value = this.pbStep.Maximum;
            }
        }

        #endregion

        #region Public properties

        /// <summary>
        ///     Der angezeigte ProgressBarX
        /// </summary>
        public DevComponents.DotNetBar.Controls.ProgressBarX ProgressBar
        {
            get { return this.pbStep; }
            // The setter only swaps the field reference; the new bar is not added to pnlMain, yet
            // Next, Finish and the timer act on it from then on.
            set { this.pbStep = value; }
        }

        /// <summary>
        ///     Der im ActionInfoButton anzuzeigende Text waehrend des Analysevorganges
        /// </summary>
        public string AnalyzingText
        {
            get { return this.maskedText; }
            set { this.maskedText = value; }
        }

        /// <summary>
        ///     Der im ActionInfoButton anzuzeigende Text nach beendetem Analysevorgang
        /// </summary>
        public string AnalyzedText
        {
            get { return this.finishedText; }
            set { this.finishedText = value; }
        }

        #endregion

        #region Windows Form Designer generated code

        #region Fields

        /// <summary>
        ///     Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private PanelEx pnlMain;
        private DevComponents.DotNetBar.Controls.ProgressBarX pbStep;
        private ButtonX btnActionInfo;
        private Timer tmStep;

        #endregion

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is only disposed when disposing is true, meaning an
            // explicit Dispose rather than finalization.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlMain = new DevComponents.DotNetBar.PanelEx();
            this.btnActionInfo = new DevComponents.DotNetBar.ButtonX();
            this.pbStep = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.tmStep = new System.Windows.Forms.Timer();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlMain.Controls.Add(this.btnActionInfo);
            this.pnlMain.Controls.Add(this.pbStep);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(400, 68);
            this.pnlMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlMain.Style.BackColor1.ColorSchemePart =
                DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlMain.Style.BackColor2.ColorSchemePart =
                DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlMain.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlMain.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlMain.Style.GradientAngle = 90;
            this.pnlMain.TabIndex = 5;
            // 
            // btnActionInfo
            // 
            this.btnActionInfo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnActionInfo.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnActionInfo.Enabled = false;
            this.btnActionInfo.Location = new System.Drawing.Point(128, 40);
            this.btnActionInfo.Name = "btnActionInfo";
            this.btnActionInfo.Size = new System.Drawing.Size(136, 23);
            this.btnActionInfo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnActionInfo.TabIndex = 1;
            this.btnActionInfo.Tag = "TXT=SENSOR_ANALYSIS_PROGRESS_BAR_ANALYZING";
            this.btnActionInfo.Text = "送信中";
            this.btnActionInfo.Click += new System.EventHandler(this.ActionInfoButton_Click);
            // 
            // pbStep
            // 
            this.pbStep.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pbStep.Location = new System.Drawing.Point(8, 11);
            this.pbStep.Maximum = 20;
            this.pbStep.Name = "pbStep";
            this.pbStep.Size = new System.Drawing.Size(384, 23);
            this.pbStep.TabIndex = 0;
            this.pbStep.Text = "progressBarX1";
            // 
            // tmStep
            // 
            this.tmStep.Interval = 500;
            this.tmStep.Tick += new System.EventHandler(this.StepTimer_Tick);
            // 
            // ProgressBarForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 68);
            this.ControlBox = false;
            this.Controls.Add(this.pnlMain);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProgressBarForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "TXT=SENSOR_ANALYSIS_ANALYZE_CREATE";
            this.Text = "設定更新";
            this.Load += new System.EventHandler(this.SendSettingsToSensor_Load);
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
