/*
 * Drives a radar sensor's detail-settings tab. It fills the page's combo boxes with localized
 * items, shows the values of a SensorSettings pair, writes each user edit into the modified copy,
 * and compares that copy with the original to mark changed labels and answer IsModified.
 * Initialize must supply both copies before RefreshData or any handler runs. RefreshData unbinds
 * events, rebuilds lists, selects the stored values and rebinds, so programmatic selections never
 * echo into the settings. Preset mode, signal-strength output and interval changes arrive through
 * SetItemsValue, which locks or forces target mode, downsampling factor and MUR. GetSettingsBytes
 * packs the modified settings as 16-bit fields plus reserve padding.
 */
namespace TabSensorDataEdit.Handler
{
    using System;
    using System.Collections.Generic;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using GlobalReference;
    using InterfaceImplement.Implement;
    using LogInfoManager.LogInfoHandler;
    using RadarSensorEntity.Entities.Settings;
    using System.Windows.Forms;
    using Enums = GlobalReference.Enums;

    /// <summary>
    /// Implements the CommonInterface page contract. originalSensorSettings is the baseline loaded
    /// by RefreshData or merged by MergeData, and modifiedSensorSettings receives every edit. Each
    /// comparison, validation and serialization here reads those two base fields.
    /// </summary>
    public class TabSensorDetailSettingsHandler : CommonInterface
    {
        /// <summary>
        /// The interval max from which the MUR setting is locked
        /// </summary>
        private const int MAX_DISTANCE_DIFF = 7000;

        /// <summary>
        /// Backing field for Instance; it stays null until Instance is first read.
        /// </summary>
        private static TabSensorDetailSettingsHandler tabSensorDetailSettingsHandler;
        /// <summary>
        /// Returns one shared handler, created on the first read and returned unchanged on every
        /// later read.
        /// </summary>
        public static TabSensorDetailSettingsHandler Instance
        {
            get 
            { 
                if (tabSensorDetailSettingsHandler == null)
                {
                    tabSensorDetailSettingsHandler = new TabSensorDetailSettingsHandler();
                }
                  
                    return tabSensorDetailSettingsHandler; 
            }
        }

        /// <summary>
        /// This is for collpase or expand panel
        /// </summary>
        private List<Control> actionControls = new List<Control>();

        /// <summary>
        /// This is the string for recommand value
        /// </summary>
        private string recommendedValueString = string.Empty;

        /// <summary>
        /// The object of tabSensorDetailSettingsControl
        /// </summary>
        private Controls.tabSensorDetailSettingsControl tabSensorDetailSettingsControl = new Controls.tabSensorDetailSettingsControl();



        /// <summary>
        /// Initializes a new instance of the TabSensorDetailSettingsHandler class
        /// </summary>
        public TabSensorDetailSettingsHandler()
        {
            // Builds the combo lists once at construction. The downsampling list depends on the
            // preset mode in modifiedSensorSettings, so RefreshData and UpdatePresetSettings
            // rebuild it whenever that mode can change. recommendedValueString is loaded only
            // after these calls, so any recommend label formatted here comes out empty. Later
            // rebuilds use the loaded pattern.
            InitPrefileCombobox();
            InitTargetModeComboBox();
            InitMovingAverageComboBox();
            InitDownsamplingFactorCombobox();
            InitNoiseAdjustmentComboBox();
            InitTemperatureContorlComboBox();
            // Fills the MUR list with two entries keyed "0" and "1". InitGUISettings later selects
            // by MUR.ToString(), so the keys must stay the string form of the stored numbers.
            InitMURComboBox(tabSensorDetailSettingsControl.MURControlPanel.ComboboxItems);

            // Registers the panels that Helper.UpdateTheSizeOfPanel resizes. The control already
            // exists at this point because field initializers run before the constructor body.
            AddActionControls();

            // patch the "Recommended value:{0}" string 
            recommendedValueString = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_DETAIL_SETTINGS_RECOMMENDED_VALUE"));
        }

        /// <summary>
        /// Builds the two MUR choices from localized texts and hands the key-to-text dictionary to
        /// BindingComboBox.
        /// </summary>
        private void InitMURComboBox(ComboBoxEx comboBox)
        {
            string disable = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_DETAIL_MUR_ITEM_6"));
            string enable = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_DETAIL_MUR_ITEM_9"));
            // 0.ToString() and 1.ToString() give "0" and "1". The MUR handler turns the selected
            // value back into a short with Convert.ToInt16, so a selected value of "1" stores MUR
            // = 1.
            Dictionary<string, string> mur = new Dictionary<string, string>() { { 0.ToString(), disable }, { 1.ToString(), enable }, };
            BindingComboBox(comboBox, mur);
        }

       

        /// <summary>
        /// Init and create TabBasicSettingsHandler
        /// </summary>
        /// <param name="originalObject">The original object</param>
        /// <param name="modifiedObject">The modified object</param>
        public override void Initialize(object originalObject, object modifiedObject)
        {
            // Stores references only, so later edits mutate the caller's modified object directly.
            // An argument that is not a SensorSettings throws InvalidCastException here. Nothing
            // on screen changes until RefreshData runs.
            originalSensorSettings = (SensorSettings)originalObject;
            modifiedSensorSettings = (SensorSettings)modifiedObject;
        }

        

        /// <summary>
        /// Initialize PrefileCombobox
        /// </summary>
        private void InitPrefileCombobox()
        {
            // Items.Clear drops the selection, so the index is saved first and restored after the
            // localized texts are re-added. That keeps the chosen prefile; a saved -1 is restored
            // as no selection.
            var addSelectedIndex = tabSensorDetailSettingsControl.PrefileComboBox.SelectedIndex;
            tabSensorDetailSettingsControl.PrefileComboBox.Items.Clear();
            tabSensorDetailSettingsControl.PrefileComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_DETAIL_PREFILE_ITEM_1")));
            tabSensorDetailSettingsControl.PrefileComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_DETAIL_PREFILE_ITEM_2")));
            tabSensorDetailSettingsControl.PrefileComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_DETAIL_PREFILE_ITEM_3")));
            tabSensorDetailSettingsControl.PrefileComboBox.SelectedIndex = addSelectedIndex;
        }

