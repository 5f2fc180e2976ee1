/*
 * Part of the partial handler behind the sensor-data tab, which plots radar signal points and
 * adjustable setpoint overlays on a chart. Its fields hold paired point lists and chart series,
 * one drag flag per adjustable item, and the per-record and peak caches that the rest of the class
 * fills. The constructor first points the shared GlobalDelegate signal callbacks at
 * ShowSignalDataInChart, then builds the chart view, then binds events. BindingEvents hooks the
 * signal-strength label's Paint event, the chart's PostPaint event, and a
 * MouseDown/MouseMove/MouseUp trio for each draggable label. SensorWaveChart must be non-null
 * before BindingEvents runs, because both binding helpers dereference it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using GlobalReference;
using InterfaceImplement.Implement;
using RadarSensorEntity;
using RadarSensorEntity.Entities.Signal;
using TabSensorDataView.Controls;



namespace TabSensorDataView.Handler
{
    /// <summary>
    /// SensorData Tab Handler
    /// </summary>
    public partial class TabSensorDataViewlHandler : CommonInterface
    {
        #region Field
        private GlobalReference.Enums.DisplayChartType displayChartType;

        /// <summary>
        /// Starts empty; the handler fills it with the labels it displays.
        /// </summary>
        private List<Label> displayLabels = new List<Label>();

        const double AMPLIFY_RATIO = 0.5;
        const double AMPLIFY_RATIO_FOR_SPASE = 0.1;
        #region define ModifySignalStrengthLabel
        /// <summary>
        /// These labels are created here rather than taken from SensorDataChartView.
        /// BindingMouseEvents wires the peak-search and amplitude-lower labels from this group
        /// directly, so their handlers can only fire once these instances are added to a visible
        /// parent control.
        /// </summary>
        private Label out1HysteresisSetpoint1Label = new Label();
        private Label out1HysteresisSetpoint2Label = new Label();
        private Label out2HysteresisSetpoint1Label = new Label();
        private Label out2HysteresisSetpoint2Label = new Label();
        private Label lineCurveAmplitudeHysteresisLabel = new Label();
        private Label shieldAmplitudeHysteresisLabel = new Label();
        private Label reflectorAmplitudeHysteresisLabel = new Label();
        private Label amplitudeLowerModifyLabel = new Label();
        private Label amplitudeLowerHysteresisLabel = new Label();
        private Label peakSearchRangeStartModifyLabel = new Label();
        private Label peakSearchRangeEndModifyLabel = new Label();
        #endregion
        /// <summary>
        /// Most point lists come in pairs, X and XModify, matching the Series pairs declared
        /// further down (for example seriesOut1SetPoint1 and seriesModifyOut1SetPoint1).
        /// linePositionList and curvePositionList have no Modify partner. All lists are created
        /// empty, so code reading them never sees null.
        /// </summary>
        private List<SensorPoint> out1SetPoint1List = new List<SensorPoint>();
        private List<SensorPoint> out1SetPoint1ModifyList = new List<SensorPoint>();
        private List<SensorPoint> out1SetPoint2List = new List<SensorPoint>();
        private List<SensorPoint> out1SetPoint2ModifyList = new List<SensorPoint>();
        private List<SensorPoint> out1SetPointRangeList = new List<SensorPoint>();
        private List<SensorPoint> out1SetPointRangeModifyList = new List<SensorPoint>();
        private List<SensorPoint> out2SetPoint1List = new List<SensorPoint>();
        private List<SensorPoint> out2SetPoint1ModifyList = new List<SensorPoint>();
        private List<SensorPoint> out2SetPoint2List = new List<SensorPoint>();
        private List<SensorPoint> out2SetPoint2ModifyList = new List<SensorPoint>();
        private List<SensorPoint> out2SetPointRangeList = new List<SensorPoint>();
        private List<SensorPoint> out2SetPointRangeModifyList = new List<SensorPoint>();
        private List<SensorPoint> signalStrengthLineList = new List<SensorPoint>();
        private List<SensorPoint> signalStrengthLineModifyList = new List<SensorPoint>();
        private List<SensorPoint> signalStrengthCurveList = new List<SensorPoint>();
        private List<SensorPoint> signalStrengthCurveModifyList = new List<SensorPoint>();
        private List<SensorPoint> reflectorDistanceList = new List<SensorPoint>();
        private List<SensorPoint> reflectorDistanceModifyList = new List<SensorPoint>();
        private List<SensorPoint> reflectorAmplitudeList = new List<SensorPoint>();
        private List<SensorPoint> reflectorAmplitudeModifyList = new List<SensorPoint>();
        private List<SensorPoint> shieldAmplitudeList = new List<SensorPoint>();
        private List<SensorPoint> shieldAmplitudeModifyList = new List<SensorPoint>();
        private List<SensorPoint> amplitudeFilterList = new List<SensorPoint>();
        private List<SensorPoint> amplitudeFilterModifyList = new List<SensorPoint>();
        private List<SensorPoint> linePositionList = new List<SensorPoint>();
        private List<SensorPoint> curvePositionList = new List<SensorPoint>();

        /// <summary>
        /// Holds Series objects themselves rather than points, so several signal curves can be kept
        /// and handled together.
        /// </summary>
        private List<Series> signalCurveSeriesList = new List<Series>();

        private List<SensorPoint> peakSearchRangeStartList = new List<SensorPoint>();
        private List<SensorPoint> peakSearchRangeEndList = new List<SensorPoint>();
        private List<SensorPoint> peakSearchRangeList = new List<SensorPoint>();
        private List<SensorPoint> peakSearchRangeStartModifyList = new List<SensorPoint>();
        private List<SensorPoint> peakSearchRangeEndModifyList = new List<SensorPoint>();
        private List<SensorPoint> peakSearchRangeModifyList = new List<SensorPoint>();
        /// <summary>
        /// Statistic lists for amplitude, distance and peaks. Each starts empty and has no Modify
        /// partner.
        /// </summary>
        private List<SensorPoint> maxAmplitudeList = new List<SensorPoint>();
        private List<SensorPoint> minAmplitudeList = new List<SensorPoint>();
        private List<SensorPoint> maxAmplitudeDistance = new List<SensorPoint>();
        private List<SensorPoint> minAmplitudeDistance = new List<SensorPoint>();
        private List<SensorPoint> maxAmplitudeDistanceBetweenFilter = new List<SensorPoint>();
        private List<SensorPoint> minAmplitudeDistanceBetweenFilter = new List<SensorPoint>();
        private List<SensorPoint> averageDistanceList = new List<SensorPoint>();
        private List<SensorPoint> varAverageDistanceList = new List<SensorPoint>();

        private List<SensorPoint> peakCountList = new List<SensorPoint>();
        private List<SensorPoint> maxPeakDistanceList = new List<SensorPoint>();
        private List<SensorPoint> minPeakDistanceList = new List<SensorPoint>();
        private List<SensorPoint> maxDistanceBetweenPeaksList = new List<SensorPoint>();
        private List<SensorPoint> minDistanceBetweenPeaksList = new List<SensorPoint>();
        private List<SensorPoint> avgPeakDistanceList = new List<SensorPoint>();
        private List<SensorPoint> avgDistanceBetweenPeaksList = new List<SensorPoint>();
        private List<SensorPoint> amplitudeLowerList = new List<SensorPoint>();
        private List<SensorPoint> amplitudeLowerModifyList = new List<SensorPoint>();

        /// <summary>
        /// One drag flag per adjustable item, named after the labels whose mouse handlers are wired
        /// in BindingMouseEvents. Every flag starts false, so no drag is active before the first
        /// MouseDown.
        /// </summary>
        private bool isOUT1SetPoint1MouseDown = false;
        private bool isOUT1SetPoint2MouseDown = false;
        private bool isOUT2SetPoint1MouseDown = false;
        private bool isOUT2SetPoint2MouseDown = false;
        private bool isSignalStrengthMouseDown = false;
        /// <summary>
        /// Set apart from the drag flags. It is named for the signal-strength label, whose Paint
        /// handler BindingEvents attaches.
        /// </summary>
        private bool isModifySignalStrengthLabelChanged = false;

        private bool isReflectorDistanceMouseDown = false;
        private bool isReflectorAmplitudeMouseDown = false;
        private bool isShieldAmplitudeStrengthMouseDown = false;

        private bool isAmplitudeFilterMouseDown = false;
        private bool isPeakSearchStartMouseDown = false;
        private bool isPeakSearchEndMouseDown = false;
        private bool isAmplitudeLowerMouseDown = false;

        /// <summary>
        /// Manual Adjust Mode
        /// </summary>
        private bool isManualAdjustMode = false; 

        /// <summary>
        /// noChangedCount starts at 0.
        /// </summary>
        private int noChangedCount = 0;
        /// <summary>
        /// currentRowIndex and currentRecordTime start at -1, a value no zero-based index can take,
        /// while mouseDownYPosition defaults to 0.
        /// </summary>
        private int currentRowIndex = -1;
        private int mouseDownYPosition;
        private int currentRecordTime = -1;

        /// <summary>
        /// Y-axis bookkeeping values that all default to 0.0 until assigned.
        /// </summary>
        private double currentMinPointY;
        private double currentMaxPointY;
        private double currentMaximumAxisY;

        /// <summary>
        /// Chart area and series references are not created here, so each stays null until the
        /// chart view is built.
        /// </summary>
        private ChartArea chartArea;
        private Series seriesSignal;
        private Series seriesBaseLineUp;
        private Series seriesBaseLineUpHys;
        private Series seriesBaseLineBottom;
        private Series seriesBaseLineBottomHys;
        private Series seriesOut1SetPoint1;
        private Series seriesOut1SetPoint2;
        private Series seriesOut1SetPointRange;
        private Series seriesOut2SetPoint1;
        private Series seriesOut2SetPoint2;
        private Series seriesOut2SetPointRange;
        private Series seriesReflectorDistance;
        private Series seriesReflectorAmplitude;
        private Series seriesShieldAmplitude;
        private Series seriesModifyOut1SetPoint1;
        private Series seriesModifyOut1SetPoint2;
        private Series seriesModifyOut1SetPointRange;
        private Series seriesModifyOut2SetPoint1;
        private Series seriesModifyOut2SetPoint2;
        private Series seriesModifyOut2SetPointRange;
        private Series seriesAmplitudeFilter;
        private Series seriesModifyAmplitudeFilter;
        private Series seriesModifyReflectorDistance;
        private Series seriesModifyReflectorAmplitude;
        private Series seriesModifyShieldAmplitude;
        private Series seriesSignalStrengthCurve;
        private Series seriesModifySignalStrengthCurve;
        private Series seriesSignalStrengthLine;
        private Series seriesModifySignalStrengthLine;
        private Series seriesPeakSearchRangeStart;
        private Series seriesPeakSearchRangeEnd;
        private Series seriesPeakSearchRange;
        private Series seriesModifyPeakSearchRangeStart;
        private Series seriesModifyPeakSearchRangeEnd;
        private Series seriesModifyPeakSearchRange;
        private Series seriesRadarReflectorRange;
        private Series seriesModifyRadarReflectorRange;
        private Series seriesRadarShieldRange;
        private Series seriesModifyRadarShieldRange;
        private Series seriesAmplitudeLower;
        private Series seriesModifyAmplitudeLower;

        /// <summary>
        /// Created eagerly with the handler. BindingEvents and BindingMouseEvents reach the Modify
        /// labels through its SensorDataChartView.
        /// </summary>
        private TabSensorDataView.Controls.TabSensorDataViewControl tabSensorDataViewControl = new TabSensorDataView.Controls.TabSensorDataViewControl();

        /// <summary>
        /// Backing field for the lazily created Instance.
        /// </summary>
        private static TabSensorDataViewlHandler tabSensorDataViewlHandler;
        private Chart sensorWaveChart;
        /// <summary>
        /// Three separate entity references with no initial value. Each stays null until set,
        /// directly or through the OriginalSensorEntity and CreatedSensorEntity properties.
        /// </summary>
        private SensorEntity originalSensorEntity;
        private SensorEntity createdSensorEntity;
        private SensorEntity recordSensorEntity;

        private GlobalReference.Enums.ViewType viewType;
        /// <summary>
        /// String mode flag that starts as the literal "NOT_MONITOR_MODE".
        /// </summary>
        private string monitorMode = "NOT_MONITOR_MODE";
        /// <summary>
        /// Temp dispaly Data
        /// </summary>
        private Dictionary<int, List<SensorPoint>> dicSignalSensorPointList = new Dictionary<int, List<SensorPoint>>();
        /// <summary>
        /// Each dictionary maps an int key to its own point list, mirroring the single lists at the
        /// next fields (signal, base line top and bottom, and their hysteresis lists).
        /// </summary>
        private Dictionary<int, List<SensorPoint>> dicSignalBaseUpSensorPointList = new Dictionary<int, List<SensorPoint>>();
        private Dictionary<int, List<SensorPoint>> dicBaseLineUpHysList = new Dictionary<int, List<SensorPoint>>();
        private Dictionary<int, List<SensorPoint>> dicSignalBaseBottomSensorPointList = new Dictionary<int, List<SensorPoint>>();
        private Dictionary<int, List<SensorPoint>> dicBaseLineBottomHysList = new Dictionary<int, List<SensorPoint>>();
        /// <summary>
        /// The only point list here with no initializer, so it is null until assigned; code reading
        /// it must check for null or run after it is set.
        /// </summary>
        private List<SensorPoint> signalSensorPointList;
        private List<SensorPoint> sensorPointsList = new List<SensorPoint>();
        private List<SensorPoint> baseLineTopList = new List<SensorPoint>();
        private List<SensorPoint> baseLineTopHysList = new List<SensorPoint>();
        private List<SensorPoint> baseLineBottomList = new List<SensorPoint>();
        private List<SensorPoint> baseLineBottomHysList = new List<SensorPoint>();
        /// <summary>
        /// Recording and wave display both start off, and CSV saving is disabled.
        /// </summary>
        private bool isRecordStart = false;
        private bool isSaveRecordToCSV = false;
        private bool isWaveStart = false;
        /// <summary>
        /// Both time stamps start at DateTime.MinValue, which is earlier than any real clock
        /// reading. recordCycleSec starts at 0.
        /// </summary>
        private DateTime lastRecordTime = DateTime.MinValue;
        private DateTime lastWaveTime = DateTime.MinValue;
        private double recordCycleSec = 0;


        /// <summary>
        /// dicPeakList stores plain int lists per key, while dicRealPeakList stores PeakInfo
        /// objects per key.
        /// </summary>
        private Dictionary<int, List<int>> dicPeakList = new Dictionary<int, List<int>>();
        private Dictionary<int, List<PeakInfo>> dicRealPeakList = new Dictionary<int, List<PeakInfo>>();
        private bool isWaveIntervalChecked = false;
        /// <summary>
        /// Automatic interval and automatic adjustment both start on, and the manual fallback
        /// values both start at 100.
        /// </summary>
        private bool isAutoInterval = true;
        private double manualIntervalValue = 100;
        /// <summary>
        /// No initializer, so this stays null until a list is assigned.
        /// </summary>
        private List<PeakInfo> pickPointsForEachInterval;
        private bool isAutoAdjust = true;
        private double manualMaxValue = 100;
        private GlobalReference.Enums.RecordCycleTime recordCycleTime;
        /// <summary>
        /// Wave interval in milliseconds, starting at 1.
        /// </summary>
        private int waveIntervalMS = 1;
        private GlobalReference.Enums.ErrorState errorState;
        #endregion
        #region Property
        /// <summary>
        /// Creates the handler through the parameterless path of the constructor on first access,
        /// so the shared instance always uses ViewType.MixView. Handlers built directly with new
        /// are separate objects from this one.
        /// </summary>
        public static TabSensorDataViewlHandler Instance
        {
            get
            {
                if (tabSensorDataViewlHandler == null)
                {
                    tabSensorDataViewlHandler = new TabSensorDataViewlHandler();
                }
                return tabSensorDataViewlHandler;
            }
        }
        public SensorEntity OriginalSensorEntity
        {
            get { return originalSensorEntity; }
            set { originalSensorEntity = value; }
        }
        public SensorEntity CreatedSensorEntity
        {
            get { return createdSensorEntity; }
            set { createdSensorEntity = value; }
        }

        public GlobalReference.Enums.ViewType ViewType
        {
            get { return viewType; }
            set { viewType = value; }
        }

        public Chart SensorWaveChart
        {
            get { return sensorWaveChart; }
            set { sensorWaveChart = value; }
        }
        /// <summary>
        /// Exposes the errorState field under the name PreviousErrorState. No other logic runs on
        /// get or set.
        /// </summary>
        public GlobalReference.Enums.ErrorState PreviousErrorState
        {
            get { return errorState; }
            set { errorState = value; }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// The order of steps matters. The delegates are registered first, and InitSensorChartView
        /// runs before BindingEvents, because the binding code subscribes to events on
        /// SensorWaveChart and on the control's labels.
        /// </summary>
        public TabSensorDataViewlHandler(GlobalReference.Enums.ViewType viewType = GlobalReference.Enums.ViewType.MixView)
        {
            this.ViewType = viewType;
            // Both delegates are assigned with =, not +=, so any handler already stored on the
            // shared GlobalDelegate.Instance is replaced. If several handlers are constructed,
            // only the most recent one receives signal data. The compiler picks the matching
            // ShowSignalDataInChart overload for each delegate type.
            GlobalDelegate.Instance.SignalDataFromSensor = new GlobalDelegate.DelegateSignalDataFromSensor(ShowSignalDataInChart);
            GlobalDelegate.Instance.NewSignalDataFromSensor = new GlobalDelegate.DelegateNewSignalDataFromSensor(ShowSignalDataInChart);
            InitSensorChartView();
            BindingEvents();
        }

        #endregion
        #region Private Method
        /// <summary>
        /// Overrides the CommonInterface hook. It attaches the Paint handler for
        /// ModifySignalStrengthLabel first, then delegates the chart PostPaint binding and the
        /// mouse binding to the two helpers below.
        /// </summary>
        protected override void BindingEvents()
        {
            tabSensorDataViewControl.SensorDataChartView.ModifySignalStrengthLabel.Paint += new PaintEventHandler(ModifySignalStrengthLabel_Paint);
            BindingPostPaint();
            BindingMouseEvents();
        }

        /// <summary>
        /// isBind true adds SensorDataChartView_PostPaint to the chart's PostPaint event, and false
        /// removes it. Removal works with a freshly created delegate because delegate equality
        /// compares target and method. Each true call adds another subscription, so calling it
        /// twice without an unbind runs the handler twice per paint.
        /// </summary>
        public void BindingPostPaint(bool isBind = true)
        {
            if (isBind)
            {
                SensorWaveChart.PostPaint += new EventHandler<ChartPaintEventArgs>(SensorDataChartView_PostPaint);
            }
            else
            {
                // Removing a handler that is not subscribed does nothing, so an unbind without a
                // prior bind does not throw.
                SensorWaveChart.PostPaint -= new EventHandler<ChartPaintEventArgs>(SensorDataChartView_PostPaint);
            }
        }

        /// <summary>
        /// Every line uses +=, so each call adds another full set of handlers. Calling this method
        /// more than once makes every drag handler fire multiple times per mouse event.
        /// </summary>
        private void BindingMouseEvents()
        {
            // Only MouseDown is bound on the chart itself. Move and release tracking happen on the
            // individual labels below.
            SensorWaveChart.MouseDown += new MouseEventHandler(SensorWaveChart_MouseDown);
            #region 绑定大小label鼠标事件（用于拖拽大小label）
            // The OUT1 and OUT2 setpoint labels come from the control's SensorDataChartView. Each
            // label gets its own down, move and up handler, which is how a drag is followed from
            // start to release.
            tabSensorDataViewControl.SensorDataChartView.ModifyOUT1SetPoint1Label.MouseDown += new MouseEventHandler(this.ModifyOUT1SetPoint1Label_MouseDown);
            tabSensorDataViewControl.SensorDataChartView.ModifyOUT1SetPoint1Label.MouseMove += new MouseEventHandler(this.ModifyOUT1SetPoint1Label_MouseMove);
            tabSensorDataViewControl.SensorDataChartView.ModifyOUT1SetPoint1Label.MouseUp += new MouseEventHandler(this.ModifyOUT1SetPoint1Label_MouseUp);
            tabSensorDataViewControl.SensorDataChartView.ModifyOUT1SetPoint2Label.MouseDown += new MouseEventHandler(this.ModifyOUT1SetPoint2Label_MouseDown);
            tabSensorDataViewControl.SensorDataChartView.ModifyOUT1SetPoint2Label.MouseMove += new MouseEventHandler(this.ModifyOUT1SetPoint2Label_MouseMove);
            tabSensorDataViewControl.SensorDataChartView.ModifyOUT1SetPoint2Label.MouseUp += new MouseEventHandler(this.ModifyOUT1SetPoint2Label_MouseUp);
            tabSensorDataViewControl.SensorDataChartView.ModifyOUT2SetPoint1Label.MouseDown += new MouseEventHandler(this.ModifyOUT2SetPoint1Label_MouseDown);
            tabSensorDataViewControl.SensorDataChartView.ModifyOUT2SetPoint1Label.MouseMove += new MouseEventHandler(this.ModifyOUT2SetPoint1Label_MouseMove);
            tabSensorDataViewControl.SensorDataChartView.ModifyOUT2SetPoint1Label.MouseUp += new MouseEventHandler(this.ModifyOUT2SetPoint1Label_MouseUp);
            tabSensorDataViewControl.SensorDataChartView.ModifyOUT2SetPoint2Label.MouseDown += new MouseEventHandler(this.ModifyOUT2SetPoint2Label_MouseDown);
            tabSensorDataViewControl.SensorDataChartView.ModifyOUT2SetPoint2Label.MouseMove += new MouseEventHandler(this.ModifyOUT2SetPoint2Label_MouseMove);
            tabSensorDataViewControl.SensorDataChartView.ModifyOUT2SetPoint2Label.MouseUp += new MouseEventHandler(this.ModifyOUT2SetPoint2Label_MouseUp);

            // The handler names lack the Modify prefix, but they are attached to
            // ModifyAmplitudeFilterLabel on the chart view.
            tabSensorDataViewControl.SensorDataChartView.ModifyAmplitudeFilterLabel.MouseDown += new MouseEventHandler(this.AmplitudeFilterLabel_MouseDown);
            tabSensorDataViewControl.SensorDataChartView.ModifyAmplitudeFilterLabel.MouseMove += new MouseEventHandler(this.AmplitudeFilterLabel_MouseMove);
            tabSensorDataViewControl.SensorDataChartView.ModifyAmplitudeFilterLabel.MouseUp += new MouseEventHandler(this.AmplitudeFilterLabel_MouseUp);


            // The reflector distance, reflector amplitude and shield amplitude labels follow the
            // same down, move and up pattern as the setpoint labels.
            tabSensorDataViewControl.SensorDataChartView.ModifyReflectorDistanceLabel.MouseDown += new MouseEventHandler(this.ModifyReflectorDistanceLabel_MouseDown);
            tabSensorDataViewControl.SensorDataChartView.ModifyReflectorDistanceLabel.MouseMove += new MouseEventHandler(this.ModifyReflectorDistanceLabel_MouseMove);
            tabSensorDataViewControl.SensorDataChartView.ModifyReflectorDistanceLabel.MouseUp += new MouseEventHandler(this.ModifyReflectorDistanceLabel_MouseUp);

            tabSensorDataViewControl.SensorDataChartView.ModifyReflectorAmplitudeLabel.MouseDown += new MouseEventHandler(this.ModifyReflectorAmplitudeLabel_MouseDown);
            tabSensorDataViewControl.SensorDataChartView.ModifyReflectorAmplitudeLabel.MouseMove += new MouseEventHandler(this.ModifyReflectorAmplitudeLabel_MouseMove);
            tabSensorDataViewControl.SensorDataChartView.ModifyReflectorAmplitudeLabel.MouseUp += new MouseEventHandler(this.ModifyReflectorAmplitudeLabel_MouseUp);

            tabSensorDataViewControl.SensorDataChartView.ModifyShieldAmplitudeStrengthLabel.MouseDown += new MouseEventHandler(this.ModifyShieldAmplitudeStrengthLabel_MouseDown);
            tabSensorDataViewControl.SensorDataChartView.ModifyShieldAmplitudeStrengthLabel.MouseMove += new MouseEventHandler(this.ModifyShieldAmplitudeStrengthLabel_MouseMove);
            tabSensorDataViewControl.SensorDataChartView.ModifyShieldAmplitudeStrengthLabel.MouseUp += new MouseEventHandler(this.ModifyShieldAmplitudeStrengthLabel_MouseUp);

            // These two labels are the handler's own peakSearchRangeStartModifyLabel and
            // peakSearchRangeEndModifyLabel fields, not labels from SensorDataChartView.
            peakSearchRangeStartModifyLabel.MouseDown += new MouseEventHandler(this.PeakSearchRangeStartModifyLabel_MouseDown);
            peakSearchRangeStartModifyLabel.MouseMove += new MouseEventHandler(this.PeakSearchRangeStartModifyLabel_MouseMove);
            peakSearchRangeStartModifyLabel.MouseUp += new MouseEventHandler(this.PeakSearchRangeStartModifyLabel_MouseUp);

            peakSearchRangeEndModifyLabel.MouseDown += new MouseEventHandler(this.PeakSearchRangeEndModifyLabel_MouseDown);
            peakSearchRangeEndModifyLabel.MouseMove += new MouseEventHandler(this.PeakSearchRangeEndModifyLabel_MouseMove);
            peakSearchRangeEndModifyLabel.MouseUp += new MouseEventHandler(this.PeakSearchRangeEndModifyLabel_MouseUp);


            // amplitudeLowerModifyLabel is also a field of this handler. Its three handlers are
            // attached here in the same down, move and up order as the others.
            amplitudeLowerModifyLabel.MouseDown += new MouseEventHandler(this.AmplitudeLowerModifyLabel_MouseDown);
            amplitudeLowerModifyLabel.MouseMove += new MouseEventHandler(this.AmplitudeLowerModifyLabel_MouseMove);
            amplitudeLowerModifyLabel.MouseUp += new MouseEventHandler(this.AmplitudeLowerModifyLabel_MouseUp);

            #endregion

        }
        #endregion
    }
}
