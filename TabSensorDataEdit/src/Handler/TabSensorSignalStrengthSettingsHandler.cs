/*
 * Edits the signal-strength part of a sensor's settings on one WinForms tab, keeping an original
 * and a modified SensorSettings and highlighting each label whose two values differ. Initialize
 * and CallBack must supply the settings objects and the host delegate before RefreshData fills the
 * controls with events detached and then reattaches them. Each value handler checks input against
 * bounds derived from neighbouring values, then either stores it or restores the last accepted
 * value, and refreshes the range hints. SetItemsValue applies changes pushed by name from other
 * views, IsValidData gates saving, and GetSettingsBytes packs the modified copy into bytes.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using System.Data;
using TabSensorSignalStrengthSettings.Controls;
using InterfaceImplement.Implement;
using GlobalReference.ResourceManagement;
using RadarSensorEntity.Entities.Settings;
using GlobalReference;
using GlobalReference.Enums;

namespace TabSensorDataEdit.Handler
{
    /// <summary>
    /// The settings pair, the resource manager, the host delegate, IsFormClosing, isInitialized and
    /// currentLanguage are used here without being declared, so they come from CommonInterface.
    /// Every method reads and writes the modified copy. The original copy is written only by
    /// RefreshData and MergeData, and is otherwise used only for comparison.
    /// </summary>
    public class TabSensorSignalStrengthSettingsHandler : CommonInterface
    {
        /// <summary>
        /// A single lazily created instance is shared. Creating it is not synchronised, so it is
        /// meant to be used from the UI thread.
        /// </summary>
        private static TabSensorSignalStrengthSettingsHandler tabSensorSignalStrengthSettingsHandler = null;

        /// <summary>
        /// Every caller gets the same handler and, through it, the same control instance. The
        /// constructor runs on the first read of this property, so the combo boxes are first filled
        /// at that moment and not at program start.
        /// </summary>
        public static TabSensorSignalStrengthSettingsHandler Instance
        {
            get
            {
                if (tabSensorSignalStrengthSettingsHandler == null)
                {
                    tabSensorSignalStrengthSettingsHandler = new TabSensorSignalStrengthSettingsHandler();
                }
                // The field is read through the class name, but it is the same static field that
                // was checked and assigned just above.
                return TabSensorSignalStrengthSettingsHandler.tabSensorSignalStrengthSettingsHandler;
            }
        }
        
        /// <summary>
        /// Holds the output mode the GUI was last built for. It stays UNKNOWN until InitGUISettings
        /// records the stored mode. The mode handler compares each new combo selection with it, and
        /// a new mode is processed only when the two differ.
        /// </summary>
        SignalStrengthOutMode previousOutMode = SignalStrengthOutMode.UNKNOWN;
        /// <summary>
        /// The panels whose visibility changes with the output mode. The list is filled once in the
        /// constructor and passed to Helper.UpdateTheSizeOfPanel on every resize, so any panel
        /// added to the control must also be added in AddSignalStrengthControls if it is to count
        /// toward the container size.
        /// </summary>
        List<Control> signalStrengthControls = new List<Control>();
        /// <summary>
        /// A localized format string that is read once in the constructor.
        /// UpdateAmplitudeFilterRange fills it with the recommended filter value, so the text has
        /// to contain a placeholder for that number.
        /// </summary>
        string recommendedValueString = string.Empty;
        /// <summary>
        /// The one user control that this handler drives. It is created together with the handler
        /// and is returned unchanged by GetControl, and every init method, handler and range hint
        /// works on it.
        /// </summary>
        TabSensorSignalStrengthSettingsControl tabSensorSignalStrengthSettingsControl = new TabSensorSignalStrengthSettingsControl();
        
        /// <summary>
        /// The constructor fills the combo boxes once. InitPolarityComboBox reads
        /// modifiedSensorSettings here, before Initialize has assigned it.
        /// </summary>
        public TabSensorSignalStrengthSettingsHandler()
        {
            // Localized label text is applied before the combo boxes are filled. The combo items
            // themselves are looked up separately through xmlResourceManager below.
            MultiLanguage.Instance.UpdateControlText(tabSensorSignalStrengthSettingsControl);
            // Output type and judgment method are filled only here, because InitGUISettings
            // refills just the mode and the two polarity lists on each refresh.
            InitOutputStatusComboBox();
            InitOutputTypeComboBox();
            InitPolarityComboBox();
            InitMifrePolarityComboBox();
            InitOutputJudgmentMethodComboBoxComboBox();
            // The panel list is built once. Calling it again would add every panel a second time.
            AddSignalStrengthControls();
            recommendedValueString =xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_DETAIL_SETTINGS_RECOMMENDED_VALUE"));
        }
        /// <summary>
        /// Both arguments are cast to SensorSettings, so an object of another type throws
        /// InvalidCastException here. Every other method dereferences these two fields, so this has
        /// to run before RefreshData or any event handler.
        /// </summary>
        public override void Initialize(object originalObject, object modifiedObject)
        {
            originalSensorSettings = (SensorSettings)originalObject;
            modifiedSensorSettings = (SensorSettings)modifiedObject;
        }
        /// <summary>
        /// The list is cleared first so that repeated calls from InitGUISettings do not pile up
        /// duplicates. The item order is OFF, MIFRE, then optionally SINGLE and WINDOW, which puts
        /// OFF at index 0 and MIFRE at index 1.
        /// </summary>
        void InitOutputStatusComboBox()
        {
            tabSensorSignalStrengthSettingsControl.OutputModeComboBox.Items.Clear();
            tabSensorSignalStrengthSettingsControl.OutputModeComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_SINGAL_STRENGTH_DOCITEM_OUTPUT_MODE_OFF")));
            tabSensorSignalStrengthSettingsControl.OutputModeComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_SINGAL_STRENGTH_DOCITEM_OUTPUT_MODE_MIFRE")));
            // The SINGLE and WINDOW entries are only added when the firmware supports the output
            // judgment method, so with older firmware the list holds just OFF and MIFRE.
            if (SensorSettings.FirmwareSupportedProperties.IsSupportOutputJudgmentMethod())
            {
                tabSensorSignalStrengthSettingsControl.OutputModeComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_SINGAL_STRENGTH_DOCITEM_OUTPUT_MODE_SINGLE")));
                tabSensorSignalStrengthSettingsControl.OutputModeComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_SINGAL_STRENGTH_DOCITEM_OUTPUT_MODE_WINDOW")));
            }
        }

        /// <summary>
        /// Two entries, line then curve. OutputTypeComboBox_SelectedValueChanged casts the selected
        /// index straight to OutputType, so this order must follow the enum.
        /// </summary>
        void InitOutputTypeComboBox()
        {
            tabSensorSignalStrengthSettingsControl.OutputTypeComboBox.Items.Clear();
            tabSensorSignalStrengthSettingsControl.OutputTypeComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_SINGAL_STRENGTH_DOCITEM_OUTPUT_AS_LINE")));
            tabSensorSignalStrengthSettingsControl.OutputTypeComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_SINGAL_STRENGTH_DOCITEM_OUTPUT_AS_CURVE")));
        }
        
        /// <summary>
        /// The wording depends on the stored output mode. For that reason this runs in the
        /// constructor, on every refresh, and again in the mode handler after a new mode has been
        /// stored.
        /// </summary>
        void InitPolarityComboBox()
        {
            // The current index is saved before Items.Clear() resets it to -1, and restored after
            // the items are re-added. Both item sets have two entries, so the index stays valid.
            int index = tabSensorSignalStrengthSettingsControl.PolarityComboBox.SelectedIndex;
            tabSensorSignalStrengthSettingsControl.PolarityComboBox.Items.Clear();
            // OFF and SINGLE use the ON/OFF wording. Every other mode uses the reference-window
            // wording.
            if (modifiedSensorSettings.SignalStrengthSettings.OutputMode == SignalStrengthOutMode.OFF
                || modifiedSensorSettings.SignalStrengthSettings.OutputMode == SignalStrengthOutMode.SINGLE)
            {
                tabSensorSignalStrengthSettingsControl.PolarityComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_SINGAL_STRENGTH_DOCITEM_OUTPUT_ACTION_ITEM_ON")));
                tabSensorSignalStrengthSettingsControl.PolarityComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_SINGAL_STRENGTH_DOCITEM_OUTPUT_ACTION_ITEM_OFF")));
            }
            else
            {
                tabSensorSignalStrengthSettingsControl.PolarityComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_SINGAL_STRENGTH_DOCITEM_OUTPUT_ACTION_ITEM_REFERENCE_WINDOW_ON")));
                tabSensorSignalStrengthSettingsControl.PolarityComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_SINGAL_STRENGTH_DOCITEM_OUTPUT_ACTION_ITEM_REFERENCE_WINDOW_OFF")));
            }
            // A value of -1 means nothing was selected before the clear, as on the first fill, so
            // no selection is restored and the list stays unselected until InitGUISignalStrength
            // sets it.
            if (index != -1)
            {
                // When events are bound, this assignment can raise the polarity handler. That
                // handler writes the same index back into Polarity, so the stored value is
                // unchanged.
                tabSensorSignalStrengthSettingsControl.PolarityComboBox.SelectedIndex = index;
            }
        }
        /// <summary>
        /// AND then OR. The judgment-method handler and InitGUISignalStrength both cast between
        /// this index and OutputJudgmentMethod, so the order must follow that enum.
        /// </summary>
        void InitOutputJudgmentMethodComboBoxComboBox()
        {
            tabSensorSignalStrengthSettingsControl.OutputJudgmentMethodComboBox.Items.Clear();
            tabSensorSignalStrengthSettingsControl.OutputJudgmentMethodComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_SINGAL_STRENGTH_DOCITEM_JUDGMENT_METHOD_AND")));
            tabSensorSignalStrengthSettingsControl.OutputJudgmentMethodComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_SINGAL_STRENGTH_DOCITEM_JUDGMENT_METHOD_OR")));
        }
        /// <summary>
        /// The list is cleared before it is refilled. This lets InitGUISettings call it on every
        /// refresh without duplicating the two reference entries.
        /// </summary>
        void InitMifrePolarityComboBox()
        {
            tabSensorSignalStrengthSettingsControl.MifrePolarityComboBox.Items.Clear();
            tabSensorSignalStrengthSettingsControl.MifrePolarityComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_SINGAL_STRENGTH_DOCITEM_OUTPUT_ACTION_ITEM_REFERENCE_ON")));
            tabSensorSignalStrengthSettingsControl.MifrePolarityComboBox.Items.Add(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_SINGAL_STRENGTH_DOCITEM_OUTPUT_ACTION_ITEM_REFERENCE_OFF")));
        }
        /// <summary>
        /// The order matters. Combo boxes must be filled before indices are set. The mode-dependent
        /// visibility must be set before the panel is resized. previousOutMode is recorded so the
        /// next combo change is compared against the shown mode.
        /// </summary>
        void InitGUISettings(SensorSettings sensorSettings)
        {
            // Localized text is reapplied on every refresh, so the labels follow whatever language
            // is current when the data is reloaded.
            MultiLanguage.Instance.UpdateControlText(tabSensorSignalStrengthSettingsControl); 
            InitOutputStatusComboBox();
            InitPolarityComboBox();
            InitMifrePolarityComboBox();
            // The indices are set only after the three lists above have been refilled. Setting an
            // index on a cleared or shorter list would fail or select the wrong entry.
            InitGUISignalStrength(sensorSettings);
            InitGUIMifre(sensorSettings);
            InitAmplitudeLower(sensorSettings);
            InitAmplitudeFilter(sensorSettings);
            // Besides setting panel visibility, this can also change data: in MIFRE mode it
            // switches the reference output on in the modified settings, so a refresh alone may
            // mark that value as changed.
            OutputModeValueChanged();
            // The hints are recomputed after all controls hold their values, because several hint
            // methods read the controls rather than the stored settings.
            UpdateDistanceRange();
            // previousOutMode is set after the controls are filled, so
            // OutputModeComboBox_SelectedValueChanged ignores the selection made during
            // initialisation.
            previousOutMode = modifiedSensorSettings.SignalStrengthSettings.OutputMode;
            // Resizing runs last, after visibility has been decided for the current mode.
            UpdateGUI();
        }
        /// <summary>
        /// Called whenever visibility is rebuilt and when the host reports a preset change. It
        /// reads the action settings, so a preset change can lock or unlock the mode combo without
        /// the mode itself changing.
        /// </summary>
        void UpdateGUIForSparseMode()
        {
            // In sparse or object-detection mode the output mode is forced to the first entry and
            // locked, and both polarity panels are hidden. The sparse hysteresis field is shown
            // only if the firmware supports it.
            bool isSparseMode = modifiedSensorSettings.ActionSettings.IsSparseOrObjectDetectionMode();
            if (isSparseMode)
            {
                // Setting SelectedIndex raises the mode-change handler when events are bound, so
                // the stored output mode follows.
                tabSensorSignalStrengthSettingsControl.OutputModeComboBox.SelectedIndex = 0;
                // Both the label and the combo are disabled, so in sparse mode the user cannot
                // leave the first output mode until the preset changes.
                tabSensorSignalStrengthSettingsControl.OutputModeLabel.Enabled = false;
                tabSensorSignalStrengthSettingsControl.OutputModeComboBox.Enabled = false;

                tabSensorSignalStrengthSettingsControl.PolarityPanel.Visible = !isSparseMode;
                tabSensorSignalStrengthSettingsControl.MifrePolarityPanel.Visible = !isSparseMode;
                // Within the sparse branch, the firmware flag alone decides whether the sparse
                // hysteresis panel appears.
                ShowHideSparseFilter(SensorSettings.FirmwareSupportedProperties.IsSupportSparseHysteresis());
            }
            else
            {
                tabSensorSignalStrengthSettingsControl.OutputModeLabel.Enabled = true;
                tabSensorSignalStrengthSettingsControl.OutputModeComboBox.Enabled = true;
                // Polarity visibility follows a firmware flag here. OutputModeValueChanged(mode)
                // runs this method first and then overrides both polarity panels for MIFRE, SINGLE
                // and BITE, so this value remains only for the other modes.
                tabSensorSignalStrengthSettingsControl.PolarityPanel.Visible = SensorSettings.FirmwareSupportedProperties.IsShowSignalStrengthPolarity();
                tabSensorSignalStrengthSettingsControl.MifrePolarityPanel.Visible = false;
                ShowHideSparseFilter(false);
            }
            // Stored hysteresis values below 100 are shown as 0. Otherwise the value is converted
            // to its display form.
            if (modifiedSensorSettings.SignalStrengthSettings.Sparse.Hysteresis < 100)
            {
                // The control is set even when its panel is hidden, so the shown value matches the
                // stored one if the panel later becomes visible.
                tabSensorSignalStrengthSettingsControl.SparseFilterHysteresisPanel.NumericalUpDownItem.Value = 0;
            }
            else
            {
                tabSensorSignalStrengthSettingsControl.SparseFilterHysteresisPanel.NumericalUpDownItem.Value = (decimal)Helper.GetDisplayHysteresis(modifiedSensorSettings.SignalStrengthSettings.Sparse.Hysteresis);
            }
        }
        /// <summary>
        /// The amplitude is shown as stored, while the hysteresis is converted to display form
        /// first. A decimal outside the control's Minimum and Maximum makes the Value setter throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        void InitAmplitudeLower(SensorSettings sensorSettings)
        {
            double amplitude = sensorSettings.SignalStrengthSettings.Lower.Amplitude;
            double hysteresis = Helper.GetDisplayHysteresis(sensorSettings.SignalStrengthSettings.Lower.Hysteresis);
            tabSensorSignalStrengthSettingsControl.AmplitudeLowerNumericUpDown.Value = (decimal)amplitude;
            tabSensorSignalStrengthSettingsControl.AmplitudeLowerHysteresisNumericUpDown.Value = (decimal)hysteresis;
        }
        void InitAmplitudeFilter(SensorSettings sensorSettings)
        {
            // The stored filter amplitude is shown as is. Any rounding to a multiple of 10 happens
            // only when the user edits the value.
            tabSensorSignalStrengthSettingsControl.AmplitudeFilterNumericUpDown.Value = (decimal)(sensorSettings.SignalStrengthSettings.Filter.Amplitude);
        }
        void InitGUIMifre(SensorSettings sensorSettings)
        {
            // The distance control's Maximum and decimal places are set in this call before its
            // Value. If Value were set against the old limits, a large distance could throw.
            UpdateDistanceOfReflectorDistance(sensorSettings);
            tabSensorSignalStrengthSettingsControl.ReflectorAmplitudeNumericUpDown.Value = (decimal)(sensorSettings.SignalStrengthSettings.ReferenceSettings.Reflector.Amplitude);
            tabSensorSignalStrengthSettingsControl.ReflectorHysteresisNumericUpDown.Value = (decimal)Helper.GetDisplayHysteresis(sensorSettings.SignalStrengthSettings.ReferenceSettings.Reflector.Hysteresis);
            tabSensorSignalStrengthSettingsControl.ShieldAmplitudeNumericUpDown.Value = (decimal)(sensorSettings.SignalStrengthSettings.ReferenceSettings.Shield.Amplitude);
            tabSensorSignalStrengthSettingsControl.ShieldHysteresisNumericUpDown.Value = (decimal)Helper.GetDisplayHysteresis(sensorSettings.SignalStrengthSettings.ReferenceSettings.Shield.Hysteresis);
            // The stored enum value is used directly as the item index, so the MIFRE polarity
            // items must stay in enum order.
            tabSensorSignalStrengthSettingsControl.MifrePolarityComboBox.SelectedIndex = (int)sensorSettings.SignalStrengthSettings.ReferenceSettings.Polarity;
        }
        void InitGUISignalStrength(SensorSettings sensorSettings)
        {

            // SetSelectedIndex is used for the mode because the list may lack the SINGLE and
            // WINDOW entries.
            Helper.SetSelectedIndex(tabSensorSignalStrengthSettingsControl.OutputModeComboBox, (int)sensorSettings.SignalStrengthSettings.OutputMode);
            // OutputType is used as the index without a range check, so stored values must lie
            // within the two entries.
            tabSensorSignalStrengthSettingsControl.OutputTypeComboBox.SelectedIndex = (int)(sensorSettings.SignalStrengthSettings.OutputType);
            // Safe after InitPolarityComboBox, because both wording sets hold two entries and
            // Polarity indexes either set the same way.
            tabSensorSignalStrengthSettingsControl.PolarityComboBox.SelectedIndex = (int)(sensorSettings.SignalStrengthSettings.Polarity);
           
            tabSensorSignalStrengthSettingsControl.MinAmplitudeNumericUpDown.Value = (decimal)(sensorSettings.SignalStrengthSettings.Min.Amplitude);
            tabSensorSignalStrengthSettingsControl.MaxAmplitudeNumericUpDown.Value = (decimal)(sensorSettings.SignalStrengthSettings.Max.Amplitude);
            // Only Max.Hysteresis is shown. The min/max hysteresis handler writes the same value
            // into Min and Max.
            tabSensorSignalStrengthSettingsControl.MinMaxHysteresisNumericUpDown.Value = (decimal)(Helper.GetDisplayHysteresis(sensorSettings.SignalStrengthSettings.Max.Hysteresis));
            tabSensorSignalStrengthSettingsControl.OutputJudgmentMethodComboBox.SelectedIndex = (int)(sensorSettings.SignalStrengthSettings.OutputJudgmentMethod);      
        }
        /// <summary>
        /// The tab caption is looked up in the current language on every call, so it is not cached.
        /// </summary>
        public override string GetName()
        {
            return xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SETTINGS_INFO_DOCITEM_TAB_SIGNAL_STRENGTHE_SETTINGS"));
        }
        /// <summary>
        /// Every handler attached here must be detached in UnBindingEvents. If it is not, the next
        /// RefreshData attaches it a second time and each edit is then validated and stored twice.
        /// </summary>
        protected override void BindingEvents()
        {
            tabSensorSignalStrengthSettingsControl.HelpButton.Click += HelpButton_Click;

            // The mode combo is attached here and not in BindingSignalStrengthEvents, together
            // with the help button.
            tabSensorSignalStrengthSettingsControl.OutputModeComboBox.SelectedValueChanged += OutputModeComboBox_SelectedValueChanged;
            BindingSignalStrengthEvents();
            BindingMifreEvents();
            BindingSparseEvents();
        }

        /// <summary>
        /// Help is opened by file path. Any exception from the check or from Help.ShowHelp is
        /// logged rather than shown.
        /// </summary>
        private void HelpButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Only English gets the English help file. Every other language opens the Japanese
                // one, and nothing opens if the file is missing.
                if (currentLanguage == "English")
                {
                    if (System.IO.File.Exists(GlobalReference.ConfigureSettings.SINGLE_STRENGTH_HELPL_FULL_PATH_ENGLISH))
                    {
                        // A null parent means the help window is not tied to any control on the
                        // tab.
                        Help.ShowHelp(null, GlobalReference.ConfigureSettings.SINGLE_STRENGTH_HELPL_FULL_PATH_ENGLISH);
                    }
                }
                else
                {
                    if (System.IO.File.Exists(GlobalReference.ConfigureSettings.SINGLE_STRENGTH_HELPL_FULL_PATH_JAPANESE))
                    {
                        Help.ShowHelp(null, GlobalReference.ConfigureSettings.SINGLE_STRENGTH_HELPL_FULL_PATH_JAPANESE);
                    }
                }
            }
            catch (System.Exception exception)
            {
                LogInfoManager.LogInfoHandler.LogInfoHandler.Instance.AddLogInfo(new LogInfoManager.LogInfoHandler.LogInfo(exception.Message, exception.StackTrace, GlobalReference.Enums.LogType.ERROR));
            }
        }
        /// <summary>
        /// Removing a delegate that was never added is a no-op in C#. That makes it harmless for
        /// RefreshData to call this before the first BindingEvents.
        /// </summary>
        protected override void UnBindingEvents()
        {
            tabSensorSignalStrengthSettingsControl.HelpButton.Click -= HelpButton_Click;

            tabSensorSignalStrengthSettingsControl.OutputModeComboBox.SelectedValueChanged -= OutputModeComboBox_SelectedValueChanged;
            UnBindingSignalStrengthEvents();
            UnBindingMifreEvents();
            UnBindingSparseEvents();
        }
        void BindingSparseEvents()
        {
            tabSensorSignalStrengthSettingsControl.SparseFilterHysteresisPanel.NumericalUpDownItem.ValueChanged += SparseFilterHysteresisNumericalUpDownItem_ValueChanged;
        }

        void UnBindingSparseEvents()
        {
            tabSensorSignalStrengthSettingsControl.SparseFilterHysteresisPanel.NumericalUpDownItem.ValueChanged -= SparseFilterHysteresisNumericalUpDownItem_ValueChanged;
        }
        /// <summary>
        /// The value is converted and stored without the range checks the other handlers use. The
        /// `as` cast gives null for any other sender type, and the dereference that follows then
        /// throws into the catch block, which logs it.
        /// </summary>
        private void SparseFilterHysteresisNumericalUpDownItem_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                UserControls.Controls.IATNumericUpDown numberUpDownItem = sender as UserControls.Controls.IATNumericUpDown;
                // The displayed percentage is converted to the stored hysteresis form before
                // saving.
                modifiedSensorSettings.SignalStrengthSettings.Sparse.Hysteresis = Helper.GetOriginalHysteresis((double)numberUpDownItem.Value);
                UpdateModifiedControlsColor();
                // The host is told to redraw its data view, because the sparse hysteresis affects
                // what is plotted there.
                ChangedCallBack.Invoke("REFERESH_DATA_VIEW_MODE", null);
            }
            catch (System.Exception exception)
            {
                LogInfoManager.LogInfoHandler.LogInfoHandler.Instance.AddLogInfo(new LogInfoManager.LogInfoHandler.LogInfo(exception.Message, exception.StackTrace, GlobalReference.Enums.LogType.ERROR));
            }
        }
        /// <summary>
        /// Attaches all six MIFRE field handlers. UnBindingMifreEvents detaches the same six, and
        /// the two lists must stay in step.
        /// </summary>
        protected void BindingMifreEvents()
        {
            tabSensorSignalStrengthSettingsControl.ReflectorDistanceNumericUpDown.ValueChanged += ReflectorDistanceNumericUpDown_ValueChanged;
            tabSensorSignalStrengthSettingsControl.ReflectorAmplitudeNumericUpDown.ValueChanged += ReflectorAmplitudeNumericUpDown_ValueChanged;
            tabSensorSignalStrengthSettingsControl.ReflectorHysteresisNumericUpDown.ValueChanged += ReflectorHysteresisNumericUpDown_ValueChanged;

            tabSensorSignalStrengthSettingsControl.ShieldAmplitudeNumericUpDown.ValueChanged += ShieldAmplitudeNumericUpDown_ValueChanged;
            tabSensorSignalStrengthSettingsControl.ShieldHysteresisNumericUpDown.ValueChanged += ShieldHysteresisNumericUpDown_ValueChanged;

            tabSensorSignalStrengthSettingsControl.MifrePolarityComboBox.SelectedValueChanged += MifrePolarityComboBox_SelectedValueChanged;
        }

        /// <summary>
        /// Attaches the handlers for the non-MIFRE fields: output type, polarity, min, max, min/max
        /// hysteresis, lower amplitude, lower hysteresis, filter and judgment method.
        /// </summary>
        void BindingSignalStrengthEvents()
        {
            tabSensorSignalStrengthSettingsControl.OutputTypeComboBox.SelectedValueChanged += OutputTypeComboBox_SelectedValueChanged;
            tabSensorSignalStrengthSettingsControl.PolarityComboBox.SelectedValueChanged += PolarityComboBox_SelectedValueChanged;

            tabSensorSignalStrengthSettingsControl.MinAmplitudeNumericUpDown.ValueChanged += MinAmplitudeNumericUpDown_ValueChanged;
            tabSensorSignalStrengthSettingsControl.MaxAmplitudeNumericUpDown.ValueChanged += MaxAmplitudeNumericUpDown_ValueChanged;
            tabSensorSignalStrengthSettingsControl.MinMaxHysteresisNumericUpDown.ValueChanged += MinMaxHysteresisNumericUpDown_ValueChanged;

            tabSensorSignalStrengthSettingsControl.AmplitudeLowerNumericUpDown.ValueChanged += AmplitudeLowerNumericUpDown_ValueChanged;
            tabSensorSignalStrengthSettingsControl.AmplitudeLowerHysteresisNumericUpDown.ValueChanged += AmplitudeLowerHysteresisNumericUpDown_ValueChanged;
            tabSensorSignalStrengthSettingsControl.AmplitudeFilterNumericUpDown.ValueChanged += AmplitudeFilterNumericUpDown_ValueChanged;
            tabSensorSignalStrengthSettingsControl.OutputJudgmentMethodComboBox.SelectedValueChanged += OutputJudgmentMethodComboBox_SelectedValueChanged;
        }
        /// <summary>
        /// The flow for a lower-amplitude edit is: read the typed value, check it against the
        /// lower-amplitude range, then either restore the stored value or store the new one and
        /// refresh every dependent hint.
        /// </summary>
        void AmplitudeLowerNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // This cast runs before the try block, so a sender that is not a NumericUpDown throws
            // to the caller instead of being logged.
            NumericUpDown amplitudeLowerItemNumericUpDown = (NumericUpDown)sender;
            try
            {
                bool isValidData = true;
                // Values are not validated or stored while the form is closing, so no message
                // boxes appear during teardown.
                if (!IsFormClosing)
                {
                    double value = (double)amplitudeLowerItemNumericUpDown.Value;
                    Range amplitudeLowerItemRange = GetUpperAndLowerOfAmplitudeLower();
                    // Both bounds are inclusive. With a range of 100 to 500, the values 100 and
                    // 500 are accepted and 501 is rejected.
                    if (!(value >= amplitudeLowerItemRange.LowerLimit && value <= amplitudeLowerItemRange.UpperLimit))
                    {
                        string message = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_SIGNAL_STRENGTH_LOWER"));
                        // The localized item name is inserted into the generic out-of-range
                        // message, so the same format string serves every field.
                        MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_VALUE_IS_OUT_OF_RANG")), message), CommonInterface.SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        isValidData = false;
                    }
                    if (!isValidData)
                    {
                        // The handler is detached while the last accepted value is restored, so
                        // the write does not show the error a second time.
                        amplitudeLowerItemNumericUpDown.ValueChanged -= AmplitudeLowerNumericUpDown_ValueChanged;
                        amplitudeLowerItemNumericUpDown.Value = (decimal)(modifiedSensorSettings.SignalStrengthSettings.Lower.Amplitude);
                        amplitudeLowerItemNumericUpDown.ValueChanged += AmplitudeLowerNumericUpDown_ValueChanged;
                        // The control is focused after the value is restored, so the user resumes
                        // editing from the last accepted value.
                        amplitudeLowerItemNumericUpDown.Focus();
                        // The text is selected so the user can retype immediately after dismissing
                        // the error.
                        amplitudeLowerItemNumericUpDown.Select(0, amplitudeLowerItemNumericUpDown.Text.Length);
                    }
                    else
                    {
                        modifiedSensorSettings.SignalStrengthSettings.Lower.Amplitude = value;
                        // In BITE mode the lower amplitude is the floor for Max and the ceiling
                        // for the filter, and it also sets the lower hysteresis span, so every
                        // hint is recomputed.
                        UpdateDistanceRange();
                        UpdateModifiedControlsColor();
                        // The host redraws its data view with the new lower amplitude.
                        ChangedCallBack.Invoke("REFERESH_DATA_VIEW_MODE", null);
                    }
                }           
            }
            catch (System.Exception exception)
            {
                LogInfoManager.LogInfoHandler.LogInfoHandler.Instance.AddLogInfo(new LogInfoManager.LogInfoHandler.LogInfo(exception.Message, exception.StackTrace, GlobalReference.Enums.LogType.ERROR));
            }
        }
        /// <summary>
        /// The selected index is cast straight to OutputJudgmentMethod and stored without range
        /// checks, and then the labels are recoloured.
        /// </summary>
        void OutputJudgmentMethodComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {          
                modifiedSensorSettings.SignalStrengthSettings.OutputJudgmentMethod = (OutputJudgmentMethod)tabSensorSignalStrengthSettingsControl.OutputJudgmentMethodComboBox.SelectedIndex;
                UpdateModifiedControlsColor();
            }
            catch (System.Exception exception)
            {
                LogInfoManager.LogInfoHandler.LogInfoHandler.Instance.AddLogInfo(new LogInfoManager.LogInfoHandler.LogInfo(exception.Message, exception.StackTrace, GlobalReference.Enums.LogType.ERROR));
            }
        }

        /// <summary>
        /// Detaches exactly the six MIFRE handlers attached in BindingMifreEvents.
        /// </summary>
        protected void UnBindingMifreEvents()
        {
            tabSensorSignalStrengthSettingsControl.ReflectorDistanceNumericUpDown.ValueChanged -= ReflectorDistanceNumericUpDown_ValueChanged;
            tabSensorSignalStrengthSettingsControl.ReflectorAmplitudeNumericUpDown.ValueChanged -= ReflectorAmplitudeNumericUpDown_ValueChanged;
            tabSensorSignalStrengthSettingsControl.ReflectorHysteresisNumericUpDown.ValueChanged -= ReflectorHysteresisNumericUpDown_ValueChanged;

            tabSensorSignalStrengthSettingsControl.ShieldAmplitudeNumericUpDown.ValueChanged -= ShieldAmplitudeNumericUpDown_ValueChanged;
            tabSensorSignalStrengthSettingsControl.ShieldHysteresisNumericUpDown.ValueChanged -= ShieldHysteresisNumericUpDown_ValueChanged;

            tabSensorSignalStrengthSettingsControl.MifrePolarityComboBox.SelectedValueChanged -= MifrePolarityComboBox_SelectedValueChanged;
        }
        /// <summary>
        /// Detaches the same nine handlers that BindingSignalStrengthEvents attaches.
        /// </summary>
        void UnBindingSignalStrengthEvents()
        {
            tabSensorSignalStrengthSettingsControl.OutputTypeComboBox.SelectedValueChanged -= OutputTypeComboBox_SelectedValueChanged;
            tabSensorSignalStrengthSettingsControl.PolarityComboBox.SelectedValueChanged -= PolarityComboBox_SelectedValueChanged;

            tabSensorSignalStrengthSettingsControl.MinAmplitudeNumericUpDown.ValueChanged -= MinAmplitudeNumericUpDown_ValueChanged;
            tabSensorSignalStrengthSettingsControl.MaxAmplitudeNumericUpDown.ValueChanged -= MaxAmplitudeNumericUpDown_ValueChanged;
            tabSensorSignalStrengthSettingsControl.MinMaxHysteresisNumericUpDown.ValueChanged -= MinMaxHysteresisNumericUpDown_ValueChanged;

            tabSensorSignalStrengthSettingsControl.AmplitudeLowerNumericUpDown.ValueChanged -= AmplitudeLowerNumericUpDown_ValueChanged;
            tabSensorSignalStrengthSettingsControl.AmplitudeLowerHysteresisNumericUpDown.ValueChanged -= AmplitudeLowerHysteresisNumericUpDown_ValueChanged;
            tabSensorSignalStrengthSettingsControl.AmplitudeFilterNumericUpDown.ValueChanged -= AmplitudeFilterNumericUpDown_ValueChanged;
            tabSensorSignalStrengthSettingsControl.OutputJudgmentMethodComboBox.SelectedValueChanged -= OutputJudgmentMethodComboBox_SelectedValueChanged;
        }

        /// <summary>
        /// Validates one display-form hysteresis that is shared by the Min and Max thresholds,
        /// against a span computed from both amplitudes and the floor of the current mode.
        /// </summary>
        private void MinMaxHysteresisNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown minMaxHysteresisNumericUpDown = (NumericUpDown)sender;
            try
            {
                bool isValidData = true;
                if (!IsFormClosing)
                {
                    double hysteresis = (double)minMaxHysteresisNumericUpDown.Value;
                    Range minMaxHysteresisRange = GetMinMaxAmplitudeHysteresis();
                    // The lower limit of the hysteresis range is stored as a positive number and
                    // negated here, so the accepted span is [-LowerLimit, UpperLimit].
                    if (!(hysteresis >= (-1 *minMaxHysteresisRange.LowerLimit) && hysteresis <= minMaxHysteresisRange.UpperLimit))
                    {
                        // In this handler the field is focused and selected before the message box
                        // opens, whereas most of the other handlers do it after restoring the
                        // value.
                        minMaxHysteresisNumericUpDown.Focus();
                        minMaxHysteresisNumericUpDown.Select(0, minMaxHysteresisNumericUpDown.Text.Length);
                        string message = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_SIGNAL_STRENGTH_MIN_MAX_HYSTERESIS"));
                        MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_VALUE_IS_OUT_OF_RANG")), message), CommonInterface.SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        isValidData = false;
                    }
                    if (!isValidData)
                    {
                        minMaxHysteresisNumericUpDown.ValueChanged -= MinMaxHysteresisNumericUpDown_ValueChanged;
                        // On rejection the control is restored from Min.Hysteresis. The handler
                        // keeps Min and Max hysteresis equal, so either value would do.
                        minMaxHysteresisNumericUpDown.Value = (decimal)(Helper.GetDisplayHysteresis(modifiedSensorSettings.SignalStrengthSettings.Min.Hysteresis));
                        minMaxHysteresisNumericUpDown.ValueChanged += MinMaxHysteresisNumericUpDown_ValueChanged;
                    }
                    else
                    {
                        // The display value is converted back to stored form before it is saved.
                        modifiedSensorSettings.SignalStrengthSettings.Min.Hysteresis = Helper.GetOriginalHysteresis((double)minMaxHysteresisNumericUpDown.Value);
                        // Min and Max share one hysteresis value, so Max is kept in step with Min.
                        modifiedSensorSettings.SignalStrengthSettings.Max.Hysteresis = modifiedSensorSettings.SignalStrengthSettings.Min.Hysteresis;
                        UpdateModifiedControlsColor();
                    }
                }          
            }
            catch (System.Exception exception)
            {
                LogInfoManager.LogInfoHandler.LogInfoHandler.Instance.AddLogInfo(new LogInfoManager.LogInfoHandler.LogInfo(exception.Message, exception.StackTrace, GlobalReference.Enums.LogType.ERROR));
            }
        }

        /// <summary>
        /// Validates the BITE lower-amplitude hysteresis. Its span is derived from the stored lower
        /// amplitude and that amplitude's allowed range.
        /// </summary>
        private void AmplitudeLowerHysteresisNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown amplitudeLowerHysteresisNumericUpDown = (NumericUpDown)sender;
            try
            {
                bool isValidData = true;
                if (!IsFormClosing)
                {
                    double hysteresis = (double)amplitudeLowerHysteresisNumericUpDown.Value;
                    // The stored amplitude is used here, while UpdateAmplitudeLowerHisteresisRange
                    // uses the control's value, so the check and the hint can differ while an edit
                    // is pending.
                    double amplitudeLowerItemValue = modifiedSensorSettings.SignalStrengthSettings.Lower.Amplitude;
                    Range amplitudeLowerItemRange = GetUpperAndLowerOfAmplitudeLower();
                    Range amplitudeLowerHysteresisRange = GetUpperAndLowerOfHysteresis(amplitudeLowerItemValue, amplitudeLowerItemRange);
                    // The lower-amplitude hysteresis span depends on the stored Lower.Amplitude
                    // and its own allowed range. If the amplitude changes, a previously valid
                    // hysteresis may fall out of range.
                    if (!(hysteresis >= (-1 * amplitudeLowerHysteresisRange.LowerLimit) && hysteresis <= amplitudeLowerHysteresisRange.UpperLimit))
                    {
                        amplitudeLowerHysteresisNumericUpDown.Focus();
                        amplitudeLowerHysteresisNumericUpDown.Select(0, amplitudeLowerHysteresisNumericUpDown.Text.Length);
                        string message = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_SIGNAL_STRENGTH_FILTER_HYSTERESIS"));
                        MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_VALUE_IS_OUT_OF_RANG")), message), CommonInterface.SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        isValidData = false;
                    }
                    if (!isValidData)
                    {
                        amplitudeLowerHysteresisNumericUpDown.ValueChanged -= AmplitudeLowerHysteresisNumericUpDown_ValueChanged;
                        amplitudeLowerHysteresisNumericUpDown.Value = (decimal)Helper.GetDisplayHysteresis(modifiedSensorSettings.SignalStrengthSettings.Lower.Hysteresis);
                        amplitudeLowerHysteresisNumericUpDown.ValueChanged += AmplitudeLowerHysteresisNumericUpDown_ValueChanged;
                    }
                    else
                    {
                        // Only Lower.Hysteresis changes, so no other hint depends on it and
                        // UpdateDistanceRange is not called.
                        modifiedSensorSettings.SignalStrengthSettings.Lower.Hysteresis = Helper.GetOriginalHysteresis((double)amplitudeLowerHysteresisNumericUpDown.Value);
                        UpdateModifiedControlsColor();
                    }
                }      
            }
            catch (System.Exception exception)
            {
                LogInfoManager.LogInfoHandler.LogInfoHandler.Instance.AddLogInfo(new LogInfoManager.LogInfoHandler.LogInfo(exception.Message, exception.StackTrace, GlobalReference.Enums.LogType.ERROR));
            }
        }
        /// <summary>
        /// The polarity index is stored without validation. The two wording sets are positional, so
        /// index 0 and index 1 map to the same Polarity values whichever set is shown.
        /// </summary>
        private void PolarityComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {     
                modifiedSensorSettings.SignalStrengthSettings.Polarity = (Polarity)tabSensorSignalStrengthSettingsControl.PolarityComboBox.SelectedIndex;
                UpdateModifiedControlsColor();
            }
            catch (System.Exception exception)
            {
                LogInfoManager.LogInfoHandler.LogInfoHandler.Instance.AddLogInfo(new LogInfoManager.LogInfoHandler.LogInfo(exception.Message, exception.StackTrace, GlobalReference.Enums.LogType.ERROR));
            }
        }
        /// <summary>
        /// The flow for a filter edit is: build the allowed range for the current mode, round the
        /// typed value down to a multiple of 10, check it, then restore the stored value or store
        /// the new one.
        /// </summary>
        private void AmplitudeFilterNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown amplitudeFilterNumericUpDown = (NumericUpDown)sender;
            try
            {
                bool isValidData = true;
                if (!IsFormClosing)
                {
                    double value = (double)amplitudeFilterNumericUpDown.Value;
                    Range filterAmplitudeRange = new Range();
                    // FilterAmplitudeMax is the upper bound in every mode except BITE, where it is
                    // replaced below.
                    filterAmplitudeRange.UpperLimit = modifiedSensorSettings.SignalStrengthSettings.FilterAmplitudeMax;
                    // In BITE mode the filter may not exceed the lower amplitude, so
                    // Lower.Amplitude replaces the normal maximum as the upper bound.
                    if (modifiedSensorSettings.SignalStrengthSettings.OutputMode == SignalStrengthOutMode.BITE)
                    {
                        filterAmplitudeRange.UpperLimit = modifiedSensorSettings.SignalStrengthSettings.Lower.Amplitude;
                    }
                    // The lower bound is the non-recommended filter minimum. The recommended one,
                    // GetFilterMin(true), is used only when values are reset.
                    filterAmplitudeRange.LowerLimit = GetFilterMin(false);
                    // The filter amplitude must be a multiple of 10. IsValidData rejects anything
                    // else. Here a typed value is rounded down instead, for example 37 becomes 30.
                    if (value % 10 != 0)
                    {
                        value = Math.Floor(value / 10) * 10;
                        // The handler is detached while the rounded value is written back, so the
                        // write does not re-enter this handler and validate twice.
                        amplitudeFilterNumericUpDown.ValueChanged -= AmplitudeFilterNumericUpDown_ValueChanged;
                        amplitudeFilterNumericUpDown.Value = (decimal)value;
                        amplitudeFilterNumericUpDown.ValueChanged += AmplitudeFilterNumericUpDown_ValueChanged;
                    }
                    // The rounded value is the one checked. With a range of 100 to 1000, typing
                    // 1005 becomes 1000 and is accepted, and typing 95 becomes 90, is rejected,
                    // and the control is set back to the stored filter.
                    if (!(value >= filterAmplitudeRange.LowerLimit && value <= filterAmplitudeRange.UpperLimit))
                    {
                        string message = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_SIGNAL_STRENGTH_FILTER"));
                        MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_VALUE_IS_OUT_OF_RANG")), message), CommonInterface.SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        isValidData = false;
                    }
                    if (!isValidData)
                    {
                        amplitudeFilterNumericUpDown.ValueChanged -= AmplitudeFilterNumericUpDown_ValueChanged;
                        // The restore uses the stored filter. The rounding written back just above
                        // is replaced, because that value was rejected.
                        amplitudeFilterNumericUpDown.Value = (decimal)(modifiedSensorSettings.SignalStrengthSettings.Filter.Amplitude);
                        amplitudeFilterNumericUpDown.ValueChanged += AmplitudeFilterNumericUpDown_ValueChanged;
                        amplitudeFilterNumericUpDown.Focus();
                        amplitudeFilterNumericUpDown.Select(0, amplitudeFilterNumericUpDown.Text.Length);
                    }
                    else
                    {
                        modifiedSensorSettings.SignalStrengthSettings.Filter.Amplitude = value;
                        // The filter is the floor for Max, reflector and shield and also feeds
                        // several hysteresis spans, so every hint is recomputed.
                        UpdateDistanceRange();
                        UpdateModifiedControlsColor();
                        ChangedCallBack.Invoke("REFERESH_DATA_VIEW_MODE", null);
                    }         
                }     
            }
            catch (System.Exception exception)
            {
                LogInfoManager.LogInfoHandler.LogInfoHandler.Instance.AddLogInfo(new LogInfoManager.LogInfoHandler.LogInfo(exception.Message, exception.StackTrace, GlobalReference.Enums.LogType.ERROR));
            }
        }
        /// <summary>
        /// Storing the output type needs no validation. Only the dependent hints, the highlighting,
        /// the data view and the layout are refreshed.
        /// </summary>
        private void OutputTypeComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                modifiedSensorSettings.SignalStrengthSettings.OutputType = (OutputType)(tabSensorSignalStrengthSettingsControl.OutputTypeComboBox.SelectedIndex);
                UpdateDistanceRange();
                UpdateModifiedControlsColor();
                ChangedCallBack.Invoke("REFERESH_DATA_VIEW_MODE", null);
                // A change of output type can alter which panels are visible, so the container is
                // resized and re-laid out.
                Helper.UpdateTheSizeOfPanel(tabSensorSignalStrengthSettingsControl.SignalStrengthPanel, signalStrengthControls);
                RefershExplorerBar();
            }
            catch (System.Exception exception)
            {
                LogInfoManager.LogInfoHandler.LogInfoHandler.Instance.AddLogInfo(new LogInfoManager.LogInfoHandler.LogInfo(exception.Message, exception.StackTrace, GlobalReference.Enums.LogType.ERROR));
            }
        }

        private void MaxAmplitudeNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown maxAmplitudeNumericUpDown = (NumericUpDown)sender;
            try
            {
                bool isValidData = true;
                if (!IsFormClosing)
                {
                    // The range comes from the stored Filter, Min and, in BITE mode, Lower values.
                    // A pending unsaved edit in a neighbouring field does not affect it.
                    Range maxAmplitudeRange = GetMaxAmplitudeRange();
                    double value = (double)maxAmplitudeNumericUpDown.Value;
                    if (!(value >= maxAmplitudeRange.LowerLimit && value <= maxAmplitudeRange.UpperLimit))
                    {
                        string message = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_SIGNAL_STRENGTH_MAX_AMPLITUDE"));
                        MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_VALUE_IS_OUT_OF_RANG")), message), CommonInterface.SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        isValidData = false;
                    }
                    if (!isValidData)
                    {
                        // The handler is detached through the control field, not through the
                        // sender. This is the same control, because only this control is bound to
                        // this handler.
                        tabSensorSignalStrengthSettingsControl.MaxAmplitudeNumericUpDown.ValueChanged -= MaxAmplitudeNumericUpDown_ValueChanged;
                        tabSensorSignalStrengthSettingsControl.MaxAmplitudeNumericUpDown.Value = (decimal)modifiedSensorSettings.SignalStrengthSettings.Max.Amplitude;
                        tabSensorSignalStrengthSettingsControl.MaxAmplitudeNumericUpDown.ValueChanged += MaxAmplitudeNumericUpDown_ValueChanged;
                        maxAmplitudeNumericUpDown.Focus();
                        maxAmplitudeNumericUpDown.Select(0, maxAmplitudeNumericUpDown.Text.Length);
                    }
                    else
                    {
                        // The stored Max becomes the new floor of Min's range, so the Min hint is
                        // refreshed by UpdateDistanceRange.
                        modifiedSensorSettings.SignalStrengthSettings.Max.Amplitude = (double)maxAmplitudeNumericUpDown.Value;
                        UpdateDistanceRange();
                        UpdateModifiedControlsColor();
                        ChangedCallBack.Invoke("REFERESH_DATA_VIEW_MODE", null);
                    }
                }      
            }
            catch (System.Exception exception)
            {
                LogInfoManager.LogInfoHandler.LogInfoHandler.Instance.AddLogInfo(new LogInfoManager.LogInfoHandler.LogInfo(exception.Message, exception.StackTrace, GlobalReference.Enums.LogType.ERROR));
            }
        }
        /// <summary>
        /// Max.Amplitude may range from the filter amplitude up to Min.Amplitude. In BITE mode the
        /// floor is Lower.Amplitude instead.
        /// </summary>
        Range GetMaxAmplitudeRange()
        {
            // For example, with filter 200 and Min 800, Max may be 200 to 800. In BITE mode with
            // Lower at 300, the range becomes 300 to 800.
            Range maxAmplitudeRange = new Range();
            maxAmplitudeRange.LowerLimit = modifiedSensorSettings.SignalStrengthSettings.Filter.Amplitude;
            maxAmplitudeRange.UpperLimit = modifiedSensorSettings.SignalStrengthSettings.Min.Amplitude;
            if (modifiedSensorSettings.SignalStrengthSettings.OutputMode == SignalStrengthOutMode.BITE)
            {
                maxAmplitudeRange.LowerLimit = modifiedSensorSettings.SignalStrengthSettings.Lower.Amplitude;
            }
            return maxAmplitudeRange;
        }
        /// <summary>
        /// Min.Amplitude must be at least Max.Amplitude and at most 32767. In this model "Min" is
        /// the larger threshold.
        /// </summary>
        Range GetMinAmplitudeRange()
        {
            Range minAmplitudeRange = new Range();
            // For example, with Max at 400, Min may be 400 to 32767, where 32767 is the largest
            // signed 16-bit value.
            minAmplitudeRange.LowerLimit = modifiedSensorSettings.SignalStrengthSettings.Max.Amplitude;
            minAmplitudeRange.UpperLimit = 32767; 
            return minAmplitudeRange;
        }
        /// <summary>
        /// Same pattern as the Max handler, but it checks against Max and 32767. After a change,
        /// the Max hint's ceiling is recomputed.
        /// </summary>
        private void MinAmplitudeNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown minAmplitudeNumericUpDown = (NumericUpDown)sender;
            try
            {
                bool isValidData = true;
                if (!IsFormClosing)
                {
                    Range minAmplitudeRange = GetMinAmplitudeRange();
                    double value = (double)minAmplitudeNumericUpDown.Value;
                    if (!(value >= minAmplitudeRange.LowerLimit && value <= minAmplitudeRange.UpperLimit))
                    {
                        string message = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_SIGNAL_STRENGTH_MIN_AMPLITUDE"));
                        MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_VALUE_IS_OUT_OF_RANG")), message), CommonInterface.SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        isValidData = false;
                    }
                    if (!isValidData)
                    {
                        tabSensorSignalStrengthSettingsControl.MinAmplitudeNumericUpDown.ValueChanged -= MinAmplitudeNumericUpDown_ValueChanged;
                        tabSensorSignalStrengthSettingsControl.MinAmplitudeNumericUpDown.Value = (decimal)modifiedSensorSettings.SignalStrengthSettings.Min.Amplitude;
                        tabSensorSignalStrengthSettingsControl.MinAmplitudeNumericUpDown.ValueChanged += MinAmplitudeNumericUpDown_ValueChanged;
                        minAmplitudeNumericUpDown.Focus();
                        minAmplitudeNumericUpDown.Select(0, minAmplitudeNumericUpDown.Text.Length);
                    }
                    else
                    {
                        // The typed value is stored as a double. GetSettingsBytes later truncates
                        // it to an unsigned 16-bit integer.
                        modifiedSensorSettings.SignalStrengthSettings.Min.Amplitude = (double)minAmplitudeNumericUpDown.Value;
                        UpdateDistanceRange();
                        UpdateModifiedControlsColor();
                        ChangedCallBack.Invoke("REFERESH_DATA_VIEW_MODE", null);
                    }
                }       
            }
            catch (System.Exception exception)
            {
                LogInfoManager.LogInfoHandler.LogInfoHandler.Instance.AddLogInfo(new LogInfoManager.LogInfoHandler.LogInfo(exception.Message, exception.StackTrace, GlobalReference.Enums.LogType.ERROR));
            }
        }
        /// <summary>
        /// Applying a mode change stores the mode, rebuilds visibility and the polarity wording,
        /// refreshes hints and colours, tells the host, and resizes the layout.
        /// </summary>
        private void OutputModeComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The combo index is cast straight to the enum, so the item order in
                // InitOutputStatusComboBox must match SignalStrengthOutMode.
                SignalStrengthOutMode outputMode = (SignalStrengthOutMode)tabSensorSignalStrengthSettingsControl.OutputModeComboBox.SelectedIndex;
                // Reselecting the same mode does nothing. This also filters out the repeated
                // SelectedValueChanged raised when the items are rebuilt.
                if (previousOutMode != outputMode)
                {
                    // The mode is stored before the visibility code runs, because
                    // OutputModeValueChanged and InitPolarityComboBox both read the stored mode.
                    modifiedSensorSettings.SignalStrengthSettings.OutputMode = outputMode;
                    OutputModeValueChanged();
                    // The polarity items depend on the output mode, so they are rebuilt after the
                    // mode is stored. The selected index is kept across the rebuild.
                    InitPolarityComboBox();
                    UpdateDistanceRange();
                    UpdateModifiedControlsColor();
                    // The host gets the whole settings object under this name, unlike the
                    // data-view refreshes elsewhere, which pass null.
                    ChangedCallBack.Invoke("SIGNAL_STRENGTH", modifiedSensorSettings);  
                    // Visibility has just changed for many panels, so the container height is
                    // recomputed from the panel list.
                    Helper.UpdateTheSizeOfPanel(tabSensorSignalStrengthSettingsControl.SignalStrengthPanel, signalStrengthControls);
                    RefershExplorerBar();
                    // The new mode is recorded only after every step succeeded. If a step throws,
                    // the next selection of the same mode is processed again.
                    previousOutMode = outputMode;
                }      
            }
            catch (System.Exception exception)
            {
                LogInfoManager.LogInfoHandler.LogInfoHandler.Instance.AddLogInfo(new LogInfoManager.LogInfoHandler.LogInfo(exception.Message, exception.StackTrace, GlobalReference.Enums.LogType.ERROR));
            }
        }

        /// <summary>
        /// Validates the reflector distance typed in the display unit. Range checks and storage
        /// both use centimetres.
        /// </summary>
        private void ReflectorDistanceNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown reflectorDistanceNumericUpDown = (NumericUpDown)sender;
            try
            {
                bool isValidData = true;
                if (!IsFormClosing)
                {
                    // The displayed value is converted to centimetres before the peak-search
                    // check, because the settings store distances in centimetres.
                    double reflectorDistance = Helper.GetValueByUnitType(modifiedSensorSettings.DisplayUnitTypeIndex, UnitTypeIndex.CENTIMETER, (double)reflectorDistanceNumericUpDown.Value);
                    if (!IsInPeakSearchDistanceRange(reflectorDistance))
                    {
                        string message = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_REFLECTOR_DISTANCE"));
                        MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_VALUE_IS_OUT_OF_RANG")), message), CommonInterface.SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        isValidData = false;
                    }
                    if (!isValidData)
                    {
                        reflectorDistanceNumericUpDown.ValueChanged -= ReflectorDistanceNumericUpDown_ValueChanged;
                        // The stored centimetre value is converted back to the display unit
                        // without the rounding that UpdateDistanceOfReflectorDistance applies.
                        reflectorDistanceNumericUpDown.Value = (decimal)Helper.GetValueByUnitType(UnitTypeIndex.CENTIMETER,modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings.ReflectorDistance);
                        reflectorDistanceNumericUpDown.ValueChanged += ReflectorDistanceNumericUpDown_ValueChanged;
                        reflectorDistanceNumericUpDown.Select(0, reflectorDistanceNumericUpDown.Text.Length);
                        reflectorDistanceNumericUpDown.Focus();
                    }
                    else
                    {
                        // The conversion is repeated from the control's value, and the result is
                        // stored in centimetres.
                        modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings.ReflectorDistance = Helper.GetValueByUnitType(modifiedSensorSettings.DisplayUnitTypeIndex, UnitTypeIndex.CENTIMETER, (double)reflectorDistanceNumericUpDown.Value);
                        UpdateModifiedControlsColor();
                        // The host receives the reference settings so that other views showing the
                        // reflector distance can follow.
                        ChangedCallBack.Invoke("ModifyRadarReflectorDistance", modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings);
                    }
                }          
            }
            catch (System.Exception exception)
            {
                LogInfoManager.LogInfoHandler.LogInfoHandler.Instance.AddLogInfo(new LogInfoManager.LogInfoHandler.LogInfo(exception.Message, exception.StackTrace, GlobalReference.Enums.LogType.ERROR));
            }
        }
        /// <summary>
        /// Only the lower bound, the filter amplitude, is checked here. No upper bound is checked
        /// in this handler.
        /// </summary>
        private void ReflectorAmplitudeNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown reflectorAmplitudeNumericUpDown = (NumericUpDown)sender;
            try
            {
                bool isValidData = true;
                if (!IsFormClosing)
                {
                    double filterAmplitude = modifiedSensorSettings.SignalStrengthSettings.Filter.Amplitude;
                    // Reflector amplitude may not fall below the filter amplitude. The message
                    // names both fields.
                    if ((double)reflectorAmplitudeNumericUpDown.Value < filterAmplitude)
                    {
                        string message1 = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_REFLECTOR_AMPLITUDE"));
                        string message2 = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_SIGNAL_STRENGTH_FILTER"));
                        MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_SET_POINT2_IS_SMALLER_SET_POINT1")), message1, message2), CommonInterface.SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        isValidData = false;
                    }
                    if (!isValidData)
                    {
                        reflectorAmplitudeNumericUpDown.ValueChanged -= ReflectorAmplitudeNumericUpDown_ValueChanged;
                        reflectorAmplitudeNumericUpDown.Value = (decimal)modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings.Reflector.Amplitude;
                        reflectorAmplitudeNumericUpDown.ValueChanged += ReflectorAmplitudeNumericUpDown_ValueChanged;
                        reflectorAmplitudeNumericUpDown.Focus();
                        reflectorAmplitudeNumericUpDown.Select(0, reflectorAmplitudeNumericUpDown.Text.Length);
                    }
                    else
                    {
                        modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings.Reflector.Amplitude = (double)reflectorAmplitudeNumericUpDown.Value;
                        // The reflector hysteresis span depends on this amplitude, so the hints
                        // are refreshed after it is stored.
                        UpdateDistanceRange();
                        UpdateModifiedControlsColor();
                    }
                }            
            }
            catch (System.Exception exception)
            {
                LogInfoManager.LogInfoHandler.LogInfoHandler.Instance.AddLogInfo(new LogInfoManager.LogInfoHandler.LogInfo(exception.Message, exception.StackTrace, GlobalReference.Enums.LogType.ERROR));
            }
        }

        /// <summary>
        /// Validates the reflector hysteresis against a span built from the reflector amplitude and
        /// filter amplitude as they are currently shown.
        /// </summary>
        private void ReflectorHysteresisNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown reflectorHysteresisNumericUpDown = (NumericUpDown)sender;
            try
            {
                bool isValidData = true;
                if (!IsFormClosing)
                {
                    double amplitude = (double)tabSensorSignalStrengthSettingsControl.ReflectorAmplitudeNumericUpDown.Value; 
                    double filterAmplitude = (double)tabSensorSignalStrengthSettingsControl.AmplitudeFilterNumericUpDown.Value;
                    // The hysteresis span is computed from the values currently shown in the
                    // controls, not from the stored settings.
                    double minHysteresis = Helper.GetEnableHysteresis(amplitude, filterAmplitude);
                    double maxHysteresis = Helper.GetEnableHysteresis(amplitude, 32767);
                    // The lower check is negated and the upper check is not. If the helper
                    // returned 5 and 20, the accepted display values would run from -5 to 20.
                    if (((double)reflectorHysteresisNumericUpDown.Value) < (-1 * minHysteresis))
                    {
                        string message = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_REFLECTOR_AMPLITUDE_HYSTERESIS"));
                        MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_VALUE_IS_OUT_OF_RANG")), message), CommonInterface.SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        isValidData = false;
                    }
                    else if ((double)reflectorHysteresisNumericUpDown.Value > maxHysteresis)
                    {
                        string message = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_REFLECTOR_AMPLITUDE_HYSTERESIS"));
                        MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_VALUE_IS_OUT_OF_RANG")), message), CommonInterface.SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        isValidData = false;
                    }
                    if (!isValidData)
                    {
                        reflectorHysteresisNumericUpDown.ValueChanged -= ReflectorHysteresisNumericUpDown_ValueChanged;
                        reflectorHysteresisNumericUpDown.Value = (decimal)(Helper.GetDisplayHysteresis(modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings.Reflector.Hysteresis));
                        reflectorHysteresisNumericUpDown.ValueChanged += ReflectorHysteresisNumericUpDown_ValueChanged;
                        reflectorHysteresisNumericUpDown.Focus();
                        reflectorHysteresisNumericUpDown.Select(0, reflectorHysteresisNumericUpDown.Text.Length);
                    }
                    else
                    {
                        // The value is stored in original form only after both bound checks
                        // passed.
                        modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings.Reflector.Hysteresis = Helper.GetOriginalHysteresis((double)reflectorHysteresisNumericUpDown.Value);
                        UpdateModifiedControlsColor();
                    }
                }          
            }
            catch (System.Exception exception)
            {
                LogInfoManager.LogInfoHandler.LogInfoHandler.Instance.AddLogInfo(new LogInfoManager.LogInfoHandler.LogInfo(exception.Message, exception.StackTrace, GlobalReference.Enums.LogType.ERROR));
            }
        }
        /// <summary>
        /// Mirrors the reflector amplitude handler for the shield, with the same filter-amplitude
        /// floor and the same restore-or-store path.
        /// </summary>
        private void ShieldAmplitudeNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown shieldAmplitudeNumericUpDown = (NumericUpDown)sender;
            try
            {
                bool isValidData = true;
                if (!IsFormClosing)
                {
                    double filterAmplitude = modifiedSensorSettings.SignalStrengthSettings.Filter.Amplitude;
                    if ((double)shieldAmplitudeNumericUpDown.Value < filterAmplitude)
                    {
                        string message1 = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_SHIELD_AMPLITUDE"));
                        string message2 = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_SIGNAL_STRENGTH_FILTER"));
                        MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_SET_POINT2_IS_SMALLER_SET_POINT1")), message1, message2), CommonInterface.SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        isValidData = false;
                    }
                    if (!isValidData)
                    {
                        shieldAmplitudeNumericUpDown.ValueChanged -= ShieldAmplitudeNumericUpDown_ValueChanged;
                        shieldAmplitudeNumericUpDown.Value = (decimal)(modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings.Shield.Amplitude);
                        shieldAmplitudeNumericUpDown.ValueChanged += ShieldAmplitudeNumericUpDown_ValueChanged;
                        shieldAmplitudeNumericUpDown.Focus();
                        shieldAmplitudeNumericUpDown.Select(0, shieldAmplitudeNumericUpDown.Text.Length);
                    }
                    else
                    {
                        modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings.Shield.Amplitude = (double)shieldAmplitudeNumericUpDown.Value;
                        UpdateDistanceRange();
                        UpdateModifiedControlsColor();
                    }
                }          
            }
            catch (System.Exception exception)
            {
                LogInfoManager.LogInfoHandler.LogInfoHandler.Instance.AddLogInfo(new LogInfoManager.LogInfoHandler.LogInfo(exception.Message, exception.StackTrace, GlobalReference.Enums.LogType.ERROR));
            }
        }

        /// <summary>
        /// Mirrors the reflector hysteresis handler, with the span computed from the shown shield
        /// amplitude and filter amplitude.
        /// </summary>
        private void ShieldHysteresisNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown shieldHysteresisNumericUpDown = (NumericUpDown)sender;
            try
            {
                bool isValidData = true;
                if (!IsFormClosing)
                {
                    double amplitude = (double)tabSensorSignalStrengthSettingsControl.ShieldAmplitudeNumericUpDown.Value;
                    double filterAmplitude = (double)tabSensorSignalStrengthSettingsControl.AmplitudeFilterNumericUpDown.Value;
                    double minHysteresis = Helper.GetEnableHysteresis(amplitude, filterAmplitude);
                    double maxHysteresis = Helper.GetEnableHysteresis(amplitude, 32767);
                    if (((double)shieldHysteresisNumericUpDown.Value) < (-1 * minHysteresis))
                    {
                        string message = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_SHIELD_AMPLITUDE_HYSTERESIS"));
                        MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_VALUE_IS_OUT_OF_RANG")), message), CommonInterface.SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        isValidData = false;
                    }
                    else if ((double)shieldHysteresisNumericUpDown.Value > maxHysteresis)
                    {
                        string message = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_SHIELD_AMPLITUDE_HYSTERESIS"));
                        MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_VALUE_IS_OUT_OF_RANG")), message), CommonInterface.SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        isValidData = false;
                    }
                    if (!isValidData)
                    {
                        shieldHysteresisNumericUpDown.ValueChanged -= ShieldHysteresisNumericUpDown_ValueChanged;
                        shieldHysteresisNumericUpDown.Value = (decimal)(Helper.GetDisplayHysteresis(modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings.Shield.Hysteresis));
                        shieldHysteresisNumericUpDown.ValueChanged += ShieldHysteresisNumericUpDown_ValueChanged;
                        shieldHysteresisNumericUpDown.Focus();
                        shieldHysteresisNumericUpDown.Select(0, shieldHysteresisNumericUpDown.Text.Length);
                    }
                    else
                    {
                        modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings.Shield.Hysteresis = Helper.GetOriginalHysteresis((double)shieldHysteresisNumericUpDown.Value);
                        UpdateModifiedControlsColor();
                    }
                }       
            }
            catch (System.Exception exception)
            {
                LogInfoManager.LogInfoHandler.LogInfoHandler.Instance.AddLogInfo(new LogInfoManager.LogInfoHandler.LogInfo(exception.Message, exception.StackTrace, GlobalReference.Enums.LogType.ERROR));
            }
        }
        /// <summary>
        /// The MIFRE polarity index is cast straight to Polarity and stored in the reference
        /// settings. It is not validated.
        /// </summary>
        private void MifrePolarityComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
              
                modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings.Polarity = (Polarity)tabSensorSignalStrengthSettingsControl.MifrePolarityComboBox.SelectedIndex;
                UpdateModifiedControlsColor();
            }
            catch (System.Exception exception)
            {
                LogInfoManager.LogInfoHandler.LogInfoHandler.Instance.AddLogInfo(new LogInfoManager.LogInfoHandler.LogInfo(exception.Message, exception.StackTrace, GlobalReference.Enums.LogType.ERROR));
            }
        }
        void OutputTypeSelectedValueChanged()
        {
            bool isLineOutput = modifiedSensorSettings.SignalStrengthSettings.IsLineOutput;
            tabSensorSignalStrengthSettingsControl.MaxDetectionDistancePanel.Visible = isLineOutput;

        }
        /// <summary>
        /// Entering MIFRE mode also switches the reference settings' output on.
        /// </summary>
        void OutputModeValueChanged()
        {
            // Visibility is rebuilt from the stored mode before the reference output is changed,
            // so the panels do not depend on that output value.
            OutputModeValueChanged(modifiedSensorSettings.SignalStrengthSettings.OutputMode);
            if (modifiedSensorSettings.SignalStrengthSettings.OutputMode == SignalStrengthOutMode.MIFRE)
            {
                // The reference output is only switched on here. Leaving MIFRE does not switch it
                // off again.
                modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings.OutputMode = Status.ON;

            }
        }
        /// <summary>
        /// Every branch keeps the filter panel visible with a step of 10, matching the
        /// multiple-of-10 rule on the filter amplitude.
        /// </summary>
        void OutputModeValueChanged(SignalStrengthOutMode signalStrengthOutMode)
        {
            // The sparse lock and its panel visibility are applied first. The switch below then
            // overrides the polarity panels for MIFRE, SINGLE and BITE.
            UpdateGUIForSparseMode();
            switch (signalStrengthOutMode)
            {
                // MIFRE shows the reflector, shield and MIFRE polarity fields and hides the
                // threshold, output type and judgment fields.
                case SignalStrengthOutMode.MIFRE:
                    {
                        tabSensorSignalStrengthSettingsControl.OutputModePanel.Visible = true;
                        tabSensorSignalStrengthSettingsControl.PolarityPanel.Visible = false;
                        tabSensorSignalStrengthSettingsControl.MifrePolarityPanel.Visible = true;
                        tabSensorSignalStrengthSettingsControl.OutputJudgmentMethodPanel.Visible = false;
                        tabSensorSignalStrengthSettingsControl.RadarReflectorDistancePanel.Visible = true;
                        tabSensorSignalStrengthSettingsControl.ReflectorAmplitudePanel.Visible = true;
                        tabSensorSignalStrengthSettingsControl.ReflectorHysteresisPanel.Visible = true;
                        tabSensorSignalStrengthSettingsControl.ShieldStrengthPanel.Visible = true;
                        tabSensorSignalStrengthSettingsControl.ShieldHysteresisPanel.Visible = true;
                        tabSensorSignalStrengthSettingsControl.OutputTypePanel.Visible = false;
                        tabSensorSignalStrengthSettingsControl.MinDetectionDistancePanel.Visible = false;
                        tabSensorSignalStrengthSettingsControl.MaxDetectionDistancePanel.Visible = false;
                        tabSensorSignalStrengthSettingsControl.MinMaxHysteresisPanel.Visible = false;
                        tabSensorSignalStrengthSettingsControl.AmplitudeLowerPanel.Visible = false;
                        tabSensorSignalStrengthSettingsControl.AmplitudeLowerHysteresisPanel.Visible = false;
                        tabSensorSignalStrengthSettingsControl.AmplitudeFilterPanel.Visible = true;
                        tabSensorSignalStrengthSettingsControl.AmplitudeFilterNumericUpDown.Increment = 10;
                        break;
                    }
                // SINGLE and BITE share one layout. Only the lower-amplitude pair differs between
                // them.
                case SignalStrengthOutMode.SINGLE:
                case SignalStrengthOutMode.BITE:
                    {
                        tabSensorSignalStrengthSettingsControl.OutputModePanel.Visible = true;
                        tabSensorSignalStrengthSettingsControl.PolarityPanel.Visible = true;
                        tabSensorSignalStrengthSettingsControl.MifrePolarityPanel.Visible = false;
                        tabSensorSignalStrengthSettingsControl.OutputJudgmentMethodPanel.Visible = true;
                        tabSensorSignalStrengthSettingsControl.RadarReflectorDistancePanel.Visible = false;
                        tabSensorSignalStrengthSettingsControl.ReflectorAmplitudePanel.Visible = false;
                        tabSensorSignalStrengthSettingsControl.ReflectorHysteresisPanel.Visible = false;
                        tabSensorSignalStrengthSettingsControl.ShieldStrengthPanel.Visible = false;
                        tabSensorSignalStrengthSettingsControl.ShieldHysteresisPanel.Visible = false;
                        tabSensorSignalStrengthSettingsControl.OutputTypePanel.Visible = true;
                        tabSensorSignalStrengthSettingsControl.MinDetectionDistancePanel.Visible = true;
                        tabSensorSignalStrengthSettingsControl.MaxDetectionDistancePanel.Visible = true;
                        tabSensorSignalStrengthSettingsControl.MinMaxHysteresisPanel.Visible = true;
                        // The lower-amplitude fields are only used in BITE mode, so they are shown
                        // only then.
                        bool result = signalStrengthOutMode == SignalStrengthOutMode.BITE;
                        tabSensorSignalStrengthSettingsControl.AmplitudeLowerPanel.Visible = result;
                        tabSensorSignalStrengthSettingsControl.AmplitudeLowerHysteresisPanel.Visible = result;
                        tabSensorSignalStrengthSettingsControl.AmplitudeFilterPanel.Visible = true;
                        tabSensorSignalStrengthSettingsControl.AmplitudeFilterNumericUpDown.Increment = 10;
                        break;
                    }
                // Every mode not named above hides all mode-specific fields. It leaves the
                // output-mode and polarity panels as UpdateGUIForSparseMode set them.
                default:
                    {
                        tabSensorSignalStrengthSettingsControl.OutputJudgmentMethodPanel.Visible = false;
                        tabSensorSignalStrengthSettingsControl.RadarReflectorDistancePanel.Visible = false;
                        tabSensorSignalStrengthSettingsControl.ReflectorAmplitudePanel.Visible = false;
                        tabSensorSignalStrengthSettingsControl.ReflectorHysteresisPanel.Visible = false;
                        tabSensorSignalStrengthSettingsControl.ShieldStrengthPanel.Visible = false;
                        tabSensorSignalStrengthSettingsControl.ShieldHysteresisPanel.Visible = false;
                        tabSensorSignalStrengthSettingsControl.OutputTypePanel.Visible = false;
                        tabSensorSignalStrengthSettingsControl.MinDetectionDistancePanel.Visible = false;
                        tabSensorSignalStrengthSettingsControl.MaxDetectionDistancePanel.Visible = false;
                        tabSensorSignalStrengthSettingsControl.MinMaxHysteresisPanel.Visible = false;
                        tabSensorSignalStrengthSettingsControl.AmplitudeLowerPanel.Visible = false;
                        tabSensorSignalStrengthSettingsControl.AmplitudeLowerHysteresisPanel.Visible = false;
                        tabSensorSignalStrengthSettingsControl.AmplitudeFilterPanel.Visible = true;
                        tabSensorSignalStrengthSettingsControl.AmplitudeFilterNumericUpDown.Increment = 10;
                        break;
                    }
            }
        }
        /// <summary>
        /// With no argument, the sparse hysteresis panel is hidden.
        /// </summary>
        void ShowHideSparseFilter(bool isVisible = false)
        {
            tabSensorSignalStrengthSettingsControl.SparseFilterHysteresisPanel.Visible = isVisible;
        }

        public override object GetControl()
        {
            // The same control instance is returned on every call, so the host always shows the
            // control this handler updates.
            return this.tabSensorSignalStrengthSettingsControl;
        }
        /// <summary>
        /// The base class handles the item first. Each name is then dispatched here and to the
        /// signal-strength and MIFRE helpers, and the highlighting is refreshed last, so every path
        /// ends with up-to-date change colours.
        /// </summary>
        public override void SetItemsValue(object itemName, object itemValue)
        {
            // The base class handles the item before this class does anything with it.
            base.SetItemsValue(itemName, itemValue);
            // A name that is not a string skips the switch. It still passes through both helpers
            // and the recolouring below.
            string name = itemName as string;
            if (name != null)
            {
                switch (name)
                {
                    case "PRESET_MODE":
                        {
                            UpdateGUIForSparseMode();
                            // The value is unboxed as bool, so any other payload throws
                            // InvalidCastException. There is no try block here, so the exception
                            // reaches the caller.
                            AdjustTheValuesToTheCorrectRange((bool)itemValue);
                            UpdateDistanceRange();
                            break;
                        }
                    case "ModifyAmplitudeLower":
                        {
                            // This unboxing requires a boxed double. A boxed int throws here, even
                            // though the Convert call below would accept it.
                            modifiedSensorSettings.SignalStrengthSettings.Lower.Amplitude = (double)itemValue;
                            // The value comes from another view and is already stored. The handler
                            // is detached so it is not re-validated or echoed back.
                            tabSensorSignalStrengthSettingsControl.AmplitudeLowerNumericUpDown.ValueChanged -= AmplitudeLowerNumericUpDown_ValueChanged;
                            tabSensorSignalStrengthSettingsControl.AmplitudeLowerNumericUpDown.Value = Convert.ToDecimal(itemValue);
                            tabSensorSignalStrengthSettingsControl.AmplitudeLowerNumericUpDown.ValueChanged += AmplitudeLowerNumericUpDown_ValueChanged;            
                            UpdateDistanceRange();
                            break;
                        }
                    case "ModifyDetermineRadioWave":
                        {
                            // The same unboxing rule applies. The value is stored first, and the
                            // control is then updated with its handler detached, so the pushed
                            // value is not validated or rounded.
                            modifiedSensorSettings.SignalStrengthSettings.Filter.Amplitude = (double)itemValue;
                            tabSensorSignalStrengthSettingsControl.AmplitudeFilterNumericUpDown.ValueChanged -= AmplitudeFilterNumericUpDown_ValueChanged;
                            tabSensorSignalStrengthSettingsControl.AmplitudeFilterNumericUpDown.Value = Convert.ToDecimal(itemValue);
                            tabSensorSignalStrengthSettingsControl.AmplitudeFilterNumericUpDown.ValueChanged += AmplitudeFilterNumericUpDown_ValueChanged;
                            UpdateDistanceRange();
                            break;
                        }
                    case "PEAK_SEARCH_START_END":
                        {
                            // A changed peak-search window changes only the reflector distance
                            // hint, so recomputing the hints is enough.
                            UpdateDistanceRange();
                            break;
                        }
                    // Events are unbound while the reflector distance is rescaled to the new unit,
                    // so the rescaled value is not treated as a user edit. This is skipped before
                    // the first initialisation, when nothing is bound yet.
                    case "UNIT_TYPE":
                        {
                            if (isInitialized)
                            {
                                UnBindingEvents();
                            }
                            // The label, maximum, value and decimal places of the distance control
                            // are all redone for the new unit.
                            UpdateDistanceOfReflectorDistance(modifiedSensorSettings);
                            UpdateDistanceRange();
                            if (isInitialized)
                            {
                                BindingEvents();
                            }         
                            break;
                        }
                }
            }
            // Min and Max pushed from another view are shown here. The values are read from the
            // settings, so the sender must store them before sending this name.
            SetSignalStrengthItemsValue(itemName, itemValue);
            // Both helpers ignore names they do not handle, so every item name passes through each
            // of them.
            SetMifreItemsValue(itemName, itemValue);  
            // Colours are refreshed after every item, whether or not it was handled.
            UpdateModifiedControlsColor();
        }
        /// <summary>
        /// Only applies the recommended values when asked to. RefreshData(null) then rebuilds the
        /// GUI from the adjusted settings without copying in any new data.
        /// </summary>
        public override void AdjustTheValuesToTheCorrectRange(bool isChangeToRecommand)
        {
            if (isChangeToRecommand)
            {
                UpdateReflectorDistance();
                UpdateFilterValue();
                RefreshData(null);
            }
        }
        /// <summary>
        /// Called when the GUI is built and on a unit change. It converts the centimetre values to
        /// the current display unit for the label, the Maximum and the Value.
        /// </summary>
        void UpdateDistanceOfReflectorDistance(SensorSettings sensorSettings)
        {
            tabSensorSignalStrengthSettingsControl.ReflectorDistanceUnitTypeLabel.Text = Helper.GetUnitString(sensorSettings.DisplayUnitTypeIndex);
            // 12700 cm is the distance maximum, converted to the display unit and rounded for it.
            tabSensorSignalStrengthSettingsControl.ReflectorDistanceNumericUpDown.Maximum = (decimal)Helper.Round(Helper.GetValueByUnitType(UnitTypeIndex.CENTIMETER, sensorSettings.DisplayUnitTypeIndex, CommonSettings.INTERVAL_MAX), sensorSettings.DisplayUnitTypeIndex);
            // Maximum was assigned just before this line. Without that order, a value above the
            // old maximum would make the setter throw.
            tabSensorSignalStrengthSettingsControl.ReflectorDistanceNumericUpDown.Value = (decimal)Helper.Round(Helper.GetValueByUnitType(UnitTypeIndex.CENTIMETER, sensorSettings.DisplayUnitTypeIndex, sensorSettings.SignalStrengthSettings.ReferenceSettings.ReflectorDistance), sensorSettings.DisplayUnitTypeIndex);
            // Decimal places are set last, and they control how the converted value is displayed
            // for this unit.
            Helper.SetDecimalPlacesForNumericUpDown(tabSensorSignalStrengthSettingsControl.ReflectorDistanceNumericUpDown, sensorSettings.DisplayUnitTypeIndex);
        }
        /// <summary>
        /// Each call only rewrites a hint label from current settings or control values, and none
        /// reads another's output, so their order does not matter. Calling this after any change is
        /// enough to keep every hint current.
        /// </summary>
        void UpdateDistanceRange()
        {
            UpdateMinMaxRange();
            UpdateMinMaxHysteresisRange();
            UpdateAmplitudeLowerRange();
            UpdateAmplitudeLowerHisteresisRange();
            UpdateAmplitudeFilterRange();
            UpdateReflectorDistanceRange();
            UpdateReflectorAmplitudeRange();
            UpdateReflectorAmplitudeHysteresisRange();
            UpdateShieldAmplitudeRange();
            UpdateShieldAmplitudeHysteresisRange();
            UpdateSparseFilterHysteresisRange();
        }
        /// <summary>
        /// In MIFRE mode a reflector distance outside the peak-search window is moved to the
        /// window's end.
        /// </summary>
        void UpdateReflectorDistance()
        {
            // Only MIFRE uses the reflector distance, so other modes keep an out-of-window
            // distance unchanged.
            if (modifiedSensorSettings.SignalStrengthSettings.OutputMode == SignalStrengthOutMode.MIFRE
                 && !IsInPeakSearchDistanceRange(modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings.ReflectorDistance))
            {
                modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings.ReflectorDistance = modifiedSensorSettings.ServiceSettings.PeakSearchEnd;
            }
        }
        /// <summary>
        /// This is the stored-value counterpart of the reflector hysteresis handler's span. The
        /// handler uses the shown control values instead.
        /// </summary>
        Range GetReflectorHysteresisRange()
        {
            Range reflectorHysteresisRange = new Range();
            double filterAmplitude = modifiedSensorSettings.SignalStrengthSettings.Filter.Amplitude;
            double reflectorAmplitude = modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings.Reflector.Amplitude;
            reflectorHysteresisRange.LowerLimit = Helper.GetEnableHysteresis(reflectorAmplitude, filterAmplitude);
            reflectorHysteresisRange.UpperLimit = Helper.GetEnableHysteresis(reflectorAmplitude, 32767);
            return reflectorHysteresisRange;
        }
        /// <summary>
        /// This is the stored-value counterpart of the shield hysteresis span, and it is used when
        /// resetting values.
        /// </summary>
        Range GetShieldHysteresisRange()
        {
            Range shieldHysteresisRange = new Range();
            double filterAmplitude = modifiedSensorSettings.SignalStrengthSettings.Filter.Amplitude;
            double shieldAmplitude = modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings.Shield.Amplitude;
            shieldHysteresisRange.LowerLimit = Helper.GetEnableHysteresis(shieldAmplitude, filterAmplitude);
            shieldHysteresisRange.UpperLimit = Helper.GetEnableHysteresis(shieldAmplitude, 32767);
            return shieldHysteresisRange;
        }
        /// <summary>
        /// Sets the filter (and sparse) amplitude to the recommended minimum. It then raises any
        /// threshold that now lies below the filter up to the filter value, and resets any
        /// hysteresis pushed out of its span. It only adjusts the thresholds of the active output
        /// mode; OFF touches only the two filter fields.
        /// </summary>
        void UpdateFilterValue()
        {
            // The recommended minimum, not the plain minimum, becomes the new filter.
            double filterValue = GetFilterMin(true);
            modifiedSensorSettings.SignalStrengthSettings.Filter.Amplitude = filterValue;
            // The sparse amplitude is set to the same value as the filter.
            modifiedSensorSettings.SignalStrengthSettings.Sparse.Amplitude = filterValue;
            if (modifiedSensorSettings.SignalStrengthSettings.OutputMode == SignalStrengthOutMode.MIFRE)
            {
                if (filterValue > modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings.Reflector.Amplitude)
                {
                    modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings.Reflector.Amplitude = filterValue;
                }
                if (filterValue > modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings.Shield.Amplitude)
                {
                    modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings.Shield.Amplitude = filterValue;
                }
                // Comparisons are made in display form, while any reset is written in stored form.
                double reflectorHysteresis = modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings.Reflector.DisplayHysteresis;
                double shieldHysteresis = modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings.Shield.DisplayHysteresis;
                Range reflectorHysteresisRange = GetReflectorHysteresisRange();
                if (!(reflectorHysteresis >= (-1 *reflectorHysteresisRange.LowerLimit) && reflectorHysteresis <= reflectorHysteresisRange.UpperLimit))
                {
                    modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings.Reflector.Hysteresis = 100;
                }
                Range shieldHysteresisRange = GetShieldHysteresisRange();
                if (!(shieldHysteresis >= (-1 * shieldHysteresisRange.LowerLimit) && shieldHysteresis <= shieldHysteresisRange.UpperLimit))
                {
                    modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings.Shield.Hysteresis = 100;
                }
            }
            else if (modifiedSensorSettings.SignalStrengthSettings.OutputMode != SignalStrengthOutMode.OFF)
            {
                // In BITE mode the lower amplitude must stay at or above the filter, so it is
                // raised first, before the Min/Max checks.
                if (modifiedSensorSettings.SignalStrengthSettings.OutputMode == SignalStrengthOutMode.BITE && filterValue > modifiedSensorSettings.SignalStrengthSettings.Lower.Amplitude)
                {
                    modifiedSensorSettings.SignalStrengthSettings.Lower.Amplitude = filterValue;
                }
                // Both Min and Max are raised to the filter value when they are below it, so the
                // ordering rule filter <= Max <= Min can still hold.
                if (filterValue > modifiedSensorSettings.SignalStrengthSettings.Min.Amplitude)
                {
                    modifiedSensorSettings.SignalStrengthSettings.Min.Amplitude = filterValue;
                }
                if (filterValue > modifiedSensorSettings.SignalStrengthSettings.Max.Amplitude)
                {
                    modifiedSensorSettings.SignalStrengthSettings.Max.Amplitude = filterValue;
                }
                // The min/max span is read after Min and Max may have been raised, so it reflects
                // the new amplitudes.
                double minMIMaxHysteresis = modifiedSensorSettings.SignalStrengthSettings.Min.DisplayHysteresis;
                Range minMaxHysteresisRange = GetMinMaxAmplitudeHysteresis();
                if (!(minMIMaxHysteresis >= (-1 * minMaxHysteresisRange.LowerLimit) && minMIMaxHysteresis <= minMaxHysteresisRange.UpperLimit))
                {
                    // Out-of-range hysteresis is reset to the stored value 100. The same value is
                    // used for the reflector, shield and lower hysteresis below.
                    modifiedSensorSettings.SignalStrengthSettings.Min.Hysteresis = 100;
                    modifiedSensorSettings.SignalStrengthSettings.Max.Hysteresis = 100;
                }
 
                // The lower-amplitude span is computed for every non-OFF mode, but it is used only
                // in BITE mode.
                double amplitudeLowerItemValue = modifiedSensorSettings.SignalStrengthSettings.Lower.Amplitude;
                double amplitudeLowerHysteresis = modifiedSensorSettings.SignalStrengthSettings.Lower.DisplayHysteresis;
                Range amplitudeLowerItemRange = GetUpperAndLowerOfAmplitudeLower();
                Range amplitudeLowerHysteresisRange = GetUpperAndLowerOfHysteresis(amplitudeLowerItemValue, amplitudeLowerItemRange);
                if (modifiedSensorSettings.SignalStrengthSettings.OutputMode == SignalStrengthOutMode.BITE)
                {
                    if (!(amplitudeLowerHysteresis >= (-1 * amplitudeLowerHysteresisRange.LowerLimit) && amplitudeLowerHysteresis <= amplitudeLowerHysteresisRange.UpperLimit))
                    {
                        modifiedSensorSettings.SignalStrengthSettings.Lower.Hysteresis = 100;
                    }
                }
            }
        }
        public override void MergeData()
        {
            // Copies the edited values into the original copy, after which no item shows as
            // modified.
            originalSensorSettings.UpdateSignalStrengthSettings(modifiedSensorSettings, false);
            UpdateModifiedControlsColor();
        }
        /// <summary>
        /// This reacts only to SIGNAL_STRENGTH_MIN_MAX_VALUE and ignores itemValue. Both handlers
        /// are detached so neither validates the other's still-old bound.
        /// </summary>
        public void SetSignalStrengthItemsValue(object itemName, object itemValue)
        {
            string name = itemName as string;
            if (name != null && name == "SIGNAL_STRENGTH_MIN_MAX_VALUE")
            {
                tabSensorSignalStrengthSettingsControl.MinAmplitudeNumericUpDown.ValueChanged -= MinAmplitudeNumericUpDown_ValueChanged;
                tabSensorSignalStrengthSettingsControl.MaxAmplitudeNumericUpDown.ValueChanged -= MaxAmplitudeNumericUpDown_ValueChanged;
                tabSensorSignalStrengthSettingsControl.MinAmplitudeNumericUpDown.Value = (decimal)modifiedSensorSettings.SignalStrengthSettings.Min.Amplitude;
                tabSensorSignalStrengthSettingsControl.MaxAmplitudeNumericUpDown.Value = (decimal)modifiedSensorSettings.SignalStrengthSettings.Max.Amplitude;
                tabSensorSignalStrengthSettingsControl.MinAmplitudeNumericUpDown.ValueChanged += MinAmplitudeNumericUpDown_ValueChanged;
                tabSensorSignalStrengthSettingsControl.MaxAmplitudeNumericUpDown.ValueChanged += MaxAmplitudeNumericUpDown_ValueChanged;
                UpdateDistanceRange();
            }
        }
        /// <summary>
        /// Reflector distance, reflector amplitude and proximity amplitude come in from other
        /// views. Setting each control's Value goes through its handler, which validates and stores
        /// the value.
        /// </summary>
        public void SetMifreItemsValue(object itemName, object itemValue)
        {
            string name = itemName as string;
            if (name != null)
            {
                switch (name)
                {
                    case "ModifyRadarReflectorDistance":
                        {
                            // Setting Value here fires the reflector distance handler, which
                            // validates the value and stores it back in centimetres.
                            tabSensorSignalStrengthSettingsControl.ReflectorDistanceNumericUpDown.Value = (decimal)(Helper.Round(Helper.GetValueByUnitType(UnitTypeIndex.CENTIMETER, modifiedSensorSettings.DisplayUnitTypeIndex, Convert.ToDouble(itemValue)), modifiedSensorSettings.DisplayUnitTypeIndex));
                            UpdateDistanceRange();      
                            break;
                        }
                    case "ModifyRadarReflectorAmplitude":
                        {
                            // Convert.ToDecimal accepts any boxed numeric type, unlike the
                            // unboxing casts used in SetItemsValue.
                            decimal value = Convert.ToDecimal(itemValue);
                            // Values above the control's Maximum are clamped, because assigning a
                            // larger Value to a NumericUpDown throws.
                            if (value > tabSensorSignalStrengthSettingsControl.ReflectorAmplitudeNumericUpDown.Maximum)
                            {
                                tabSensorSignalStrengthSettingsControl.ReflectorAmplitudeNumericUpDown.Value = tabSensorSignalStrengthSettingsControl.ReflectorAmplitudeNumericUpDown.Maximum;
                            }
                            else
                            {
                                // Only the upper side is clamped. A value below the control's
                                // Minimum makes the setter throw ArgumentOutOfRangeException to
                                // the caller.
                                tabSensorSignalStrengthSettingsControl.ReflectorAmplitudeNumericUpDown.Value = value;
                            }
                            UpdateDistanceRange();
                            break;
                        }
                    case "ModifyProximityDetectionAmplitude":
                        {
                            decimal value = Convert.ToDecimal(itemValue);
                            // Proximity amplitude is shown in the shield amplitude control, with
                            // the same upper clamp as the reflector.
                            if (value > tabSensorSignalStrengthSettingsControl.ShieldAmplitudeNumericUpDown.Maximum)
                            {
                                tabSensorSignalStrengthSettingsControl.ShieldAmplitudeNumericUpDown.Value = tabSensorSignalStrengthSettingsControl.ShieldAmplitudeNumericUpDown.Maximum;
                            }
                            else
                            {
                                tabSensorSignalStrengthSettingsControl.ShieldAmplitudeNumericUpDown.Value = value;
                            }
                            UpdateDistanceRange();
                            break;
                        }
                }
            }
        }
        
        /// <summary>
        /// Packs the settings into the byte block for the device. The field order and each field's
        /// width make up the layout, so reordering, removing or resizing any line shifts every
        /// later field. Each value is written by BitConverter in the machine's byte order, which is
        /// little-endian on Windows.
        /// </summary>
        public override byte[] GetSettingsBytes()
        {
            // Fields are appended in order. The 15 fields before the counted pair take 2 bytes
            // each, which is 30 bytes.
            List<byte> byteBuffer = new List<byte>();
            SensorSettings sensorSettings = modifiedSensorSettings;
            // Enum values are written as signed 16-bit integers, 2 bytes each.
            byteBuffer.AddRange(BitConverter.GetBytes((Int16)sensorSettings.SignalStrengthSettings.OutputMode));
            byteBuffer.AddRange(BitConverter.GetBytes((Int16)sensorSettings.SignalStrengthSettings.OutputType));
            byteBuffer.AddRange(BitConverter.GetBytes((Int16)sensorSettings.SignalStrengthSettings.Polarity));

            // Amplitudes are cast to unsigned 16-bit and the fractional part is truncated. The
            // editors elsewhere keep them between 0 and 32767, so they fit.
            byteBuffer.AddRange(BitConverter.GetBytes((UInt16)(sensorSettings.SignalStrengthSettings.Min.Amplitude)));
            byteBuffer.AddRange(BitConverter.GetBytes((UInt16)(sensorSettings.SignalStrengthSettings.Max.Amplitude)));
            // Only Max.Hysteresis is sent. The min/max hysteresis editor always writes the same
            // value into Min and Max.
            byteBuffer.AddRange(BitConverter.GetBytes((Int16)(sensorSettings.SignalStrengthSettings.Max.Hysteresis)));

            // The reflector distance is stored in centimetres, whatever unit is on display, and is
            // truncated to a 16-bit signed integer.
            byteBuffer.AddRange(BitConverter.GetBytes((Int16)(sensorSettings.SignalStrengthSettings.ReferenceSettings.ReflectorDistance)));

            byteBuffer.AddRange(BitConverter.GetBytes((UInt16)(sensorSettings.SignalStrengthSettings.ReferenceSettings.Reflector.Amplitude)));
            // Hysteresis values are written in stored form, not in display form.
            byteBuffer.AddRange(BitConverter.GetBytes((Int16)(sensorSettings.SignalStrengthSettings.ReferenceSettings.Reflector.Hysteresis)));

            byteBuffer.AddRange(BitConverter.GetBytes((UInt16)(sensorSettings.SignalStrengthSettings.ReferenceSettings.Shield.Amplitude)));
            byteBuffer.AddRange(BitConverter.GetBytes((Int16)(sensorSettings.SignalStrengthSettings.ReferenceSettings.Shield.Hysteresis)));

            // The MIFRE polarity follows the shield fields, in the order the GUI lists them.
            byteBuffer.AddRange(BitConverter.GetBytes((Int16)sensorSettings.SignalStrengthSettings.ReferenceSettings.Polarity));

            byteBuffer.AddRange(BitConverter.GetBytes((UInt16)(sensorSettings.SignalStrengthSettings.Lower.Amplitude)));
            byteBuffer.AddRange(BitConverter.GetBytes((Int16)(sensorSettings.SignalStrengthSettings.Lower.Hysteresis)));
            // The filter is the last uncounted field. The sparse amplitude set in
            // UpdateFilterValue is not written.
            byteBuffer.AddRange(BitConverter.GetBytes((UInt16)(sensorSettings.SignalStrengthSettings.Filter.Amplitude)));


            // Only the two trailing fields are counted against the per-tab block size. The reserve
            // padding fills the rest, so any field added after this point must also be added to
            // reserveBytes, or the block will grow past its fixed size.
            int reserveBytes = 0;
            // The judgment method is written as unsigned 16-bit, which has the same 2-byte width
            // as the signed fields.
            byteBuffer.AddRange(BitConverter.GetBytes((UInt16)sensorSettings.SignalStrengthSettings.OutputJudgmentMethod));
            reserveBytes += sizeof(UInt16);

            byteBuffer.AddRange(BitConverter.GetBytes((Int16)sensorSettings.SignalStrengthSettings.Sparse.Hysteresis));
            reserveBytes += sizeof(Int16);

            // For example, if the per-tab block size were 64, the two counted fields take 4 bytes,
            // so 60 bytes of reserve data are appended here.
            byteBuffer.AddRange(Helper.GetReserveData(CommonSettings.DEFAULT_SETTINGS_TOTAL_DATA_SIZE_PER_TAB - reserveBytes));
            // The length is 30 plus DEFAULT_SETTINGS_TOTAL_DATA_SIZE_PER_TAB, provided
            // GetReserveData returns as many bytes as it is asked for.
            return byteBuffer.ToArray();
        }
        public override void CallBack(CallBackDelegate.SettingsChangedCallBack settingsChangedCallBack)
        {
            // This must run before RefreshData, because UpdateModifiedControlsColor always invokes
            // ChangedCallBack, and a null delegate throws NullReferenceException there.
            this.ChangedCallBack = settingsChangedCallBack;
        }  
        /// <summary>
        /// With a non-null argument, both the original and the modified copies are overwritten,
        /// which clears the modified highlighting. Events are unbound while the controls are
        /// filled, so initialisation does not trigger the validation handlers.
        /// </summary>
        public override void RefreshData(object dataOjbect)
        {
            if (dataOjbect != null)
            {
                SensorSettings sensorSettings = (SensorSettings)dataOjbect;
                // Both copies get the same data, so any earlier edits are discarded and nothing
                // shows as modified.
                originalSensorSettings.UpdateSignalStrengthSettings(sensorSettings, true);
                modifiedSensorSettings.UpdateSignalStrengthSettings(sensorSettings, true);
            }
            // isInitialized stays false during the rebuild. The UNIT_TYPE branch of SetItemsValue
            // uses it to decide whether events need unbinding.
            this.isInitialized = false;
            // Events are detached before the controls are filled, so setting their values does not
            // run the validation handlers.
            UnBindingEvents();
            InitGUISettings(modifiedSensorSettings);
            UpdateModifiedControlsColor();
            // Events are reattached only after colours are set, so later user edits are handled
            // normally.
            BindingEvents();
            this.isInitialized = true;
        }   
        void UpdateModifiedControlsColor()
        {         
            // Enums are cast to double so that one comparison helper covers both enum and
            // amplitude fields.
            Helper.CompareItemValue(tabSensorSignalStrengthSettingsControl.OutputModeLabel, (double)originalSensorSettings.SignalStrengthSettings.OutputMode, (double)modifiedSensorSettings.SignalStrengthSettings.OutputMode);
            Helper.CompareItemValue(tabSensorSignalStrengthSettingsControl.ReflectorDistanceLabel, originalSensorSettings.SignalStrengthSettings.ReferenceSettings.ReflectorDistance, modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings.ReflectorDistance);
            Helper.CompareItemValue(tabSensorSignalStrengthSettingsControl.ReflectorAmplitudeLabel, originalSensorSettings.SignalStrengthSettings.ReferenceSettings.Reflector.Amplitude, modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings.Reflector.Amplitude);
            Helper.CompareItemValue(tabSensorSignalStrengthSettingsControl.ReflectorHysteresisLabel, originalSensorSettings.SignalStrengthSettings.ReferenceSettings.Reflector.Hysteresis, modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings.Reflector.Hysteresis);
            Helper.CompareItemValue(tabSensorSignalStrengthSettingsControl.ShieldAmplitudeLabel, originalSensorSettings.SignalStrengthSettings.ReferenceSettings.Shield.Amplitude, modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings.Shield.Amplitude);
            Helper.CompareItemValue(tabSensorSignalStrengthSettingsControl.ShieldHysteresisLabel, originalSensorSettings.SignalStrengthSettings.ReferenceSettings.Shield.Hysteresis, modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings.Shield.Hysteresis);
            Helper.CompareItemValue(tabSensorSignalStrengthSettingsControl.MifrePolarityLabel, (double)originalSensorSettings.SignalStrengthSettings.ReferenceSettings.Polarity, (double)modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings.Polarity);
            Helper.CompareItemValue(tabSensorSignalStrengthSettingsControl.OutputJudgmentMethodLabel, (double)originalSensorSettings.SignalStrengthSettings.OutputJudgmentMethod, (double)modifiedSensorSettings.SignalStrengthSettings.OutputJudgmentMethod);
            
            Helper.CompareItemValue(tabSensorSignalStrengthSettingsControl.OutputTypeLabel, (double)originalSensorSettings.SignalStrengthSettings.OutputType, (double)modifiedSensorSettings.SignalStrengthSettings.OutputType);
            Helper.CompareItemValue(tabSensorSignalStrengthSettingsControl.PolarityLabel, (double)originalSensorSettings.SignalStrengthSettings.Polarity, (double)modifiedSensorSettings.SignalStrengthSettings.Polarity);
            Helper.CompareItemValue(tabSensorSignalStrengthSettingsControl.MinAmplitudeLabel, originalSensorSettings.SignalStrengthSettings.Min.Amplitude, modifiedSensorSettings.SignalStrengthSettings.Min.Amplitude);
            Helper.CompareItemValue(tabSensorSignalStrengthSettingsControl.MaxAmplitudeLabel, originalSensorSettings.SignalStrengthSettings.Max.Amplitude, modifiedSensorSettings.SignalStrengthSettings.Max.Amplitude);
            // Max.Hysteresis stands for the shared min/max hysteresis, matching what is shown and
            // sent.
            Helper.CompareItemValue(tabSensorSignalStrengthSettingsControl.MinMaxHysteresisLabel, originalSensorSettings.SignalStrengthSettings.Max.Hysteresis, modifiedSensorSettings.SignalStrengthSettings.Max.Hysteresis);
            Helper.CompareItemValue(tabSensorSignalStrengthSettingsControl.AmplitudeLowerLabel, originalSensorSettings.SignalStrengthSettings.Lower.Amplitude, modifiedSensorSettings.SignalStrengthSettings.Lower.Amplitude);
            // The lower hysteresis is only compared in modes other than OFF and MIFRE. The filter
            // amplitude is compared in every mode.
            if (modifiedSensorSettings.SignalStrengthSettings.OutputMode == SignalStrengthOutMode.OFF)
            {
                Helper.CompareItemValue(tabSensorSignalStrengthSettingsControl.FilterAmplitudeLabel, originalSensorSettings.SignalStrengthSettings.Filter.Amplitude, modifiedSensorSettings.SignalStrengthSettings.Filter.Amplitude);
            }
            else if(modifiedSensorSettings.SignalStrengthSettings.OutputMode == SignalStrengthOutMode.MIFRE)
            {
                Helper.CompareItemValue(tabSensorSignalStrengthSettingsControl.FilterAmplitudeLabel, originalSensorSettings.SignalStrengthSettings.Filter.Amplitude, modifiedSensorSettings.SignalStrengthSettings.Filter.Amplitude);
            }
            else
            {
                Helper.CompareItemValue(tabSensorSignalStrengthSettingsControl.AmplitudeLowerHysteresisLabel, originalSensorSettings.SignalStrengthSettings.Lower.Hysteresis, modifiedSensorSettings.SignalStrengthSettings.Lower.Hysteresis);
                Helper.CompareItemValue(tabSensorSignalStrengthSettingsControl.FilterAmplitudeLabel, originalSensorSettings.SignalStrengthSettings.Filter.Amplitude, modifiedSensorSettings.SignalStrengthSettings.Filter.Amplitude);
            }
            if (SensorSettings.FirmwareSupportedProperties.IsSupportSparseHysteresis())
            {
                // The sparse label is compared only when the firmware supports sparse hysteresis,
                // which is also when its panel can appear.
                Helper.CompareItemValue(tabSensorSignalStrengthSettingsControl.SparseFilterHysteresisPanel.ItemLabel, originalSensorSettings.SignalStrengthSettings.Sparse.Hysteresis, modifiedSensorSettings.SignalStrengthSettings.Sparse.Hysteresis);
            }
            // Lets the host update the tab's modified marker after every highlight pass.
            ChangedCallBack.Invoke("REFERSH_TAB_MODIFIED_IMAGE", null);
        }
        public override bool IsModified()
        {
            // Compare is called on the original's section but given both whole settings objects. A
            // false result counts as modified.
            bool isModified = false;
            // The comparison covers only the signal-strength part of the two settings objects.
            if (!originalSensorSettings.SignalStrengthSettings.Compare(originalSensorSettings, modifiedSensorSettings))
            {
                isModified = true;
            }
            return isModified;
        }
        public override bool IsValidData()
        {
            bool isSignalStrengthSettingsValid = true;
            // In MIFRE mode only the reflector and shield values are checked. Otherwise the
            // min/max and lower values are checked, and only for line or curve output. Checks stop
            // at the first failure, which is focused on tab index 3.
            if (modifiedSensorSettings.SignalStrengthSettings.OutputMode == SignalStrengthOutMode.MIFRE)
            {
                // All bounds are computed from stored values, unlike the edit handlers, which read
                // the shown controls.
                double filterAmplitude = modifiedSensorSettings.SignalStrengthSettings.Filter.Amplitude;
                double reflectorAmplitude = modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings.Reflector.Amplitude;
                double reflectorHysteresis = modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings.Reflector.DisplayHysteresis;
                double shieldAmplitude = modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings.Shield.Amplitude;
                double shieldHysteresis = modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings.Shield.DisplayHysteresis;
                double reflectorMinHysteresis = Helper.GetEnableHysteresis(reflectorAmplitude, filterAmplitude);
                double reflectorMaxHysteresis = Helper.GetEnableHysteresis(reflectorAmplitude, 32767);
                double shieldMinHysteresis = Helper.GetEnableHysteresis(shieldAmplitude, filterAmplitude);
                double shieldMaxHysteresis = Helper.GetEnableHysteresis(shieldAmplitude, 32767);
                // The first failing check shows its message and focuses its field. The later
                // checks are skipped.
                if (!IsInPeakSearchDistanceRange(modifiedSensorSettings.SignalStrengthSettings.ReferenceSettings.ReflectorDistance))
                {
                    // Switches to this tab (index 3) so the focused field is visible behind the
                    // message.
                    CommonInterface.TabControl.SelectedTabIndex = 3;
                    string message = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_REFLECTOR_DISTANCE"));
                    MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_VALUE_IS_OUT_OF_RANG")), message), CommonInterface.SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    tabSensorSignalStrengthSettingsControl.ReflectorDistanceNumericUpDown.Focus();
                    tabSensorSignalStrengthSettingsControl.ReflectorDistanceNumericUpDown.Select(0, tabSensorSignalStrengthSettingsControl.ReflectorDistanceNumericUpDown.Text.Length);
                    isSignalStrengthSettingsValid = false;
                }
                else if (reflectorAmplitude < filterAmplitude)
                {
                    CommonInterface.TabControl.SelectedTabIndex = 3;
                    string message1 = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_REFLECTOR_AMPLITUDE"));
                    string message2 = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_SIGNAL_STRENGTH_FILTER"));
                    MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_SET_POINT2_IS_SMALLER_SET_POINT1")), message1, message2), CommonInterface.SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    tabSensorSignalStrengthSettingsControl.ReflectorAmplitudeNumericUpDown.Focus();
                    tabSensorSignalStrengthSettingsControl.ReflectorAmplitudeNumericUpDown.Select(0, tabSensorSignalStrengthSettingsControl.ReflectorAmplitudeNumericUpDown.Text.Length);
                    isSignalStrengthSettingsValid = false;
                }
                else if (shieldAmplitude < filterAmplitude)
                {
                    CommonInterface.TabControl.SelectedTabIndex = 3;
                    string message1 = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_SHIELD_AMPLITUDE"));
                    string message2 = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_SIGNAL_STRENGTH_FILTER"));
                    MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_SET_POINT2_IS_SMALLER_SET_POINT1")), message1, message2), CommonInterface.SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    tabSensorSignalStrengthSettingsControl.ShieldAmplitudeNumericUpDown.Focus();
                    tabSensorSignalStrengthSettingsControl.ShieldAmplitudeNumericUpDown.Select(0, tabSensorSignalStrengthSettingsControl.ShieldAmplitudeNumericUpDown.Text.Length);
                    isSignalStrengthSettingsValid = false;
                }
                else if (reflectorHysteresis < (-1 * reflectorMinHysteresis))
                {
                    string message = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_REFLECTOR_AMPLITUDE_HYSTERESIS"));
                    MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_VALUE_IS_OUT_OF_RANG")), message), CommonInterface.SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    tabSensorSignalStrengthSettingsControl.ReflectorHysteresisNumericUpDown.Focus();
                    tabSensorSignalStrengthSettingsControl.ReflectorHysteresisNumericUpDown.Select(0, tabSensorSignalStrengthSettingsControl.ReflectorHysteresisNumericUpDown.Text.Length);
                    isSignalStrengthSettingsValid = false;
                }
                else if (reflectorHysteresis > reflectorMaxHysteresis)
                {
                    string message = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_REFLECTOR_AMPLITUDE_HYSTERESIS"));
                    MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_VALUE_IS_OUT_OF_RANG")), message), CommonInterface.SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    tabSensorSignalStrengthSettingsControl.ReflectorHysteresisNumericUpDown.Focus();
                    tabSensorSignalStrengthSettingsControl.ReflectorHysteresisNumericUpDown.Select(0, tabSensorSignalStrengthSettingsControl.ReflectorHysteresisNumericUpDown.Text.Length);
                    isSignalStrengthSettingsValid = false;
                }
                else if (shieldHysteresis < (-1 * shieldMinHysteresis))
                {
                    CommonInterface.TabControl.SelectedTabIndex = 3;
                    string message = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_SHIELD_AMPLITUDE_HYSTERESIS"));
                    MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_VALUE_IS_OUT_OF_RANG")), message), CommonInterface.SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    tabSensorSignalStrengthSettingsControl.ShieldHysteresisNumericUpDown.Focus();
                    tabSensorSignalStrengthSettingsControl.ShieldHysteresisNumericUpDown.Select(0, tabSensorSignalStrengthSettingsControl.ShieldHysteresisNumericUpDown.Text.Length);
                    isSignalStrengthSettingsValid = false;
                }
                else if (shieldHysteresis > shieldMaxHysteresis)
                {
                    CommonInterface.TabControl.SelectedTabIndex = 3;
                    string message = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_SHIELD_AMPLITUDE_HYSTERESIS"));
                    MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_VALUE_IS_OUT_OF_RANG")), message), CommonInterface.SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    tabSensorSignalStrengthSettingsControl.ShieldHysteresisNumericUpDown.Focus();
                    tabSensorSignalStrengthSettingsControl.ShieldHysteresisNumericUpDown.Select(0, tabSensorSignalStrengthSettingsControl.ShieldHysteresisNumericUpDown.Text.Length);
                    isSignalStrengthSettingsValid = false;
                }
            }
            else
            {
                // In non-MIFRE modes the thresholds are checked only for line or curve output, so
                // other output types go straight to the filter checks.
                if (modifiedSensorSettings.SignalStrengthSettings.IsLineOutput || modifiedSensorSettings.SignalStrengthSettings.IsCurveOutput)
                {
                    double minAmplitude = modifiedSensorSettings.SignalStrengthSettings.Min.Amplitude;
                    double maxAmplitude = modifiedSensorSettings.SignalStrengthSettings.Max.Amplitude;
                    double minMaxHysteresis = modifiedSensorSettings.SignalStrengthSettings.Max.DisplayHysteresis;
                    double amplitudeLowerItemValue = modifiedSensorSettings.SignalStrengthSettings.Lower.Amplitude;
                    double amplitudeLowerHysteresis = modifiedSensorSettings.SignalStrengthSettings.Lower.DisplayHysteresis;
                    Range minAmplitudeRange = GetMinAmplitudeRange();
                    Range maxAmplitudeRange = GetMaxAmplitudeRange();
                    Range minMaxHysteresisRange = GetMinMaxAmplitudeHysteresis(); 
                    Range amplitudeLowerItemRange = GetUpperAndLowerOfAmplitudeLower();
                    Range amplitudeLowerHysteresisRange = GetUpperAndLowerOfHysteresis(amplitudeLowerItemValue, amplitudeLowerItemRange);
                    // Min must lie between Max and 32767, the same range used by the Min handler.
                    if (!(minAmplitude >= minAmplitudeRange.LowerLimit && minAmplitude <= minAmplitudeRange.UpperLimit))
                    {
                        CommonInterface.TabControl.SelectedTabIndex = 3;
                        string message1 = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_SIGNAL_STRENGTH_MIN_AMPLITUDE"));
                        string message2 = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_SIGNAL_STRENGTH_FILTER"));
                        MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_SET_POINT2_IS_SMALLER_SET_POINT1")), message1, message2), CommonInterface.SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        tabSensorSignalStrengthSettingsControl.MinAmplitudeNumericUpDown.Focus();
                        tabSensorSignalStrengthSettingsControl.MinAmplitudeNumericUpDown.Select(0, tabSensorSignalStrengthSettingsControl.MinAmplitudeNumericUpDown.Text.Length);
                        isSignalStrengthSettingsValid = false;
                    }
                    else if (!(maxAmplitude >= maxAmplitudeRange.LowerLimit && maxAmplitude <= maxAmplitudeRange.UpperLimit))
                    {
                        CommonInterface.TabControl.SelectedTabIndex = 3;
                        string message = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_SIGNAL_STRENGTH_MAX_AMPLITUDE"));
                        MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_VALUE_IS_OUT_OF_RANG")), message), CommonInterface.SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        tabSensorSignalStrengthSettingsControl.MaxAmplitudeNumericUpDown.Focus();
                        tabSensorSignalStrengthSettingsControl.MaxAmplitudeNumericUpDown.Select(0, tabSensorSignalStrengthSettingsControl.MaxAmplitudeNumericUpDown.Text.Length);
                        isSignalStrengthSettingsValid = false;
                    }
                    else if (!(minMaxHysteresis >= (-1 * minMaxHysteresisRange.LowerLimit) && minMaxHysteresis <= minMaxHysteresisRange.UpperLimit))
                    {
                        CommonInterface.TabControl.SelectedTabIndex = 3;
                        string message = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_SIGNAL_STRENGTH_MIN_MAX_HYSTERESIS"));
                        MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_VALUE_IS_OUT_OF_RANG")), message), CommonInterface.SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        tabSensorSignalStrengthSettingsControl.MinMaxHysteresisNumericUpDown.Focus();
                        tabSensorSignalStrengthSettingsControl.MinMaxHysteresisNumericUpDown.Select(0, tabSensorSignalStrengthSettingsControl.MinMaxHysteresisNumericUpDown.Text.Length);
                        isSignalStrengthSettingsValid = false;
                    }

                    else if (!(amplitudeLowerItemValue >= amplitudeLowerItemRange.LowerLimit && amplitudeLowerItemValue <= amplitudeLowerItemRange.UpperLimit)
                        && modifiedSensorSettings.SignalStrengthSettings.OutputMode == SignalStrengthOutMode.BITE)
                    {
                        CommonInterface.TabControl.SelectedTabIndex = 3;
                        string message = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_SIGNAL_STRENGTH_LOWER"));
                        MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_VALUE_IS_OUT_OF_RANG")), message), CommonInterface.SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        tabSensorSignalStrengthSettingsControl.AmplitudeLowerNumericUpDown.Focus();
                        tabSensorSignalStrengthSettingsControl.AmplitudeLowerNumericUpDown.Select(0, tabSensorSignalStrengthSettingsControl.AmplitudeLowerNumericUpDown.Text.Length);
                        isSignalStrengthSettingsValid = false;
                    }
                    else if (!(amplitudeLowerHysteresis >= (-1 * amplitudeLowerHysteresisRange.LowerLimit) && amplitudeLowerHysteresis <= amplitudeLowerHysteresisRange.UpperLimit)
                        && modifiedSensorSettings.SignalStrengthSettings.OutputMode == SignalStrengthOutMode.BITE)
                    {
                        CommonInterface.TabControl.SelectedTabIndex = 3;
                        string message = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_SIGNAL_STRENGTH_FILTER_HYSTERESIS"));
                        MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_VALUE_IS_OUT_OF_RANG")), message), CommonInterface.SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        tabSensorSignalStrengthSettingsControl.AmplitudeLowerHysteresisNumericUpDown.Focus();
                        tabSensorSignalStrengthSettingsControl.AmplitudeLowerHysteresisNumericUpDown.Select(0, tabSensorSignalStrengthSettingsControl.AmplitudeLowerHysteresisNumericUpDown.Text.Length);
                        isSignalStrengthSettingsValid = false;
                    }
                   
                }
            }
            // The filter checks run only when the earlier checks passed, so the user sees one
            // message at a time.
            if (isSignalStrengthSettingsValid)
            {
                // The remainder is taken on the double value: 35 leaves 5 and fails, while 30
                // leaves 0 and passes.
                if (modifiedSensorSettings.SignalStrengthSettings.Filter.Amplitude % 10 != 0)
                {
                    CommonInterface.TabControl.SelectedTabIndex = 3;
                    MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_FILTER_AMPLITUDE_DIVIDE_10"))), CommonInterface.SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    tabSensorSignalStrengthSettingsControl.AmplitudeFilterNumericUpDown.Focus();
                    tabSensorSignalStrengthSettingsControl.AmplitudeFilterNumericUpDown.Select(0, tabSensorSignalStrengthSettingsControl.AmplitudeFilterNumericUpDown.Text.Length);
                    isSignalStrengthSettingsValid = false;
                }
                else
                {
                    // The range check runs only when the filter is a multiple of 10, so at most
                    // one filter message appears.
                    isSignalStrengthSettingsValid = ValidFilterAmplitudeRange();
                }
            }


            return isSignalStrengthSettingsValid;
        }

        /// <summary>
        /// Validates against the shown control value, with bounds from GetFilterMin(false) and
        /// FilterAmplitudeMax. The BITE upper bound used in the edit handler does not apply here.
        /// </summary>
        bool ValidFilterAmplitudeRange()
        {
            bool isValidData = true;
            // The control's value is used here, and under the handlers it matches the stored
            // filter.
            double value = (double)tabSensorSignalStrengthSettingsControl.AmplitudeFilterNumericUpDown.Value;
            double filterMin = GetFilterMin(false);
            double filterMax = modifiedSensorSettings.SignalStrengthSettings.FilterAmplitudeMax;
            if (!(value >= filterMin && value <= filterMax))
            {
                CommonInterface.TabControl.SelectedTabIndex = 3;
                string message = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_ITEM_SIGNAL_STRENGTH_FILTER"));
                MessageBox.Show(string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_VALUE_IS_OUT_OF_RANG")), message), CommonInterface.SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                tabSensorSignalStrengthSettingsControl.AmplitudeFilterNumericUpDown.Focus();
                tabSensorSignalStrengthSettingsControl.AmplitudeFilterNumericUpDown.Select(0, tabSensorSignalStrengthSettingsControl.AmplitudeFilterNumericUpDown.Text.Length);
                isValidData = false;
            }
            return isValidData;
        }
        void UpdateAmplitudeLowerRange()
        {
            // The hint shows the same range that the lower-amplitude handler enforces.
            Range trueRange = GetUpperAndLowerOfAmplitudeLower();
            string amplitudeRangeString = string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_AMPLITUDE_RANGE")), trueRange.LowerLimit, trueRange.UpperLimit);
            tabSensorSignalStrengthSettingsControl.AmplitudeLowerRangeLabel.Text = amplitudeRangeString;
        }
        void UpdateAmplitudeLowerHisteresisRange()
        {
            // The range hint uses the amplitude shown in the control, which may differ from the
            // stored one while an edit is pending.
            double amplitudeLowerItemValue = (double)tabSensorSignalStrengthSettingsControl.AmplitudeLowerNumericUpDown.Value;
            Range amplitudeLowerItemRange = GetUpperAndLowerOfAmplitudeLower();
            Range amplitudeLowerHysteresisRange = GetUpperAndLowerOfHysteresis(amplitudeLowerItemValue, amplitudeLowerItemRange);
            string amplitudeRangeString = string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_HYSTERESIS_RANGE")), amplitudeLowerHysteresisRange.LowerLimit, amplitudeLowerHysteresisRange.UpperLimit);
            tabSensorSignalStrengthSettingsControl.AmplitudeLowerHysteresisRangeLabel.Text = amplitudeRangeString;
        }
        /// <summary>
        /// Each hysteresis bound is derived from the amplitude against one end of its allowed
        /// amplitude range.
        /// </summary>
        Range GetUpperAndLowerOfHysteresis(double amplitude, Range range)
        {
            Range hysteresisRange = new Range();
            // UpperLimit pairs the amplitude with the range's ceiling, and LowerLimit pairs it
            // with the floor.
            hysteresisRange.UpperLimit = Helper.GetEnableHysteresis(amplitude, range.UpperLimit);
            hysteresisRange.LowerLimit = Helper.GetEnableHysteresis(amplitude, range.LowerLimit);
            return hysteresisRange;
        }
        void UpdateAmplitudeFilterRange()
        {
            Range filterAmplitudeRange = new Range();
            // These are the same bounds that the filter handler enforces, except for the rounding
            // and clamping below.
            filterAmplitudeRange.LowerLimit = GetFilterMin(false);
            filterAmplitudeRange.UpperLimit = modifiedSensorSettings.SignalStrengthSettings.FilterAmplitudeMax;
            if (modifiedSensorSettings.SignalStrengthSettings.OutputMode == SignalStrengthOutMode.BITE)
            {
                filterAmplitudeRange.UpperLimit = modifiedSensorSettings.SignalStrengthSettings.Lower.Amplitude;
            }
            // The upper bound shown is rounded down to a multiple of 10, matching the step rule.
            // For example, a maximum of 1234 is displayed as 1230.
            filterAmplitudeRange.UpperLimit = Math.Floor(filterAmplitudeRange.UpperLimit / 10) * 10;//10 or value%10=0
            // The bound is also clamped to the control's Maximum, so the hint never offers a value
            // the control cannot hold.
            if (filterAmplitudeRange.UpperLimit > (double)tabSensorSignalStrengthSettingsControl.AmplitudeFilterNumericUpDown.Maximum)
            {
                filterAmplitudeRange.UpperLimit = (double)tabSensorSignalStrengthSettingsControl.AmplitudeFilterNumericUpDown.Maximum;
            }
            //recommended
            double minRecommendValue=GetFilterMin(true);
            // The recommended filter value is GetFilterMin(true). The range hint uses
            // GetFilterMin(false).
            tabSensorSignalStrengthSettingsControl.FilterRecommendLabel.Text = string.Format(recommendedValueString, minRecommendValue);
            //range
            string amplitudeRangeString = string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_AMPLITUDE_RANGE")), filterAmplitudeRange.LowerLimit, (int)filterAmplitudeRange.UpperLimit);
            tabSensorSignalStrengthSettingsControl.AmplitudeFilterRangeLabel.Text = amplitudeRangeString;
        }
        /// <summary>
        /// Both hints come from the same range methods that the Min and Max handlers and
        /// IsValidData use.
        /// </summary>
        void UpdateMinMaxRange()
        {
            Range minAmplitudeRange = GetMinAmplitudeRange();
            Range maxAmplitudeRange = GetMaxAmplitudeRange();
            string minAmplitudeRangeString = string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_AMPLITUDE_RANGE")), minAmplitudeRange.LowerLimit, minAmplitudeRange.UpperLimit);
            tabSensorSignalStrengthSettingsControl.MinAmplitudeRangeLabel.Text = minAmplitudeRangeString;
            string maxAmplitudeRangeString = string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_AMPLITUDE_RANGE")), maxAmplitudeRange.LowerLimit, maxAmplitudeRange.UpperLimit);
            tabSensorSignalStrengthSettingsControl.MaxAmplitudeRangeLabel.Text = maxAmplitudeRangeString;
        }
        void UpdateMinMaxHysteresisRange()
        {
            Range minMaxHysteresisRange = GetMinMaxAmplitudeHysteresis();
            string hysteresisRangeString = string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_HYSTERESIS_RANGE")), minMaxHysteresisRange.LowerLimit, minMaxHysteresisRange.UpperLimit);
            // The hint shows LowerLimit as computed. The checks accept the display hysteresis from
            // -LowerLimit upward.
            tabSensorSignalStrengthSettingsControl.MinMaxHysteresisRangeLabel.Text = hysteresisRangeString;
        }

        /// <summary>
        /// The Range returned here has UpperLimit built from the larger of Min/Max against 32767,
        /// and LowerLimit built from the smaller against the filter amplitude (or Lower.Amplitude
        /// in BITE mode). Callers accept a display hysteresis h when -LowerLimit &lt;= h &lt;=
        /// UpperLimit.
        /// </summary>
        Range GetMinMaxAmplitudeHysteresis()
        {
            // The floor is the filter amplitude, or the lower amplitude in BITE mode, matching
            // GetMaxAmplitudeRange.
            double amplitudeLower = modifiedSensorSettings.SignalStrengthSettings.Filter.Amplitude;
            if (modifiedSensorSettings.SignalStrengthSettings.OutputMode == SignalStrengthOutMode.BITE)
            {
                amplitudeLower = modifiedSensorSettings.SignalStrengthSettings.Lower.Amplitude;
            }
            Range minMaxAmplitudeRange = GetMinMaxAmplitudeRange();
            double minHysteresis = Helper.GetEnableHysteresis(minMaxAmplitudeRange.UpperLimit,32767);
            double maxHysteresis = Helper.GetEnableHysteresis(minMaxAmplitudeRange.LowerLimit, amplitudeLower);
            return new Range() { UpperLimit = minHysteresis, LowerLimit = maxHysteresis };
        }
        /// <summary>
        /// Orders Min and Max so that LowerLimit &lt;= UpperLimit even if the stored amplitudes are
        /// reversed.
        /// </summary>
        Range GetMinMaxAmplitudeRange()
        {
            Range minMaxAmplitudeRange = new Range();
            double amplitudeMin = modifiedSensorSettings.SignalStrengthSettings.Min.Amplitude;
            double amplitudeMax = modifiedSensorSettings.SignalStrengthSettings.Max.Amplitude;
            // For example, Min 300 and Max 800 are swapped, giving 300 to 800.
            if (amplitudeMin > amplitudeMax)
            {
                double temp = amplitudeMin;
                amplitudeMin = amplitudeMax;
                amplitudeMax = temp;
            }
            minMaxAmplitudeRange.UpperLimit = amplitudeMax;
            minMaxAmplitudeRange.LowerLimit = amplitudeMin;
            return minMaxAmplitudeRange;
        }
        void UpdateReflectorDistanceRange()
        {
            // The peak-search window is stored in centimetres. Both ends are converted so the hint
            // matches the unit shown.
            double peakSearchStart = Helper.GetValueByUnitType(UnitTypeIndex.CENTIMETER, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.ServiceSettings.PeakSearchStart);
            double peakSearchEnd = Helper.GetValueByUnitType(UnitTypeIndex.CENTIMETER, modifiedSensorSettings.DisplayUnitTypeIndex, modifiedSensorSettings.ServiceSettings.PeakSearchEnd);
            string reflectorDistanceString = string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_DISTANCE_RANGE")),peakSearchStart,peakSearchEnd,Helper.GetUnitString(modifiedSensorSettings.DisplayUnitTypeIndex));
            tabSensorSignalStrengthSettingsControl.ReflectorDistanceRangeLabel.Text = reflectorDistanceString;
        }
        void UpdateReflectorAmplitudeRange()
        {
            double amplitudeLower = modifiedSensorSettings.SignalStrengthSettings.Filter.Amplitude;
            // The shield and reflector amplitude hints share the range from the filter amplitude
            // up to 32767.
            string reflectorAmplitudeString = string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_AMPLITUDE_RANGE")), amplitudeLower, 32767);
            tabSensorSignalStrengthSettingsControl.ReflectorAmplitudeRangeLabel.Text = reflectorAmplitudeString;
        }

        void UpdateShieldAmplitudeRange()
        {
            double amplitudeLower = modifiedSensorSettings.SignalStrengthSettings.Filter.Amplitude;
            string reflectorAmplitudeString = string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_AMPLITUDE_RANGE")), amplitudeLower, 32767);
            tabSensorSignalStrengthSettingsControl.ShieldAmplitudeRangeLabel.Text = reflectorAmplitudeString;
        }
        void UpdateReflectorAmplitudeHysteresisRange()
        {
            // Like the handler, the hint reads the shown reflector amplitude and filter amplitude,
            // not the stored ones.
            double reflectorAmplitude = (double)tabSensorSignalStrengthSettingsControl.ReflectorAmplitudeNumericUpDown.Value;
            double filterAmplitude = (double)tabSensorSignalStrengthSettingsControl.AmplitudeFilterNumericUpDown.Value;
            double minHysteresis = Helper.GetEnableHysteresis(reflectorAmplitude, filterAmplitude);
            double maxHysteresis = Helper.GetEnableHysteresis(reflectorAmplitude, 32767);
            string reflectorHysteresisString = string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_HYSTERESIS_RANGE")), minHysteresis, maxHysteresis);
            tabSensorSignalStrengthSettingsControl.ReflectorHysteresisRangeLabel.Text = reflectorHysteresisString;
        }
        void UpdateShieldAmplitudeHysteresisRange()
        {
            // The shield hint is derived from the shown controls, matching the shield hysteresis
            // handler.
            double shieldAmplitude = (double)tabSensorSignalStrengthSettingsControl.ShieldAmplitudeNumericUpDown.Value;
            double filterAmplitude = (double)tabSensorSignalStrengthSettingsControl.AmplitudeFilterNumericUpDown.Value;
            double minHysteresis = Helper.GetEnableHysteresis(shieldAmplitude, filterAmplitude);
            double maxHysteresis = Helper.GetEnableHysteresis(shieldAmplitude, 32767);
            string shieldHysteresisString = string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_HYSTERESIS_RANGE")), minHysteresis, maxHysteresis);
            tabSensorSignalStrengthSettingsControl.ShieldAmplitudeHysteresisRangeLabel.Text = shieldHysteresisString;
        }
        /// <summary>
        /// The sparse hysteresis range starts at the default LowerLimit of Range and ends at
        /// HYSTERESIS_PERCENT.
        /// </summary>
        void UpdateSparseFilterHysteresisRange()
        {
            Range trueRange = new Range();
            // The ceiling comes from CommonSettings.HYSTERESIS_PERCENT and not from any sensor
            // value.
            trueRange.UpperLimit = CommonSettings.HYSTERESIS_PERCENT;
            string sparseHysteresisRangeString = string.Format(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_SPARSE_HYSTERESIS_RANGE")), trueRange.LowerLimit, trueRange.UpperLimit);
            tabSensorSignalStrengthSettingsControl.SparseFilterHysteresisPanel.RangeLabelText = sparseHysteresisRangeString;
        }
        void AddSignalStrengthControls()
        {
            // There are 17 panels, one for each mode-dependent row, including the sparse
            // hysteresis panel.
            signalStrengthControls.Add(tabSensorSignalStrengthSettingsControl.OutputModePanel);
            signalStrengthControls.Add(tabSensorSignalStrengthSettingsControl.PolarityPanel);
            signalStrengthControls.Add(tabSensorSignalStrengthSettingsControl.MifrePolarityPanel);
            signalStrengthControls.Add(tabSensorSignalStrengthSettingsControl.OutputJudgmentMethodPanel);
            signalStrengthControls.Add(tabSensorSignalStrengthSettingsControl.RadarReflectorDistancePanel);
            signalStrengthControls.Add(tabSensorSignalStrengthSettingsControl.ReflectorAmplitudePanel);
            signalStrengthControls.Add(tabSensorSignalStrengthSettingsControl.ReflectorHysteresisPanel);
            signalStrengthControls.Add(tabSensorSignalStrengthSettingsControl.ShieldStrengthPanel);
            signalStrengthControls.Add(tabSensorSignalStrengthSettingsControl.ShieldHysteresisPanel);
            signalStrengthControls.Add(tabSensorSignalStrengthSettingsControl.OutputTypePanel);
            signalStrengthControls.Add(tabSensorSignalStrengthSettingsControl.MinDetectionDistancePanel);
            signalStrengthControls.Add(tabSensorSignalStrengthSettingsControl.MaxDetectionDistancePanel);
            signalStrengthControls.Add(tabSensorSignalStrengthSettingsControl.MinMaxHysteresisPanel);
            signalStrengthControls.Add(tabSensorSignalStrengthSettingsControl.AmplitudeLowerPanel);
            signalStrengthControls.Add(tabSensorSignalStrengthSettingsControl.AmplitudeLowerHysteresisPanel);
            signalStrengthControls.Add(tabSensorSignalStrengthSettingsControl.AmplitudeFilterPanel);
            signalStrengthControls.Add(tabSensorSignalStrengthSettingsControl.SparseFilterHysteresisPanel);
        }
        /// <summary>
        /// The explorer bar is laid out before and after the panel resize, so the resized panel
        /// heights are picked up.
        /// </summary>
        public override void UpdateGUI()
        {
            // The layout is applied once before resizing, so the resize measures the current panel
            // sizes.
            RefershExplorerBar();
            Helper.UpdateTheSizeOfPanel(tabSensorSignalStrengthSettingsControl.SignalStrengthPanel, this.signalStrengthControls);
            RefershExplorerBar();

        }
        void RefershExplorerBar()
        {
            // Calling ResumeLayout(false) followed by an explicit PerformLayout applies any
            // pending layout exactly once.
            this.tabSensorSignalStrengthSettingsControl.DefaultExplorerBar.ResumeLayout(false);
            this.tabSensorSignalStrengthSettingsControl.DefaultExplorerBar.PerformLayout();
            // Refresh repaints the bar after layout, so hidden or shown panels appear at once.
            this.tabSensorSignalStrengthSettingsControl.DefaultExplorerBar.Refresh();
        }
    }
}
