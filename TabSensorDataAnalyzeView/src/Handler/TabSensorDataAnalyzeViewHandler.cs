/*
 * Drives a sensor waveform analysis tab. It builds two bound result tables, a basic one with ten
 * rows and an advanced one with eight, lays a real checkbox over each row to pick which values are
 * output, and hosts a waveform chart owned by a TabSensorDataViewlHandler created in analyze mode.
 * Initialize and RefreshData run a sensor entity through AnalyzeDataHandler with the current
 * conditions and pass the result to the chart handler. SetItemsValue then selects a record, and
 * ShowWaveInChart fills the value column from that record's analysed data. A modal dialog edits a
 * clone of the conditions and copies five values back only on OK.
 */
using DevComponents.DotNetBar.Controls;
using GlobalReference;
using static GlobalReference.CallBackDelegate;
using GlobalReference.Enums;
using GlobalReference.ResourceManagement;
using LogInfoManager.LogInfoHandler;
using RadarSensorEntity;
using RadarSensorEntity.Entities.Signal;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TabSensorDataAnalyzeView.Controls;
using TabSensorDataAnalyzeView.WinForm;
using TabSensorDataView.Handler;
using AdvanceIndex = GlobalReference.Enums.AdvanceRowIndex;
using BasicIndex = GlobalReference.Enums.BasicRowIndex;

namespace TabSensorDataAnalyzeView.Handler
{
    /// <summary>
    /// A host drives the view through the overrides: CallBack registers the outgoing callback,
    /// GetControl returns the root control, Initialize and RefreshData supply data, and
    /// SetItemsValue passes selection and display keys. The row checkboxes, the combo box and the
    /// dialog all write to fields of this one instance.
    /// </summary>
    public class TabSensorDataAnalyzeViewHandler : InterfaceImplement.Implement.CommonInterface
    {
        /// <summary>
        /// These localized row names are resolved once, when the field initializers run, which is
        /// before the constructor body builds the tables. A language switch afterwards does not
        /// rename existing rows, because AddDataRowToBasicDataGridView is only called from the
        /// constructor.
        /// </summary>
        private readonly string MAX_AMPLITUDE = XMLResourceManager.Default.GetMLString(Helper.GetKeyForLanguage("SENSOR_ANALYSIS_MAX_AMPLITUDE"));
        private readonly string DISTANCE_OF_MAX_AMP = XMLResourceManager.Default.GetMLString(Helper.GetKeyForLanguage("SENSOR_ANALYSIS_DISTANCE_OF_MAX_AMP"));
        private readonly string NUMBER_OF_PEAKS = XMLResourceManager.Default.GetMLString(Helper.GetKeyForLanguage("SENSOR_ANALYSIS_NUMBER_OF_PEAKS"));
        private readonly string MAX_DISTANCE_OF_PEAKS = XMLResourceManager.Default.GetMLString(Helper.GetKeyForLanguage("SENSOR_ANALYSIS_MAX_DISTANCE_OF_PEAKS"));
        private readonly string MIN_DISTANCE_OF_PEAKS = XMLResourceManager.Default.GetMLString(Helper.GetKeyForLanguage("SENSOR_ANALYSIS_MIN_DISTANCE_OF_PEAKS"));
        private readonly string AVG_DISTANCE_OF_PEAKS = XMLResourceManager.Default.GetMLString(Helper.GetKeyForLanguage("SENSOR_ANALYSIS_AVG_DISTANCE_OF_PEAKS"));
        private readonly string AVG_DISTANCE_BETWEEN_PEAKS = XMLResourceManager.Default.GetMLString(Helper.GetKeyForLanguage("SENSOR_ANALYSIS_AVG_DISTANCE_BETWEEN_PEAKS"));
        private readonly string MIN_AMPLITUDE_OF_PEAKS = XMLResourceManager.Default.GetMLString(Helper.GetKeyForLanguage("SENSOR_ANALYSIS_MIN_AMPLITUDE_OF_PEAKS"));
        private readonly string AVG_AMPLITUDE_OF_PEAKS = XMLResourceManager.Default.GetMLString(Helper.GetKeyForLanguage("SENSOR_ANALYSIS_AVG_AMPLITUDE_OF_PEAKS"));
        private readonly string PEAK_WIDTH_OF_MAX = XMLResourceManager.Default.GetMLString(Helper.GetKeyForLanguage("SENSOR_ANALYSIS_AVG_PEAK_WIDTH_OF_MAX"));

        /// <summary>
        /// Advanced row names follow the same rule as the basic ones. The eight strings feed
        /// AddDataRowToAdvanceDataGridView, in the same order as the AdvanceIndex values used
        /// there.
        /// </summary>
        private readonly string MIN_AMPLITUDE = XMLResourceManager.Default.GetMLString(Helper.GetKeyForLanguage("SENSOR_ANALYSIS_MIN_AMPLITUDE"));
        private readonly string DISTANCE_OF_MIN_AMP = XMLResourceManager.Default.GetMLString(Helper.GetKeyForLanguage("SENSOR_ANALYSIS_DISTANCE_OF_MIN_AMP"));
        private readonly string DIFF_BETWEEN_MIN_MAX = XMLResourceManager.Default.GetMLString(Helper.GetKeyForLanguage("SENSOR_ANALYSIS_DIFF_BETWEEN_MIN_MAX"));
        private readonly string AVG_OF_AMPLITUDE_BY_DISTANCE = XMLResourceManager.Default.GetMLString(Helper.GetKeyForLanguage("SENSOR_ANALYSIS_AVG_OF_AMPLITUDE_BY_DISTANCE"));
        private readonly string VAR_OF_AMPLITUDE_BY_DISTANCE = XMLResourceManager.Default.GetMLString(Helper.GetKeyForLanguage("SENSOR_ANALYSIS_VAR_OF_AMPLITUDE_BY_DISTANCE"));
        private readonly string MAX_DISTANCE_BETWEEN_PEAKS = XMLResourceManager.Default.GetMLString(Helper.GetKeyForLanguage("SENSOR_ANALYSIS_MAX_DISTANCE_BETWEEN_PEAKS"));
        private readonly string MIN_DISTANCE_BETWEEN_PEAKS = XMLResourceManager.Default.GetMLString(Helper.GetKeyForLanguage("SENSOR_ANALYSIS_MIN_DISTANCE_BETWEEN_PEAKS"));
        private readonly string AREA_UNDER_THE_CURVE = XMLResourceManager.Default.GetMLString(Helper.GetKeyForLanguage("SENSOR_ANALYSIS_AREA_UNDER_THE_CURVE"));
        /// <summary>
        /// Holds the conditions passed as the second argument of Initialize, and is null before
        /// that. The row checkbox handlers write into it directly, and AnalyzeData reads it in
        /// Initialize and RefreshData.
        /// </summary>
        private AnalyzeParameters analyzeConditions;
        /// <summary>
        /// Working copy for the conditions dialog. OpenAnalyzeCondtionsButton_Click replaces it
        /// with a fresh Clone on every open. The SegNum, IntervalFilter and amplitude handlers
        /// validate against its last accepted values and store new values in it.
        /// </summary>
        private AnalyzeParameters modifiedAnalyzeConditions = new AnalyzeParameters();
        /// <summary>
        /// -1 means no record is selected.
        /// </summary>
        private int currentRowIndex = -1;
        /// <summary>
        /// A single dialog instance is created here and reused for every open. Its controls
        /// therefore keep event subscriptions between opens, which is why the dialog handlers are
        /// unbound and rebound around each load.
        /// </summary>
        private TabSensorDataAnalyzeView.WinForm.AnalyzeConditionsForm analyzeConditionsForm = new AnalyzeConditionsForm();
        /// <summary>
        /// Replaced by a new instance on every non-null Initialize or RefreshData, so no analysis
        /// state carries over from one entity to the next.
        /// </summary>
        private AnalyzeDataHandler analyzeDataHandler = new AnalyzeDataHandler();
        /// <summary>
        /// The grids are bound to these tables. Row positions are fixed by the constructor, and
        /// only the ItemValue column changes afterwards, through SetRowItemValue and
        /// ClearAnalyzedData.
        /// </summary>
        private DataTable dtBasicData = new DataTable();
        private DataTable dtAdvanceData = new DataTable();
        /// <summary>
        /// Position n in each list is the checkbox drawn over grid row n. The CellPainting handlers
        /// and the CheckedChanged logic both depend on this pairing.
        /// </summary>
        private List<CheckBox> basicItemList = new List<CheckBox>();
        private List<CheckBox> advanceItemList = new List<CheckBox>();
        /// <summary>
        /// The chart handler is created in analyze mode. Its chart control is moved into this
        /// view's ControlsPanel in the constructor. It receives the analysed entity, draws the
        /// chosen chart type and forwards most SetItemsValue keys.
        /// </summary>
        private TabSensorDataView.Handler.TabSensorDataViewlHandler tabSensorDataViewlHandler = new TabSensorDataView.Handler.TabSensorDataViewlHandler(ViewType.Analyze);
        /// <summary>
        /// Backing field for Instance. It stays null until the first access.
        /// </summary>
        private static TabSensorDataAnalyzeViewHandler tabSensorDataAnalyzeViewlHandler;
        private TabSensorDataAnalyzeViewControl tabSensorDataAnalyzeViewControl = new TabSensorDataAnalyzeViewControl();
        private TabSensorDataView.Controls.TabSensorDataViewControl tabSensorDataViewControl;
        /// <summary>
        /// Starts as the enum's zero value. The combo box is set to index 0 before its handler is
        /// attached, and index 0 cast to DisplayChartType is that same zero value, so field and
        /// combo box agree at start-up.
        /// </summary>
        private DisplayChartType currentAnalyzationChartType;
        /// <summary>
        /// Null until Initialize or RefreshData gets a non-null entity.
        /// EnableDisableAnalyzeCondition checks it for null. OpenAnalyzeCondtionsButton_Click and
        /// ShowWaveInChart read it without a check.
        /// </summary>
        private SensorEntity analyzationSensorEntity;
        /// <summary>
        /// Together with maximumAmplitudeFilter, this bounds the accepted amplitude filter and is
        /// shown in the range label. Only Initialize changes the pair, and only for entities
        /// outside sparse or object-detection mode.
        /// </summary>
        private double minimumAmplitudeFilter = 0;
        /// <summary>
        /// This is the default amplitude filter range used until a record is analysed.
        /// </summary>
        private double maximumAmplitudeFilter = 32767;

