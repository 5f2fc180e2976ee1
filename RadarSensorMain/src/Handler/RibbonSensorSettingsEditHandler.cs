/*
 * Drives the sensor-settings ribbon: LED and key-lock toggle switches, a Bluetooth-off button, and
 * a button that loads a settings file and writes it to the connected sensor. Each toggle asks for
 * confirmation, sends the new mode over BLE through BLECommandManager, and then stores it in both
 * ModifiedSensorSettings and OriginalSensorSettings on MainFormHandler. If the user cancels, the
 * switch is flipped back with its handler detached. The load-and-commit path validates the file,
 * runs the commit on a background task while a modal progress form is advanced through
 * ProgressExecute, and then refreshes the device name, ribbon data and plug-ins.
 * EnableDisableButtons gates the controls by firmware support and resets the switch positions from
 * OriginalSensorSettings.
 */
using DevComponents.DotNetBar;
using GlobalReference;
using InterfaceImplement.Implement;
using InterfaceImplement.WinForm;
using LogInfoManager.LogInfoHandler;
using RadarSensorCommunication;
using RadarSensorMain.Controls.Ribbons;
using RadarSensorEntity.Entities.Settings;
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using RadarSensorCommunication.Command;
using RadarSensorCommunication.Exceptions;
using RadarSensorCommunication.Handler;
using RadarSensorEntity.Entities.BT;
using Enums = GlobalReference.Enums;

namespace RadarSensorMain.Handler
{
	/// <summary>
	/// Single shared handler reached through Instance; its constructor binds the ribbon events, so
	/// events are bound once for each instance created.
	/// </summary>
	internal class RibbonSensorSettingsEditHandler : CommonInterface
	{
		public RibbonSensorSettingsEditHandler()
		{
			this.BindingEvents();
		}

		/// <summary>
		/// Subscribes the four ribbon handlers to the ribbonSensorSettingsEdit field, which is
		/// already built because field initializers run before the constructor body.
		/// </summary>
		protected override void BindingEvents()
		{
			this.ribbonSensorSettingsEdit.BluetoothOFFButtonItem.Click += this.BluetoothOFFButtonItem_ClickAsync;
			this.ribbonSensorSettingsEdit.LEDOnOffSwitchButtonItem.ValueChanged += this.LEDOnOffSwitchButtonItem_ValueChanged;
			this.ribbonSensorSettingsEdit.KeyLockSwitchButtonItem.ValueChanged += this.KeyLockSwitchButtonItem_ValueChanged;
			this.ribbonSensorSettingsEdit.ReadAndCommitButtonItem.Click += this.ReadAndCommitButtonItem_Click;
		}

		/// <summary>
		/// Runs after the switch has moved, so Value is the new position. Switch on sends 0 and
		/// switch off sends 1, and that same number is cast to Enums.Status for storage.
		/// </summary>
		private async void LEDOnOffSwitchButtonItem_ValueChanged(object sender, EventArgs e)
		{
			short ledmode = 1; ;
			try
			{
				string message = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_INFO_MESSAGE_LED_OFF"));
				if (this.ribbonSensorSettingsEdit.LEDOnOffSwitchButtonItem.Value)
				{
					ledmode = 0; ;

					message = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_INFO_MESSAGE_LED_ON"));
				}

				// Button2 is Cancel, so pressing Enter leaves the setting unchanged.
				DialogResult dialogResult = MessageBox.Show(message, CommonInterface.SoftName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
				if (dialogResult == DialogResult.OK)
				{
					// If this call throws, the catch only logs the error: the stored settings are
					// not updated and the switch stays where the user put it.
					await BLECommandManager.Instance.SetLedOnOffMode(ledmode);

					MainFormHandler.Instance.ModifiedSensorSettings.ActionSettings.LedOFFMode = (Enums.Status)ledmode;
					// Also writes the mode into OriginalSensorSettings, so Original and Modified
					// hold the same LED value after a successful send.
					InitLedONOFFButtonItem((Enums.Status)ledmode);
				}
				else
				{
					// The handler is detached while the switch is reverted; otherwise the revert
					// would re-enter this method and show a second confirmation.
					this.ribbonSensorSettingsEdit.LEDOnOffSwitchButtonItem.ValueChanged -= this.LEDOnOffSwitchButtonItem_ValueChanged;
					this.ribbonSensorSettingsEdit.LEDOnOffSwitchButtonItem.Value = !this.ribbonSensorSettingsEdit.LEDOnOffSwitchButtonItem.Value;
					this.ribbonSensorSettingsEdit.LEDOnOffSwitchButtonItem.ValueChanged += this.LEDOnOffSwitchButtonItem_ValueChanged;
				}
			}
			catch (Exception ex)
			{
				LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, Enums.LogType.Error));
			}
		}