        /// <summary>
        /// Initialize DownsamplingFactor Combobox
        /// </summary>
        private void InitDownsamplingFactorCombobox()
        {
            // The saved index survives only in the unlocked branch; the locked branch overwrites
            // it with the index of the last item.
            var addSelectedIndex = this.tabSensorDetailSettingsControl.DownsamplingFactorComboBox.SelectedIndex;
            this.tabSensorDetailSettingsControl.DownsamplingFactorComboBox.Items.Clear();
            // Wide-range, fast, standard, sparse and object-detection presets fix the downsampling
            // factor. The list holds only the allowed choices, the last one is forced, and the
            // label, combo and recommend label are disabled.
            if (this.modifiedSensorSettings.ActionSettings.PresetMode == Enums.PresetMode.WideRangeDetectionMode ||
                this.modifiedSensorSettings.ActionSettings.PresetMode == Enums.PresetMode.FastDetectionMode ||
                this.modifiedSensorSettings.ActionSettings.PresetMode == Enums.PresetMode.StandardDetectionMode ||
                this.modifiedSensorSettings.ActionSettings.IsSparseOrObjectDetectionMode())
            {
                // Wide range gets two items, the second with a wide-range specific text. That text
                // is also the recommendation, and Count - 1 = 1 selects it.
                if (this.modifiedSensorSettings.ActionSettings.PresetMode == Enums.PresetMode.WideRangeDetectionMode)
                {
                    this.tabSensorDetailSettingsControl.DownsamplingFactorComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_DETAIL_DOWN_SAMPLING_FACTOR_ITEM_1")));
                    this.tabSensorDetailSettingsControl.DownsamplingFactorComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_DETAIL_DOWN_SAMPLING_FACTOR_ITEM_2_WIDE_RANGE_DETECTION_MODE")));
                    this.tabSensorDetailSettingsControl.DownSamplingFactorRecommendLabel.Text = string.Format(this.recommendedValueString, xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_DETAIL_DOWN_SAMPLING_FACTOR_ITEM_2_WIDE_RANGE_DETECTION_MODE")));
                }
                else if (this.modifiedSensorSettings.ActionSettings.PresetMode == Enums.PresetMode.FastDetectionMode ||
                    this.modifiedSensorSettings.ActionSettings.PresetMode == Enums.PresetMode.StandardDetectionMode)
                {
                    // Fast and standard get the same two items as the free case, with the second
                    // item forced and shown as the recommendation.
                    this.tabSensorDetailSettingsControl.DownsamplingFactorComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_DETAIL_DOWN_SAMPLING_FACTOR_ITEM_1")));
                    this.tabSensorDetailSettingsControl.DownsamplingFactorComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_DETAIL_DOWN_SAMPLING_FACTOR_ITEM_2")));
                    this.tabSensorDetailSettingsControl.DownSamplingFactorRecommendLabel.Text = string.Format(this.recommendedValueString, xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_DETAIL_DOWN_SAMPLING_FACTOR_ITEM_2")));
                }
                else
                {
                    // Sparse and object detection get one item only, so Count - 1 = 0 selects it.
                    // UpdatePresetSettings therefore guards its read of Items[1] with a count
                    // check.
                    this.tabSensorDetailSettingsControl.DownsamplingFactorComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_DETAIL_DOWN_SAMPLING_FACTOR_ITEM_2_SPARSE_DETECTION_MODE")));
                    this.tabSensorDetailSettingsControl.DownSamplingFactorRecommendLabel.Text = string.Format(this.recommendedValueString, xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_DETAIL_DOWN_SAMPLING_FACTOR_ITEM_2_SPARSE_DETECTION_MODE")));
                }

                // When events are bound, the new index set below raises
                // DownsamplingFactorComboBox_SelectedValueChanged. That handler copies the forced
                // index into modifiedSensorSettings and sends "DETECTION_RESOLUTION".
                addSelectedIndex = this.tabSensorDetailSettingsControl.DownsamplingFactorComboBox.Items.Count - 1;
                this.tabSensorDetailSettingsControl.DownsamplingFactorLabel.Enabled = false;
                this.tabSensorDetailSettingsControl.DownsamplingFactorComboBox.Enabled = false;
                this.tabSensorDetailSettingsControl.DownSamplingFactorRecommendLabel.Enabled = false;
            }
            else
            {
                // Other presets leave the factor to the user: both items are listed, the controls
                // are enabled and the earlier selection is restored. The recommend label is not
                // touched here; UpdatePresetSettings sets it just before calling this method.
                this.tabSensorDetailSettingsControl.DownsamplingFactorComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_DETAIL_DOWN_SAMPLING_FACTOR_ITEM_1")));
                this.tabSensorDetailSettingsControl.DownsamplingFactorComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_DETAIL_DOWN_SAMPLING_FACTOR_ITEM_2")));
                this.tabSensorDetailSettingsControl.DownsamplingFactorLabel.Enabled = true;
                this.tabSensorDetailSettingsControl.DownsamplingFactorComboBox.Enabled = true;
                this.tabSensorDetailSettingsControl.DownSamplingFactorRecommendLabel.Enabled = true;
            }

            // -1 means nothing was selected before the rebuild, as on the first build, so no
            // selection is forced.
            if (addSelectedIndex != -1)
            {
                this.tabSensorDetailSettingsControl.DownsamplingFactorComboBox.SelectedIndex = addSelectedIndex;
            }
        }

        /// <summary>
        /// Initialize MovingAverage ComboBox
        /// </summary>
        private void InitMovingAverageComboBox()
        {
            // The handler casts each item's index straight to Enums.AverageMode, so this item
            // order must match the enum's numeric values.
            tabSensorDetailSettingsControl.AverageModeComboBox.Items.Clear();
            tabSensorDetailSettingsControl.AverageModeComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_DETAIL_MOVING_AVERAGE_OFF")));
            tabSensorDetailSettingsControl.AverageModeComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_DETAIL_MOVING_AVERAGE_AVG_COUNT")));
            tabSensorDetailSettingsControl.AverageModeComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_DETAIL_MOVING_AVERAGE_RUNNING_AVG_FACTOR")));
            tabSensorDetailSettingsControl.AverageModeComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_DETAIL_MOVING_AVERAGE_BOTH")));
        }

        /// <summary>
        /// Initialize TargetMode ComboBox
        /// </summary>
        private void InitTargetModeComboBox()
        {
            // The index is cast to Enums.TargetMode, and UpdateTargetMode selects
            // (int)Enums.TargetMode.Strongest. The three items must therefore line up with the
            // enum values.
            tabSensorDetailSettingsControl.TargetModeComboBox.Items.Clear();
            tabSensorDetailSettingsControl.TargetModeComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_DETAIL_TARGET_MODE_1")));
            tabSensorDetailSettingsControl.TargetModeComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_DETAIL_TARGET_MODE_2")));
            tabSensorDetailSettingsControl.TargetModeComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_DETAIL_TARGET_MODE_3")));
        }

        /// <summary>
        /// Initialize NoiseAdjustment ComboBox
        /// </summary>
        private void InitNoiseAdjustmentComboBox()
        {
            // Index 0 is the off entry, the only choice that triggers the confirmation dialog. The
            // handler casts the index to Enums.Status.
            tabSensorDetailSettingsControl.NoiseAdjustmentComboBox.Items.Clear();
            tabSensorDetailSettingsControl.NoiseAdjustmentComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_DETAIL_NOISE_ADJUSTMENT_OFF")));
            tabSensorDetailSettingsControl.NoiseAdjustmentComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_DETAIL_NOISE_ADJUSTMENT_ON")));
        }

        /// <summary>
        /// Initialize TemperatureContorl ComboBox
        /// </summary>
        private void InitTemperatureContorlComboBox()
        {
            // As with noise adjustment, index 0 is the off entry that asks for confirmation, and
            // the index is cast to Enums.Status.
            tabSensorDetailSettingsControl.TemperatureControlComboBox.Items.Clear();
            tabSensorDetailSettingsControl.TemperatureControlComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_DETAIL_TEMPERATURE_CONTROL_OFF")));
            tabSensorDetailSettingsControl.TemperatureControlComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_DETAIL_TEMPERATURE_CONTROL_ON")));
        }

        /// <summary>
        /// Initialize GUI components
        /// </summary>
        /// <param name="sensorSettings">The sensor settings</param>
        private void InitGUISettings(SensorSettings sensorSettings)
        {
            // Resource management
            GlobalReference.ResourceManagement.MultiLanguage.Instance.UpdateControlText(tabSensorDetailSettingsControl);
            

            // Select each one item
            tabSensorDetailSettingsControl.PrefileComboBox.SelectedIndex = (int)sensorSettings.ServiceSettings.Prefile;
            // Target mode is set through UpdateTargetMode rather than directly. That way MIFRE
            // signal-strength output or sparse/object modes force Strongest and disable the combo
            // before it is shown.
            this.UpdateTargetMode();            
            // Each enum is shown by casting it to an index in the matching list; for example,
            // DownsamplingFactor value 1 selects the second item.
            tabSensorDetailSettingsControl.DownsamplingFactorComboBox.SelectedIndex = (int)sensorSettings.EnvelopeSettings.DownsamplingFactor;
            tabSensorDetailSettingsControl.AverageModeComboBox.SelectedIndex = (int)sensorSettings.ActionSettings.AverageMode;
            // The numeric boxes hold decimals, so the double settings are converted here. The
            // value handlers cast back to double when storing.
            tabSensorDetailSettingsControl.WeightedAverageNumericUpDown.Value = Convert.ToDecimal(sensorSettings.EnvelopeSettings.RunningAvgFactor);
            tabSensorDetailSettingsControl.AverageCountNumericUpDown.Value = Convert.ToDecimal(sensorSettings.ActionSettings.AverageCount);
            tabSensorDetailSettingsControl.NoiseAdjustmentComboBox.SelectedIndex = (int)sensorSettings.ActionSettings.NoiseAdjustment;
            tabSensorDetailSettingsControl.TemperatureControlComboBox.SelectedIndex = (int)sensorSettings.ServiceSettings.TemperatureControl;

            // The MUR panel is shown only when the firmware reports MUR support. Without it, no
            // MUR item is selected here and UpdateModifiedControlsColor skips the MUR label.
            tabSensorDetailSettingsControl.MURControlPanel.Visible = SensorSettings.FirmwareSupportedProperties.IsSupportMUR();
            if ( SensorSettings.FirmwareSupportedProperties.IsSupportMUR() )
            {
                ComboBoxEx comboBox = tabSensorDetailSettingsControl.MURControlPanel.ComboboxItems;
                // Selects by key: MUR 1 becomes "1", which matches the keys built in
                // InitMURComboBox.
                base.SetComboBoxSelectedIndex(comboBox, sensorSettings.ServiceSettings.MUR.ToString());
            }
            
               


            // Runs after the plain selections above so the preset rules win. They rebuild the
            // prefile and downsampling lists, force locked values, re-check target mode and MUR,
            // and collapse or expand the averaging panels.
            this.UpdatePresetSettings(sensorSettings);
            this.MovingAverageValueChanged(sensorSettings);
            // Re-lays out the action panel, because the preset rules and MovingAverageValueChanged
            // may have hidden, collapsed or expanded panels.
            this.UpdateGUI();
        }

        /// <summary>
        /// Get the control's name
        /// </summary>
        public override string GetName()
        {
            // The tab caption comes from the localized resource, so it follows the current
            // language.
            return xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_DETAIL_SETTINGS"));
        }

        /// <summary>
        /// Binding event
        /// </summary>
        protected override void BindingEvents()
        {
            // Subscribes each editor to its handler. RefreshData calls UnBindingEvents before the
            // rebuild and this method after it, so both lists must name the same handlers.
            // Otherwise a handler would run twice or stay attached during rebuilds.
            tabSensorDetailSettingsControl.PrefileComboBox.SelectedValueChanged += new EventHandler(this.PrefileComboBox_SelectedValueChanged);
            tabSensorDetailSettingsControl.TargetModeComboBox.SelectedValueChanged += new EventHandler(this.TargetModeComboBox_SelectedValueChanged);
            tabSensorDetailSettingsControl.DownsamplingFactorComboBox.SelectedValueChanged += new EventHandler(this.DownsamplingFactorComboBox_SelectedValueChanged);
            tabSensorDetailSettingsControl.AverageModeComboBox.SelectedValueChanged += new EventHandler(this.AverageModeComboBox_SelectedValueChanged);
            tabSensorDetailSettingsControl.WeightedAverageNumericUpDown.ValueChanged += new EventHandler(this.WeightedAverageNumericUpDown_ValueChanged);
            tabSensorDetailSettingsControl.AverageCountNumericUpDown.ValueChanged += new EventHandler(this.AverageCountNumericUpDown_ValueChanged);
            tabSensorDetailSettingsControl.NoiseAdjustmentComboBox.SelectedValueChanged += new EventHandler(this.NoiseAdjustmentComboBox_SelectedValueChanged);
            tabSensorDetailSettingsControl.TemperatureControlComboBox.SelectedValueChanged += new EventHandler(this.TemperatureControlComboBox_SelectedValueChanged);

            // The MUR combo is hooked on SelectedIndexChanged, unlike the SelectedValueChanged
            // used elsewhere; UnBindingEvents removes it from the same event.
            tabSensorDetailSettingsControl.MURControlPanel.ComboboxItems.SelectedIndexChanged += this.ItemsCombobox_SelectedIndexChanged;
        }

        /// <summary>
        /// The SelectedIndexChanged event of ItemType
        /// </summary>
        /// <param name="sender">The selected index changed object</param>
        /// <param name="e">The selected index event args</param>
        private void ItemsCombobox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reads SelectedValue rather than the index and converts it with Convert.ToInt16. A
            // null value converts to 0. A value that cannot be parsed throws; the exception is
            // only logged, and MUR keeps its old value.
            ComboBox comboBox = (DevComponents.DotNetBar.Controls.ComboBoxEx)sender;
            try
            {
                short curSel = Convert.ToInt16(comboBox.SelectedValue);
                this.modifiedSensorSettings.ServiceSettings.MUR = curSel;
                this.UpdateModifiedControlsColor();
            }
            catch (Exception err)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(err.Message, err.StackTrace, Enums.LogType.Error));
            }
        }

 
        /// <summary>
        /// The SelectedIndexChanged event of NoiseAdjustmentComboBox
        /// </summary>
        /// <param name="sender">The selected index changed object</param>
        /// <param name="e">The selected index event args</param>
        private void NoiseAdjustmentComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            // Stores the new noise-adjustment state, but switching to off first needs confirmation
            // in an OK/Cancel box.
            ComboBox comboBox = (DevComponents.DotNetBar.Controls.ComboBoxEx)sender;
            // If the selection already equals the stored value, the method returns. Reselecting
            // the same item, or a selection that merely mirrors the setting, then does nothing and
            // shows no dialog.
            if (comboBox.SelectedIndex == (int)this.modifiedSensorSettings.ActionSettings.NoiseAdjustment)
            {
                return;
            }