        /// <summary>
        /// The construction order matters. Tables and grids come first, then rows, checkboxes,
        /// chart types and event bindings, then the checkbox overlays, the hosted chart and finally
        /// the reset state. Each step needs the one before it.
        /// </summary>
        public TabSensorDataAnalyzeViewHandler()
        {
            // Both tables are built before binding, because InitRawDataGridView addresses columns
            // by AnalyzedGridViewCellIndex and needs them to exist.
            dtBasicData = CreateRawDataTable();
            dtAdvanceData = CreateRawDataTable();

            // The results page is renamed with a localized title. It is the one page that stays in
            // the tab control.
            tabSensorDataAnalyzeViewControl.RawPage.Text = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ANALYSIS_RESULTS"));
            // Only the results page is kept. The other analysis pages are removed at construction.
            tabSensorDataAnalyzeViewControl.AnalyzeTabControl.TabPages.Remove(tabSensorDataAnalyzeViewControl.TastPage);
            tabSensorDataAnalyzeViewControl.AnalyzeTabControl.TabPages.Remove(tabSensorDataAnalyzeViewControl.FastPage);
            tabSensorDataAnalyzeViewControl.AnalyzeTabControl.TabPages.Remove(tabSensorDataAnalyzeViewControl.TtrPage);
            tabSensorDataAnalyzeViewControl.AnalyzeTabControl.TabPages.Remove(tabSensorDataAnalyzeViewControl.DisplayItemsPage);
            // Binding builds the grid columns from the table's four columns in the order
            // CreateRawDataTable added them. That is why one AnalyzedGridViewCellIndex value
            // addresses the same column in the table and in the grid.
            tabSensorDataAnalyzeViewControl.BasicGridView.DataSource = dtBasicData;
            tabSensorDataAnalyzeViewControl.AdvanceGridView.DataSource = dtAdvanceData;

            InitRawDataGridView(tabSensorDataAnalyzeViewControl.BasicGridView);
            // Rows are added only after the grid is styled. Each grid then has its fixed rows, ten
            // basic and eight advanced, which the checkbox lists and the switch statements index.
            AddDataRowToBasicDataGridView();

            InitRawDataGridView(tabSensorDataAnalyzeViewControl.AdvanceGridView);
            AddDataRowToAdvanceDataGridView();

            // The counts 10 and 8 must match the rows added by AddDataRowToBasicDataGridView and
            // AddDataRowToAdvanceDataGridView, because checkboxes are looked up by row index.
            AddCheckBox(basicItemList, 10);
            AddCheckBox(advanceItemList, 8);

            // set showing waveforom chart type
            tabSensorDataAnalyzeViewControl.ChartTypeComboBox.Items.Clear();

            // Fourteen localized entries are added in order. Because
            // ChartTypeComboBox_SelectedValueChanged casts the selected index to DisplayChartType,
            // entry k must describe the enum member whose value is k.
            tabSensorDataAnalyzeViewControl.ChartTypeComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ANALYSIS_CHART_TYPE_1")));
            tabSensorDataAnalyzeViewControl.ChartTypeComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ANALYSIS_CHART_TYPE_2")));
            tabSensorDataAnalyzeViewControl.ChartTypeComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ANALYSIS_CHART_TYPE_3")));
            tabSensorDataAnalyzeViewControl.ChartTypeComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ANALYSIS_CHART_TYPE_4")));
            tabSensorDataAnalyzeViewControl.ChartTypeComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ANALYSIS_CHART_TYPE_5")));
            tabSensorDataAnalyzeViewControl.ChartTypeComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ANALYSIS_CHART_TYPE_6")));
            tabSensorDataAnalyzeViewControl.ChartTypeComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ANALYSIS_CHART_TYPE_7")));
            tabSensorDataAnalyzeViewControl.ChartTypeComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ANALYSIS_CHART_TYPE_8")));
            tabSensorDataAnalyzeViewControl.ChartTypeComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ANALYSIS_CHART_TYPE_9")));
            tabSensorDataAnalyzeViewControl.ChartTypeComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ANALYSIS_CHART_TYPE_10")));
            tabSensorDataAnalyzeViewControl.ChartTypeComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ANALYSIS_CHART_TYPE_11")));
            tabSensorDataAnalyzeViewControl.ChartTypeComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ANALYSIS_CHART_TYPE_12")));
            tabSensorDataAnalyzeViewControl.ChartTypeComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ANALYSIS_CHART_TYPE_13")));
            tabSensorDataAnalyzeViewControl.ChartTypeComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ANALYSIS_CHART_TYPE_14")));

            // This runs before BindingEvents, so ChartTypeComboBox_SelectedValueChanged is not
            // attached yet and no chart is drawn while the view is still being built.
            tabSensorDataAnalyzeViewControl.ChartTypeComboBox.SelectedIndex = 0;

            // The handlers are attached before the checkboxes are placed in the grids. All boxes
            // are still unchecked at this point, so nothing fires until Initialize sets their
            // states.
            BindingEvents();
            // add every info checkbox in analyzed gridview
            foreach (CheckBox checkBox in basicItemList)
            {
                // A transparent background lets the grid cell behind the checkbox show through
                // around the 13 by 13 box.
                checkBox.BackColor = Color.Transparent;
                // The checkboxes become child controls of the grid. They get no position here.
                // BasicGridView_CellPainting places each one over its row on every paint.
                tabSensorDataAnalyzeViewControl.BasicGridView.Controls.Add(checkBox);
            }

            foreach (CheckBox checkBox in advanceItemList)
            {
                checkBox.BackColor = Color.Transparent;
                tabSensorDataAnalyzeViewControl.AdvanceGridView.Controls.Add(checkBox);
            }
            // The panel stays hidden until Initialize shows it, so the chart is not visible before
            // any data arrives.
            tabSensorDataAnalyzeViewControl.ControlsPanel.Visible = false;
            // GetControl returns object, so the cast is needed to reach SensorWaveChart. The cast
            // throws if the chart handler returns any other control type.
            tabSensorDataViewControl = (TabSensorDataView.Controls.TabSensorDataViewControl)tabSensorDataViewlHandler.GetControl();
            // Adding the chart to ControlsPanel.Controls takes it out of any previous parent, so
            // it is shown only inside this view.
            tabSensorDataAnalyzeViewControl.ControlsPanel.Controls.Add(tabSensorDataViewControl.SensorWaveChart);

            // At construction analyzeConditions and analyzationSensorEntity are both null. This
            // call therefore disables the button, the chart type and the tabs, resets the combo
            // box to index 0 and clears both value columns, without touching the checkbox states.
            EnableDisableAnalyzeCondition(false);
            // This starts in reset mode with no record selected, and the analysis controls are
            // disabled.
            tabSensorDataViewlHandler.SetItemsValue("RESET_MODE", null);
            // The dialog's control texts are localized once here, because the same form instance
            // is reused for every open.
            MultiLanguage.Instance.UpdateStrings(analyzeConditionsForm);
        }

        /// <summary>
        /// A single shared instance is created on first access.
        /// </summary>
        public static TabSensorDataAnalyzeViewHandler Instance
        {
            // The first access runs the whole constructor, which creates WinForms controls on the
            // calling thread. Later accesses return the same object.
            get
            {
                if (tabSensorDataAnalyzeViewlHandler == null)
                {
                    tabSensorDataAnalyzeViewlHandler = new TabSensorDataAnalyzeViewHandler();
                }

                return tabSensorDataAnalyzeViewlHandler;
            }
        }

        /// <summary>
        /// Appends count new, unchecked checkboxes in order. For example, count 10 gives positions
        /// 0 to 9, one for each basic row.
        /// </summary>
        private void AddCheckBox(List<CheckBox> itemList, int count)
        {
            for (int i = 0; i < count; i++)
            {
                CheckBox checkbox = new CheckBox();
                itemList.Add(checkbox);
            }
        }

        /// <summary>
        /// Switches the analysis controls together. true is used when a record is selected and
        /// false on reset. With false the value columns are cleared too. With either value the
        /// checkbox states are re-applied once conditions exist.
        /// </summary>
        private void EnableDisableAnalyzeCondition(bool isEnable)
        {
            // The conditions button follows isEnable in every mode. In sparse mode the dialog then
            // explains that analysis is not supported.
            tabSensorDataAnalyzeViewControl.OpenAnalyzeCondtionsButton.Enabled = isEnable;
            // In sparse or object-detection mode, or before any record is loaded, the chart type
            // stays disabled and is reset to the first entry whatever isEnable is.
            if (analyzationSensorEntity != null && !analyzationSensorEntity.SensorSettings.ActionSettings.IsSparseOrObjectDetectionMode())
            {
                tabSensorDataAnalyzeViewControl.ChartTypeLabel.Enabled = isEnable;
                tabSensorDataAnalyzeViewControl.ChartTypeComboBox.Enabled = isEnable;
            }
            else
            {
                tabSensorDataAnalyzeViewControl.ChartTypeLabel.Enabled = false;
                tabSensorDataAnalyzeViewControl.ChartTypeComboBox.Enabled = false;
                tabSensorDataAnalyzeViewControl.ChartTypeComboBox.SelectedIndex = 0;
            }
            // Values are cleared only when disabling. When enabling, SetItemsValue fills them
            // right afterwards through ShowWaveInChart.
            if (!isEnable)
            {
                ClearAnalyzedData(tabSensorDataAnalyzeViewControl.BasicGridView);
            }
            if (!isEnable)
            {
                ClearAnalyzedData(tabSensorDataAnalyzeViewControl.AdvanceGridView);
            }

            // Disabling the tab control also disables the grids and their overlay checkboxes, so
            // no output item can be toggled while no record is selected.
            tabSensorDataAnalyzeViewControl.AnalyzeTabControl.Enabled = isEnable;

            // analyzeConditions is null until Initialize receives it. Until then, the checkbox
            // states are not re-applied.
            if (analyzeConditions != null)
            {
                // for basic items
                BasicCheckBoxCheckedChanged(basicItemList[0], analyzeConditions.MaxAmplitude);
                // MaxAmplitude is applied first because its branch sets DistanceOfMaxAmp's Enabled
                // state. The next call reads that state to choose the dependent row's colour.
                BasicCheckBoxCheckedChanged(basicItemList[1], analyzeConditions.DistanceOfMaxAmp);
                BasicCheckBoxCheckedChanged(basicItemList[2], analyzeConditions.NumberOfPeaks);
                BasicCheckBoxCheckedChanged(basicItemList[3], analyzeConditions.MaxDistanceOfPeaks);
                BasicCheckBoxCheckedChanged(basicItemList[4], analyzeConditions.MinDistanceOfPeaks);
                BasicCheckBoxCheckedChanged(basicItemList[5], analyzeConditions.AvgDistanceOfPeaks);
                BasicCheckBoxCheckedChanged(basicItemList[6], analyzeConditions.AvgDistanceBetweenPeaks);
                BasicCheckBoxCheckedChanged(basicItemList[7], analyzeConditions.MinAmplitudeOfPeaks);
                BasicCheckBoxCheckedChanged(basicItemList[8], analyzeConditions.AvgAmplitudeOfPeaks);
                BasicCheckBoxCheckedChanged(basicItemList[9], analyzeConditions.PeakWidthOfMax);

                // for wave_advanced items
                AdvanceCheckBoxCheckedChanged(advanceItemList[0], analyzeConditions.MinAmplitude);
                // MinAmplitude comes first among the advanced items because it sets Enabled on
                // DistanceOfMinAmp and DiffBetweenMinMax, which the next two calls read.
                AdvanceCheckBoxCheckedChanged(advanceItemList[1], analyzeConditions.DistanceOfMinAmp);
                AdvanceCheckBoxCheckedChanged(advanceItemList[2], analyzeConditions.DiffBetweenMinMax);
                AdvanceCheckBoxCheckedChanged(advanceItemList[3], analyzeConditions.AvgOfAmplitudeByDistance);
                // AvgOfAmplitudeByDistance comes before VarOfAmplitudeByDistance for the same
                // reason: it sets the dependent box's Enabled state first.
                AdvanceCheckBoxCheckedChanged(advanceItemList[4], analyzeConditions.VarOfAmplitudeByDistance);
                AdvanceCheckBoxCheckedChanged(advanceItemList[5], analyzeConditions.MaxDistanceBetweenPeaks);
                AdvanceCheckBoxCheckedChanged(advanceItemList[6], analyzeConditions.MinDistanceBetweenPeaks);
                AdvanceCheckBoxCheckedChanged(advanceItemList[7], analyzeConditions.AreaUnderTheCurve);
            }
        }

        /// <summary>
        /// Only the value column is cleared. Names and numbering stay.
        /// </summary>
        private void ClearAnalyzedData(DataGridView dataGridView)
        {
            // Loops over every grid row: ten in the basic grid and eight in the advanced grid
            // after construction. An empty grid makes this a no-op.
            for (int i = 0; i < dataGridView.Rows.Count; i++)
            {
                dataGridView.Rows[i].Cells[(int)AnalyzedGridViewCellIndex.ItemValue].Value = string.Empty;
            }
        }

        /// <summary>
        /// Needs the columns that binding created from the DataTable. Indexing a column that does
        /// not exist throws.
        /// </summary>
        private void InitRawDataGridView(DataGridView gridView)
        {
            // setup RawdataGridView
            gridView.RowHeadersVisible = false;
            // Default alignment is Left
            gridView.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Columns fit their contents by default. ItemValue is switched to Fill below, so it
            // takes the width that is left over.
            gridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;

            // 設定第1個欄位內容是置中對齊
            gridView.Columns[(int)AnalyzedGridViewCellIndex.No].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Every column is made not sortable. A sort would reorder the grid rows, while the
            // checkbox lists and the ShowWaveInChart writes assume that row n stays row n.
            gridView.Columns[(int)AnalyzedGridViewCellIndex.No].SortMode = DataGridViewColumnSortMode.NotSortable;
            // 設定第2個欄位內容是置中對齊
            gridView.Columns[(int)AnalyzedGridViewCellIndex.OutputValue].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // The checkbox sits 18 px into this cell and is 13 px wide, so it needs 31 px. The 50
            // px minimum leaves room for it.
            gridView.Columns[(int)AnalyzedGridViewCellIndex.OutputValue].MinimumWidth = 50;
            gridView.Columns[(int)AnalyzedGridViewCellIndex.OutputValue].SortMode = DataGridViewColumnSortMode.NotSortable;
            // 設定第3個欄位內容是靠左對齊
            gridView.Columns[(int)AnalyzedGridViewCellIndex.ItemName].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // A minimum width keeps the item names readable when AllCells sizing would make the
            // column narrower.
            gridView.Columns[(int)AnalyzedGridViewCellIndex.ItemName].MinimumWidth = 150;
            gridView.Columns[(int)AnalyzedGridViewCellIndex.ItemName].SortMode = DataGridViewColumnSortMode.NotSortable;
            // 設定第4個欄位內容是靠右對齊
            gridView.Columns[(int)AnalyzedGridViewCellIndex.ItemValue].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            gridView.Columns[(int)AnalyzedGridViewCellIndex.ItemValue].SortMode = DataGridViewColumnSortMode.NotSortable;
            // Fill makes the value column absorb any extra grid width instead of leaving empty
            // space on the right.
            gridView.Columns[(int)AnalyzedGridViewCellIndex.ItemValue].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        }