		/// <summary>
		/// Records the mode in OriginalSensorSettings and sets the switch silently. A DISABLE
		/// status shows the switch on, and any other status shows it off.
		/// </summary>
		private void InitLedONOFFButtonItem(Enums.Status ledOffMode)
		{
			MainFormHandler.Instance.OriginalSensorSettings.ActionSettings.LedOFFMode = ledOffMode;
			this.ribbonSensorSettingsEdit.LEDOnOffSwitchButtonItem.ValueChanged -= this.LEDOnOffSwitchButtonItem_ValueChanged;
			if (ledOffMode == Enums.Status.DISABLE)
			{
				this.ribbonSensorSettingsEdit.LEDOnOffSwitchButtonItem.Value = true;
			}
			else
			{
				this.ribbonSensorSettingsEdit.LEDOnOffSwitchButtonItem.Value = false;
			}
			this.ribbonSensorSettingsEdit.LEDOnOffSwitchButtonItem.ValueChanged += this.LEDOnOffSwitchButtonItem_ValueChanged;
		}

		/// <summary>
		/// Same silent update as the LED switch, with the opposite polarity: DISABLE shows the
		/// switch off, and any other status shows it on.
		/// </summary>
		private void InitKeyLockButtonItem(Enums.Status keyLockMode)
		{
			MainFormHandler.Instance.OriginalSensorSettings.ActionSettings.KeyLockMode = keyLockMode;

			this.ribbonSensorSettingsEdit.KeyLockSwitchButtonItem.ValueChanged -= this.KeyLockSwitchButtonItem_ValueChanged;
			if (keyLockMode == Enums.Status.DISABLE)
			{
				this.ribbonSensorSettingsEdit.KeyLockSwitchButtonItem.Value = false;
			}
			else
			{
				this.ribbonSensorSettingsEdit.KeyLockSwitchButtonItem.Value = true;
			}
			this.ribbonSensorSettingsEdit.KeyLockSwitchButtonItem.ValueChanged += this.KeyLockSwitchButtonItem_ValueChanged;
		}

