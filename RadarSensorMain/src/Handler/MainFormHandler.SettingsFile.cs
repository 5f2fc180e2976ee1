/*
 * Saves and loads the sensor's settings as a binary file and reconciles loaded values with the
 * connected firmware. Writing builds one byte list: three version shorts, the file password, and
 * product ID and firmware version padded to a 100-byte block, followed by the preset, basic,
 * detail and signal-strength blocks from their handlers. That list is encoded in place and a hash
 * of the encoded bytes is appended. Reading reverses the steps: it checks the trailing hash,
 * decodes, validates the version, picks a supported-properties set from it and reads each block
 * into modifiedSensorSettings in the order the writer appended them. Open and save share
 * SensorSettingsFilePath, mainForm's without-connection state and the title bar, and a successful
 * open refreshes the four settings handlers.
 */
using DataFileManager.Globals.Functions;
using GlobalReference;
using GlobalReference.Enums;
using GlobalReference.HelperClasses;
using GlobalReference.Interface;
using InterfaceImplement.Implement;
using LogInfoManager.LogInfoHandler;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using RadarSensorCommunication;
using RadarSensorEntity.Entities.Settings;

namespace RadarSensorMain.Handler
{
    public partial class MainFormHandler : CommonInterface
    {
        /// <summary>
        /// Close the mainform
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CloseButtonItem_Click(object sender, EventArgs e)
        {
            // Any exception raised while the form closes is logged as an error entry instead of
            // propagating out of the click handler.
            try
            {
                mainForm.Close();  
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));
            }
        }
        /// <summary>
        /// Save the sensor current settings to an .mrsf file. Note: the two print text boxes are not same with .mrsf,  available to the sensor will not save.
        /// </summary>
        /// <param name="isShowSaveFileDialog">Is show save file dialog before save</param>
        public void SaveSettingsButtonItemClick(bool isShowSaveFileDialog = false)
        {
            string filePath = string.Empty;
            // A dialog appears when the caller forces it or no path is stored yet; otherwise the
            // stored path is overwritten without asking. Cancelling the dialog leaves filePath
            // empty, so nothing is written and the stored path is not updated.
            if (isShowSaveFileDialog || SensorSettingsFilePath == string.Empty)
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = CommonSettings.SETTINGS_FILE_TYPE;
                saveFileDialog.RestoreDirectory = true;
                saveFileDialog.FileName = "NewSettings";
               
                if (saveFileDialog.ShowDialog(mainForm) == DialogResult.OK)
                {
                    filePath = saveFileDialog.FileName;
                }
            }
            else
            {
                filePath = SensorSettingsFilePath;
            }

            if (filePath != string.Empty)
            {
                CreateBinaryFile(filePath);
            }
            // MergeData runs whenever the form is in without-connection mode, independent of
            // whether a file was just written.
            if(mainForm.IsOpenMrsfFileWithoutConnection)
            {
               MergeData();
            }
        }

        /// <summary>
        /// Save the sensor current settings to an .mrsf file with save as option
        /// Note: the two print text boxes are not same with .mrsf,  available to the sensor will not save.
        /// </summary>
        public bool SaveAsSettingsButtonItemClick()
        {
            // Returns true only when a path was chosen and the file was written; cancelling leaves
            // the title, stored paths and buttons untouched.
            bool isSave = false;
            string filePath = string.Empty;
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = CommonSettings.SETTINGS_FILE_TYPE;
            saveFileDialog.RestoreDirectory = true;
            // The dialog proposes the sensor's user-defined name from the edited settings as the
            // file name.
            saveFileDialog.FileName = modifiedSensorSettings.BLESettings.UserDefinedName;

            if (saveFileDialog.ShowDialog(mainForm) == DialogResult.OK)
            {
                filePath = saveFileDialog.FileName;
            }

            if (filePath != string.Empty)
            {
                // The file is written before any state changes, so an exception while writing
                // leaves the title and stored paths as they were.
                CreateBinaryFile(filePath);
                if (mainForm.IsOpenMrsfFileWithoutConnection)
                {
                    MergeData();
                }
                // After writing, the title bar shows the new file name, and the new path becomes
                // the target of later plain saves.
                mainForm.Text = Path.GetFileName(filePath) + " - " + CommonInterface.SoftName;
                // The without-connection path is only replaced when one is already recorded; an
                // empty value stays empty.
                if(!string.IsNullOrEmpty(mainForm.MrsfFilePathWithoutConnection))
                {
                    mainForm.MrsfFilePathWithoutConnection = filePath;
                }
                SensorSettingsFilePath = filePath;
                RibbonSettingsFileOperatorHandler.Instance.EnableDisableSaveButtons(true);
                isSave = true;
            }
            return isSave;
        }

        /// <summary>
        /// Create the .mrsf binary file
        /// </summary>
        /// <param name="filePath">file path</param>
        public void CreateBinaryFile(string filePath)
        {
            List<Byte> settingsBytesList = new List<Byte>();
            // The version comes from the MRSF_VERSION entry of the default settings and needs at
            // least three dot-separated numbers: "1.3.0" yields the shorts 1, 3 and 0. A
            // non-numeric or out-of-range value makes Convert.ToInt16 throw before any file is
            // opened.
            string mrsfVersion = sensorDefaultSettings.Sections["VERSION_NUMBER"].KeyValueItem["MRSF_VERSION"];
            short version1 = Convert.ToInt16(mrsfVersion.Split('.')[0]);
            short version2 = Convert.ToInt16(mrsfVersion.Split('.')[1]);
            short version3 = Convert.ToInt16(mrsfVersion.Split('.')[2]);

            // Each short adds its BitConverter bytes in the machine's byte order, forming the
            // version header that ReadSensorSettings reads back with three ReadShort calls.
            settingsBytesList.AddRange(BitConverter.GetBytes(version1));
            settingsBytesList.AddRange(BitConverter.GetBytes(version2));
            settingsBytesList.AddRange(BitConverter.GetBytes(version3));
            // The file password follows the version; ReadSensorSettings reads it with ReadString
            // and prompts for it when it is non-empty.
            settingsBytesList.AddRange(Helper.GetStringBytes(this.OpenFilePassword));

            //Add the productID and firmware version
            int productIDAndFirmwareVersionBytes = CalculateBytesForProductIDAndFirmwareVersion(settingsBytesList, originalSensorSettings);

            // Product ID and firmware version share a 100-byte block with padding after them: if
            // their encoded strings take 10 and 12 bytes, 78 reserve bytes follow. Both values
            // come from originalSensorSettings, not from the edited copy.
            settingsBytesList.AddRange(Helper.GetReserveData(100 - productIDAndFirmwareVersionBytes));
           
            // The four handler blocks must stay in this order, because the reader consumes preset,
            // basic, detail and then signal-strength data with no markers between them.
            settingsBytesList.AddRange(sensorPresetSettingsHandler.GetSettingsBytes());
            settingsBytesList.AddRange(sensorBasicSettingsControlHandler.GetSettingsBytes());
            settingsBytesList.AddRange(sensorDetailSettingsControlHandler.GetSettingsBytes());
            settingsBytesList.AddRange(sensorSignalStrengthSettingsControlHandler.GetSettingsBytes());

            byte[] writeByteData = settingsBytesList.ToArray();
            // The whole buffer is encoded in place before hashing, so the hash covers the bytes
            // exactly as stored on disk, which is what ReadSensorSettings checks before decoding.
            ObfuscatorLib.Instance.Encode(0, writeByteData.Length, ref writeByteData);

            byte[] hashDataBytes = Helper.GetHashCode(writeByteData);
            // FileMode.Create truncates an existing file; the hash bytes go after the settings so
            // the reader can split them off by length alone.
            using (FileStream fs = File.Open(filePath, FileMode.Create, FileAccess.Write))
            using (var writer = new BinaryWriterEx(fs))
            {
                //write setting data
                foreach (var b in writeByteData) writer.Write(b);

                //write hash value data
                foreach (var b in hashDataBytes) writer.Write(b);
            }
        }

        /// <summary>
        /// Calculate bytes numbers for ProductID and FirmwareVersion
        /// </summary>
        /// <param name="settingsBytesList">Settings bytes list</param>
        /// <param name="sensorSettings">Sensor settings</param>
        /// <returns> Bytes numbers for ProductID and FirmwareVersion</returns>
        private int CalculateBytesForProductIDAndFirmwareVersion(List<Byte> settingsBytesList, RadarSensorEntity.Entities.Settings.SensorSettings sensorSettings)
        {
            // Besides counting, this appends both strings to settingsBytesList, so it must run
            // right after the password and before the padding. The return value is the combined
            // length of the two encoded strings.
            int totalLength = 0;
            byte[] productIDBytes = Helper.GetStringBytes(sensorSettings.IOLinkSettings.ProductID);
            settingsBytesList.AddRange(productIDBytes);
            totalLength += productIDBytes.Length;

            byte[] firmwareVersionBytes = Helper.GetStringBytes(sensorSettings.IOLinkSettings.FirmwareVersion);
            settingsBytesList.AddRange(firmwareVersionBytes);

            return totalLength + firmwareVersionBytes.Length;
        }

        /// <summary>
        /// Open the sensor settings from an mrsf file
        /// </summary>
        public void OpenSettingsButtonItemClick()
        {
            // Multiselect is off, so exactly one file name comes back when the dialog is accepted.
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = CommonSettings.SETTINGS_FILE_TYPE;
            openFileDialog.RestoreDirectory = true;
            openFileDialog.Multiselect = false;
            bool isOpenFile = true; 

            if (openFileDialog.ShowDialog(mainForm) == DialogResult.OK)
            {
                // Unsaved edits need an explicit OK; the warning defaults to its second button,
                // Cancel, and cancelling abandons the open even though a file was already chosen.
                if (IsModified())
                {
                    if (MessageBox.Show(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_MAIN_SENSOR_SETTINGS_HAVE_BEEN_CHANGED_CONFIRM_MESSAGE")), SoftName, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) != DialogResult.OK)
                    {
                        isOpenFile = false;
                    }
                }

                if (isOpenFile)
                {
                    // With no Bluetooth connection the file opens in without-connection mode, and
                    // the method returns without setting SensorSettingsFilePath or calling
                    // OpenSensorSettings.
                    if(!BluetoothLECommunication.Instance.IsConnected)
                    {
                        mainForm.MrsfFilePathWithoutConnection = openFileDialog.FileName;
                        OpenMrsfFileWithoutConnection(true);
                        return;
                    }
                    
                    // When connected, the path is stored first so later plain saves target this
                    // file.
                    SensorSettingsFilePath = openFileDialog.FileName;
                    OpenSensorSettings(openFileDialog.FileName);
                }
            }
        }

        /// <summary>
        /// Open the sensor settings binary file
        /// </summary>
        /// <param name="filePath">file path</param>
        /// <param name="isShowFinishedMessage">Is show opened file message </param>
        /// <returns>Return true is open binary file successfully, otherwise is false</returns>
        public bool OpenSensorSettings(string filePath, bool isShowFinishedMessage = true)
        {
            // The handlers are refreshed, the title updated and the save and security buttons
            // enabled only after a successful read; a failed or cancelled read leaves these
            // untouched.
            bool isSuccessful = ReadSensorSettings(filePath, isShowFinishedMessage);
            if (isSuccessful)
            {
                sensorPresetSettingsHandler.RefreshData(null);
                sensorBasicSettingsControlHandler.RefreshData(null);
                sensorDetailSettingsControlHandler.RefreshData(null);
                sensorSignalStrengthSettingsControlHandler.RefreshData(null);
                mainForm.Text = Path.GetFileName(filePath) + " - " + CommonInterface.SoftName;
                RibbonSettingsFileOperatorHandler.Instance.EnableDisableSaveButtons(true);
                RibbonSensorSecuritySettingsHandler.Instance.EnableDisableButtons(true);
            }
            return isSuccessful;
        }

        /// <summary>
        /// Read the sensor settings binary file
        /// </summary>
        /// <param name="filePath">file path</param>
        /// <param name="isShowFinishedMessage">isShowFinishedMessage</param>
        /// <returns>Return true if the file is read successfully, otherwise false</returns>
        public bool ReadSensorSettings(string filePath, bool isShowFinishedMessage = true)
        {
            bool isSuccessfulRead = true;
            byte[] bt = null;
            byte[] fileHashCode = null;

            // The last CommonSettings.HASH_CODE_LENGTH bytes are split off as the stored hash, and
            // everything before them is the encoded settings payload.
            using (FileStream fs = File.Open(filePath, FileMode.OpenOrCreate, FileAccess.Read))
            using (var br = new BinaryReaderEx(fs))
            {
                //Hash code is 32bytes
                bt = br.ReadBytes((int)fs.Length - CommonSettings.HASH_CODE_LENGTH);
                fileHashCode = br.ReadBytes(CommonSettings.HASH_CODE_LENGTH);
            }

            // The hash is recomputed over the still-encoded payload, as CreateBinaryFile computed
            // it, and compared byte by byte; the first mismatch marks the file as corrupted.
            byte[] calculatedHashCode = Helper.GetHashCode(bt);

            for (int i = 0; i < fileHashCode.Length; i++)
            {
                if (calculatedHashCode[i] != fileHashCode[i])
                {
                    isSuccessfulRead = false;
                    break;
                }
            }

            if (isSuccessfulRead)
            {
                // Decoding happens only after the hash matches and covers the full payload length.
                ObfuscatorLib.Instance.Decode(0, bt.Length, ref bt);

                using (MemoryStream ms = new MemoryStream(bt))
                using (var br = new BinaryReaderEx(ms))
                {
                    // passwordIsRight starts false, so the early return on an unsupported version
                    // reports failure.
                    bool passwordIsRight = false;

                    //Version number 6bytes
                    //Mrsf version
                    short firstVersionNumber = br.ReadShort();
                    short secondVersionNumber = br.ReadShort();
                    short thridVersionNumber = br.ReadShort();

                    // Helper.IsSupportSelectedFile decides from the application's MRSF_VERSION and
                    // the file's three version numbers whether the file can be opened at all.
                    if (!Helper.IsSupportSelectedFile(sensorDefaultSettings.Sections["VERSION_NUMBER"].KeyValueItem["MRSF_VERSION"], firstVersionNumber, secondVersionNumber, thridVersionNumber))
                    {
                        MessageBox.Show(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_UNABLE_TO_OPEN_THE_SELECTED_FILE")), SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return passwordIsRight;
                    }

                    ISupportedProperties supportedProperties = new DefaultFirmwareSupportedProperties();
                    // The three shorts are rebuilt into a dotted string, e.g. 1, 2 and 5 become
                    // "1.2.5", which selects below which optional fields the blocks contain.
                    string mrsfVersion = string.Format("{0}.{1}.{2}", firstVersionNumber, secondVersionNumber, thridVersionNumber);
                    string readPassword = br.ReadString();
                    
                    //Read the productID and firmware version 
                    string productID = string.Empty;
                    string firmwareVersion = string.Empty;
                    // Reading back product ID and firmware version returns their encoded length,
                    // so the rest of the 100-byte block can be skipped: strings of 10 and 12 bytes
                    // leave 78 to skip, the same padding CreateBinaryFile wrote.
                    int usedBytes = CalculateUsedBytesForProductIDAndFirmwareVersionFromBinaryReader(br, out firmwareVersion, out productID);

                    br.ReadBytes(100 - usedBytes);
                    // The first matching threshold wins: "1.2.5" is below "1.3.0" but not below
                    // "1.2.0", so Firmware0113SupportedProperties is chosen; a version below
                    // "1.1.0" keeps the default set. The chosen set controls which optional shorts
                    // each block reader consumes.
                    if (mrsfVersion.CompareTo("1.3.0") >= 0)
                    {
                        supportedProperties = new Firmware0114SupportedProperties();
                    }
                    else if (mrsfVersion.CompareTo("1.2.0") >= 0)
                    {
                        supportedProperties = new Firmware0113SupportedProperties();
                    }
                    else if (mrsfVersion.CompareTo("1.1.0") >= 0)
                    {
                        supportedProperties = new Firmware0106SupportedProperties();
                    }

                    //If MRSF file does not contains productID and firmweareversion, and sensor did not connect, MRSF file can't open.
                    if (string.IsNullOrEmpty(firmwareVersion) && !BluetoothLECommunication.Instance.IsConnected)
                    {
                        isSuccessfulRead = false;
                        MessageBox.Show(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("OLD_VERSION_MRSF_NOT_SUPPORT_MSG")), SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return isSuccessfulRead;
                    }

                    //If MRSF file contains password, must check the input password is equals to the MRSF file password.
                    if (!string.IsNullOrEmpty(readPassword))
                    {
                        string passwordInputStrateNormalText = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_SECURITY_DIALOG_PASSWORD_FILE_PASSWORD_COMPARE"));
                        string passwordInputStrateErrorText = xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_SECURITY_DIALOG_PASSWORD_INPUT_FILE_PASSWORD"));
                        // The dialog receives the stored password for comparison, and its result
                        // decides whether the settings blocks are read at all.
                        passwordIsRight = PasswordInputHandler.Instance.ShowPasswordInputDialog(CommonInterface.MainForm, passwordInputStrateNormalText, passwordInputStrateErrorText, PasswordProtectionType.MrsfFile, readPassword);
                    }
                    else
                    {
                        // A file without a stored password opens without prompting.
                        passwordIsRight = true;
                    }

                    if (passwordIsRight)
                    {
                        // In without-connection mode the file's product ID and firmware version go
                        // into both the edited and original settings, so a later CreateBinaryFile,
                        // which takes them from originalSensorSettings, writes them back out.
                        if (mainForm.IsOpenMrsfFileWithoutConnection)
                        {
                            modifiedSensorSettings.IOLinkSettings.FirmwareVersion = firmwareVersion;
                            modifiedSensorSettings.IOLinkSettings.ProductID = productID;
                            originalSensorSettings.IOLinkSettings.FirmwareVersion = firmwareVersion;
                            originalSensorSettings.IOLinkSettings.ProductID = productID;
                        }
                        // These four reads consume the decoded stream in the order
                        // CreateBinaryFile appended the handler blocks, each using
                        // supportedProperties to know which optional fields are present.
                        ReadPresetSettings(br, supportedProperties);
                        ReadBasicSettings(br, supportedProperties);
                        ReadDetailSettings(br, supportedProperties);
                        ReadSignalStrengthSettings(br, supportedProperties);
                        
                        // Both teach offsets are reset when either is 0, when the chosen set has
                        // no loss signal, or when the firmware version is exactly "Ver.01.05". In
                        // those cases the property set is also replaced by the default one, whose
                        // loss-signal answer is then what ConfigureLossSignalOutput receives.
                        if(modifiedSensorSettings.OUT1Settings.TeachOffset == 0 || modifiedSensorSettings.OUT2Settings.TeachOffset == 0  || 
                           !supportedProperties.IsSupportLossSignal() || (!string.IsNullOrEmpty(firmwareVersion) && firmwareVersion.CompareTo("Ver.01.05") == 0))
                        {
                            // DEFAULT_TEACH_OFFSET replaces both outputs' offsets together, even
                            // when only one of them was 0.
                            modifiedSensorSettings.OUT1Settings.TeachOffset = RadarSensorEntity.Entities.Out.OUTSettings.DEFAULT_TEACH_OFFSET;
                            modifiedSensorSettings.OUT2Settings.TeachOffset = RadarSensorEntity.Entities.Out.OUTSettings.DEFAULT_TEACH_OFFSET;
                            supportedProperties = new DefaultFirmwareSupportedProperties();
                        }
                        // Loss signal and polarity are reconciled with the connected firmware only
                        // while connected; offline, the values stay as read.
                        if (BluetoothLECommunication.Instance.IsConnected)
                        {
                            ConfigureLossSignalOutput(supportedProperties.IsSupportLossSignal());
                        }

                        if (isShowFinishedMessage)
                        {
                            MessageBox.Show(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_INFO_MESSAGE_FILE_IS_OPENED")), SoftName, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        }
                    }
                    else
                    {
                        MessageBox.Show(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_INFO_MESSAGE_FILE_OPEN_IS_CANCELED")), SoftName, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                    // The result equals the password outcome, so a false answer from the password
                    // dialog returns false after the cancel message.
                    isSuccessfulRead = passwordIsRight;
                }
            }
            else
            {
                // A hash mismatch lands here and returns false without decoding anything.
                MessageBox.Show(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_ERROR_MESSAGE_FILE_IS_CORRUPTED")), SoftName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return isSuccessfulRead;
        }

        /// <summary>
        /// Calculate bytes numbers for ProductID and FirmwareVersion
        /// </summary>
        /// <param name="br">BinaryReaderEx</param>
        /// <param name="firmwareVersion">Firmware version</param>
        /// <param name="productID">Product ID</param>
        /// <returns> Bytes numbers for ProductID and FirmwareVersion</returns>
        private int CalculateUsedBytesForProductIDAndFirmwareVersionFromBinaryReader(BinaryReaderEx br, out string firmwareVersion, out string productID)
        {
            // The count is recomputed with Helper.GetStringBytes from the strings just read, so it
            // matches the writer's count only while that encoding gives the same byte length for
            // the same string.
            int totalLength = 0;
            productID = br.ReadString();
            totalLength += Helper.GetStringBytes(productID).Length;
            firmwareVersion = br.ReadString();
            return totalLength + Helper.GetStringBytes(firmwareVersion).Length;
        }

        /// <summary>
        /// Configure  loss signal output item
        /// Only signal strength is out, set loss signal is signal polarity 
        /// Only analog is out, if open the sensor setting file (the open file version is > 1.0.6), should config the loss signal output is signal polarity
        /// Out1 and Out2 is out, if open the sensor setting file (the open file version is > 1.0.6), should display the question dialog to let user select
        ///     if selected Yes, then do default setting that the the signal polarity is "+"
        ///     if selected No, then does not do any operation.
        /// </summary>
        /// <param name="isSupportLostSignal">Loss signal is supported</param>
        public bool ConfigureLossSignalOutput(bool isSupportLostSignal)
        {
            // Returns true when settings were changed to fit the connected firmware. The argument
            // says whether the file's property set has a loss signal; it is compared with
            // SensorSettings.FirmwareSupportedProperties, and when both agree nothing changes.
            bool isNeedUpdatedToDevice = false;
            if (!isSupportLostSignal && SensorSettings.FirmwareSupportedProperties.IsSupportLossSignal())
            {
                // File without loss signal, firmware with it: polarity is turned into per-output
                // loss signal values.
                ConfigureLossSignal(modifiedSensorSettings);
                isNeedUpdatedToDevice = true;
            }
            else if (isSupportLostSignal && !SensorSettings.FirmwareSupportedProperties.IsSupportLossSignal())
            {
                // File with loss signal, firmware without it: loss signal is mapped back to
                // polarity. With both outputs active the user is asked, and Yes sets Positive
                // while No keeps the polarity as read. With one active output its loss signal
                // decides, and with none the polarity becomes Positive.
                if (modifiedSensorSettings.OUT1Settings.IsOutPut && modifiedSensorSettings.OUT2Settings.IsOutPut)
                {
                    if (MessageBox.Show(xmlResourceManager.GetMLString(Helper.GetKeyForLanguage("SENSOR_OPEN_OLD_MRSF_FILE")), SoftName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        modifiedSensorSettings.SignalStrengthSettings.Polarity = Polarity.Positive;
                    }
                }
                else if (modifiedSensorSettings.OUT1Settings.IsOutPut)
                {
                    ConfigureSignalPolarity(modifiedSensorSettings.OUT1Settings.LossSignal, modifiedSensorSettings);

                }
                else if (modifiedSensorSettings.OUT2Settings.IsOutPut)
                {
                    ConfigureSignalPolarity(modifiedSensorSettings.OUT2Settings.LossSignal, modifiedSensorSettings);
                }
                else
                {
                    modifiedSensorSettings.SignalStrengthSettings.Polarity = Polarity.Positive;
                }
                // This branch reports an update as needed even when the user answered No.
                isNeedUpdatedToDevice = true;
            }
            return isNeedUpdatedToDevice;
        }

        /// <summary>
        /// Configure loss signal
        /// </summary>
        /// <param name="sensorSettings">Sensor settings</param>
        public void ConfigureLossSignal(SensorSettings sensorSettings)
        {
            // Negative polarity becomes a Negative loss signal and any other polarity becomes
            // Positive, applied only to outputs with IsOutPut set; polarity is then forced to
            // Positive. For example, Negative polarity with only OUT2 active sets OUT2's loss
            // signal to Negative and leaves OUT1's unchanged.
            LossSignal lossSignal = LossSignal.Positive;

            if (sensorSettings.SignalStrengthSettings.Polarity == Polarity.Negative)
            {
                lossSignal = LossSignal.Negative;
            }

            if (sensorSettings.OUT1Settings.IsOutPut)
            {
                sensorSettings.OUT1Settings.LossSignal = lossSignal;
            }

            if (sensorSettings.OUT2Settings.IsOutPut)
            {
                sensorSettings.OUT2Settings.LossSignal = lossSignal;
            }

            sensorSettings.SignalStrengthSettings.Polarity = Polarity.Positive;
        }

        /// <summary>
        /// Configure signal polarity
        /// </summary>
        /// <param name="lossSignal">Loss signal</param>
        /// <param name="sensorSettings">Sensor settings</param>
        private void ConfigureSignalPolarity(LossSignal lossSignal, SensorSettings sensorSettings)
        {
            // Only a Negative loss signal maps to Negative polarity; every other value yields
            // Positive.
            if (lossSignal == LossSignal.Negative)
            {
                sensorSettings.SignalStrengthSettings.Polarity = Polarity.Negative;
            }
            else
            {
                sensorSettings.SignalStrengthSettings.Polarity = Polarity.Positive;
            }
        }

        /// <summary>
        /// Read preset settings
        /// </summary>
        /// <param name="br">Binary reader</param>
        private void ReadPresetSettings(BinaryReaderEx br, ISupportedProperties supportedProperties)
        {
            // Three shorts are read, then a fixed 100 bytes are skipped whatever
            // supportedProperties says.
            modifiedSensorSettings.ActionSettings.PresetMode = (PresetMode)br.ReadShort();
            modifiedSensorSettings.ServiceSettings.IntervalMin = br.ReadShort();
            modifiedSensorSettings.ServiceSettings.IntervalMax = br.ReadShort();
            br.ReadBytes(100);
        }

        /// <summary>
        /// Read basic settings
        /// </summary>
        /// <param name="br">Binary reader</param>
        private void ReadBasicSettings(BinaryReaderEx br, ISupportedProperties supportedProperties)
        {
            // Order matters: OUT1, OUT2, analog, then the other settings, which differs from the
            // order the methods are defined in below.
            ReadOUT1Settings(br, supportedProperties);
            ReadOUT2Settings(br, supportedProperties);
            ReadAnalogSettings(br, supportedProperties);
            ReadOtherSettings(br, supportedProperties);
        }

        /// <summary>
        /// Read out1 settings
        /// </summary>
        /// <param name="br">Binary reader</param>
        private void ReadOUT1Settings(BinaryReaderEx br, ISupportedProperties supportedProperties)
        {
            // Twelve fixed shorts come first and are not counted in totalByteCount; only the
            // optional fields below are counted toward the padding.
            modifiedSensorSettings.OUT1Settings.OutputMode = (DIOOutputMode)br.ReadShort();
            modifiedSensorSettings.OUT1Settings.ActionMode = (ActionMode)br.ReadShort();
            modifiedSensorSettings.OUT1Settings.ExternalInputActionMode = (ExternalInputActionMode)br.ReadShort();
            modifiedSensorSettings.OUT1Settings.ExternalTeaching = (ExternalTeaching)br.ReadShort();
            modifiedSensorSettings.OUT1Settings.InputPolarity = (Polarity)br.ReadShort();
            modifiedSensorSettings.OUT1Settings.SetPoint1 = br.ReadShort();
            modifiedSensorSettings.OUT1Settings.SetPoint1Hysteresis = br.ReadShort();
            modifiedSensorSettings.OUT1Settings.SetPoint2 = br.ReadShort();
            modifiedSensorSettings.OUT1Settings.SetPoint2Hysteresis = br.ReadShort();
            modifiedSensorSettings.OUT1Settings.Polarity = (Polarity)br.ReadShort();
            modifiedSensorSettings.OUT1Settings.DelayMode = (DelayMode)br.ReadShort();
            modifiedSensorSettings.OUT1Settings.DelayTime = br.ReadShort();
            int totalByteCount = 0;

            // Each optional field is read only if the property set supports it and adds 2 to the
            // count; the checks run in the order the fields sit in the stream.
            if (supportedProperties.IsSupportSignalOption())
            {
                modifiedSensorSettings.OUT1Settings.SignalOption = (SignalOption)br.ReadShort();
                totalByteCount += 2;
            }
            if (supportedProperties.IsSupportTeachingMode())
            {
                modifiedSensorSettings.OUT1Settings.TeachingMode = (TeachingMode)br.ReadShort();
                totalByteCount += 2;
            }
            if (supportedProperties.IsSupportTeachOffset())
            {
                modifiedSensorSettings.OUT1Settings.TeachOffset = br.ReadShort();
                totalByteCount += 2;
            }
            if (supportedProperties.IsSupportLossSignal())
            {
                modifiedSensorSettings.OUT1Settings.LossSignal = (LossSignal)br.ReadShort();
                totalByteCount += 2;
            }
            if (supportedProperties.IsSupportObjectDetection())
            {
                modifiedSensorSettings.OUT1Settings.ObjectDetection.StationaryObjects = br.ReadShort();
                totalByteCount += 2;
                modifiedSensorSettings.OUT1Settings.ObjectDetection.NumberOfStationaryObjects = br.ReadShort();
                totalByteCount += 2;
                modifiedSensorSettings.OUT1Settings.ObjectDetection.MovingObjects = br.ReadShort();
                totalByteCount += 2;
                modifiedSensorSettings.OUT1Settings.ObjectDetection.NumberOfMovingObjects = br.ReadShort();
                totalByteCount += 2;
            }

            // The optional fields share a 100-byte area: with every option supported they take 16
            // bytes, four single shorts plus four object-detection shorts, and 84 are skipped;
            // with none, all 100 are skipped.
            br.ReadBytes(100 - totalByteCount);
        }

        /// <summary>
        /// Read out2 settings
        /// </summary>
        /// <param name="br">Binary reader</param>
        private void ReadOUT2Settings(BinaryReaderEx br, ISupportedProperties supportedProperties)
        {
            // Same layout rule as OUT1 but with nine fixed shorts, no external input or teaching
            // fields, and a CQ output mode cast.
            modifiedSensorSettings.OUT2Settings.OutputMode = (CQOutputMode)br.ReadShort();
            modifiedSensorSettings.OUT2Settings.ActionMode = (ActionMode)br.ReadShort();
            modifiedSensorSettings.OUT2Settings.SetPoint1 = br.ReadShort();
            modifiedSensorSettings.OUT2Settings.SetPoint1Hysteresis = br.ReadShort();
            modifiedSensorSettings.OUT2Settings.SetPoint2 = br.ReadShort();
            modifiedSensorSettings.OUT2Settings.SetPoint2Hysteresis = br.ReadShort();
            modifiedSensorSettings.OUT2Settings.Polarity = (Polarity)br.ReadShort();
            modifiedSensorSettings.OUT2Settings.DelayMode = (DelayMode)br.ReadShort();
            modifiedSensorSettings.OUT2Settings.DelayTime = br.ReadShort();
            int totalByteCount = 0;

            if (supportedProperties.IsSupportSignalOption())
            {
                modifiedSensorSettings.OUT2Settings.SignalOption = (SignalOption)br.ReadShort();
                totalByteCount += 2;
            }
            if (supportedProperties.IsSupportTeachingMode())
            {
                modifiedSensorSettings.OUT2Settings.TeachingMode = (TeachingMode)br.ReadShort();
                totalByteCount += 2;
            }
            if (supportedProperties.IsSupportTeachOffset())
            {
                modifiedSensorSettings.OUT2Settings.TeachOffset = br.ReadShort();
                totalByteCount += 2;
            }
            if (supportedProperties.IsSupportLossSignal())
            {
                modifiedSensorSettings.OUT2Settings.LossSignal = (LossSignal)br.ReadShort();
                totalByteCount += 2;
            }
            if (supportedProperties.IsSupportObjectDetection())
            {
                modifiedSensorSettings.OUT2Settings.ObjectDetection.StationaryObjects = br.ReadShort();
                totalByteCount += 2;
                modifiedSensorSettings.OUT2Settings.ObjectDetection.NumberOfStationaryObjects = br.ReadShort();
                totalByteCount += 2;
                modifiedSensorSettings.OUT2Settings.ObjectDetection.MovingObjects = br.ReadShort();
                totalByteCount += 2;
                modifiedSensorSettings.OUT2Settings.ObjectDetection.NumberOfMovingObjects = br.ReadShort();
                totalByteCount += 2;
            }

            // Padding works as for OUT1: 100 minus the optional bytes actually read.
            br.ReadBytes(100 - totalByteCount);
        }

        /// <summary>
        /// Read other settings
        /// </summary>
        /// <param name="br">Binary reader</param>
        private void ReadOtherSettings(BinaryReaderEx br, ISupportedProperties supportedProperties)
        {
            // Measure mode and the user-defined name come first and sit outside the counted
            // 100-byte area.
            modifiedSensorSettings.ActionSettings.MeasureMode = (MeasureMode)br.ReadShort();
            modifiedSensorSettings.BLESettings.UserDefinedName = br.ReadString();
            int totalByteCount = 0;

            // RS-485 adds 4 bytes, or 10 when the additional fields are supported too; those
            // extras are only read when base RS-485 support is present.
            if (supportedProperties.IsSupportRs485())
            {
                modifiedSensorSettings.Rs485.Baudrate = br.ReadShort();
                totalByteCount = totalByteCount + 2;
                modifiedSensorSettings.Rs485.SlaveID = br.ReadShort();
                totalByteCount = totalByteCount + 2;
                if (supportedProperties.IsSupportRs485Additional())
                {
                    modifiedSensorSettings.Rs485.Parity = br.ReadShort();
                    totalByteCount = totalByteCount + 2;
                    modifiedSensorSettings.Rs485.StopBit = br.ReadShort();
                    totalByteCount = totalByteCount + 2;
                    modifiedSensorSettings.Rs485.Dummy = br.ReadShort();
                    totalByteCount = totalByteCount + 2;
                }
            }
            // CAN adds 8 bytes; with RS-485 including its extras and CAN both supported, the count
            // is 18 and 82 bytes are skipped.
            if (supportedProperties.IsSupportCan())
            {
                modifiedSensorSettings.Can.NodeID = br.ReadShort();
                totalByteCount = totalByteCount + 2;
                modifiedSensorSettings.Can.BaudrateA = br.ReadShort();
                totalByteCount = totalByteCount + 2;
                modifiedSensorSettings.Can.BaudrateD = br.ReadShort();
                totalByteCount = totalByteCount + 2;
                modifiedSensorSettings.Can.CanFD = br.ReadShort();
                totalByteCount = totalByteCount + 2;
            }

            br.ReadBytes(100 - totalByteCount);
        }

        /// <summary>
        /// Read analog settings
        /// </summary>
        /// <param name="br">Binary reader</param>
        private void ReadAnalogSettings(BinaryReaderEx br, ISupportedProperties supportedProperties)
        {
            // Set points are read as unsigned shorts, unlike the other fields, and the block ends
            // with a fixed 100-byte skip that no property set changes.
            modifiedSensorSettings.AnalogSettings.OutputMode = (DisplayAnalogOutputMode)br.ReadShort();
            modifiedSensorSettings.AnalogSettings.OutputType = (AnalogOutputType)br.ReadShort();
            modifiedSensorSettings.AnalogSettings.LossSignalOutputMode = (LossSignalOutputMode)br.ReadShort();
            modifiedSensorSettings.AnalogSettings.SetPoint1 = br.ReadUShort();
            modifiedSensorSettings.AnalogSettings.SetPoint2 = br.ReadUShort();
            modifiedSensorSettings.AnalogSettings.Polarity = (AnalogPolarity)br.ReadShort();
            br.ReadBytes(100);
        }
    }
}