        /// <summary>
        /// Clears the table, then adds the ten basic rows. Each row's position in the table is set
        /// by the order of these calls. The rowIndex argument only sets the displayed number, so
        /// this order must follow BasicIndex.
        /// </summary>
        private void AddDataRowToBasicDataGridView()
        {
            dtBasicData.Rows.Clear();
            // The No column shows rowIndex + 1, so an index of 0 is displayed as 1.
            AddRowItem((int)BasicIndex.MaxAmplitude, MAX_AMPLITUDE, true, dtBasicData);
            AddRowItem((int)BasicIndex.DistanceOfMaxAmp, DISTANCE_OF_MAX_AMP, true, dtBasicData);
            AddRowItem((int)BasicIndex.NumberOfPeaks, NUMBER_OF_PEAKS, true, dtBasicData);
            AddRowItem((int)BasicIndex.MaxDistanceOfPeaks, MAX_DISTANCE_OF_PEAKS, true, dtBasicData);
            AddRowItem((int)BasicIndex.MinDistanceOfPeaks, MIN_DISTANCE_OF_PEAKS, true, dtBasicData);
            AddRowItem((int)BasicIndex.AvgDistanceOfPeaks, AVG_DISTANCE_OF_PEAKS, true, dtBasicData);
            AddRowItem((int)BasicIndex.AvgDistanceBetweenPeaks, AVG_DISTANCE_BETWEEN_PEAKS, true, dtBasicData);
            AddRowItem((int)BasicIndex.MinAmplitudeOfPeaks, MIN_AMPLITUDE_OF_PEAKS, true, dtBasicData);
            AddRowItem((int)BasicIndex.AvgAmplitudeOfPeaks, AVG_AMPLITUDE_OF_PEAKS, true, dtBasicData);
            AddRowItem((int)BasicIndex.PeakWidthOfMax, PEAK_WIDTH_OF_MAX, true, dtBasicData);
        }

        /// <summary>
        /// Clears the table, then adds the eight advanced rows in AdvanceIndex order. Row positions
        /// come from the call order, as for the basic table.
        /// </summary>
        private void AddDataRowToAdvanceDataGridView()
        {
            dtAdvanceData.Rows.Clear();
            AddRowItem((int)AdvanceIndex.MinAmplitude, MIN_AMPLITUDE, false, dtAdvanceData);
            AddRowItem((int)AdvanceIndex.DistanceOfMinAmp, DISTANCE_OF_MIN_AMP, false, dtAdvanceData);
            AddRowItem((int)AdvanceIndex.DiffBetweenMinMax, DIFF_BETWEEN_MIN_MAX, false, dtAdvanceData);
            AddRowItem((int)AdvanceIndex.AvgOfAmplitudeByDistance, AVG_OF_AMPLITUDE_BY_DISTANCE, false, dtAdvanceData);
            AddRowItem((int)AdvanceIndex.VarOfAmplitudeByDistance, VAR_OF_AMPLITUDE_BY_DISTANCE, false, dtAdvanceData);
            AddRowItem((int)AdvanceIndex.MaxDistanceBetweenPeaks, MAX_DISTANCE_BETWEEN_PEAKS, false, dtAdvanceData);
            AddRowItem((int)AdvanceIndex.MinDistanceBetweenPeaks, MIN_DISTANCE_BETWEEN_PEAKS, false, dtAdvanceData);
            AddRowItem((int)AdvanceIndex.AreaUnderTheCurve, AREA_UNDER_THE_CURVE, false, dtAdvanceData);
        }

        /// <summary>
        /// Sets No to rowIndex + 1, for example 3 for rowIndex 2. OutputValue is left empty because
        /// a checkbox control is drawn over that cell. ItemValue is left unset until
        /// ShowWaveInChart or SetRowItemValue writes it.
        /// </summary>
        public void AddRowItem(int rowIndex, string itemName, bool isChecked, DataTable dataTable)
        {
            DataRow dataRow = dataTable.NewRow();

            // 1. 設定第1欄位值--No.
            dataRow[(int)AnalyzedGridViewCellIndex.No] = rowIndex + 1;
            // 2. 設定第2欄位值--checkbox.
            dataRow[(int)AnalyzedGridViewCellIndex.OutputValue] = string.Empty;
            // 3. 設定第3欄位值--Name
            dataRow[(int)AnalyzedGridViewCellIndex.ItemName] = itemName;

            // 新增充滿COLUMN的一ROW
            dataTable.Rows.Add(dataRow);
        }

        #region Events
        /// <summary>
        /// Called once from the constructor. Calling it again would attach every handler a second
        /// time, so each event would run its logic twice.
        /// </summary>
        protected override void BindingEvents()
        {
            // The CellPainting handlers move the overlay checkboxes to their cells on every paint,
            // so the boxes follow scrolling and column resizing.
            tabSensorDataAnalyzeViewControl.BasicGridView.CellPainting += new DataGridViewCellPaintingEventHandler(BasicGridView_CellPainting);
            tabSensorDataAnalyzeViewControl.AdvanceGridView.CellPainting += new DataGridViewCellPaintingEventHandler(AdvanceGridView_CellPainting);
            // The point checkbox toggles the analysed marking of the raw and compare chart types.
            tabSensorDataAnalyzeViewControl.PointCheckBox.CheckedChanged += PointCheckBox_CheckedChanged;
            // basic items
            foreach (CheckBox tempitem in basicItemList)
            {
                tempitem.CheckedChanged += BasicCheckBox_CheckedChanged;
            }

            // wave_advanced items
            foreach (CheckBox tempitem in advanceItemList)
            {
                tempitem.CheckedChanged += AdvanceCheckBox_CheckedChanged;
            }

            // Handlers for the conditions dialog are not attached here. Their controls belong to
            // the dialog form, and BindingAnalyzationEvents attaches them each time the dialog
            // opens.
            tabSensorDataAnalyzeViewControl.OpenAnalyzeCondtionsButton.Click += new System.EventHandler(this.OpenAnalyzeCondtionsButton_Click);
            tabSensorDataAnalyzeViewControl.ChartTypeComboBox.SelectedValueChanged += new System.EventHandler(this.ChartTypeComboBox_SelectedValueChanged);
        }

        /// <summary>
        /// Toggling the point option switches only between Wave_Raw and Wave_Analyze_Raw, or
        /// between Wave_Compare and Wave_Analyze_Compare. Any other chart type is redrawn
        /// unchanged.
        /// </summary>
        private void PointCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The cast assumes a CheckBoxX sender, the type this handler is attached to. Unlike
            // most handlers here, this one has no try/catch, so any exception leaves the handler.
            CheckBoxX chk = (CheckBoxX)sender;

            // When unticked, the analysed variants go back to their plain types. For example,
            // Wave_Analyze_Compare becomes Wave_Compare. The chart is then redrawn for the current
            // row.
            if (!chk.Checked)
            {
                if (currentAnalyzationChartType == DisplayChartType.Wave_Analyze_Raw)
                    currentAnalyzationChartType = DisplayChartType.Wave_Raw;
                else if (currentAnalyzationChartType == DisplayChartType.Wave_Analyze_Compare)
                    currentAnalyzationChartType = DisplayChartType.Wave_Compare;

                tabSensorDataViewlHandler.ShowAnalyzedWaveInChart(currentRowIndex, currentAnalyzationChartType);
                return;
            }

            if (currentAnalyzationChartType == DisplayChartType.Wave_Raw)
                currentAnalyzationChartType = DisplayChartType.Wave_Analyze_Raw;
            else if (currentAnalyzationChartType == DisplayChartType.Wave_Compare)
                currentAnalyzationChartType = DisplayChartType.Wave_Analyze_Compare;
            tabSensorDataViewlHandler.ShowAnalyzedWaveInChart(currentRowIndex, currentAnalyzationChartType);
        }

        /// <summary>
        /// Paired with UnBindingAnalyzationEvents. Every dialog open unbinds first, then binds once
        /// all values are loaded, so each control ends up with exactly one subscription.
        /// </summary>
        private void BindingAnalyzationEvents()
        {
            // Analyze
            analyzeConditionsForm.ChangeConditionsCheckBox.CheckedChanged += new System.EventHandler(this.ChangeConditionCheckBox_CheckedChanged);
            analyzeConditionsForm.TimeMovingAverageNumericUpDown.ValueChanged += new System.EventHandler(this.TimeMovingAverageNumericUpDown_ValueChanged);
            analyzeConditionsForm.AmplitudeFilterNumericUpDown.ValueChanged += new System.EventHandler(this.AmplitudeFilterNumericUpDown_ValueChanged);
            analyzeConditionsForm.IntervalFilterNumericUpDown.ValueChanged += new System.EventHandler(this.IntervalFilterNumericUpDown_ValueChanged);
            analyzeConditionsForm.SegNumNumericUpDown.ValueChanged += new System.EventHandler(this.SegNumNumericUpDown_ValueChanged);
            analyzeConditionsForm.CreateWaveButton.Click += new System.EventHandler(this.CreateWaveButton_Click);
        }

        /// <summary>
        /// Each -= removes a subscription because delegates for the same method on the same
        /// instance compare equal. On the first open nothing is attached yet, and removing an
        /// absent handler does nothing.
        /// </summary>
        private void UnBindingAnalyzationEvents()
        {
            // Analyze
            analyzeConditionsForm.ChangeConditionsCheckBox.CheckedChanged -= new System.EventHandler(this.ChangeConditionCheckBox_CheckedChanged);
            analyzeConditionsForm.TimeMovingAverageNumericUpDown.ValueChanged -= new System.EventHandler(this.TimeMovingAverageNumericUpDown_ValueChanged);
            analyzeConditionsForm.AmplitudeFilterNumericUpDown.ValueChanged -= new System.EventHandler(this.AmplitudeFilterNumericUpDown_ValueChanged);
            analyzeConditionsForm.IntervalFilterNumericUpDown.ValueChanged -= new System.EventHandler(this.IntervalFilterNumericUpDown_ValueChanged);
            analyzeConditionsForm.SegNumNumericUpDown.ValueChanged -= new System.EventHandler(this.SegNumNumericUpDown_ValueChanged);
            analyzeConditionsForm.CreateWaveButton.Click -= new System.EventHandler(this.CreateWaveButton_Click);
        }

