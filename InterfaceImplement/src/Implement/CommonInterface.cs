/*
 * Base class for the sensor settings panels. Each instance holds its own pair of SensorSettings,
 * while static fields are shared by every derived panel: the main and splash forms, file paths,
 * the product name and the sparse-baseline flag. The display getters treat the stored distances in
 * modifiedSensorSettings as millimetres and convert them to the chosen display unit. The range
 * checks instead compare against the stored values directly. Most virtual members throw
 * NotImplementedException here, so a derived class must override any member it is called through.
 * Initialize, ReInitialize, DialogOwner and MergeData are empty defaults instead.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using GlobalReference;
using static GlobalReference.CallBackDelegate;
using GlobalReference.Enums;
using GlobalReference.Interface;
using GlobalReference.ResourceManagement;
using InterfaceImplement.WinForm;
using RadarSensorEntity.Entities.Settings;
using RadarSensorEntity.Entities.Signal;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;

namespace InterfaceImplement.Implement
{
    public class CommonInterface : ICommonInterface
    {
        protected static ProgressBarForm progressBarForm;
        public static Form SplashForm;
        /// <summary>
        /// Owner for message boxes and dialogs shown by the handlers. AfterCommitData and
        /// FirmUpdateMessageBoxHandler dereference it, so it must be assigned before they run.
        /// </summary>
        public static Form MainForm;
        protected bool isInitialized;
        protected static string currentLanguage = string.Empty;
        protected XMLResourceManager xmlResourceManager = XMLResourceManager.Default;
        protected string commitFinishMessage = string.Empty;

        /// <summary>
        /// Static, so IsFormClosing set through any one handler is seen by all of them.
        /// </summary>
        private static bool isFormClosing = false;
        private static bool sendGetSparseBaseLineCommand = true;
        protected EditMode editMode;

        protected static string SoftName = string.Empty;


        private static bool isSavedBeforeTeaching = false;
        public static DevComponents.DotNetBar.TabControl TabControl = null;

        /// <summary>
        /// Prefers MainForm once it is set and falls back to SplashForm, so it is null while
        /// neither form is assigned.
        /// </summary>
        public Form OwnerForm
        {
            get
            {
                Form _owner = SplashForm;

                if (MainForm != null)
                {
                    _owner = MainForm;
                }
                return _owner;
            }
        }

        /// <summary>
        /// Per-instance settings. The members here read only modifiedSensorSettings, except
        /// AfterCommitData, which marks originalSensorSettings as initialized.
        /// </summary>
        protected SensorSettings originalSensorSettings = new SensorSettings();
        protected SensorSettings modifiedSensorSettings = new SensorSettings();

        protected CallBackDelegate.SettingsChangedCallBack ChangedCallBack;
        protected static List<PeakInfo> stLinePointList = new List<PeakInfo>();

        protected List<Label> unitTypeLabelList = new List<Label>();
        protected List<NumericUpDown> unitTypeNumericUpDownList = new List<NumericUpDown>();

        protected static string openedFilePath = string.Empty;
        protected static string selectedFilePath = string.Empty;
        protected static string recordFolderPath = string.Empty;

        public string SelectedFilePath { get { return selectedFilePath; } set { selectedFilePath = value; } }
        public string OpenedFilePath { get => openedFilePath; set => openedFilePath = value; }

        public bool IsFormClosing { get => isFormClosing; set => isFormClosing = value; }

        /// <summary>
        /// Follows the display unit held in modifiedSensorSettings, so it changes as soon as
        /// SetItemsValue receives UNIT_TYPE.
        /// </summary>
        public int DecimalPlaces
        {
            get
            {
                return Helper.GetDecimalPlaces(modifiedSensorSettings.DisplayUnitTypeIndex);
            }
        }

        protected static bool IsSavedBeforeTeaching
        {
            get => isSavedBeforeTeaching; set => isSavedBeforeTeaching = value;
        }
        /// <summary>
        /// Static switch shared by all handlers. AfterCommitData turns it off while merging and
        /// turns it back on only for sparse or object-detection modes.
        /// </summary>
        public static bool SendGetSparseBaseLineCommand
        {
            get
            {
                return sendGetSparseBaseLineCommand;
            }

            set
            {
                sendGetSparseBaseLineCommand = value;
            }
        }

        /// <summary>
        /// 顯示單位轉換之後的值
        /// </summary>
        public double MinDistance
        {
            get
            {
                return Helper.GetValueByUnitType(UnitTypeIndex.MM, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.ServiceSettings.MinDistance);
            }
        }

        /// <summary>
        /// As with MinDistance, the stored value is passed in as millimetres with the display unit
        /// as the target. The three getters below work the same way.
        /// </summary>
        public double MaxDistance
        {
            get
            {
                return Helper.GetValueByUnitType(UnitTypeIndex.MM, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.ServiceSettings.MaxDistance);
            }
        }

        public double InstantRange
        {
            get
            {
                return Helper.GetValueByUnitType(UnitTypeIndex.MM, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.ServiceSettings.InstantRange);
            }
        }

        public double PeakSearchStart
        {
            get
            {
                return Helper.GetValueByUnitType(UnitTypeIndex.MM, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.ServiceSettings.PeakSearchStart);
            }
        }

        public double PeakSearchEnd
        {
            get
            {
                return Helper.GetValueByUnitType(UnitTypeIndex.MM, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.ServiceSettings.PeakSearchEnd);
            }
        }

        public virtual void CallBack(SettingsChangedCallBack settingsChangedCallBack)
        {
            throw new NotImplementedException();
        }

        public virtual void DialogOwner(IWin32Window owner)
        {
        }

        public virtual object GetControl()
        {
            throw new NotImplementedException();
        }

        public virtual string GetName()
        {
            throw new NotImplementedException();
        }

        public virtual object GetRibbonControl()
        {
            throw new NotImplementedException();
        }

        public virtual void Initialize(object originalObject, object modifiedObject)
        {
        }
        public virtual void ReInitialize(object initObject)
        {
        }

        public virtual void SetData(object dataObject, object parameter)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Non-string names and unrecognised keys are ignored. For UNIT_TYPE, itemValue must unbox
        /// to UnitTypeIndex or the cast throws. The new unit only affects later reads such as
        /// DecimalPlaces and the distance getters. Controls are not redrawn until the refresh key
        /// arrives.
        /// </summary>
        public virtual void SetItemsValue(object itemName, object itemValue)
        {
            if (itemName is string itemValueString)
            {
                switch (itemValueString)
                {
                    case "UNIT_TYPE":
                        modifiedSensorSettings.DisplayUnitTypeIndex = (UnitTypeIndex)itemValue;
                        break;
                    // Passes null as the data object. The base RefreshData throws, so this key
                    // only works on panels that override it.
                    case "REFERESH_All_CONTROLS":
                        //顯示在使用者控制項上的單位
                        RefreshData(null);
                        break;
                }
            }
        }

        protected virtual void BindingEvents()
        {
            throw new NotImplementedException();
        }

        protected virtual void UnBindingEvents()
        {
            throw new NotImplementedException();
        }

        public virtual byte[] GetSettingsBytes()
        {
            throw new NotImplementedException();
        }

        public virtual bool IsModified()
        {
            throw new NotImplementedException();
        }

        public virtual void RefreshData(object dataObject)
        {
            throw new NotImplementedException();
        }

        public virtual void MergeData()
        {
        }

        public virtual bool IsValidData()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Moves itself onto MainForm's UI thread with a blocking Invoke, so the steps below always
        /// run on that thread. MainForm must be set first.
        /// </summary>
        public virtual void AfterCommitData()
        {
            if (MainForm.InvokeRequired)
            {
                MainForm.Invoke(new Action(() => AfterCommitData()));
            }
            else
            {
                // The baseline request stays off during the merge and while the modal message box
                // is open. It is switched back on only for sparse or object-detection action
                // modes, so in any other mode it remains false after a commit.
                SendGetSparseBaseLineCommand = false;
                // Does nothing in this base class unless a derived panel overrides it.
                MergeData();
                MessageBox.Show(MainForm, xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_COMMIT_SETTINGS_FINISHED")), SoftName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                // Reached only after the user dismisses the box, since MessageBox.Show blocks
                // until then.
                originalSensorSettings.IsInitialized = true;
                if (modifiedSensorSettings.ActionSettings.IsSparseOrObjectDetectionMode())
                {
                    SendGetSparseBaseLineCommand = true;
                }
            }
        }

        /// <summary>
        /// 檢查值是否在偵峰搜尋的範圍
        /// </summary>
        /// <param name="value"></param>
        protected bool IsInPeakSearchDistanceRange(double value)
        {
            // Inclusive on both ends and compared with the stored, unconverted values. With
            // PeakSearchStart 100 and PeakSearchEnd 500, the values 100 and 500 pass and 501
            // fails. If the start exceeds the end, every value fails.
            bool result = true;
            double peakSearchStart = modifiedSensorSettings.ServiceSettings.PeakSearchStart;
            double peakSearchEnd = modifiedSensorSettings.ServiceSettings.PeakSearchEnd;

            if (!(value >= peakSearchStart && value <= peakSearchEnd))
                result = false;
            return result;
        }
        /// <summary>
        /// 檢查值是否在區間動作範圍
        /// </summary>
        /// <param name="value"></param>
        protected bool IsInIntervalDistanceRange(double value)
        {
            // Uses the same inclusive test against IntervalMin and IntervalMax, so a value exactly
            // on either limit counts as inside.
            bool result = true;
            double intervalMin = modifiedSensorSettings.ServiceSettings.IntervalMin;
            double intervalMax = modifiedSensorSettings.ServiceSettings.IntervalMax;

            if (!(value >= intervalMin && value <= intervalMax))
                result = false;
            return result;
        }
        /// <summary>
        /// 檢查值是否在最大距離範圍
        /// </summary>
        /// <param name="value"></param>
        protected bool IsInMaxDistanceRange(double value)
        {
            bool result = true;
            // The lower bound is fixed at zero, so negative values fail and MaxDistance itself
            // passes.
            double intervalMin = 0;
            double intervalMax = modifiedSensorSettings.ServiceSettings.MaxDistance;

            if (!(value >= intervalMin && value <= intervalMax))
                result = false;
            return result;
        }
        /// <summary>
        /// 取得目前設定的記錄模式
        /// </summary>
        /// <returns></returns>
        public virtual RecordMode GetMonitorMode()
        {
            throw new NotImplementedException();
        }

        public virtual void UpdateGUI() => throw new System.NotImplementedException();

        /// <summary>
        /// 調整所有的值到合法範圍
        /// </summary>
        /// <param name="isChangeToRecommend">如果是true，則更改到建議值</param>
        public virtual void AdjustTheValuesToTheCorrectRange(bool isChangeToRecommend = false)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Chooses a floor by action mode. The Menu preset gives 750 regardless of isRecommend.
        /// Sparse or object-detection mode gives 1000 when recommended and 200 otherwise. Every
        /// other mode gives 250. Menu is tested first, so it wins if both conditions hold.
        /// </summary>
        protected double GetFilterMin(bool isRecommend = false)
        {
            double result = 250;
            if (modifiedSensorSettings.ActionSettings.PresetMode == PresetMode.Menu)
            {
                result = 750;
            }
            else if (modifiedSensorSettings.ActionSettings.IsSparseOrObjectDetectionMode())
            {
                if (isRecommend)
                {
                    result = 1000;
                }
                else
                {
                    result = 200;
                }
            }
            return result;
        }

        /// <summary>
        /// An amplitude range; nested so that it wins over System.Range in the panels.
        /// </summary>
        public class Range
        {
            public double LowerLimit { get; set; }

            public double UpperLimit { get; set; }
        }

        /// <summary>
        /// LowerLimit comes from the filter amplitude and UpperLimit from UpperLimitOfTheLower,
        /// both copied as stored without unit conversion.
        /// </summary>
        protected Range GetUpperAndLowerOfAmplitudeLower()
        {
            Range result = new Range();
            result.UpperLimit = modifiedSensorSettings.SignalStrengthSettings.UpperLimitOfTheLower;
            result.LowerLimit = modifiedSensorSettings.SignalStrengthSettings.Filter.Amplitude;
            return result;
        }

        protected void BindingComboBox(ComboBoxEx comboBox, Dictionary<string, string> keyValuePairs)
        {
            // The current selection is read before DataSource is replaced, because rebinding
            // changes it. A null or absent key later falls back to the first item. The cast
            // expects the current value to be a string or null.
            string preselectedValue = (string)comboBox.SelectedValue;

            // Each bound item is a KeyValuePair of two strings, with Key as the stored value and
            // Value as the displayed text. SetComboBoxSelectedIndex depends on this when it casts
            // the items.
            comboBox.DataSource = new BindingSource(keyValuePairs, null);
            comboBox.DisplayMember = "Value";
            comboBox.ValueMember = "Key";

            SetComboBoxSelectedIndex(comboBox, preselectedValue);
        }

        /// <summary>
        /// Searches linearly for the first item whose Key equals selectedKey using ordinal string
        /// equality. If none matches, index 0 is chosen, and that happens even when the list is
        /// empty.
        /// </summary>
        protected void SetComboBoxSelectedIndex(ComboBoxEx comboBox, string selectedKey)
        {
            int selectedIndex = -1;
            for (int i = 0; i < comboBox.Items.Count; i++)
            {
                if (((KeyValuePair<string, string>)(comboBox.Items[i])).Key == selectedKey)
                {
                    selectedIndex = i;
                    break;
                }
            }
            if (selectedIndex == -1)
            {
                selectedIndex = 0;
            }

            comboBox.SelectedIndex = selectedIndex;
        }
    }
}
