namespace TabSensorDataView.Controls
{
    partial class TabSensorDataViewControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series7 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series8 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series9 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series10 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series11 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series12 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series13 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series14 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series15 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series16 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series17 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series18 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series19 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series20 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series21 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series22 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series23 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series24 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series25 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series26 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series27 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series28 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series29 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series30 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series31 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series32 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series33 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series34 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series35 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series36 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series37 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series38 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series39 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series40 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series41 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.wdcSensorDataChartView = new UserControls.Controls.WaveformDisplayControl();
            this.chtSensorWave = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.wdcSensorDataChartView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chtSensorWave)).BeginInit();
            this.SuspendLayout();
            // 
            // wdcSensorDataChartView
            // 
            this.wdcSensorDataChartView.Controls.Add(this.chtSensorWave);
            this.wdcSensorDataChartView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wdcSensorDataChartView.Location = new System.Drawing.Point(0, 0);
            this.wdcSensorDataChartView.Name = "wdcSensorDataChartView";
            this.wdcSensorDataChartView.Size = new System.Drawing.Size(900, 500);
            this.wdcSensorDataChartView.TabIndex = 0;
            // 
            // chtSensorWave
            // 
            chartArea1.Name = "ChartArea1";
            this.chtSensorWave.ChartAreas.Add(chartArea1);
            this.chtSensorWave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chtSensorWave.Location = new System.Drawing.Point(0, 0);
            this.chtSensorWave.Name = "chtSensorWave";
            series1.BorderWidth = 2;
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series1.Color = System.Drawing.Color.DodgerBlue;
            series1.Name = "Signal";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series2.Color = System.Drawing.Color.Brown;
            series2.Name = "BaseLineUp";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series3.Color = System.Drawing.Color.Brown;
            series3.Name = "BaseLineUpHys";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series4.Color = System.Drawing.Color.Gray;
            series4.Name = "BaseLineBottom";
            series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series5.Color = System.Drawing.Color.Gray;
            series5.Name = "BaseLineBottomHys";
            series6.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Area;
            series6.Name = "SetValue1Range";
            series7.BorderWidth = 2;
            series7.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series7.Color = System.Drawing.Color.Red;
            series7.Name = "SetValue1";
            series8.BorderWidth = 2;
            series8.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series8.Color = System.Drawing.Color.Red;
            series8.Name = "SetValue1Down";
            series9.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Area;
            series9.Name = "ModifySetValue1Range";
            series10.BorderWidth = 2;
            series10.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series10.Color = System.Drawing.Color.Red;
            series10.Name = "ModifySetValue1";
            series11.BorderWidth = 2;
            series11.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series11.Color = System.Drawing.Color.Red;
            series11.Name = "ModifySetValue1Down";
            series12.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Area;
            series12.Name = "SetValue2Range";
            series13.BorderWidth = 2;
            series13.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series13.Color = System.Drawing.Color.Green;
            series13.Name = "SetValue2";
            series14.BorderWidth = 2;
            series14.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series14.Color = System.Drawing.Color.Green;
            series14.Name = "SetValue2Down";
            series15.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Area;
            series15.Name = "ModifySetValue2Range";
            series16.BorderWidth = 2;
            series16.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series16.Color = System.Drawing.Color.Green;
            series16.Name = "ModifySetValue2";
            series17.BorderWidth = 2;
            series17.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series17.Color = System.Drawing.Color.Green;
            series17.Name = "ModifySetValue2Down";
            series18.BorderWidth = 2;
            series18.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series18.Color = System.Drawing.Color.DarkOrange;
            series18.Name = "SignalStrength";
            series19.BorderWidth = 2;
            series19.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series19.Color = System.Drawing.Color.DarkOrange;
            series19.Name = "ModifySignalStrength";
            series20.BorderWidth = 2;
            series20.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series20.Color = System.Drawing.Color.DarkOrange;
            series20.Name = "OUT1SignalStrengthCurve";
            series21.BorderWidth = 2;
            series21.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series21.Color = System.Drawing.Color.DarkOrange;
            series21.Name = "ModifyOUT1SignalStrengthCurve";
            series22.BorderWidth = 2;
            series22.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series22.Color = System.Drawing.Color.Goldenrod;
            series22.Name = "DeterminedApmlitude";
            series23.BorderWidth = 2;
            series23.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series23.Color = System.Drawing.Color.Goldenrod;
            series23.Name = "ModifyDetermineRadioWave";
            series24.BorderWidth = 2;
            series24.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series24.Color = System.Drawing.Color.Olive;
            series24.Name = "AmplitudeLower";
            series25.BorderWidth = 2;
            series25.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series25.Color = System.Drawing.Color.Olive;
            series25.Name = "ModifyAmplitudeLower";
            series26.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Range;
            series26.Color = System.Drawing.Color.FromArgb(50, System.Drawing.Color.Teal);
            series26.Name = "RadarReflectorRange";
            series27.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Range;
            series27.Color = System.Drawing.Color.FromArgb(50, System.Drawing.Color.BlueViolet);
            series27.Name = "ModifyRadarReflectorRange";
            series28.BorderWidth = 2;
            series28.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series28.Color = System.Drawing.Color.Teal;
            series28.Name = "RadarReflectorDistance";
            series29.BorderWidth = 2;
            series29.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series29.Color = System.Drawing.Color.Teal;
            series29.Name = "ModifyRadarReflectorDistance";
            series30.BorderWidth = 2;
            series30.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series30.Color = System.Drawing.Color.DarkCyan;
            series30.Name = "RadarReflectorAmplitude";
            series31.BorderWidth = 2;
            series31.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series31.Color = System.Drawing.Color.DarkCyan;
            series31.Name = "ModifyRadarReflectorAmplitude";
            series32.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Range;
            series32.Color = System.Drawing.Color.FromArgb(50, System.Drawing.Color.SlateGray);
            series32.Name = "RadarShieldRange";
            series33.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Range;
            series33.Color = System.Drawing.Color.FromArgb(50, System.Drawing.Color.BlueViolet);
            series33.Name = "ModifyRadarShieldRange";
            series34.BorderWidth = 2;
            series34.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series34.Color = System.Drawing.Color.SlateGray;
            series34.Name = "ProximityDetectionAmplitude";
            series35.BorderWidth = 2;
            series35.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series35.Color = System.Drawing.Color.SlateGray;
            series35.Name = "ModifyProximityDetectionAmplitude";
            series36.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Area;
            series36.Name = "PeakSearchRange";
            series37.BorderWidth = 2;
            series37.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series37.Color = System.Drawing.Color.MediumPurple;
            series37.Name = "PeakSearchRangeStart";
            series38.BorderWidth = 2;
            series38.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series38.Color = System.Drawing.Color.MediumPurple;
            series38.Name = "PeakSearchRangeEnd";
            series39.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Area;
            series39.Name = "ModifyPeakSearchRange";
            series40.BorderWidth = 2;
            series40.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series40.Color = System.Drawing.Color.MediumPurple;
            series40.Name = "ModifyPeakSearchRangeStart";
            series41.BorderWidth = 2;
            series41.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series41.Color = System.Drawing.Color.MediumPurple;
            series41.Name = "ModifyPeakSearchRangeEnd";
            this.chtSensorWave.Series.Add(series1);
            this.chtSensorWave.Series.Add(series2);
            this.chtSensorWave.Series.Add(series3);
            this.chtSensorWave.Series.Add(series4);
            this.chtSensorWave.Series.Add(series5);
            this.chtSensorWave.Series.Add(series6);
            this.chtSensorWave.Series.Add(series7);
            this.chtSensorWave.Series.Add(series8);
            this.chtSensorWave.Series.Add(series9);
            this.chtSensorWave.Series.Add(series10);
            this.chtSensorWave.Series.Add(series11);
            this.chtSensorWave.Series.Add(series12);
            this.chtSensorWave.Series.Add(series13);
            this.chtSensorWave.Series.Add(series14);
            this.chtSensorWave.Series.Add(series15);
            this.chtSensorWave.Series.Add(series16);
            this.chtSensorWave.Series.Add(series17);
            this.chtSensorWave.Series.Add(series18);
            this.chtSensorWave.Series.Add(series19);
            this.chtSensorWave.Series.Add(series20);
            this.chtSensorWave.Series.Add(series21);
            this.chtSensorWave.Series.Add(series22);
            this.chtSensorWave.Series.Add(series23);
            this.chtSensorWave.Series.Add(series24);
            this.chtSensorWave.Series.Add(series25);
            this.chtSensorWave.Series.Add(series26);
            this.chtSensorWave.Series.Add(series27);
            this.chtSensorWave.Series.Add(series28);
            this.chtSensorWave.Series.Add(series29);
            this.chtSensorWave.Series.Add(series30);
            this.chtSensorWave.Series.Add(series31);
            this.chtSensorWave.Series.Add(series32);
            this.chtSensorWave.Series.Add(series33);
            this.chtSensorWave.Series.Add(series34);
            this.chtSensorWave.Series.Add(series35);
            this.chtSensorWave.Series.Add(series36);
            this.chtSensorWave.Series.Add(series37);
            this.chtSensorWave.Series.Add(series38);
            this.chtSensorWave.Series.Add(series39);
            this.chtSensorWave.Series.Add(series40);
            this.chtSensorWave.Series.Add(series41);
            this.chtSensorWave.Size = new System.Drawing.Size(900, 500);
            this.chtSensorWave.TabIndex = 0;
            // 
            // TabSensorDataViewControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.wdcSensorDataChartView);
            this.Name = "TabSensorDataViewControl";
            this.Size = new System.Drawing.Size(900, 500);
            this.wdcSensorDataChartView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chtSensorWave)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private UserControls.Controls.WaveformDisplayControl wdcSensorDataChartView;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtSensorWave;
    }
}