		/// <summary>
		/// Works like the LED handler but with the inverse mapping: switch on sends 1 and switch
		/// off sends 0.
		/// </summary>
		private async void KeyLockSwitchButtonItem_ValueChanged(object sender, EventArgs e)
		{
			short keylockmode = 0; ;
			try
			{
				string message = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_INFO_MESSAGE_SWITCH_LOCK_OFF"));
				if (this.ribbonSensorSettingsEdit.KeyLockSwitchButtonItem.Value)
				{
					keylockmode = 1; ;
					message = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_INFO_MESSAGE_SWITCH_LOCK_ON"));
				}

				DialogResult dialogResult = MessageBox.Show(message, CommonInterface.SoftName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
				if (dialogResult == DialogResult.OK)
				{
					await BLECommandManager.Instance.SetKeyLockMode(keylockmode);

					MainFormHandler.Instance.ModifiedSensorSettings.ActionSettings.KeyLockMode = (Enums.Status)keylockmode;

					InitKeyLockButtonItem((Enums.Status)keylockmode);
				}
				else
				{
					this.ribbonSensorSettingsEdit.KeyLockSwitchButtonItem.ValueChanged -= this.KeyLockSwitchButtonItem_ValueChanged;
					this.ribbonSensorSettingsEdit.KeyLockSwitchButtonItem.Value = !this.ribbonSensorSettingsEdit.KeyLockSwitchButtonItem.Value;
					this.ribbonSensorSettingsEdit.KeyLockSwitchButtonItem.ValueChanged += this.KeyLockSwitchButtonItem_ValueChanged;
				}
			}
			catch (Exception ex)
			{
				LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, Enums.LogType.Error));
			}
		}

		/// <summary>
		/// Does nothing unless the user agrees to stop logging and then confirms the warning.
		/// </summary>
		private async void BluetoothOFFButtonItem_ClickAsync(object sender, EventArgs e)
		{
			try
			{
				if (!MainFormHandler.Instance.ComfirmToStopLogging())
				{
					return;
				}

				DialogResult dialogResult = MessageBox.Show(
					xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_INFO_MESSAGE_BLUE_TOOTH_OFF")),
					CommonInterface.SoftName, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation,
					MessageBoxDefaultButton.Button2);

				if (dialogResult == DialogResult.OK)
				{
					// Tells the sensor to disable connections while the BLE link is still open,
					// then closes the local link and puts the main form into its disconnected
					// state.
					await BLECommandManager.Instance.SetConnectEnable(0);
					BluetoothLECommunication.Instance.CloseConnection(false);
					MainFormHandler.Instance.DisConnect(false);
				}
				
			}

			catch (Exception ex)
			{
				LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, Enums.LogType.Error));
			}
		}

		/// <summary>
		/// Loads a settings file chosen by the user, validates it, and commits the differences
		/// between OriginalSensorSettings and ModifiedSensorSettings to the sensor.
		/// </summary>
		private void ReadAndCommitButtonItem_Click(object sender, EventArgs e)
		{
			try
			{
				if (!MainFormHandler.Instance.ComfirmToStopLogging())
				{
					return;
				}

				// Becomes false only when unsaved edits exist and the user declines to replace
				// them.
				bool shouldLoad = true;
				OpenFileDialog openFileDialog = new OpenFileDialog();
				openFileDialog.Filter = CommonSettings.SETTINGS_FILE_TYPE;
				openFileDialog.RestoreDirectory = true;
				openFileDialog.Multiselect = false;
				if (openFileDialog.ShowDialog(MainFormHandler.Instance.GetMainForm()) == DialogResult.OK)
				{
					MainFormHandler.Instance.SensorSettingsFilePath = openFileDialog.FileName;
					if (MainFormHandler.Instance.IsModified())
					{
						DialogResult dialogResult = MessageBox.Show(
							xmlResourceManager.GetMLString(
								Helper.GetKeyForLanguage("SENSOR_MAIN_SENSOR_SETTINGS_HAVE_BEEN_CHANGED_CONFIRM_MESSAGE")),
							CommonInterface.SoftName, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation,
							MessageBoxDefaultButton.Button2);
						if (dialogResult != DialogResult.OK)
						{
							shouldLoad = false;
						}
					}
					if (shouldLoad && MainFormHandler.Instance.OpenSensorSettings(openFileDialog.FileName, false))
					{
						// Cleared for the duration of the load and commit; the finally block sets
						// it back to true on every exit, including early returns and exceptions.
						MainFormHandler.Instance.OriginalSensorSettings.IsInitialized = false;
						if (MainFormHandler.Instance.ValidateSensorSettings())
						{
							string title = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_PROGRESS_BAR_WRITE_TITLE"));
							string description = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_PROGRESS_BAR_WRITING"));
							string statusMessage = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_PROGRESS_BAR_WRITE_FINISHED"));
							this.progressBarFormForUpdating = new ProgressBarForm(title, description, statusMessage);
							// The progress form's maximum is 7; each ProgressExecute(false) call
							// advances it by one step.
							this.progressBarFormForUpdating.SetMax(7);

							GlobalDelegate.DelegateProgressExecute delegateProgressExecuteEvent = new GlobalDelegate.DelegateProgressExecute(this.ProgressExecute);

							bool isCommited = false;
							// The commit runs on a separate task while ShowDialog below blocks
							// this handler; the dialog is advanced and closed only through
							// ProgressExecute. isCommited is taken from the task after the dialog
							// closes, waiting for the commit to complete.
							Task<bool> commitTask = Task.Run(() => BLECommandManager.Instance.CommitAllModified(MainFormHandler.Instance.OriginalSensorSettings, MainFormHandler.Instance.ModifiedSensorSettings, delegateProgressExecuteEvent));

							this.progressBarFormForUpdating.ShowDialog();
							// GetResult rethrows the task's own exception rather than an
							// AggregateException, so a CommunicationErrorException from the commit
							// reaches its dedicated catch below.
							isCommited = commitTask.GetAwaiter().GetResult();

							if (isCommited)
							{
								// Reset first, so the flag ends up true only when the newly
								// committed settings are in sparse or object-detection mode.
								SendGetSparseBaseLineCommand = false;

								// Find returns null when no listed device is marked selected; the
								// next line would then throw, and the general catch logs the
								// error.
								BLEDeviceInfo connectedDevice =
									SplashFormHanlder.Instance.BLEDeviceListControl.BLEDeviceInfoList.Find(item =>
										item.IsSelected);
								SplashFormHanlder.Instance.UpdateBLEDeviceName(
									connectedDevice.BluetoothAddress.ToString(),
									MainFormHandler.Instance.ModifiedSensorSettings.BLESettings.UserDefinedName);
								MainFormHandler.Instance.UpdateRibbonData(MainFormHandler.Instance
									.ModifiedSensorSettings);
								MainFormHandler.Instance.MergeData();
								//(If any of the sensor setting changed after issued "Read All" Command, needs to issue "Get Sparse Baseline" again.
								if (MainFormHandler.Instance.ModifiedSensorSettings.ActionSettings.IsSparseOrObjectDetectionMode())
								{
									SendGetSparseBaseLineCommand = true;
								}
								MainFormHandler.Instance.NotifyAllControlPlugin("REFERESH_DATA_VIEW_MODE", null, "");
							}	
						}
					}
				}
			}
			catch (CommunicationErrorException ex)
			{
				// Communication failures are shown to the user and logged as warnings; all other
				// exceptions are only logged as errors.
				CommunicationErrorHandler.Instance.ShowCommunicationErrorDialog(ex.ErrorType, ex.ErrorCode, false, false);
				LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, Enums.LogType.Warning));
			}
			catch (Exception ex)
			{
				LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, Enums.LogType.Error));
			}
			finally
			{
				MainFormHandler.Instance.OriginalSensorSettings.IsInitialized = true;
			}
		}

		/// <summary>
		/// Called through the delegate passed to CommitAllModified. A call without error advances
		/// the form by one step, and a call with an error finishes the form in its error state.
		/// </summary>
		private void ProgressExecute(bool hasError = false)
		{
			if (!hasError)
			{
				this.progressBarFormForUpdating.Next();
				return;
			}
			this.progressBarFormForUpdating.Finish(hasError);
		}

		/// <summary>
		/// The non-short-circuit &amp; still gives the same result as a logical AND: a switch is
		/// enabled only when the firmware supports it and enable is true, and each label follows
		/// its switch.
		/// </summary>
		public void EnableDisableButtons(bool enable)
		{
			this.ribbonSensorSettingsEdit.BluetoothOFFButtonItem.Enabled = enable;
			this.ribbonSensorSettingsEdit.ReadAndCommitButtonItem.Enabled = enable;

			this.ribbonSensorSettingsEdit.LEDOnOffSwitchButtonItem.Enabled = SensorSettings.FirmwareSupportedProperties.IsSupportLedOFFMode() & enable;
			this.ribbonSensorSettingsEdit.LEDOnOffLabelItem.Enabled = this.ribbonSensorSettingsEdit.LEDOnOffSwitchButtonItem.Enabled;

			this.ribbonSensorSettingsEdit.KeyLockSwitchButtonItem.Enabled = SensorSettings.FirmwareSupportedProperties.IsSupportKeyLockMode() & enable;
			this.ribbonSensorSettingsEdit.KeyLockLabelItem.Enabled = this.ribbonSensorSettingsEdit.KeyLockSwitchButtonItem.Enabled;

			// Switch positions are reapplied from OriginalSensorSettings each time, even when the
			// controls are being disabled.
			InitLedONOFFButtonItem(MainFormHandler.Instance.OriginalSensorSettings.ActionSettings.LedOFFMode);
			InitKeyLockButtonItem(MainFormHandler.Instance.OriginalSensorSettings.ActionSettings.KeyLockMode);
		}

		public RibbonBar RibbonBarSensorSettings
		{
			get
			{
				return this.ribbonSensorSettingsEdit.RibbonBarSensorSettingsEdit;
			}
		}

		/// <summary>
		/// Created lazily on first access; the new modifier hides the Instance member inherited
		/// from CommonInterface.
		/// </summary>
		public new static RibbonSensorSettingsEditHandler Instance
		{
			get
			{
				if (RibbonSensorSettingsEditHandler.ribbonSensorSettingsEditHandler == null)
				{
					RibbonSensorSettingsEditHandler.ribbonSensorSettingsEditHandler = new RibbonSensorSettingsEditHandler();
				}
				return RibbonSensorSettingsEditHandler.ribbonSensorSettingsEditHandler;
			}
		}

		private RibbonSensorSettingsEdit ribbonSensorSettingsEdit = new RibbonSensorSettingsEdit();

		/// <summary>
		/// Replaced at each commit; ProgressExecute acts on whichever form was created most
		/// recently.
		/// </summary>
		private ProgressBarForm progressBarFormForUpdating;

		private static RibbonSensorSettingsEditHandler ribbonSensorSettingsEditHandler;
	}
}
