/*
 * Tests the live chart through PluginHost against the simulated sensor that the collection shares.
 * Each test connects the chart handler to the sensor's notifications and initialises it with
 * settings read from the sensor. It then wraps GlobalDelegate's NewSignalDataFromSensor to look at
 * the series right after the chart has drawn a frame, or sends display ribbon keys and mouse
 * events and waits for the chart to follow. Waiting goes through PluginHost.WaitFor, which pumps
 * the message loop the chart draws on. Every test undoes its changes in a finally block, because
 * the next test shares the same host, sensor and delegates.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using GlobalReference;
using GlobalReference.Enums;
using RadarSensorEntity.Entities.Settings;
using RadarSensorEntity.Entities.Signal;
using TabSensorDataView.Controls;
using TabSensorDataView.Handler;
using Xunit;

namespace RadarSensor.Tests
{
    /// <summary>The live chart (TabSensorDataView), fed by the simulated sensor's notifications as the host joins it.</summary>
    [Collection(SimulatedSensorLink.CollectionName)]
    public class LiveChartTests : IClassFixture<SimulatedSensorLink>
    {
        private readonly SimulatedSensorLink link;

        public LiveChartTests(SimulatedSensorLink link)
        {
            this.link = link;
        }

        [Fact]
        public void Notification_DrawsTheSensorWaveInTheSignalSeries()
        {
            PluginHost host = PluginHost.Instance;
            SensorSettings original = link.Read();
            // Set before InitControlHandler hands these settings to the chart, so the Signal
            // series starts enabled.
            original.IsShowSignal = true;
            host.ConnectChartToSensor();
            host.InitControlHandler(original);
            Chart chart = ((TabSensorDataViewlHandler)host.Chart).SensorWaveChart;

            var drawn = new TaskCompletionSource<Tuple<WaveformEntity, DataPoint[]>>();
            // The chart's own handler, put back by ConnectChartToSensor; the wrapper calls it
            // first so the series already holds the frame when it is inspected.
            GlobalDelegate.DelegateNewSignalDataFromSensor draw = GlobalDelegate.Instance.NewSignalDataFromSensor;
            GlobalDelegate.Instance.NewSignalDataFromSensor = entity =>
            {
                draw(entity);
                var frame = (WaveformEntity)entity;
                // Frames from before the target took effect have no peak near 1500 mm and are
                // skipped; 24 mm is one bin, (5000 - 200) / 200.
                if (Math.Abs(frame.PeakInfo0.Distance - 1500) <= 24)
                {
                    // The points are copied at once because later frames redraw the series;
                    // TrySetResult lets further matching frames pass without throwing.
                    drawn.TrySetResult(Tuple.Create(frame, chart.Series["Signal"].Points.ToArray()));
                }
            };
            link.Sensor.TargetDistance = 1500;
            try
            {
                // WaitFor pumps the message loop for up to 5 s, so the chart keeps drawing while
                // the test waits.
                Assert.True(PluginHost.WaitFor(() => drawn.Task.IsCompleted, 5000));
                WaveformEntity wave = drawn.Task.Result.Item1;
                DataPoint[] points = drawn.Task.Result.Item2;

                // One point a bin over IntervalMin..IntervalMax, scaled so the strongest bin is the peak amplitude.
                Assert.Equal(wave.WaveData.Length, points.Length);
                // The X axis starts at the sensor's IntervalMin, 200 mm.
                Assert.Equal(200, points[0].XValue);
                DataPoint top = points.OrderByDescending(p => p.YValues[0]).First();
                // The strongest bin's Y value equals the peak amplitude cast to short.
                Assert.Equal((short)wave.PeakInfo0.Amplitude, top.YValues[0]);
                // Two bins' width, 48 mm, either side of the target.
                Assert.InRange(top.XValue, 1500 - 48, 1500 + 48);
                Assert.True(chart.Series["Signal"].Enabled);
                Assert.Equal(200, chart.ChartAreas["ChartArea1"].AxisX.Minimum);
                Assert.Equal(5000, chart.ChartAreas["ChartArea1"].AxisX.Maximum);
            }
            finally
            {
                // Clearing the delegate also drops this test's wrapper, so no later frame reaches
                // it.
                PluginHost.DisconnectChartFromSensor();
                link.Sensor.TargetDistance = null;
            }
        }

        [Fact]
        public void DisplayRibbon_ShowsHidesColoursScalesAndConvertsTheLiveChart()
        {
            PluginHost host = PluginHost.Instance;
            SensorSettings original = link.Read();
            original.IsShowSignal = true;
            host.ConnectChartToSensor();
            host.InitControlHandler(original);
            Chart chart = ((TabSensorDataViewlHandler)host.Chart).SensorWaveChart;
            Series signal = chart.Series["Signal"];
            Axis axisX = chart.ChartAreas["ChartArea1"].AxisX;
            Axis axisY = chart.ChartAreas["ChartArea1"].AxisY;
            try
            {
                // 200 points with the series enabled means the first frame has been drawn.
                Assert.True(PluginHost.WaitFor(() => signal.Points.Count == 200 && signal.Enabled, 5000));

                host.FromRibbon(HelperProfile.SIGNAL_SHOW_HIDE, false);
                Assert.True(PluginHost.WaitFor(() => !signal.Enabled, 5000));
                host.FromRibbon(HelperProfile.SIGNAL_SHOW_HIDE, true);
                Assert.True(PluginHost.WaitFor(() => signal.Enabled, 5000));

                host.FromRibbon(HelperProfile.SIGNAL_COLOR, Color.SeaGreen);
                // Checked at once, with no WaitFor, so the colour key takes effect during the
                // call.
                Assert.Equal(Color.SeaGreen, signal.Color);

                // Fixed X interval and Y maximum: the ribbon hands on its enabled up-downs.
                host.FromRibbon(HelperProfile.CHART_AXIS_X_INTERVAL, new NumericUpDown { Maximum = 12700, Value = 500 });
                host.FromRibbon(HelperProfile.CHART_AXIS_Y_MAX_AMPLITUDE, new NumericUpDown { Maximum = 65535, Value = 8000 });
                Assert.True(PluginHost.WaitFor(() => axisX.Interval == 500 && axisY.Maximum == 8000, 5000));

                host.FromRibbon("UNIT_TYPE", UnitTypeIndex.CM);
                // Centimetres divide the millimetre axis by ten: 200..5000 mm becomes 20..500, and
                // the first point's X moves from 200 to 20.
                Assert.True(PluginHost.WaitFor(() => axisX.Minimum == 20 && axisX.Maximum == 500 && signal.Points[0].XValue == 20, 5000));

                // A redraw interval of 1000 ms: the frames in between leave the chart as it is.
                host.FromRibbon(HelperProfile.WAVE_INTERVAL, true);
                host.FromRibbon(HelperProfile.WAVE_INTERVAL_VALUE, 1000.0);
                // A redraw is counted whenever the series' first point differs from the one last
                // seen.
                int frames = 0, redraws = 0;
                DataPoint drawn = null;
                GlobalDelegate.DelegateNewSignalDataFromSensor draw = GlobalDelegate.Instance.NewSignalDataFromSensor;
                GlobalDelegate.Instance.NewSignalDataFromSensor = entity =>
                {
                    draw(entity);
                    frames++;
                    if (signal.Points[0] != drawn)
                    {
                        drawn = signal.Points[0];
                        redraws++;
                    }
                };
                // Three seconds at one redraw a second gives about three redraws, hence the range
                // 2 to 4, while every frame still reaches the counter.
                PluginHost.WaitFor(() => false, 3000);
                Assert.InRange(redraws, 2, 4);
                // Frames outnumber redraws more than twice over, so the frames in between really
                // left the chart alone.
                Assert.True(frames > 2 * redraws);
            }
            finally
            {
                // Restores the ribbon defaults in the shared plugins: redraw on every frame,
                // millimetres, and disabled up-downs to end the fixed axis interval and maximum.
                host.FromRibbon(HelperProfile.WAVE_INTERVAL, false);
                host.FromRibbon("UNIT_TYPE", UnitTypeIndex.MM);
                host.FromRibbon(HelperProfile.CHART_AXIS_X_INTERVAL, new NumericUpDown { Enabled = false });
                host.FromRibbon(HelperProfile.CHART_AXIS_Y_MAX_AMPLITUDE, new NumericUpDown { Enabled = false });
                PluginHost.DisconnectChartFromSensor();
            }
        }

        [Fact]
        public void DraggingTheSetPoint1Line_HandsOnTheSetPointUnderTheMouse()
        {
            PluginHost host = PluginHost.Instance;
            SensorSettings original = link.Read();
            // Makes the OUT1 set point 1 line visible on the chart.
            original.IsShowOUT1SetPoint = true;
            host.ConnectChartToSensor();
            host.InitControlHandler(original);
            var view = (TabSensorDataViewControl)host.Chart.GetControl();
            Label line = view.SensorDataChartView.ModifyOUT1SetPoint1Label;
            Axis axisX = view.SensorWaveChart.ChartAreas["ChartArea1"].AxisX;
            // Calls Control's protected OnMouseDown, OnMouseMove or OnMouseUp on the label by
            // reflection, with a left-button event at (0, 0).
            Action<string> raise = name => typeof(Control).GetMethod(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(line, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
            // Unlocked settings (MainFormHandler.UnLockSensorSettingsTabControl) switch on manual adjusting.
            host.FromRibbon("EditMode", EditMode.IDLE);
            try
            {
                // The line must be shown and the axis at its final 5000 mm range before a pixel
                // position is taken from it.
                Assert.True(PluginHost.WaitFor(() => line.Visible && axisX.Maximum == 5000, 5000));

                // The user presses on the line, moves the mouse to 3000 mm and lets go.
                raise("OnMouseDown");
                // The screen cursor is put on the chart pixel for 3000 mm, 50 px below the line's
                // top, since the raised events only carry (0, 0).
                Cursor.Position = view.SensorWaveChart.PointToScreen(new Point((int)axisX.ValueToPixelPosition(3000), line.Top + 50));
                raise("OnMouseMove");
                raise("OnMouseUp");

                // The dragged value comes back through the plugin callback, which PluginHost
                // stores in Received; 30 mm allows for pixel rounding.
                Assert.InRange((double)host.Received["ModifySetValue1"], 3000 - 30, 3000 + 30);
            }
            finally
            {
                host.FromRibbon("EditMode", EditMode.EDIT);
                PluginHost.DisconnectChartFromSensor();
            }
        }
    }
}