            try
            {
                // Only a move to off (index 0) asks for confirmation; index 1 and above are stored
                // at once in the else branch.
                if (comboBox.SelectedIndex == 0)
                {
                    string message = string.Format(
                         xmlResourceManager.GetMLString(
                        Helper.GetKeyForLanguage("SENSOR_INFO_MESSAGE_OFF_IS_SELECTED")));

                    // Button2 makes Cancel the default, so pressing Enter keeps the current
                    // setting.
                    var dr = MessageBox.Show(OwnerForm, message, SoftName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);                    
                    if (dr == DialogResult.OK)
                    {
                        this.modifiedSensorSettings.ActionSettings.NoiseAdjustment = (Enums.Status)this.tabSensorDetailSettingsControl.NoiseAdjustmentComboBox.SelectedIndex;
                        this.UpdateModifiedControlsColor();
                    }
                    else
                    {
                        // On Cancel the combo is put back to the stored value. The handler is
                        // detached around that assignment so the reset does not re-enter this
                        // method. Removing a freshly created EventHandler works because delegates
                        // compare equal by target and method.
                        this.tabSensorDetailSettingsControl.NoiseAdjustmentComboBox.SelectedValueChanged -= new EventHandler(this.NoiseAdjustmentComboBox_SelectedValueChanged);
                        comboBox.SelectedIndex = (int)this.modifiedSensorSettings.ActionSettings.NoiseAdjustment;
                        this.tabSensorDetailSettingsControl.NoiseAdjustmentComboBox.SelectedValueChanged += new EventHandler(this.NoiseAdjustmentComboBox_SelectedValueChanged);
                    }
                }
                else
                {
                    // Any non-off index is cast to Enums.Status and stored, then the labels are
                    // recompared.
                    this.modifiedSensorSettings.ActionSettings.NoiseAdjustment = (Enums.Status)this.tabSensorDetailSettingsControl.NoiseAdjustmentComboBox.SelectedIndex;
                    this.UpdateModifiedControlsColor();
                }
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, Enums.LogType.Error));
            }
        }

        /// <summary>
        /// The SelectedIndexChanged event of TemperatureControlComboBox
        /// </summary>
        /// <param name="sender">The selected index changed object</param>
        /// <param name="e">The selected index event args</param>
        private void TemperatureControlComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            // Same flow as the noise-adjustment handler, applied to
            // ServiceSettings.TemperatureControl. Reselecting the stored value does nothing, off
            // asks for confirmation, and Cancel restores the combo with the handler detached.
            ComboBox comboBox = (DevComponents.DotNetBar.Controls.ComboBoxEx)sender;
            if (comboBox.SelectedIndex == (int)this.modifiedSensorSettings.ServiceSettings.TemperatureControl)
            {
                return;
            }

            try
            {
                if (comboBox.SelectedIndex == 0)
                {
                    string message = string.Format(
                         xmlResourceManager.GetMLString(
                        Helper.GetKeyForLanguage("SENSOR_INFO_MESSAGE_OFF_IS_SELECTED")));

                    // The dialog uses the asterisk icon, and Button2 keeps Cancel as the default
                    // answer.
                    var dr = MessageBox.Show(OwnerForm, message, SoftName, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
                    if (dr == DialogResult.OK)
                    {
                        this.modifiedSensorSettings.ServiceSettings.TemperatureControl = (Enums.Status)this.tabSensorDetailSettingsControl.TemperatureControlComboBox.SelectedIndex;
                        this.UpdateModifiedControlsColor();
                    }
                    else
                    {
                        this.tabSensorDetailSettingsControl.TemperatureControlComboBox.SelectedValueChanged -= new EventHandler(this.TemperatureControlComboBox_SelectedValueChanged);
                        comboBox.SelectedIndex = (int)this.modifiedSensorSettings.ServiceSettings.TemperatureControl;
                        this.tabSensorDetailSettingsControl.TemperatureControlComboBox.SelectedValueChanged += new EventHandler(this.TemperatureControlComboBox_SelectedValueChanged);
                    }
                }
                else
                {
                    this.modifiedSensorSettings.ServiceSettings.TemperatureControl = (Enums.Status)this.tabSensorDetailSettingsControl.TemperatureControlComboBox.SelectedIndex;
                    this.UpdateModifiedControlsColor();
                }
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, Enums.LogType.Error));
            }
        }

        /// <summary>
        /// Un-binding event
        /// </summary>
        protected override void UnBindingEvents()
        {
            // Mirror of BindingEvents. It must stay in step with it so RefreshData can rebuild the
            // controls without any handler writing back into the settings.
            tabSensorDetailSettingsControl.PrefileComboBox.SelectedValueChanged -= new EventHandler(this.PrefileComboBox_SelectedValueChanged);
            tabSensorDetailSettingsControl.TargetModeComboBox.SelectedValueChanged -= new EventHandler(this.TargetModeComboBox_SelectedValueChanged);
            tabSensorDetailSettingsControl.DownsamplingFactorComboBox.SelectedValueChanged -= new EventHandler(this.DownsamplingFactorComboBox_SelectedValueChanged);
            tabSensorDetailSettingsControl.AverageModeComboBox.SelectedValueChanged -= new EventHandler(this.AverageModeComboBox_SelectedValueChanged);
            tabSensorDetailSettingsControl.WeightedAverageNumericUpDown.ValueChanged -= new EventHandler(this.WeightedAverageNumericUpDown_ValueChanged);
            tabSensorDetailSettingsControl.AverageCountNumericUpDown.ValueChanged -= new EventHandler(this.AverageCountNumericUpDown_ValueChanged);
            tabSensorDetailSettingsControl.NoiseAdjustmentComboBox.SelectedValueChanged -= new EventHandler(this.NoiseAdjustmentComboBox_SelectedValueChanged);
            tabSensorDetailSettingsControl.TemperatureControlComboBox.SelectedValueChanged -= new EventHandler(this.TemperatureControlComboBox_SelectedValueChanged);

            tabSensorDetailSettingsControl.MURControlPanel.ComboboxItems.SelectedIndexChanged -= this.ItemsCombobox_SelectedIndexChanged;
        }

        /// <summary>
        /// This function is used to update controls' font style and gif icon
        /// </summary>
        private void UpdateModifiedControlsColor()
        {
            // Each label is checked by Helper.CompareItemValue against the original and modified
            // values of its own setting. Enum settings are passed as ints and the two averaging
            // values as doubles.
            Helper.CompareItemValue(tabSensorDetailSettingsControl.PrefileLabel, (int)this.originalSensorSettings.ServiceSettings.Prefile, (int)this.modifiedSensorSettings.ServiceSettings.Prefile);
            Helper.CompareItemValue(tabSensorDetailSettingsControl.TargetModeLabel, (int)this.originalSensorSettings.ServiceSettings.TargetMode, (int)this.modifiedSensorSettings.ServiceSettings.TargetMode);
            Helper.CompareItemValue(tabSensorDetailSettingsControl.DownsamplingFactorLabel, (int)this.originalSensorSettings.EnvelopeSettings.DownsamplingFactor, (int)this.modifiedSensorSettings.EnvelopeSettings.DownsamplingFactor);
            Helper.CompareItemValue(tabSensorDetailSettingsControl.AverageModeLabel, (int)this.originalSensorSettings.ActionSettings.AverageMode, (int)this.modifiedSensorSettings.ActionSettings.AverageMode);
            Helper.CompareItemValue(tabSensorDetailSettingsControl.WeightedAverageLabel, this.originalSensorSettings.EnvelopeSettings.RunningAvgFactor, this.modifiedSensorSettings.EnvelopeSettings.RunningAvgFactor);
            Helper.CompareItemValue(tabSensorDetailSettingsControl.AverageCountLabel, this.originalSensorSettings.ActionSettings.AverageCount, this.modifiedSensorSettings.ActionSettings.AverageCount);
            Helper.CompareItemValue(tabSensorDetailSettingsControl.NoiseAdjustmentLabel, (int)this.originalSensorSettings.ActionSettings.NoiseAdjustment, (int)this.modifiedSensorSettings.ActionSettings.NoiseAdjustment);
            Helper.CompareItemValue(tabSensorDetailSettingsControl.TemperatureControlLabel, (int)this.originalSensorSettings.ServiceSettings.TemperatureControl, (int)this.modifiedSensorSettings.ServiceSettings.TemperatureControl);

            
            // The MUR label is compared only when the firmware supports MUR, the same condition
            // under which InitGUISettings shows the MUR panel.
            if ( SensorSettings.FirmwareSupportedProperties.IsSupportMUR() )
            {
                Helper.CompareItemValue(tabSensorDetailSettingsControl.MURControlPanel.ItemLabel, (double)this.originalSensorSettings.ServiceSettings.MUR, (double)this.modifiedSensorSettings.ServiceSettings.MUR);
            }

            // Signals the host, through the delegate stored by CallBack, to refresh the tab's
            // modified marker; no payload is passed.
            this.ChangedCallBack("REFERSH_TAB_MODIFIED_IMAGE", null);
        }
        
        /// <summary>
        /// The SelectedValueChanged event of PrefileComboBox
        /// </summary>
        /// <param name="sender">The selected value changed object</param>
        /// <param name="e">The selected value changed event args</param>
        private void PrefileComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The combo index is cast straight to Enums.Prefile, so the three items built in
                // InitPrefileCombobox must follow the enum order.
                this.modifiedSensorSettings.ServiceSettings.Prefile = (Enums.Prefile)this.tabSensorDetailSettingsControl.PrefileComboBox.SelectedIndex;
                this.UpdateModifiedControlsColor();
                // Passes the whole modified settings under "PREFILE". SetItemsValue sends the same
                // key after a preset change.
                this.ChangedCallBack("PREFILE", this.modifiedSensorSettings);
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, Enums.LogType.Error));
            }
        }

        /// <summary>
        /// The SelectedValueChanged event of TargetModeComboBox
        /// </summary>
        /// <param name="sender">The selected value changed object</param>
        /// <param name="e">The selected value changed event args</param>
        private void TargetModeComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Unlike the prefile and downsampling handlers, this one sends no change
                // notification beyond the marker refresh done by UpdateModifiedControlsColor.
                this.modifiedSensorSettings.ServiceSettings.TargetMode = (Enums.TargetMode)this.tabSensorDetailSettingsControl.TargetModeComboBox.SelectedIndex;
                this.UpdateModifiedControlsColor();
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, Enums.LogType.Error));
            }
        }

        /// <summary>
        /// The SelectedValueChanged event of DownsamplingFactorComboBox
        /// </summary>
        /// <param name="sender">The selected value changed object</param>
        /// <param name="e">The selected value changed event args</param>
        private void DownsamplingFactorComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The index is cast to Enums.DownsamplingFactor, so index 0 and 1 map to the
                // enum's first two values.
                this.modifiedSensorSettings.EnvelopeSettings.DownsamplingFactor = (Enums.DownsamplingFactor)this.tabSensorDetailSettingsControl.DownsamplingFactorComboBox.SelectedIndex;
                this.UpdateModifiedControlsColor();
                // The key sent is "DETECTION_RESOLUTION" rather than the field name, with the
                // modified settings as payload.
                this.ChangedCallBack("DETECTION_RESOLUTION", this.modifiedSensorSettings);
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, Enums.LogType.Error));
            }
        }

        /// <summary>
        /// The SelectedValueChanged event of AverageModeComboBox
        /// </summary>
        /// <param name="sender">The selected value changed object</param>
        /// <param name="e">The selected value changed event args</param>
        private void AverageModeComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The new mode is stored first because MovingAverageValueChanged reads it from the
                // settings to pick which parameter panels to show.
                this.modifiedSensorSettings.ActionSettings.AverageMode = (Enums.AverageMode)this.tabSensorDetailSettingsControl.AverageModeComboBox.SelectedIndex;
                this.MovingAverageValueChanged(this.modifiedSensorSettings);
                this.UpdateModifiedControlsColor();
                // Panel sizes are recalculated after the collapse or expand, then the explorer bar
                // is laid out and repainted.
                Helper.UpdateTheSizeOfPanel(this.tabSensorDetailSettingsControl.ActionPanel, this.actionControls);
                this.RefershExplorerBar();
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, Enums.LogType.Error));
            }
        }

        /// <summary>
        /// The ValueChanged event of WeightedAverageNumericUpDown
        /// </summary>
        /// <param name="sender">The selected value changed object</param>
        /// <param name="e">The selected value changed event args</param>
        private void WeightedAverageNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The box's decimal is cast to double for storage. IsModified compares it only
                // when the averaging mode is WeightedAverage or Both.
                this.modifiedSensorSettings.EnvelopeSettings.RunningAvgFactor = (double)this.tabSensorDetailSettingsControl.WeightedAverageNumericUpDown.Value;
                this.UpdateModifiedControlsColor();
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, Enums.LogType.Error));
            }
        }

        /// <summary>
        /// The ValueChanged event of AverageCountNumericUpDown
        /// </summary>
        /// <param name="sender">The selected value changed object</param>
        /// <param name="e">The selected value changed event args</param>
        private void AverageCountNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // AverageCount is stored as a double. IsModified compares it only when the
                // averaging mode is FixedNumber or Both.
                this.modifiedSensorSettings.ActionSettings.AverageCount = (double)this.tabSensorDetailSettingsControl.AverageCountNumericUpDown.Value;
                this.UpdateModifiedControlsColor();
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, Enums.LogType.Error));
            }
        }

        /// <summary>
        /// Update the collapse or expand the control in the panel
        /// </summary>
        /// <param name="sensorSettings">The Sensor settings</param>
        private void MovingAverageValueChanged(SensorSettings sensorSettings)
        {
            // Takes the settings as a parameter so callers can pass whichever object they are
            // showing. The panel choice depends only on detection mode and averaging mode.
            Enums.AverageMode averageMode = sensorSettings.ActionSettings.AverageMode;

            // Sensor Mode                        
            if (sensorSettings.ActionSettings.IsSparseOrObjectDetectionMode())
            {
                // Sparse and object detection hide every averaging control, including the mode
                // selector. IsModified likewise ignores averaging in these modes.
                Helper.CollapsePanel(tabSensorDetailSettingsControl.AverageModePanel);
                Helper.CollapsePanel(tabSensorDetailSettingsControl.WeightedAveragePanel);
                Helper.CollapsePanel(tabSensorDetailSettingsControl.AverageCountPanel);
            }
            else
            {
                // Other modes always show the selector, plus only the parameter panels the chosen
                // mode uses.
                Helper.ExpandPanel(tabSensorDetailSettingsControl.AverageModePanel);
                // Example: FixedNumber shows AverageCountPanel and hides WeightedAveragePanel, and
                // Both shows the two. Off, or any value not listed, hides both.
                switch (averageMode)
                {
                    case Enums.AverageMode.WeightedAverage:
                        Helper.ExpandPanel(tabSensorDetailSettingsControl.WeightedAveragePanel);
                        Helper.CollapsePanel(tabSensorDetailSettingsControl.AverageCountPanel);
                        break;
                    case Enums.AverageMode.FixedNumber:
                        Helper.CollapsePanel(tabSensorDetailSettingsControl.WeightedAveragePanel);
                        Helper.ExpandPanel(tabSensorDetailSettingsControl.AverageCountPanel);
                        break;
                    case Enums.AverageMode.Both:
                        Helper.ExpandPanel(tabSensorDetailSettingsControl.WeightedAveragePanel);
                        Helper.ExpandPanel(tabSensorDetailSettingsControl.AverageCountPanel);
                        break;
                    case Enums.AverageMode.Off:
                    default:
                        Helper.CollapsePanel(tabSensorDetailSettingsControl.WeightedAveragePanel);
                        Helper.CollapsePanel(tabSensorDetailSettingsControl.AverageCountPanel);
                        break;
                }
            }
        }

        /// <summary>
        /// Get control
        /// </summary>
        /// <returns>The control</returns>
        public override object GetControl()
        {
            // The same control instance, created with this handler, is returned on every call.
            return tabSensorDetailSettingsControl;
        }

        /// <summary>
        /// Set Items Value
        /// </summary>
        /// <param name="itemName">Item name string</param>
        /// <param name="itemValue">The item value</param>
        public override void SetItemsValue(object itemName, object itemValue)
        {
            // The base class handles the item first; the switch then adds this page's own
            // reactions.
            base.SetItemsValue(itemName, itemValue);
            // A non-string item name becomes null through the as cast and falls to default.
            switch (itemName as string)
            {
                case "PRESET_MODE":
                    // itemValue must be a boxed bool, or unboxing throws InvalidCastException,
                    // which is not caught here. True also selects the recommended prefile and
                    // downsampling factor.
                    this.UpdatePresetSettings(this.modifiedSensorSettings, (bool)itemValue);
                    this.ChangedCallBack("PREFILE", this.modifiedSensorSettings);
                    break;
                case "SIGNAL_STRENGTH":
                    // Target mode is re-locked or unlocked for the new signal-strength output. The
                    // labels are recompared because TargetMode may just have been forced to
                    // Strongest.
                    this.UpdateTargetMode();
                    this.UpdateModifiedControlsColor();
                    break;
                 case "INTERVAL_RANGE_CHANGED":
                    // An interval change can cross the limit that locks MUR, so the lock is
                    // re-evaluated.
                    this.EnableDisableMURControlPanel();
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// Acts only when the firmware supports MUR; otherwise the panel stays hidden and MUR keeps
        /// its stored value.
        /// </summary>
        private void EnableDisableMURControlPanel()
        {
            if (SensorSettings.FirmwareSupportedProperties.IsSupportMUR())
            {
                // Disable the control that user can't alter it because of
                // intervalMax >= 7000mm 
                if (this.modifiedSensorSettings.ServiceSettings.IntervalMax >= MAX_DISTANCE_DIFF)
                {
                    // Example: IntervalMax 7000 or 7500 disables the panel and forces MUR to 1. A
                    // later 6999 re-enables the panel but leaves MUR at the value forced earlier.
                    this.tabSensorDetailSettingsControl.MURControlPanel.Enabled = false;
                    // Force to set it to "Enable"  (1)
                    this.tabSensorDetailSettingsControl.MURControlPanel.ComboboxItems.SelectedIndex = 1;
                    // Writing the setting directly keeps MUR at 1 even when events are unbound, as
                    // during RefreshData, where no selection handler runs.
                    this.modifiedSensorSettings.ServiceSettings.MUR = 1;
                }
                else
                {
                    this.tabSensorDetailSettingsControl.MURControlPanel.Enabled = true;
                }

                
            }
        }

        /// <summary>
        /// Update Target Mode
        /// </summary>
        private void UpdateTargetMode()
        {
            // 若是Signal Strength則預設使用Strongest，並停用於UI上
            // 同理也適用於稀疏及物件模式
                if ((this.modifiedSensorSettings.SignalStrengthSettings.OutputMode == Enums.SignalStrengthOutMode.DistanceAndMifre) 
                     || (this.modifiedSensorSettings.ActionSettings.IsSparseOrObjectDetectionMode()))
                {
                        // The setting itself is overwritten, not just the display, so IsModified
                        // and GetSettingsBytes see Strongest. IsValidData rejects any other target
                        // mode while MIFRE output is on.
                        this.modifiedSensorSettings.ServiceSettings.TargetMode = Enums.TargetMode.Strongest;

                        /*
                        Disabled
                        */
                        this.tabSensorDetailSettingsControl.TargetModeLabel.Enabled = false;
                        this.tabSensorDetailSettingsControl.TargetModeComboBox.Enabled = false;

                }
                else
                {
                        // When neither condition holds, the controls are enabled again and the
                        // stored TargetMode is left as it was.
                        this.tabSensorDetailSettingsControl.TargetModeLabel.Enabled = true;
                        this.tabSensorDetailSettingsControl.TargetModeComboBox.Enabled = true;
                }
            
            // The combo always follows the stored value. With events bound, this raises the
            // target-mode handler, which writes the same value back.
            this.tabSensorDetailSettingsControl.TargetModeComboBox.SelectedIndex = (int)this.modifiedSensorSettings.ServiceSettings.TargetMode;
        }

        /// <summary>
        /// The connect, LED-off and key-lock flags that GetSettingsBytes writes after MUR follow the
        /// sensor's global state, which the host and the ribbon keep in the original settings.
        /// </summary>
        private void UpdateBackup()
        {
            // Copies the three flags from original into modified, replacing whatever the modified
            // copy held.
            this.modifiedSensorSettings.BLESettings.IsConnectEnable = this.originalSensorSettings.BLESettings.IsConnectEnable;
            this.modifiedSensorSettings.ActionSettings.LedOFFMode = this.originalSensorSettings.ActionSettings.LedOFFMode;
            this.modifiedSensorSettings.ActionSettings.KeyLockMode = this.originalSensorSettings.ActionSettings.KeyLockMode;
        }

        /// <summary>
        /// Update this control's data to backup settings
        /// </summary>
        public override void MergeData()
        {
            // Promotes the modified detail settings into the baseline. The labels are then
            // recompared against the new baseline.
            this.originalSensorSettings.UpdateDetailSettings(this.modifiedSensorSettings, false);
            this.UpdateModifiedControlsColor();
        }
        
        /// <summary>
        /// Refresh all data.
        /// </summary>
        /// <param name="dataOjbect">
        /// The original object data, if the parameter is null,
        ///  then it will refresh from modiedObject.
        ///  </param>
        public override void RefreshData(object dataOjbect)
        {
            // With a settings object, both copies are loaded from that same source; with null, the
            // current modified copy is simply redisplayed.
            if ( dataOjbect != null )
            {
                SensorSettings sensorSettings = (SensorSettings)dataOjbect;
                this.originalSensorSettings.UpdateDetailSettings(sensorSettings, true);
                this.modifiedSensorSettings.UpdateDetailSettings(sensorSettings, true);
            }

            // isInitialized is cleared for the duration of the rebuild and set again at the end.
            this.isInitialized = false;
            // Events are unbound before any SelectedIndex or Value is assigned. Otherwise the
            // rebuild would write back into modifiedSensorSettings, fire callbacks or open the
            // off-confirmation dialogs.
            this.UnBindingEvents();
            // Lists are rebuilt before values are selected, since the downsampling list's length
            // depends on the current preset.
            this.InitPrefileCombobox();
            this.InitDownsamplingFactorCombobox();
            this.InitGUISettings(this.modifiedSensorSettings);
            
            // Recompares the labels once every value is shown, because InitGUISettings does not do
            // it itself.
            this.UpdateModifiedControlsColor();
            // Rebinding last means only user edits made after the refresh reach the handlers.
            this.BindingEvents();
            this.isInitialized = true;
        }

        /// <summary>
        /// Update the settings depend on the preset mode
        /// </summary>
        /// <param name="sensorSettings">The Sensor settings</param>
        /// <param name="isChangeToRecommend">If change the settings to recommend</param>
        private void UpdatePresetSettings(SensorSettings sensorSettings, bool isChangeToRecommend = false)
        {
            // Collects the recommended prefile and downsampling texts for the current preset from
            // SensorDefaultSettings. They fill the recommend labels and, when isChangeToRecommend
            // is true, select the matching items by text.
            string prefile = string.Empty;
            string downsamplingFactor = string.Empty;

            // The preset is read from the sensorSettings argument, but the default values come
            // from modifiedSensorSettings.SensorDefaultSettings.
            switch (sensorSettings.ActionSettings.PresetMode)
            {

                // The high-detection, fast, wide-range and standard cases all show the noise and
                // temperature panels and enable the averaging panels.
                case Enums.PresetMode.HighDetectionModeCloseRange:
                    prefile = this.modifiedSensorSettings.SensorDefaultSettings.Sections["PRESET_HIGH_DECTION_MODE_CLOSE_RANGE_DESCRIPTOR"].KeyValueItem["PRO_FILE"];
                    downsamplingFactor = this.modifiedSensorSettings.SensorDefaultSettings.Sections["PRESET_HIGH_DECTION_MODE_CLOSE_RANGE_DESCRIPTOR"].KeyValueItem["DOWN_SAMPLING_FACTOR"];
                    this.tabSensorDetailSettingsControl.NoiseAdjustmentPanel.Visible = true;
                    this.tabSensorDetailSettingsControl.TemperatureControlPanel.Visible = true;
                    this.tabSensorDetailSettingsControl.AverageModePanel.Enabled = true;
                    this.tabSensorDetailSettingsControl.AverageCountPanel.Enabled = true;
                    break;
                case Enums.PresetMode.HighDetectionModeLongDistance:
                    prefile = this.modifiedSensorSettings.SensorDefaultSettings.Sections["PRESET_HIGH_DECTION_MODE_LONG_DISTANCE_DESCRIPTOR"].KeyValueItem["PRO_FILE"];
                    downsamplingFactor = this.modifiedSensorSettings.SensorDefaultSettings.Sections["PRESET_HIGH_DECTION_MODE_LONG_DISTANCE_DESCRIPTOR"].KeyValueItem["DOWN_SAMPLING_FACTOR"];
                    this.tabSensorDetailSettingsControl.NoiseAdjustmentPanel.Visible = true;
                    this.tabSensorDetailSettingsControl.TemperatureControlPanel.Visible = true;
                    this.tabSensorDetailSettingsControl.AverageModePanel.Enabled = true;
                    this.tabSensorDetailSettingsControl.AverageCountPanel.Enabled = true;
                    break;
                case Enums.PresetMode.FastDetectionMode:
                    prefile = this.modifiedSensorSettings.SensorDefaultSettings.Sections["PRESET_FAST_DETECTION_MODE_DESCRIPTOR"].KeyValueItem["PRO_FILE"];
                    downsamplingFactor = this.modifiedSensorSettings.SensorDefaultSettings.Sections["PRESET_FAST_DETECTION_MODE_DESCRIPTOR"].KeyValueItem["DOWN_SAMPLING_FACTOR"];
                    this.tabSensorDetailSettingsControl.NoiseAdjustmentPanel.Visible = true;
                    this.tabSensorDetailSettingsControl.TemperatureControlPanel.Visible = true;
                    this.tabSensorDetailSettingsControl.AverageModePanel.Enabled = true;
                    this.tabSensorDetailSettingsControl.AverageCountPanel.Enabled = true;
                    break;
                case Enums.PresetMode.WideRangeDetectionMode:
                    prefile = this.modifiedSensorSettings.SensorDefaultSettings.Sections["PRESET_WIDE_RANGE_DETECTION_MODE_DESCRIPTOR"].KeyValueItem["PRO_FILE"];
                    downsamplingFactor = this.modifiedSensorSettings.SensorDefaultSettings.Sections["PRESET_WIDE_RANGE_DETECTION_MODE_DESCRIPTOR"].KeyValueItem["DOWN_SAMPLING_FACTOR"];
                    this.tabSensorDetailSettingsControl.NoiseAdjustmentPanel.Visible = true;
                    this.tabSensorDetailSettingsControl.TemperatureControlPanel.Visible = true;
                    this.tabSensorDetailSettingsControl.AverageModePanel.Enabled = true;
                    this.tabSensorDetailSettingsControl.AverageCountPanel.Enabled = true;
                    break;
                // Sparse mode hides the noise and temperature panels and leaves the averaging
                // panels' Enabled state as it was. MovingAverageValueChanged collapses those
                // panels at the end.
                case Enums.PresetMode.SparseDetectionMode:
                    prefile = this.modifiedSensorSettings.SensorDefaultSettings.Sections["SPARSE_DETECTION_MODE_DESCRIPTOR"].KeyValueItem["PRO_FILE"];
                    downsamplingFactor = this.modifiedSensorSettings.SensorDefaultSettings.Sections["SPARSE_DETECTION_MODE_DESCRIPTOR"].KeyValueItem["DOWN_SAMPLING_FACTOR"];

                    // Deprecated to use user can set it to "On" or "Off" in Sparse and objectDetection modes
                    // because the default value is off, firmware developer suggest to set to ("Off")
                    this.tabSensorDetailSettingsControl.NoiseAdjustmentPanel.Visible = false;
                    this.tabSensorDetailSettingsControl.TemperatureControlPanel.Visible = false;
                    break;
                case Enums.PresetMode.ObjectDetectionMode:
                    prefile = this.modifiedSensorSettings.SensorDefaultSettings.Sections["OBJECT_DETECTION_MODE_DESCRIPTOR"].KeyValueItem["PRO_FILE"];
                    // Object detection takes its prefile from its own section but its downsampling
                    // recommendation from the sparse section. Its downsampling list holds the
                    // single sparse item.
                    downsamplingFactor = this.modifiedSensorSettings.SensorDefaultSettings.Sections["SPARSE_DETECTION_MODE_DESCRIPTOR"].KeyValueItem["DOWN_SAMPLING_FACTOR"];
                    

                    // Deprecated to use user can set it to "On" or "Off" in Sparse and objectDetection modes
                    // because the default value is off, firmware developer suggest to set to ("Off")
                    this.tabSensorDetailSettingsControl.NoiseAdjustmentPanel.Visible = false;
                    this.tabSensorDetailSettingsControl.TemperatureControlPanel.Visible = false;
                    break;
                // Any preset not listed above, including standard, uses the standard section.
                default://Standard Mode
                    prefile = this.modifiedSensorSettings.SensorDefaultSettings.Sections["PRESET_STANDARD_DECTION_MODE_DESCRIPTOR"].KeyValueItem["PRO_FILE"];
                    downsamplingFactor = this.modifiedSensorSettings.SensorDefaultSettings.Sections["PRESET_STANDARD_DECTION_MODE_DESCRIPTOR"].KeyValueItem["DOWN_SAMPLING_FACTOR"];
                    this.tabSensorDetailSettingsControl.NoiseAdjustmentPanel.Visible = true;
                    this.tabSensorDetailSettingsControl.TemperatureControlPanel.Visible = true;
                    this.tabSensorDetailSettingsControl.AverageModePanel.Enabled = true;
                    this.tabSensorDetailSettingsControl.AverageCountPanel.Enabled = true;
                    break;
            }

            // The recommend label is set before the list is rebuilt. For locked presets,
            // InitDownsamplingFactorCombobox then replaces it with the locked item's text.
            this.tabSensorDetailSettingsControl.DownSamplingFactorRecommendLabel.Text = string.Format(this.recommendedValueString, downsamplingFactor);
            this.InitDownsamplingFactorCombobox();

            // Rebuilding the prefile list refreshes the item texts while keeping the current
            // selection.
            this.InitPrefileCombobox();
            this.tabSensorDetailSettingsControl.PrefileRecommendLabel.Text = string.Format(this.recommendedValueString, prefile);

            // Only a preset change coming through SetItemsValue can pass true; InitGUISettings
            // uses the default false and keeps the user's values.
            if (isChangeToRecommend)
            {
                // IndexOf matches by display text. If the recommended text is not among the items,
                // -1 clears the selection.
                int prefileIndex = this.tabSensorDetailSettingsControl.PrefileComboBox.Items.IndexOf(prefile);
                this.tabSensorDetailSettingsControl.PrefileComboBox.SelectedIndex = prefileIndex;
                // The factor is matched by text against the first item and then the second. The
                // count check avoids reading Items[1] when the sparse list has one item. If
                // neither matches, the rebuilt selection stays.
                if (downsamplingFactor == this.tabSensorDetailSettingsControl.DownsamplingFactorComboBox.Items[0].ToString())
                {
                    this.tabSensorDetailSettingsControl.DownsamplingFactorComboBox.SelectedIndex = 0;
                }
                else if (this.tabSensorDetailSettingsControl.DownsamplingFactorComboBox.Items.Count > 1 &&
                    downsamplingFactor == this.tabSensorDetailSettingsControl.DownsamplingFactorComboBox.Items[1].ToString())
                {
                    this.tabSensorDetailSettingsControl.DownsamplingFactorComboBox.SelectedIndex = 1;
                }
            }

            // Once the lists settle, target mode, the MUR lock and the averaging panels are
            // re-evaluated for the new preset.
            this.UpdateTargetMode();
            this.EnableDisableMURControlPanel();
            this.MovingAverageValueChanged(sensorSettings);
        }

        /// <summary>
        /// Check the data has been validated.
        /// On the Sensor side, all data should be validate by firmware.
        /// </summary>
        /// <returns>Validated = true</returns>
        public override bool IsValidData()
        {
            // The checks are exclusive, so only the first failing rule is reported and shown.
            bool isValidated = true;

            // MIFRE signal-strength output requires Strongest target mode.
            if ((this.modifiedSensorSettings.SignalStrengthSettings.OutputMode == Enums.SignalStrengthOutMode.DistanceAndMifre) 
                && (this.modifiedSensorSettings.ServiceSettings.TargetMode != Enums.TargetMode.Strongest) )
            {
                // Switches the shared TabControl to tab index 2 before the message, then focuses
                // the target-mode combo after it.
                CommonInterface.TabControl.SelectedTabIndex = 2;

                string message = string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_MIFRE_TARGET_MODE")));
                MessageBox.Show(message, SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.tabSensorDetailSettingsControl.TargetModeComboBox.Focus();
                isValidated = false;
            }
            else if (this.modifiedSensorSettings.ActionSettings.PresetMode == Enums.PresetMode.FastDetectionMode ||
                     this.modifiedSensorSettings.ActionSettings.PresetMode == Enums.PresetMode.WideRangeDetectionMode ||
                     this.modifiedSensorSettings.ActionSettings.PresetMode == Enums.PresetMode.StandardDetectionMode)
            {        
                // For fast, wide-range and standard presets, any factor other than Normal is
                // rejected. Here the combo is focused before the message is shown.
                if (this.modifiedSensorSettings.EnvelopeSettings.DownsamplingFactor != Enums.DownsamplingFactor.Normal)
                {
                    CommonInterface.TabControl.SelectedTabIndex = 2;
                    this.tabSensorDetailSettingsControl.DownsamplingFactorComboBox.Focus();
                    string message = string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_PRESET_MODE_DOWNSAMPING_FACTOR")));
                    MessageBox.Show(message, SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    isValidated = false;
                }

            }
            
            return isValidated;
        }

        /// <summary>
        /// Is this control's data modified
        /// </summary>
        /// <returns>If modified return true</returns>
        public override bool IsModified()
        {
            bool isModified = false;

            // Prefile, target mode, downsampling factor and MUR count in every mode, MUR even when
            // the firmware lacks MUR support.
            if (Helper.IsModified((int)this.originalSensorSettings.ServiceSettings.Prefile, (int)this.modifiedSensorSettings.ServiceSettings.Prefile) ||
                Helper.IsModified((int)this.originalSensorSettings.ServiceSettings.TargetMode, (int)this.modifiedSensorSettings.ServiceSettings.TargetMode) ||
                Helper.IsModified((int)this.originalSensorSettings.EnvelopeSettings.DownsamplingFactor, (int)this.modifiedSensorSettings.EnvelopeSettings.DownsamplingFactor) ||
                Helper.IsModified((int)this.originalSensorSettings.ServiceSettings.MUR, (int)this.modifiedSensorSettings.ServiceSettings.MUR)
                )
            {
                isModified = true;
            }

            // Deprecated TemperatureControl and NoiseAdjustment
            if (!isModified && !this.modifiedSensorSettings.ActionSettings.IsSparseOrObjectDetectionMode())
            {
                // Noise adjustment and temperature control count only outside sparse and object
                // modes, where their panels are visible.
                if (Helper.IsModified((int)this.originalSensorSettings.ActionSettings.NoiseAdjustment, (int)this.modifiedSensorSettings.ActionSettings.NoiseAdjustment) || Helper.IsModified((int)this.originalSensorSettings.ServiceSettings.TemperatureControl, (int)this.modifiedSensorSettings.ServiceSettings.TemperatureControl))
                {
                    isModified = true;
                }
            }

            // Averaging counts only outside sparse and object modes, and then only for the
            // parameters the current mode uses. Example: with the mode staying FixedNumber,
            // AverageCount 5 to 8 is a change, but RunningAvgFactor 0.5 to 0.9 is not.
            if (!isModified && !this.modifiedSensorSettings.ActionSettings.IsSparseOrObjectDetectionMode())
            {
                // A change of the averaging mode itself is enough, whatever the parameters hold.
                if (Helper.IsModified((int)this.originalSensorSettings.ActionSettings.AverageMode, (int)this.modifiedSensorSettings.ActionSettings.AverageMode))
                {
                    isModified = true;
                }
                else if (this.modifiedSensorSettings.ActionSettings.AverageMode == Enums.AverageMode.Both)
                {
                    isModified = Helper.IsModified(this.originalSensorSettings.EnvelopeSettings.RunningAvgFactor, this.modifiedSensorSettings.EnvelopeSettings.RunningAvgFactor)
                        || Helper.IsModified(this.originalSensorSettings.ActionSettings.AverageCount, this.modifiedSensorSettings.ActionSettings.AverageCount);
                }
                else if (this.modifiedSensorSettings.ActionSettings.AverageMode == Enums.AverageMode.WeightedAverage)
                {
                    isModified = Helper.IsModified(this.originalSensorSettings.EnvelopeSettings.RunningAvgFactor, this.modifiedSensorSettings.EnvelopeSettings.RunningAvgFactor);
                }
                else if (this.modifiedSensorSettings.ActionSettings.AverageMode == Enums.AverageMode.FixedNumber)
                {
                    isModified = Helper.IsModified(this.originalSensorSettings.ActionSettings.AverageCount, this.modifiedSensorSettings.ActionSettings.AverageCount);
                }
            }

            return isModified;
        }

        /// <summary>
        /// Get setting bytes
        /// </summary>
        /// <returns>The setting bytes</returns>
        public override byte[] GetSettingsBytes()
        {
            // Layout in order: ten 16-bit values at offsets 0 to 18 (prefile, target mode,
            // downsampling factor, average mode, running-average factor, average count, peak
            // search start and end, noise adjustment, temperature control). Then come MUR, the
            // connect flag, LED-off and key-lock from offset 20, then reserve padding.
            List<byte> settingsBytes = new List<byte>();
            SensorSettings settings = this.modifiedSensorSettings;
            // BitConverter writes in the machine's byte order, given by
            // BitConverter.IsLittleEndian. On a little-endian machine a Prefile value of 2 becomes
            // bytes 02 00.
            settingsBytes.AddRange(BitConverter.GetBytes((short)settings.ServiceSettings.Prefile));
            settingsBytes.AddRange(BitConverter.GetBytes((short)settings.ServiceSettings.TargetMode));
            settingsBytes.AddRange(BitConverter.GetBytes((short)settings.EnvelopeSettings.DownsamplingFactor));
            settingsBytes.AddRange(BitConverter.GetBytes((short)settings.ActionSettings.AverageMode));
            settingsBytes.AddRange(BitConverter.GetBytes((short)settings.EnvelopeSettings.RunningAvgFactor));
            settingsBytes.AddRange(BitConverter.GetBytes((short)settings.ActionSettings.AverageCount));
            // The peak search limits are written from the modified settings as stored; no handler
            // on this page assigns them.
            settingsBytes.AddRange(BitConverter.GetBytes((short)settings.ServiceSettings.PeakSearchStart));
            settingsBytes.AddRange(BitConverter.GetBytes((short)settings.ServiceSettings.PeakSearchEnd));
            settingsBytes.AddRange(BitConverter.GetBytes((short)settings.ActionSettings.NoiseAdjustment));
            settingsBytes.AddRange(BitConverter.GetBytes((short)settings.ServiceSettings.TemperatureControl));

            // Firmware team requests that Host SW should set the reserved byte
            // to 0 output, That's should follow the gloal.state.

            this.UpdateBackup();
            // reserveLength counts two bytes for each trailing field, so the padding request
            // shrinks as fields are added.
            int reserveLength = 0;
            // UpdateBackup has already run at this point, so MUR is followed by flags taken from
            // the original settings.
            settingsBytes.AddRange(BitConverter.GetBytes(settings.ServiceSettings.MUR));
            reserveLength += 2;

            // The connect flag is a bool turned into a short by the helper before it is written.
            short enable = GlobalReference.Helper.ConvertBoolToShort(settings.BLESettings.IsConnectEnable);
            settingsBytes.AddRange(BitConverter.GetBytes(enable));
            reserveLength += 2;

            settingsBytes.AddRange(BitConverter.GetBytes((short)settings.ActionSettings.LedOFFMode));
            reserveLength += 2;

            settingsBytes.AddRange(BitConverter.GetBytes((short)settings.ActionSettings.KeyLockMode));
            reserveLength += 2;

            // 100 - 8 = 92 reserve bytes are requested. If every trailing field is two bytes, the
            // tail after the ten leading values is 100 bytes, and the block is 20 + 8 + 92 = 120
            // bytes overall.
            settingsBytes.AddRange(GlobalReference.Helper.GetReserveData(100 - reserveLength));

            return settingsBytes.ToArray();
        }

        /// <summary>
        /// Callbck event
        /// </summary>
        /// <param name="settingsChangedCallBack">The settings changed callback</param>
        public override void CallBack(CallBackDelegate.SettingsChangedCallBack settingsChangedCallBack)
        {
            // Stores the host's delegate. The handlers and UpdateModifiedControlsColor invoke it,
            // so it must be set before the user can edit.
            this.ChangedCallBack = settingsChangedCallBack;
        }

        /// <summary>
        /// Add action controls
        /// </summary>
        private void AddActionControls()
        {
            // These panels form the list passed to Helper.UpdateTheSizeOfPanel after an averaging
            // change and in UpdateGUI.
            actionControls.Add(tabSensorDetailSettingsControl.PrefilePanel);
            actionControls.Add(tabSensorDetailSettingsControl.TargetModePanel);            
            actionControls.Add(tabSensorDetailSettingsControl.DownsamplingFactorPanel);
            actionControls.Add(tabSensorDetailSettingsControl.AverageModePanel);
            actionControls.Add(tabSensorDetailSettingsControl.WeightedAveragePanel);
            actionControls.Add(tabSensorDetailSettingsControl.AverageCountPanel);
            actionControls.Add(tabSensorDetailSettingsControl.PeakSearchPanel);
            actionControls.Add(tabSensorDetailSettingsControl.NoiseAdjustmentPanel);
            actionControls.Add(tabSensorDetailSettingsControl.TemperatureControlPanel);
            actionControls.Add(tabSensorDetailSettingsControl.MURControlPanel);
        }

        /// <summary>
        /// Update UI
        /// </summary>
        public override void UpdateGUI()
        {
            // The bar is laid out and refreshed both before and after the resize, so the sizing
            // works on the current layout and the result is repainted.
            RefershExplorerBar();
            Helper.UpdateTheSizeOfPanel(tabSensorDetailSettingsControl.ActionPanel, actionControls);
            RefershExplorerBar();
        }

        /// <summary>
        /// Refresh DefaultExplorerBar
        /// </summary>
        private void RefershExplorerBar()
        {
            // ResumeLayout(false) re-enables layout without running it. PerformLayout then forces
            // one pass, and Refresh repaints at once.
            this.tabSensorDetailSettingsControl.DefaultExplorerBar.ResumeLayout(false);
            this.tabSensorDetailSettingsControl.DefaultExplorerBar.PerformLayout();
            this.tabSensorDetailSettingsControl.DefaultExplorerBar.Refresh();
        }
    }
}