        /// <summary>
        /// The new state goes into the dialog's working copy only.
        /// analyzeConditions.IsUseAnalyzeConditions changes only if the dialog is accepted.
        /// </summary>
        private void ChangeConditionCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            CheckBoxX chk = (CheckBoxX)sender;
            try
            {
                modifiedAnalyzeConditions.IsUseAnalyzeConditions = chk.Checked;
                ChangeConditionCheckBoxCheckedChanged();
            }
            catch (Exception except)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(except.Message, except.StackTrace, LogType.Error));
            }
        }

        /// <summary>
        /// Reads the checkbox itself, not the working copy. When called while the dialog is
        /// loading, it therefore mirrors the Checked value that was just set from the copy.
        /// </summary>
        private void ChangeConditionCheckBoxCheckedChanged()
        {
            analyzeConditionsForm.TimeMovingAverageLabel.Enabled = analyzeConditionsForm.ChangeConditionsCheckBox.Checked;
            analyzeConditionsForm.TimeMovingAverageNumericUpDown.Enabled = analyzeConditionsForm.ChangeConditionsCheckBox.Checked;

            analyzeConditionsForm.AmplitudeFilterLabel.Enabled = analyzeConditionsForm.ChangeConditionsCheckBox.Checked;
            analyzeConditionsForm.AmplitudeFilterNumericUpDown.Enabled = analyzeConditionsForm.ChangeConditionsCheckBox.Checked;
            analyzeConditionsForm.AmplitudeFilterRangeLabel.Enabled = analyzeConditionsForm.ChangeConditionsCheckBox.Checked;

            analyzeConditionsForm.IntervalFilterLabel.Enabled = analyzeConditionsForm.ChangeConditionsCheckBox.Checked;
            analyzeConditionsForm.IntervalFilterNumericUpDown.Enabled = analyzeConditionsForm.ChangeConditionsCheckBox.Checked;
            analyzeConditionsForm.IntervalFilterRangeLabel.Enabled = analyzeConditionsForm.ChangeConditionsCheckBox.Checked;

            analyzeConditionsForm.SegNumLabel.Enabled = analyzeConditionsForm.ChangeConditionsCheckBox.Checked;
            analyzeConditionsForm.SegNumNumericUpDown.Enabled = analyzeConditionsForm.ChangeConditionsCheckBox.Checked;
            analyzeConditionsForm.SegNumRangeLabel.Enabled = analyzeConditionsForm.ChangeConditionsCheckBox.Checked;
            // With the option off, the create button is disabled as well, so this button cannot
            // accept the dialog and no values are copied back.
            analyzeConditionsForm.CreateWaveButton.Enabled = analyzeConditionsForm.ChangeConditionsCheckBox.Checked;
        }

        /// <summary>
        /// This runs after every accepted change, because SegNum and IntervalFilter bound each
        /// other's displayed range.
        /// </summary>
        private void UpdateValueRange()
        {
            UpdateAmplitudeFilterRange();
            UpdateSegNumRange();
            UpdateIntervalFilterNumRange();
        }

        /// <summary>
        /// The range label shows the amplitude bounds currently in effect, the same pair that
        /// ValidAmplitudeFilter uses for its check.
        /// </summary>
        private void UpdateAmplitudeFilterRange()
        {
            // amplitude filter range
            string formatString = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_AMPLITUDE_RANGE"));
            // The format string is filled with the minimum and maximum in that order. Before any
            // analysis it shows the defaults 0 and 32767.
            string formatValue = string.Format(formatString, minimumAmplitudeFilter, maximumAmplitudeFilter);
            analyzeConditionsForm.AmplitudeFilterRangeLabel.Text = formatValue;
        }

        /// <summary>
        /// The upper bound shown for SegNum is the current IntervalFilter, capped at the spin box
        /// Maximum. For example, an IntervalFilter of 500 with a Maximum of 100 shows 1 to 100.
        /// </summary>
        private void UpdateSegNumRange()
        {
            // seg_num filter range
            double minValue = 1;
            // IntervalFilter is an int here and becomes a double for the label. For example, an
            // IntervalFilter of 40 shows 1 to 40.
            double maxValue = modifiedAnalyzeConditions.IntervalFilter;
            if (modifiedAnalyzeConditions.IntervalFilter > analyzeConditionsForm.SegNumNumericUpDown.Maximum)
                maxValue = (double)analyzeConditionsForm.SegNumNumericUpDown.Maximum;

            string formatString = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_AMPLITUDE_RANGE"));
            string formatValue = string.Format(formatString, minValue, maxValue);
            analyzeConditionsForm.SegNumRangeLabel.Text = formatValue;
        }

        /// <summary>
        /// The lower bound shown for IntervalFilter is the current SegNum, which mirrors the rule
        /// in ValidIntervalFilter.
        /// </summary>
        private void UpdateIntervalFilterNumRange()
        {
            // interval filter range
            int minValue = modifiedAnalyzeConditions.SegNum;
            // The Maximum of the interval spin box is a decimal and is cast to int for display.
            // The upper bound therefore does not depend on SegNum.
            int maxValue = (int)analyzeConditionsForm.IntervalFilterNumericUpDown.Maximum;

            string formatString = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_AMPLITUDE_RANGE"));
            string formatValue = string.Format(formatString, minValue, maxValue);
            analyzeConditionsForm.IntervalFilterRangeLabel.Text = formatValue;
        }

        /// <summary>
        /// Accepted values update the working copy and all three range labels. Rejected values are
        /// rolled back to the last accepted SegNum, and the box gets the focus again.
        /// </summary>
        private void SegNumNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown numericUpDown = (NumericUpDown)sender;
            try
            {
                if (!ValidSegNum(numericUpDown))
                {
                    // The handler is unhooked while the old value is put back. Otherwise writing
                    // Value would fire this handler again and repeat the validation and message.
                    numericUpDown.ValueChanged -= SegNumNumericUpDown_ValueChanged;
                    // The last accepted value comes from modifiedAnalyzeConditions, which was
                    // loaded from the clone when the dialog opened.
                    numericUpDown.Value = modifiedAnalyzeConditions.SegNum;
                    numericUpDown.ValueChanged += SegNumNumericUpDown_ValueChanged;
                    // Focusing the box and selecting all of its text lets the next typed value
                    // replace the rejected one.
                    numericUpDown.Focus();
                    numericUpDown.Select(0, numericUpDown.Text.Length);
                }
                else
                {
                    // The cast to int drops any fractional part of the spin box value before it is
                    // stored.
                    modifiedAnalyzeConditions.SegNum = (int)numericUpDown.Value;
                    // Refreshes all three labels, because the new SegNum is the lower bound shown
                    // for IntervalFilter.
                    UpdateValueRange();
                }
            }
            catch (Exception except)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(except.Message, except.StackTrace, LogType.Error));
            }
        }

        /// <summary>
        /// SegNum may not exceed the last accepted IntervalFilter. Equal values are allowed.
        /// </summary>
        private bool ValidSegNum(NumericUpDown numericUpDown)
        {
            // Example: with IntervalFilter 10 accepted, a SegNum of 11 shows the message and
            // returns false, while 10 returns true.
            bool isValid = true;

            if (numericUpDown.Value > modifiedAnalyzeConditions.IntervalFilter)
            {
                string itemName = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_ANALYZE_INTERVAL_FILTER"));
                string itemName1 = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_ANALYZE_SEG_NUM"));

                // The SegNum name fills the first placeholder and the IntervalFilter name the
                // second.
                MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_SET_POINT1_IS_BIGGER_SET_POINT2")), itemName1, itemName), InterfaceImplement.Implement.CommonInterface.SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Works like the SegNum handler. Accepted values also update the SegNum upper bound shown
        /// in the dialog.
        /// </summary>
        private void IntervalFilterNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown numericUpDown = (NumericUpDown)sender;
            try
            {
                if (!ValidIntervalFilter(numericUpDown))
                {
                    // The handler is unhooked while the last accepted interval filter is restored,
                    // so the revert does not trigger another validation.
                    numericUpDown.ValueChanged -= IntervalFilterNumericUpDown_ValueChanged;
                    numericUpDown.Value = modifiedAnalyzeConditions.IntervalFilter;
                    numericUpDown.ValueChanged += IntervalFilterNumericUpDown_ValueChanged;
                    numericUpDown.Focus();
                    numericUpDown.Select(0, numericUpDown.Text.Length);
                }
                else
                {
                    modifiedAnalyzeConditions.IntervalFilter = (int)numericUpDown.Value;
                    UpdateValueRange();
                }
            }
            catch (Exception except)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(except.Message, except.StackTrace, LogType.Error));
            }
        }

        // IntervalFilter > SegNumNumericUpDown
        private bool ValidIntervalFilter(NumericUpDown numericUpDown)
        {
            // Fails only when the new value is below the last accepted SegNum. Equal values pass.
            // With SegNum 5, an IntervalFilter of 4 fails and 5 passes.
            bool isValid = true;

            if (numericUpDown.Value < modifiedAnalyzeConditions.SegNum)
            {
                string itemName = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_ANALYZE_INTERVAL_FILTER"));
                string itemName1 = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_ANALYZE_SEG_NUM"));

                // The placeholder order is the reverse of ValidSegNum: the IntervalFilter name
                // comes first and the SegNum name second.
                MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_SET_POINT2_IS_SMALLER_SET_POINT1")), itemName, itemName1), InterfaceImplement.Implement.CommonInterface.SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// The moving average has no cross-check and no range label. Any value the spin box allows
        /// is stored in the working copy.
        /// </summary>
        private void TimeMovingAverageNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown numericUpDown = (NumericUpDown)sender;
            try
            {
                modifiedAnalyzeConditions.TimeMovingAverage = (int)numericUpDown.Value;
            }
            catch (Exception except)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(except.Message, except.StackTrace, LogType.Error));
            }
        }

        /// <summary>
        /// Rejected values go back to the last accepted filter. Accepted ones are stored and
        /// refresh the range labels.
        /// </summary>
        private void AmplitudeFilterNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown numericUpDown = (NumericUpDown)sender;
            try
            {
                if (!ValidAmplitudeFilter(numericUpDown))
                {
                    // The handler is unhooked while the last accepted amplitude filter is
                    // restored, so the revert does not re-enter this handler.
                    numericUpDown.ValueChanged -= AmplitudeFilterNumericUpDown_ValueChanged;
                    numericUpDown.Value = modifiedAnalyzeConditions.AmplitudeFilter;
                    numericUpDown.ValueChanged += AmplitudeFilterNumericUpDown_ValueChanged;
                    numericUpDown.Focus();
                    numericUpDown.Select(0, numericUpDown.Text.Length);
                }
                else
                {
                    modifiedAnalyzeConditions.AmplitudeFilter = (int)numericUpDown.Value;
                    UpdateValueRange();
                }
            }
            catch (Exception except)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(except.Message, except.StackTrace, LogType.Error));
            }
        }

        private bool ValidAmplitudeFilter(NumericUpDown numericUpDown)
        {
            bool isValid = true;

            // Both bounds are inclusive. The range is 0 to 32767 until a record in a non-sparse
            // mode has been analysed, and after that it comes from the data.
            if (!((double)numericUpDown.Value >= minimumAmplitudeFilter) || !((double)numericUpDown.Value <= maximumAmplitudeFilter))
            {
                string itemName = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_ANALYZE_AMPLITUDE_FILTER"));
                string errmessage = string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_VALUE_IS_OUT_OF_RANG")), itemName);

                // The dialog is passed as the owner, so the message box stays in front of the
                // modal conditions form.
                MessageBox.Show(analyzeConditionsForm, errmessage, InterfaceImplement.Implement.CommonInterface.SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Maps the combo box index to a chart type, enables the point option only for the raw and
        /// compare types, and redraws the chart for the current row.
        /// </summary>
        private void ChartTypeComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The combo box index is cast straight to DisplayChartType. The order of the
                // fourteen items added in the constructor must therefore match the enum order.
                currentAnalyzationChartType = (DisplayChartType)tabSensorDataAnalyzeViewControl.ChartTypeComboBox.SelectedIndex;
                // Only the two plain types have analysed variants, so the point option is enabled
                // only for them. Its Checked state is not reset when it becomes disabled.
                if (currentAnalyzationChartType == DisplayChartType.Wave_Raw || currentAnalyzationChartType == DisplayChartType.Wave_Compare)
                {
                    tabSensorDataAnalyzeViewControl.PointCheckBox.Enabled = true;
                }
                else
                {
                    tabSensorDataAnalyzeViewControl.PointCheckBox.Enabled = false;
                }

                // With the point option ticked, the raw and compare types are swapped for their
                // analysed variants before the chart is drawn. This mirrors
                // PointCheckBox_CheckedChanged.
                if (tabSensorDataAnalyzeViewControl.PointCheckBox.Checked)
                {
                    if (currentAnalyzationChartType == DisplayChartType.Wave_Raw)
                        currentAnalyzationChartType = DisplayChartType.Wave_Analyze_Raw;
                    else if (currentAnalyzationChartType == DisplayChartType.Wave_Compare)
                        currentAnalyzationChartType = DisplayChartType.Wave_Analyze_Compare;
                }

                // The chart is drawn first, and InitAllSeries is called on the chart handler
                // afterwards. When no record is selected, currentRowIndex is -1 and is passed on
                // as it is.
                tabSensorDataViewlHandler.ShowAnalyzedWaveInChart(currentRowIndex, currentAnalyzationChartType);
                tabSensorDataViewlHandler.InitAllSeries();
            }
            catch (Exception except)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(except.Message, except.StackTrace, LogType.Error));
            }
        }

        private void BasicGridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                // Header cells arrive with a RowIndex of -1. Returning early keeps them from
                // indexing the checkbox list.
                if (e.RowIndex < 0)
                {
                    return;
                }
                // Only the OutputValue cell positions a checkbox. The other cells paint normally.
                if (e.ColumnIndex == (int)AnalyzedGridViewCellIndex.OutputValue)
                {
                    // The checkboxes are real controls placed over the OutputValue cell on each
                    // paint, 18 px in and 3 px down, so they follow scrolling and resizing. Row
                    // index n uses checkbox n.
                    basicItemList[e.RowIndex].Size = new Size(13, 13);
                    basicItemList[e.RowIndex].Location = new Point(e.CellBounds.X + 18, e.CellBounds.Y + 3);
                }
            }
            catch (Exception except)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(except.Message, except.StackTrace, LogType.Error));
            }
        }

        private void AdvanceGridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0)
                {
                    return;
                }
                if (e.ColumnIndex == (int)AnalyzedGridViewCellIndex.OutputValue)
                {
                    // The advanced grid uses the same placement: 13 by 13 px, 18 px from the left
                    // and 3 px from the top of the cell.
                    advanceItemList[e.RowIndex].Size = new Size(13, 13);
                    advanceItemList[e.RowIndex].Location = new Point(e.CellBounds.X + 18, e.CellBounds.Y + 3);
                }
            }
            catch (Exception except)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(except.Message, except.StackTrace, LogType.Error));
            }
        }

        /// <summary>
        /// The sender is always one of the basic checkboxes, because only those get this handler in
        /// BindingEvents.
        /// </summary>
        private void BasicCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                CheckBox itemCheckBox = (CheckBox)sender;
                BasicCheckBoxCheckedChanged(itemCheckBox);
            }
            catch (Exception except)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(except.Message, except.StackTrace, LogType.Error));
            }
        }

        /// <summary>
        /// Forwards advanced checkbox changes to AdvanceCheckBoxCheckedChanged, inside a try/catch
        /// that logs errors.
        /// </summary>
        private void AdvanceCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                CheckBox itemCheckBox = (CheckBox)sender;
                AdvanceCheckBoxCheckedChanged(itemCheckBox);
            }
            catch (Exception except)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(except.Message, except.StackTrace, LogType.Error));
            }
        }

        /// <summary>
        /// Recolours the row of the given checkbox, updates any dependent row, and stores the
        /// ticked state in the matching analyzeConditions flag.
        /// </summary>
        private void BasicCheckBoxCheckedChanged(CheckBox checkBox)
        {
            // item index
            int i = basicItemList.FindIndex(item => item == checkBox);
            // A row is shown in black only if its checkbox is both enabled and ticked. A ticked
            // box that is disabled by its parent item shows grey.
            if (checkBox.Enabled && checkBox.Checked)
            {
                tabSensorDataAnalyzeViewControl.BasicGridView.Rows[i].Cells[(int)AnalyzedGridViewCellIndex.ItemName].Style.ForeColor = Color.Black;
                tabSensorDataAnalyzeViewControl.BasicGridView.Rows[i].Cells[(int)AnalyzedGridViewCellIndex.ItemValue].Style.ForeColor = Color.Black;
            }
            else
            {
                tabSensorDataAnalyzeViewControl.BasicGridView.Rows[i].Cells[(int)AnalyzedGridViewCellIndex.ItemName].Style.ForeColor = Color.Gray;
                tabSensorDataAnalyzeViewControl.BasicGridView.Rows[i].Cells[(int)AnalyzedGridViewCellIndex.ItemValue].Style.ForeColor = Color.Gray;
            }

            // The switch index is the checkbox's position in basicItemList. That position equals
            // the grid row and the BasicIndex value, because rows and checkboxes are created in
            // the same order.
            switch (i)
            {
                case (int)BasicIndex.MaxAmplitude:
                    {
                        // DistanceOfMaxAmp depends on MaxAmplitude. It is disabled and greyed out
                        // while MaxAmplitude is off, even if it is ticked itself.
                        basicItemList[(int)BasicIndex.DistanceOfMaxAmp].Enabled = checkBox.Checked;
                        if (checkBox.Checked && basicItemList[(int)BasicIndex.DistanceOfMaxAmp].Checked)
                        {
                            tabSensorDataAnalyzeViewControl.BasicGridView.Rows[(int)BasicIndex.DistanceOfMaxAmp].Cells[(int)AnalyzedGridViewCellIndex.ItemName].Style.ForeColor = Color.Black;
                            tabSensorDataAnalyzeViewControl.BasicGridView.Rows[(int)BasicIndex.DistanceOfMaxAmp].Cells[(int)AnalyzedGridViewCellIndex.ItemValue].Style.ForeColor = Color.Black;
                        }
                        else
                        {
                            tabSensorDataAnalyzeViewControl.BasicGridView.Rows[(int)BasicIndex.DistanceOfMaxAmp].Cells[(int)AnalyzedGridViewCellIndex.ItemName].Style.ForeColor = Color.Gray;
                            tabSensorDataAnalyzeViewControl.BasicGridView.Rows[(int)BasicIndex.DistanceOfMaxAmp].Cells[(int)AnalyzedGridViewCellIndex.ItemValue].Style.ForeColor = Color.Gray;
                        }
                        // Checkbox changes write straight into analyzeConditions, not into the
                        // dialog copy. This needs analyzeConditions to be non-null.
                        analyzeConditions.MaxAmplitude = checkBox.Checked;
                        break;
                    }
                case (int)BasicIndex.DistanceOfMaxAmp:
                    {
                        // A leaf item changes no other row. It only records its ticked state.
                        analyzeConditions.DistanceOfMaxAmp = checkBox.Checked;
                        break;
                    }
                case (int)BasicIndex.NumberOfPeaks:
                    {
                        analyzeConditions.NumberOfPeaks = checkBox.Checked;
                        break;
                    }
                case (int)BasicIndex.MaxDistanceOfPeaks:
                    {
                        analyzeConditions.MaxDistanceOfPeaks = checkBox.Checked;
                        break;
                    }
                case (int)BasicIndex.MinDistanceOfPeaks:
                    {
                        analyzeConditions.MinDistanceOfPeaks = checkBox.Checked;
                        break;
                    }
                case (int)BasicIndex.AvgDistanceOfPeaks:
                    {
                        analyzeConditions.AvgDistanceOfPeaks = checkBox.Checked;
                        break;
                    }
                case (int)BasicIndex.AvgDistanceBetweenPeaks:
                    {
                        analyzeConditions.AvgDistanceBetweenPeaks = checkBox.Checked;
                        break;
                    }
                case (int)BasicIndex.MinAmplitudeOfPeaks:
                    {
                        analyzeConditions.MinAmplitudeOfPeaks = checkBox.Checked;
                        break;
                    }
                case (int)BasicIndex.AvgAmplitudeOfPeaks:
                    {
                        analyzeConditions.AvgAmplitudeOfPeaks = checkBox.Checked;
                        break;
                    }
                case (int)BasicIndex.PeakWidthOfMax:
                    {
                        analyzeConditions.PeakWidthOfMax = checkBox.Checked;
                        break;
                    }
            }
        }

        /// <summary>
        /// The advanced counterpart. Two parent items each control dependent rows, and every item
        /// stores its state in analyzeConditions.
        /// </summary>
        private void AdvanceCheckBoxCheckedChanged(CheckBox checkBox)
        {
            // item index
            int i = advanceItemList.FindIndex(item => item == checkBox);

            if (checkBox.Enabled && checkBox.Checked)
            {
                tabSensorDataAnalyzeViewControl.AdvanceGridView.Rows[i].Cells[(int)AnalyzedGridViewCellIndex.ItemName].Style.ForeColor = Color.Black;
                tabSensorDataAnalyzeViewControl.AdvanceGridView.Rows[i].Cells[(int)AnalyzedGridViewCellIndex.ItemValue].Style.ForeColor = Color.Black;
            }
            else
            {
                tabSensorDataAnalyzeViewControl.AdvanceGridView.Rows[i].Cells[(int)AnalyzedGridViewCellIndex.ItemName].Style.ForeColor = Color.Gray;
                tabSensorDataAnalyzeViewControl.AdvanceGridView.Rows[i].Cells[(int)AnalyzedGridViewCellIndex.ItemValue].Style.ForeColor = Color.Gray;
            }

            switch (i)
            {
                case (int)AdvanceIndex.MinAmplitude:
                    {
                        // DistanceOfMinAmp and DiffBetweenMinMax depend on MinAmplitude. They are
                        // disabled and greyed out while MinAmplitude is off.
                        advanceItemList[(int)AdvanceIndex.DistanceOfMinAmp].Enabled = checkBox.Checked;
                        advanceItemList[(int)AdvanceIndex.DiffBetweenMinMax].Enabled = checkBox.Checked;

                        // The dependent row is black only if the parent is ticked and the
                        // dependent box is also ticked. Otherwise it is grey.
                        if (checkBox.Checked && advanceItemList[(int)AdvanceIndex.DistanceOfMinAmp].Checked)
                        {
                            tabSensorDataAnalyzeViewControl.AdvanceGridView.Rows[(int)AdvanceIndex.DistanceOfMinAmp].Cells[(int)AnalyzedGridViewCellIndex.ItemName].Style.ForeColor = Color.Black;
                            tabSensorDataAnalyzeViewControl.AdvanceGridView.Rows[(int)AdvanceIndex.DistanceOfMinAmp].Cells[(int)AnalyzedGridViewCellIndex.ItemValue].Style.ForeColor = Color.Black;
                        }
                        else
                        {
                            tabSensorDataAnalyzeViewControl.AdvanceGridView.Rows[(int)AdvanceIndex.DistanceOfMinAmp].Cells[(int)AnalyzedGridViewCellIndex.ItemName].Style.ForeColor = Color.Gray;
                            tabSensorDataAnalyzeViewControl.AdvanceGridView.Rows[(int)AdvanceIndex.DistanceOfMinAmp].Cells[(int)AnalyzedGridViewCellIndex.ItemValue].Style.ForeColor = Color.Gray;
                        }

                        if (checkBox.Checked && advanceItemList[(int)AdvanceIndex.DiffBetweenMinMax].Checked)
                        {
                            tabSensorDataAnalyzeViewControl.AdvanceGridView.Rows[(int)AdvanceIndex.DiffBetweenMinMax].Cells[(int)AnalyzedGridViewCellIndex.ItemName].Style.ForeColor = Color.Black;
                            tabSensorDataAnalyzeViewControl.AdvanceGridView.Rows[(int)AdvanceIndex.DiffBetweenMinMax].Cells[(int)AnalyzedGridViewCellIndex.ItemValue].Style.ForeColor = Color.Black;
                        }
                        else
                        {
                            tabSensorDataAnalyzeViewControl.AdvanceGridView.Rows[(int)AdvanceIndex.DiffBetweenMinMax].Cells[(int)AnalyzedGridViewCellIndex.ItemName].Style.ForeColor = Color.Gray;
                            tabSensorDataAnalyzeViewControl.AdvanceGridView.Rows[(int)AdvanceIndex.DiffBetweenMinMax].Cells[(int)AnalyzedGridViewCellIndex.ItemValue].Style.ForeColor = Color.Gray;
                        }

                        analyzeConditions.MinAmplitude = checkBox.Checked;
                        break;
                    }
                case (int)AdvanceIndex.DistanceOfMinAmp:
                    {
                        analyzeConditions.DistanceOfMinAmp = checkBox.Checked;
                        break;
                    }
                case (int)AdvanceIndex.DiffBetweenMinMax:
                    {
                        analyzeConditions.DiffBetweenMinMax = checkBox.Checked;
                        break;
                    }
                case (int)AdvanceIndex.AvgOfAmplitudeByDistance:
                    {
                        // VarOfAmplitudeByDistance depends on AvgOfAmplitudeByDistance in the same
                        // way.
                        advanceItemList[(int)AdvanceIndex.VarOfAmplitudeByDistance].Enabled = checkBox.Checked;
                        if (checkBox.Checked && advanceItemList[(int)AdvanceIndex.VarOfAmplitudeByDistance].Checked)
                        {
                            tabSensorDataAnalyzeViewControl.AdvanceGridView.Rows[(int)AdvanceIndex.VarOfAmplitudeByDistance].Cells[(int)AnalyzedGridViewCellIndex.ItemName].Style.ForeColor = Color.Black;
                            tabSensorDataAnalyzeViewControl.AdvanceGridView.Rows[(int)AdvanceIndex.VarOfAmplitudeByDistance].Cells[(int)AnalyzedGridViewCellIndex.ItemValue].Style.ForeColor = Color.Black;
                        }
                        else
                        {
                            tabSensorDataAnalyzeViewControl.AdvanceGridView.Rows[(int)AdvanceIndex.VarOfAmplitudeByDistance].Cells[(int)AnalyzedGridViewCellIndex.ItemName].Style.ForeColor = Color.Gray;
                            tabSensorDataAnalyzeViewControl.AdvanceGridView.Rows[(int)AdvanceIndex.VarOfAmplitudeByDistance].Cells[(int)AnalyzedGridViewCellIndex.ItemValue].Style.ForeColor = Color.Gray;
                        }
                        analyzeConditions.AvgOfAmplitudeByDistance = checkBox.Checked;
                        break;
                    }
                case (int)AdvanceIndex.VarOfAmplitudeByDistance:
                    {
                        analyzeConditions.VarOfAmplitudeByDistance = checkBox.Checked;
                        break;
                    }
                case (int)AdvanceIndex.MaxDistanceBetweenPeaks:
                    {
                        analyzeConditions.MaxDistanceBetweenPeaks = checkBox.Checked;
                        break;
                    }
                case (int)AdvanceIndex.MinDistanceBetweenPeaks:
                    {
                        analyzeConditions.MinDistanceBetweenPeaks = checkBox.Checked;
                        break;
                    }
                case (int)AdvanceIndex.AreaUnderTheCurve:
                    {
                        analyzeConditions.AreaUnderTheCurve = checkBox.Checked;
                        break;
                    }
            }
        }
        #endregion
        #region For Analyzation conditions

        /// <summary>
        /// Checks the dialog values again before accepting them. This catches values the
        /// per-control handlers have not re-checked, such as a range that changed after the last
        /// edit.
        /// </summary>
        private void CreateWaveButton_Click(object sender, EventArgs e)
        {
            bool isValid = true;
            NumericUpDown focusNumericUpDown = null;
            try
            {
                // The checks run in a fixed order: amplitude range, then SegNum against
                // IntervalFilter, then IntervalFilter against SegNum. Only the first failing
                // control gets the focus and has its text selected.
                if (!ValidAmplitudeFilter(analyzeConditionsForm.AmplitudeFilterNumericUpDown))
                {
                    focusNumericUpDown = analyzeConditionsForm.AmplitudeFilterNumericUpDown;
                    isValid = false;
                }
                else if (!ValidSegNum(analyzeConditionsForm.SegNumNumericUpDown))
                {
                    focusNumericUpDown = analyzeConditionsForm.SegNumNumericUpDown;
                    isValid = false;
                }
                else if (!ValidIntervalFilter(analyzeConditionsForm.IntervalFilterNumericUpDown))
                {
                    focusNumericUpDown = analyzeConditionsForm.IntervalFilterNumericUpDown;
                    isValid = false;
                }

                if (!isValid)
                {
                    // focusNumericUpDown is never null here, because every failing branch sets it
                    // together with isValid = false.
                    focusNumericUpDown.Focus();
                    focusNumericUpDown.Select(0, focusNumericUpDown.Text.Length);
                    return;
                }

                // Setting DialogResult on a modally shown form closes it and makes ShowDialog
                // return OK.
                analyzeConditionsForm.DialogResult = DialogResult.OK;
            }
            catch (Exception except)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(except.Message, except.StackTrace, LogType.Error));
            }
        }

        /// <summary>
        /// Loads the dialog from a clone of the conditions, clamps the amplitude filter into the
        /// current range, and shows the dialog modally unless the entity is in sparse mode. On OK
        /// it copies five values back and asks the host to re-analyse.
        /// </summary>
        private void OpenAnalyzeCondtionsButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog edits a clone, so cancelling leaves analyzeConditions untouched. Only
                // the five condition values below are copied back, and only on OK.
                // analyzeConditions must already be set by Initialize.
                modifiedAnalyzeConditions = analyzeConditions.Clone();

                // The dialog handlers are detached while the controls are loaded from the copy.
                // This keeps validation, message boxes and writes into modifiedAnalyzeConditions
                // from firing during setup. They are reattached once all values are in place.
                UnBindingAnalyzationEvents();

                analyzeConditionsForm.ChangeConditionsCheckBox.Checked = modifiedAnalyzeConditions.IsUseAnalyzeConditions;
                // Setting Value outside the spin box's Minimum and Maximum throws. The catch below
                // then logs the error and the dialog is not shown.
                analyzeConditionsForm.TimeMovingAverageNumericUpDown.Value = modifiedAnalyzeConditions.TimeMovingAverage;

                // The clamp uses the same inclusive test as ValidAmplitudeFilter, so a value
                // stored outside the range is never loaded into the box.
                int amplitudeFilter = modifiedAnalyzeConditions.AmplitudeFilter;
                if (!(modifiedAnalyzeConditions.AmplitudeFilter >= minimumAmplitudeFilter) || !(modifiedAnalyzeConditions.AmplitudeFilter <= maximumAmplitudeFilter))
                {
                    // With the stored filter outside the current range, the default is one third
                    // of the way up the range. With the range 0 to 32767, (32767 - 0) / 3 + 0
                    // gives 10922 after truncation to int.
                    amplitudeFilter = (int)((maximumAmplitudeFilter - minimumAmplitudeFilter) / 3 + minimumAmplitudeFilter);
                    modifiedAnalyzeConditions.AmplitudeFilter = amplitudeFilter;
                }

                // IntervalFilter is loaded before SegNum, but no cross-check runs in either order,
                // because the value handlers are detached at this point.
                analyzeConditionsForm.AmplitudeFilterNumericUpDown.Value = modifiedAnalyzeConditions.AmplitudeFilter;
                analyzeConditionsForm.IntervalFilterNumericUpDown.Value = modifiedAnalyzeConditions.IntervalFilter;
                analyzeConditionsForm.SegNumNumericUpDown.Value = modifiedAnalyzeConditions.SegNum;

                // Brings the enabled states and the three range labels in line with the values
                // just loaded, because the handlers that normally do this were detached.
                ChangeConditionCheckBoxCheckedChanged();
                UpdateValueRange();

                BindingAnalyzationEvents();

                // In sparse or object-detection mode only the message is shown. The working copy
                // is not copied back, and the next open replaces it with a new clone.
                if (analyzationSensorEntity.SensorSettings.ActionSettings.IsSparseOrObjectDetectionMode())
                {
                    MessageBox.Show(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_WAVE_FORM_ANALYSIS_DOSE_NOT_SUPPORT_SPARSE")), InterfaceImplement.Implement.CommonInterface.SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    // The copy-back and the forced re-analysis happen only when
                    // CreateWaveButton_Click has set DialogResult to OK, which means all three
                    // checks passed.
                    if (analyzeConditionsForm.ShowDialog(InterfaceImplement.Implement.CommonInterface.MainForm) == DialogResult.OK)
                    {
                        analyzeConditions.IsUseAnalyzeConditions = modifiedAnalyzeConditions.IsUseAnalyzeConditions;
                        analyzeConditions.TimeMovingAverage = modifiedAnalyzeConditions.TimeMovingAverage;
                        analyzeConditions.AmplitudeFilter = modifiedAnalyzeConditions.AmplitudeFilter;
                        analyzeConditions.IntervalFilter = modifiedAnalyzeConditions.IntervalFilter;
                        analyzeConditions.SegNum = modifiedAnalyzeConditions.SegNum;

                        // Tells the host through the registered callback that the changed
                        // conditions should be applied by analysing again.
                        ChangedCallBack("FORCE_TO_ANALYZE_MODE", null);
                    }
                }
            }
            catch (Exception except)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(except.Message, except.StackTrace, LogType.Error));
            }
        }
        #endregion
        #region Private method
        /// <summary>
        /// Builds a table with four string columns whose headers are localized. Columns are added
        /// in AnalyzedGridViewCellIndex order, which is the order the grid columns take after
        /// binding.
        /// </summary>
        private DataTable CreateRawDataTable()
        {
            DataTable dataTable = new DataTable();
            CreateDataColumnString(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ANALYSIS_NO")), dataTable);
            CreateDataColumnString(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ANALYSIS_OUTPUT")), dataTable);
            CreateDataColumnString(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ANALYSIS_ITEM_NAME")), dataTable);
            CreateDataColumnString(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ANALYSIS_ITEM_VALUE")), dataTable);
            return dataTable;
        }

        private void CreateDataColumnString(string columnName, DataTable dataTable)
        {
            DataColumn dataColumn = new DataColumn();
            // Looking up System.String by name gives the same type as typeof(string).
            dataColumn.DataType = System.Type.GetType("System.String");
            dataColumn.ColumnName = columnName;

            // 新增Column至DataTable
            dataTable.Columns.Add(dataColumn);
        }

        #endregion
        #region Public method
        /// <summary>
        /// initObject1 is the sensor entity and initObject2 the conditions, and either may be null.
        /// If only the entity is given, the stored analyzeConditions is used, and it is still null
        /// before the first call that supplies conditions.
        /// </summary>
        public override void Initialize(object initObject1, object initObject2)
        {
            // Initialize may be called from a worker thread. It re-runs itself on the UI thread
            // before touching any control.
            if (tabSensorDataAnalyzeViewControl.ControlsPanel.InvokeRequired)
            {
                tabSensorDataAnalyzeViewControl.ControlsPanel.Invoke(new Action(() => Initialize(initObject1, initObject2)));
                return;
            }
            // The chart and its panel are shown only now, so nothing is visible before the first
            // Initialize.
            tabSensorDataViewControl.Visible = true;
            tabSensorDataViewControl.Dock = DockStyle.Fill;
            tabSensorDataAnalyzeViewControl.ControlsPanel.Visible = true;

            // The conditions are applied before the sensor entity, because AnalyzeData below is
            // passed analyzeConditions.
            if (initObject2 != null)
            {
                analyzeConditions = (AnalyzeParameters)initObject2;
                // for basic items
                BasicCheckBoxCheckedChanged(basicItemList[(int)BasicIndex.MaxAmplitude], analyzeConditions.MaxAmplitude);
                // MaxAmplitude was applied just before DistanceOfMaxAmp, so the dependent box's
                // Enabled state is already correct when its colour is chosen.
                BasicCheckBoxCheckedChanged(basicItemList[(int)BasicIndex.DistanceOfMaxAmp], analyzeConditions.DistanceOfMaxAmp);
                BasicCheckBoxCheckedChanged(basicItemList[(int)BasicIndex.NumberOfPeaks], analyzeConditions.NumberOfPeaks);
                BasicCheckBoxCheckedChanged(basicItemList[(int)BasicIndex.MaxDistanceOfPeaks], analyzeConditions.MaxDistanceOfPeaks);
                BasicCheckBoxCheckedChanged(basicItemList[(int)BasicIndex.MinDistanceOfPeaks], analyzeConditions.MinDistanceOfPeaks);
                BasicCheckBoxCheckedChanged(basicItemList[(int)BasicIndex.AvgDistanceOfPeaks], analyzeConditions.AvgDistanceOfPeaks);
                BasicCheckBoxCheckedChanged(basicItemList[(int)BasicIndex.AvgDistanceBetweenPeaks], analyzeConditions.AvgDistanceBetweenPeaks);
                BasicCheckBoxCheckedChanged(basicItemList[(int)BasicIndex.MinAmplitudeOfPeaks], analyzeConditions.MinAmplitudeOfPeaks);
                BasicCheckBoxCheckedChanged(basicItemList[(int)BasicIndex.AvgAmplitudeOfPeaks], analyzeConditions.AvgAmplitudeOfPeaks);
                BasicCheckBoxCheckedChanged(basicItemList[(int)BasicIndex.PeakWidthOfMax], analyzeConditions.PeakWidthOfMax);

                // for advanced items
                AdvanceCheckBoxCheckedChanged(advanceItemList[(int)AdvanceIndex.MinAmplitude], analyzeConditions.MinAmplitude);
                AdvanceCheckBoxCheckedChanged(advanceItemList[(int)AdvanceIndex.DistanceOfMinAmp], analyzeConditions.DistanceOfMinAmp);
                AdvanceCheckBoxCheckedChanged(advanceItemList[(int)AdvanceIndex.DiffBetweenMinMax], analyzeConditions.DiffBetweenMinMax);
                AdvanceCheckBoxCheckedChanged(advanceItemList[(int)AdvanceIndex.AvgOfAmplitudeByDistance], analyzeConditions.AvgOfAmplitudeByDistance);
                AdvanceCheckBoxCheckedChanged(advanceItemList[(int)AdvanceIndex.VarOfAmplitudeByDistance], analyzeConditions.VarOfAmplitudeByDistance);
                AdvanceCheckBoxCheckedChanged(advanceItemList[(int)AdvanceIndex.MaxDistanceBetweenPeaks], analyzeConditions.MaxDistanceBetweenPeaks);
                AdvanceCheckBoxCheckedChanged(advanceItemList[(int)AdvanceIndex.MinDistanceBetweenPeaks], analyzeConditions.MinDistanceBetweenPeaks);
                AdvanceCheckBoxCheckedChanged(advanceItemList[(int)AdvanceIndex.AreaUnderTheCurve], analyzeConditions.AreaUnderTheCurve);
            }

            if (initObject1 != null)
            {
                analyzationSensorEntity = (SensorEntity)initObject1;
                // The entity's SensorSettings is passed as both arguments of the chart handler's
                // Initialize.
                tabSensorDataViewlHandler.Initialize(analyzationSensorEntity.SensorSettings, analyzationSensorEntity.SensorSettings);
                // A fresh handler per entity keeps results from the previous analysis out of this
                // one.
                analyzeDataHandler = new AnalyzeDataHandler();


                // All series are disabled before the analysed entity is swapped in.
                // ShowHideAllSeries then shows the ones that apply to the new data.
                tabSensorDataViewlHandler.DisableAllSerieses();
                // Post-paint is unbound while the analysed entity is swapped in and rebound
                // afterwards, so the chart is not painted with a half-replaced entity.
                tabSensorDataViewlHandler.BindingPostPaint(false);
                tabSensorDataViewlHandler.OriginalSensorEntity = analyzeDataHandler.AnalyzeData(analyzeConditions, analyzationSensorEntity);
                // Created and original entities are the same object after a fresh analysis.
                tabSensorDataViewlHandler.CreatedSensorEntity = tabSensorDataViewlHandler.OriginalSensorEntity;
                tabSensorDataViewlHandler.ShowHideAllSeries();
                tabSensorDataViewlHandler.BindingPostPaint(true);

                if (!analyzationSensorEntity.SensorSettings.ActionSettings.IsSparseOrObjectDetectionMode())
                {
                    // The filter range comes from the lowest MinAmplitude and the highest
                    // MaxAmplitude across all analysed records, rounded outwards to whole numbers.
                    // For example, 12.4 to 980.2 becomes 12 to 981. Min and Max throw on an empty
                    // list, so at least one analysed record is needed here.
                    minimumAmplitudeFilter = Math.Floor(tabSensorDataViewlHandler.CreatedSensorEntity.AnalyzedDataList.AnalyzedRawDataList.Min(i => i.MinAmplitude));
                    maximumAmplitudeFilter = Math.Ceiling(tabSensorDataViewlHandler.CreatedSensorEntity.AnalyzedDataList.AnalyzedRawDataList.Max(i => i.MaxAmplitude));
                }

                // Sends the entity's per-record time list to the host through the registered
                // callback, so the host can use the record times of the new data.
                ChangedCallBack("EACH_RECORD_TIME", analyzationSensorEntity.RawDataChartYTimerList);
            }
        }

        /// <summary>
        /// Setting Checked to the value it already holds raises no CheckedChanged. In that case the
        /// handler logic is called directly, so the row colours and analyzeConditions are brought
        /// in line either way.
        /// </summary>
        private void BasicCheckBoxCheckedChanged(CheckBox checkBox, bool boolValue)
        {
            if (checkBox.Checked == boolValue)
            {
                BasicCheckBoxCheckedChanged(checkBox);
            }
            else
            {
                checkBox.Checked = boolValue;
            }
        }

        /// <summary>
        /// Same rule as the basic overload. It either forces the handler to run or lets
        /// CheckedChanged run it.
        /// </summary>
        private void AdvanceCheckBoxCheckedChanged(CheckBox checkBox, bool boolValue)
        {
            if (checkBox.Checked == boolValue)
            {
                AdvanceCheckBoxCheckedChanged(checkBox);
            }
            else
            {
                checkBox.Checked = boolValue;
            }
        }

        /// <summary>
        /// Repeats the analysis steps of Initialize for a new entity with the stored conditions.
        /// The checkbox states and the panel visibility are left unchanged.
        /// </summary>
        public override void RefreshData(object dataObject)
        {
            // RefreshData is marshalled to the chart's UI thread in the same way as Initialize.
            if (tabSensorDataViewlHandler.SensorWaveChart.InvokeRequired)
            {
                tabSensorDataViewlHandler.SensorWaveChart.Invoke(new Action(() => RefreshData(dataObject)));
                return;
            }

            // Unlike Initialize, RefreshData does not recompute the amplitude filter range. The
            // range from the last Initialize stays in effect.
            if (dataObject != null)
            {
                // A null dataObject leaves the current entity and chart as they are.
                analyzationSensorEntity = (SensorEntity)dataObject;
                tabSensorDataViewlHandler.Initialize(analyzationSensorEntity.SensorSettings, analyzationSensorEntity.SensorSettings);
                analyzeDataHandler = new AnalyzeDataHandler();

                tabSensorDataViewlHandler.DisableAllSerieses();
                tabSensorDataViewlHandler.BindingPostPaint(false);
                tabSensorDataViewlHandler.OriginalSensorEntity = analyzeDataHandler.AnalyzeData(analyzeConditions, analyzationSensorEntity);
                tabSensorDataViewlHandler.CreatedSensorEntity = tabSensorDataViewlHandler.OriginalSensorEntity;
                tabSensorDataViewlHandler.ShowHideAllSeries();
                tabSensorDataViewlHandler.BindingPostPaint(true);

                // As in Initialize, the host receives the record times of the entity that was just
                // analysed.
                ChangedCallBack("EACH_RECORD_TIME", analyzationSensorEntity.RawDataChartYTimerList);
            }
        }

        /// <summary>
        /// Routes a named setting. The base class runs first, then the key decides whether the
        /// chart handler gets the value and whether the chart and values are redrawn. itemName must
        /// not be null, because ToString is called on it.
        /// </summary>
        public override void SetItemsValue(object itemName, object itemValue)
        {
            base.SetItemsValue(itemName, itemValue);

            switch (itemName.ToString())
            {
                case "CURRENT_ITEM_INDEX":
                    // Enabling first re-applies the checkbox states. ShowWaveInChart below then
                    // outputs only the items that are ticked.
                    EnableDisableAnalyzeCondition(true);
                    // A null itemValue converts to 0, which selects the first record.
                    currentRowIndex = Convert.ToInt32(itemValue);
                    // A negative index from the caller is treated as the first record.
                    if (currentRowIndex < 0) currentRowIndex = 0;
                    // The unit type is passed on first, so that the distances below are converted
                    // with the current display unit.
                    tabSensorDataViewlHandler.SetItemsValue("UNIT_TYPE", modifiedSensorSettings.DisplayUnitTypeIndex);

                    // The chart and the table values are refreshed for the same record index.
                    tabSensorDataViewlHandler.ShowAnalyzedWaveInChart(currentRowIndex, currentAnalyzationChartType);
                    ShowWaveInChart(currentRowIndex);
                    break;
                case "RESET_MODE":
                    // Disabling clears both value columns. The key is also forwarded so the chart
                    // handler can reset itself.
                    EnableDisableAnalyzeCondition(false);
                    tabSensorDataViewlHandler.SetItemsValue(itemName, itemValue);
                    // -1 marks that no record is selected. The default branch skips redrawing
                    // while it holds.
                    currentRowIndex = -1;
                    break;
                // These keys are only forwarded. The chart and the value columns are not redrawn
                // for them.
                case "RECORD_CYCLE_TIME":
                case "WAVE_INTERVAL_VALUE":
                case "WAVE_INTERVAL":
                    tabSensorDataViewlHandler.SetItemsValue(itemName, itemValue);
                    break;
                default:
                    // RECORD_MODE and TEACHING_CURRENT_VALUE are not passed on to the chart
                    // handler. Every other unlisted key is forwarded and, with a record selected,
                    // redraws the chart and the values.
                    if (itemName.ToString() != "RECORD_MODE" && itemName.ToString() != "TEACHING_CURRENT_VALUE")
                    {
                        tabSensorDataViewlHandler.SetItemsValue(itemName, itemValue);
                        if (currentRowIndex != -1)
                        {
                            tabSensorDataViewlHandler.ShowAnalyzedWaveInChart(currentRowIndex, currentAnalyzationChartType);
                            ShowWaveInChart(currentRowIndex);
                        }
                    }
                    break;
            }
        }

        public override object GetControl()
        {
            return tabSensorDataAnalyzeViewControl;
        }

        /// <summary>
        /// Writes the values of one record into both tables. The row must be a valid index into
        /// AnalyzedRawDataList and DicRealPeakList, and analyzationSensorEntity must already be
        /// set. An item is written only if its output box, and its parent's where it has one, is
        /// ticked.
        /// </summary>
        protected void ShowWaveInChart(int row)
        {
            // In sparse or object-detection mode, no analysed values are read. Every row shows
            // zero, formatted like the real values, subject to the same output ticks.
            double emptyvalue = 0.0f;
            if (!analyzationSensorEntity.SensorSettings.ActionSettings.IsSparseOrObjectDetectionMode())
            {
                // basic items
                SetRowItemValue((int)BasicIndex.MaxAmplitude, tabSensorDataViewlHandler.CreatedSensorEntity.AnalyzedDataList.AnalyzedRawDataList[row].MaxAmplitude.ToString("0.000"), basicItemList[(int)BasicIndex.MaxAmplitude].Checked, dtBasicData);
                // A dependent value is output only when both it and its parent item are ticked.
                // The same holds for the dependent rows further down.
                SetRowItemValue((int)BasicIndex.DistanceOfMaxAmp, Helper.AnalysisRound(Helper.GetValueByUnitType(UnitTypeIndex.Meter, modifiedSensorSettings.DisplayUnitTypeIndex, tabSensorDataViewlHandler.CreatedSensorEntity.AnalyzedDataList.AnalyzedRawDataList[row].MaxAmplitudeDistance), modifiedSensorSettings.DisplayUnitTypeIndex).ToString("0.000"), basicItemList[(int)BasicIndex.MaxAmplitude].Checked && basicItemList[(int)BasicIndex.DistanceOfMaxAmp].Checked, dtBasicData);
                // The peak count is the number of entries for this record in DicRealPeakList,
                // written as a plain integer without decimals.
                SetRowItemValue((int)BasicIndex.NumberOfPeaks, tabSensorDataViewlHandler.CreatedSensorEntity.DicRealPeakList[row].Count().ToString(), basicItemList[(int)BasicIndex.NumberOfPeaks].Checked, dtBasicData);
                // Distances are passed to GetValueByUnitType with Meter first and the display unit
                // second, then rounded by AnalysisRound for that display unit, and shown with
                // three decimals.
                SetRowItemValue((int)BasicIndex.MaxDistanceOfPeaks, Helper.AnalysisRound(Helper.GetValueByUnitType(UnitTypeIndex.Meter, modifiedSensorSettings.DisplayUnitTypeIndex, tabSensorDataViewlHandler.CreatedSensorEntity.AnalyzedDataList.AnalyzedRawDataList[row].MaxPeakDistance), modifiedSensorSettings.DisplayUnitTypeIndex).ToString("0.000"), basicItemList[(int)BasicIndex.MaxDistanceOfPeaks].Checked, dtBasicData);
                SetRowItemValue((int)BasicIndex.MinDistanceOfPeaks, Helper.AnalysisRound(Helper.GetValueByUnitType(UnitTypeIndex.Meter, modifiedSensorSettings.DisplayUnitTypeIndex, tabSensorDataViewlHandler.CreatedSensorEntity.AnalyzedDataList.AnalyzedRawDataList[row].MinPeakDistance), modifiedSensorSettings.DisplayUnitTypeIndex).ToString("0.000"), basicItemList[(int)BasicIndex.MinDistanceOfPeaks].Checked, dtBasicData);
                SetRowItemValue((int)BasicIndex.AvgDistanceOfPeaks, Helper.AnalysisRound(Helper.GetValueByUnitType(UnitTypeIndex.Meter, modifiedSensorSettings.DisplayUnitTypeIndex, tabSensorDataViewlHandler.CreatedSensorEntity.AnalyzedDataList.AnalyzedRawDataList[row].AvgPeakDistance), modifiedSensorSettings.DisplayUnitTypeIndex).ToString("0.000"), basicItemList[(int)BasicIndex.AvgDistanceOfPeaks].Checked, dtBasicData);
                SetRowItemValue((int)BasicIndex.AvgDistanceBetweenPeaks, Helper.AnalysisRound(Helper.GetValueByUnitType(UnitTypeIndex.Meter, modifiedSensorSettings.DisplayUnitTypeIndex, tabSensorDataViewlHandler.CreatedSensorEntity.AnalyzedDataList.AnalyzedRawDataList[row].AvgDistanceBetweenPeaks), modifiedSensorSettings.DisplayUnitTypeIndex).ToString("0.000"), basicItemList[(int)BasicIndex.AvgDistanceBetweenPeaks].Checked, dtBasicData);
                SetRowItemValue((int)BasicIndex.MinAmplitudeOfPeaks, tabSensorDataViewlHandler.CreatedSensorEntity.AnalyzedDataList.AnalyzedRawDataList[row].MinPeakAmplitude.ToString("0.000"), basicItemList[(int)BasicIndex.MinAmplitudeOfPeaks].Checked, dtBasicData);
                SetRowItemValue((int)BasicIndex.AvgAmplitudeOfPeaks, tabSensorDataViewlHandler.CreatedSensorEntity.AnalyzedDataList.AnalyzedRawDataList[row].AvgAmplitudeOfPeak.ToString("0.000"), basicItemList[(int)BasicIndex.AvgAmplitudeOfPeaks].Checked, dtBasicData);
                SetRowItemValue((int)BasicIndex.PeakWidthOfMax, Helper.AnalysisRound(Helper.GetValueByUnitType(UnitTypeIndex.Meter, modifiedSensorSettings.DisplayUnitTypeIndex, tabSensorDataViewlHandler.CreatedSensorEntity.AnalyzedDataList.AnalyzedRawDataList[row].PeakWidth), modifiedSensorSettings.DisplayUnitTypeIndex).ToString("0.000"), basicItemList[(int)BasicIndex.PeakWidthOfMax].Checked, dtBasicData);

                // for Wave_Analyze_Advanced items
                SetRowItemValue((int)AdvanceIndex.MinAmplitude, tabSensorDataViewlHandler.CreatedSensorEntity.AnalyzedDataList.AnalyzedRawDataList[row].MinAmplitude.ToString("0.000"), advanceItemList[(int)AdvanceIndex.MinAmplitude].Checked, dtAdvanceData);
                SetRowItemValue((int)AdvanceIndex.DistanceOfMinAmp, Helper.AnalysisRound(Helper.GetValueByUnitType(UnitTypeIndex.Meter, modifiedSensorSettings.DisplayUnitTypeIndex, tabSensorDataViewlHandler.CreatedSensorEntity.AnalyzedDataList.AnalyzedRawDataList[row].MinAmplitudeDistance), modifiedSensorSettings.DisplayUnitTypeIndex).ToString("0.000"), advanceItemList[(int)AdvanceIndex.MinAmplitude].Checked && advanceItemList[(int)AdvanceIndex.DistanceOfMinAmp].Checked, dtAdvanceData);
                // DiffBetweenMinMax shows the DiffBetween1And2 value and goes through the same
                // unit conversion and rounding as the distances.
                SetRowItemValue((int)AdvanceIndex.DiffBetweenMinMax, Helper.AnalysisRound(Helper.GetValueByUnitType(UnitTypeIndex.Meter, modifiedSensorSettings.DisplayUnitTypeIndex, tabSensorDataViewlHandler.CreatedSensorEntity.AnalyzedDataList.AnalyzedRawDataList[row].DiffBetween1And2), modifiedSensorSettings.DisplayUnitTypeIndex).ToString("0.000"), advanceItemList[(int)AdvanceIndex.MinAmplitude].Checked && advanceItemList[(int)AdvanceIndex.DiffBetweenMinMax].Checked, dtAdvanceData);
                SetRowItemValue((int)AdvanceIndex.AvgOfAmplitudeByDistance, tabSensorDataViewlHandler.CreatedSensorEntity.AnalyzedDataList.AnalyzedRawDataList[row].AvgOfAmplitudeByDistance.ToString("0.000"), advanceItemList[(int)AdvanceIndex.AvgOfAmplitudeByDistance].Checked, dtAdvanceData);
                SetRowItemValue((int)AdvanceIndex.VarOfAmplitudeByDistance, tabSensorDataViewlHandler.CreatedSensorEntity.AnalyzedDataList.AnalyzedRawDataList[row].VarOfAmplitudeByDistance.ToString("0.000"), advanceItemList[(int)AdvanceIndex.AvgOfAmplitudeByDistance].Checked && advanceItemList[(int)AdvanceIndex.VarOfAmplitudeByDistance].Checked, dtAdvanceData);
                SetRowItemValue((int)AdvanceIndex.MaxDistanceBetweenPeaks, Helper.AnalysisRound(Helper.GetValueByUnitType(UnitTypeIndex.Meter, modifiedSensorSettings.DisplayUnitTypeIndex, tabSensorDataViewlHandler.CreatedSensorEntity.AnalyzedDataList.AnalyzedRawDataList[row].MaxDistanceBetweenPeaks), modifiedSensorSettings.DisplayUnitTypeIndex).ToString("0.000"), advanceItemList[(int)AdvanceIndex.MaxDistanceBetweenPeaks].Checked, dtAdvanceData);
                SetRowItemValue((int)AdvanceIndex.MinDistanceBetweenPeaks, Helper.AnalysisRound(Helper.GetValueByUnitType(UnitTypeIndex.Meter, modifiedSensorSettings.DisplayUnitTypeIndex, tabSensorDataViewlHandler.CreatedSensorEntity.AnalyzedDataList.AnalyzedRawDataList[row].MinDistanceBetweenPeaks), modifiedSensorSettings.DisplayUnitTypeIndex).ToString("0.000"), advanceItemList[(int)AdvanceIndex.MinDistanceBetweenPeaks].Checked, dtAdvanceData);
                SetRowItemValue((int)AdvanceIndex.AreaUnderTheCurve, tabSensorDataViewlHandler.CreatedSensorEntity.AnalyzedDataList.AnalyzedRawDataList[row].AreaUnderTheCurve.ToString("0.000"), advanceItemList[(int)AdvanceIndex.AreaUnderTheCurve].Checked, dtAdvanceData);
            }
            else
            {
                // basic items
                SetRowItemValue((int)BasicIndex.MaxAmplitude, emptyvalue.ToString("0.000"), basicItemList[(int)BasicIndex.MaxAmplitude].Checked, dtBasicData);
                SetRowItemValue((int)BasicIndex.DistanceOfMaxAmp, emptyvalue.ToString("0.000"), basicItemList[(int)BasicIndex.MaxAmplitude].Checked && basicItemList[(int)BasicIndex.DistanceOfMaxAmp].Checked, dtBasicData);
                // The peak count uses a plain ToString, so it shows 0 while the other rows show
                // 0.000.
                SetRowItemValue((int)BasicIndex.NumberOfPeaks, emptyvalue.ToString(), basicItemList[(int)BasicIndex.NumberOfPeaks].Checked, dtBasicData);
                SetRowItemValue((int)BasicIndex.MaxDistanceOfPeaks, emptyvalue.ToString("0.000"), basicItemList[(int)BasicIndex.MaxDistanceOfPeaks].Checked, dtBasicData);
                SetRowItemValue((int)BasicIndex.MinDistanceOfPeaks, emptyvalue.ToString("0.000"), basicItemList[(int)BasicIndex.MinDistanceOfPeaks].Checked, dtBasicData);
                SetRowItemValue((int)BasicIndex.AvgDistanceOfPeaks, emptyvalue.ToString("0.000"), basicItemList[(int)BasicIndex.AvgDistanceOfPeaks].Checked, dtBasicData);
                SetRowItemValue((int)BasicIndex.AvgDistanceBetweenPeaks, emptyvalue.ToString("0.000"), basicItemList[(int)BasicIndex.AvgDistanceBetweenPeaks].Checked, dtBasicData);
                SetRowItemValue((int)BasicIndex.MinAmplitudeOfPeaks, emptyvalue.ToString("0.000"), basicItemList[(int)BasicIndex.MinAmplitudeOfPeaks].Checked, dtBasicData);
                SetRowItemValue((int)BasicIndex.AvgAmplitudeOfPeaks, emptyvalue.ToString("0.000"), basicItemList[(int)BasicIndex.AvgAmplitudeOfPeaks].Checked, dtBasicData);
                SetRowItemValue((int)BasicIndex.PeakWidthOfMax, emptyvalue.ToString("0.000"), basicItemList[(int)BasicIndex.PeakWidthOfMax].Checked, dtBasicData);

                // for advanced items
                SetRowItemValue((int)AdvanceIndex.MinAmplitude, emptyvalue.ToString("0.000"), advanceItemList[(int)AdvanceIndex.MinAmplitude].Checked, dtAdvanceData);
                SetRowItemValue((int)AdvanceIndex.DistanceOfMinAmp, emptyvalue.ToString("0.000"), advanceItemList[(int)AdvanceIndex.MinAmplitude].Checked && advanceItemList[(int)AdvanceIndex.DistanceOfMinAmp].Checked, dtAdvanceData);
                SetRowItemValue((int)AdvanceIndex.DiffBetweenMinMax, emptyvalue.ToString("0.000"), advanceItemList[(int)AdvanceIndex.MinAmplitude].Checked && advanceItemList[(int)AdvanceIndex.DiffBetweenMinMax].Checked, dtAdvanceData);
                SetRowItemValue((int)AdvanceIndex.AvgOfAmplitudeByDistance, emptyvalue.ToString("0.000"), advanceItemList[(int)AdvanceIndex.AvgOfAmplitudeByDistance].Checked, dtAdvanceData);
                SetRowItemValue((int)AdvanceIndex.VarOfAmplitudeByDistance, emptyvalue.ToString("0.000"), advanceItemList[(int)AdvanceIndex.AvgOfAmplitudeByDistance].Checked && advanceItemList[(int)AdvanceIndex.VarOfAmplitudeByDistance].Checked, dtAdvanceData);
                SetRowItemValue((int)AdvanceIndex.MaxDistanceBetweenPeaks, emptyvalue.ToString("0.000"), advanceItemList[(int)AdvanceIndex.MaxDistanceBetweenPeaks].Checked, dtAdvanceData);
                SetRowItemValue((int)AdvanceIndex.MinDistanceBetweenPeaks, emptyvalue.ToString("0.000"), advanceItemList[(int)AdvanceIndex.MinDistanceBetweenPeaks].Checked, dtAdvanceData);
                SetRowItemValue((int)AdvanceIndex.AreaUnderTheCurve, emptyvalue.ToString("0.000"), advanceItemList[(int)AdvanceIndex.AreaUnderTheCurve].Checked, dtAdvanceData);
            }
        }

        /// <summary>
        /// An item that is not ticked for output has its value cell cleared, not left with a stale
        /// value.
        /// </summary>
        private void SetRowItemValue(int itemIndex, string itemValue, bool isOutput, DataTable dataTable)
        {
            if (isOutput)
            {
                dataTable.Rows[itemIndex][(int)AnalyzedGridViewCellIndex.ItemValue] = itemValue;
            }
            else
            {
                dataTable.Rows[itemIndex][(int)AnalyzedGridViewCellIndex.ItemValue] = string.Empty;
            }
        }
        /// <summary>
        /// Stores the host's delegate. Dialog acceptance, Initialize and RefreshData all report
        /// through it, so it has to be registered before any of them runs.
        /// </summary>
        public override void CallBack(SettingsChangedCallBack settingsChangedCallBack)
        {
            ChangedCallBack = settingsChangedCallBack;
        }
        #endregion
    }
}
