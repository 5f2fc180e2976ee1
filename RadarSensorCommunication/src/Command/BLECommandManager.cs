/*
 * Drives the sensor over Bluetooth LE one request at a time. Every command this class sends goes
 * through SendAsync, which holds a semaphore so two of its requests never overlap and which turns
 * an error reply into an exception. The settings methods build on this: they read identity and
 * block data into a SensorSettings and write the blocks back while reporting progress. The
 * boot-mode methods (mode change, unlock, password, image choice, transfer) go through
 * TrySendAsync and report failure as false. The unlock stores rndA and rndB, which SendCBPCommand
 * then combines, so SendCBUCommand must succeed first.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using AUTOSAR.SHE;
using GlobalReference;
using GlobalReference.Enums;
using GlobalReference.Interface;
using InterfaceImplement.Implement;
using LogInfoManager.LogInfoHandler;
using RadarSensorCommunication.Exceptions;
using RadarSensorEntity.Entities.Settings;
using Talvinia.Security.Cryptography;

namespace RadarSensorCommunication.Command
{
    /// <summary>
    /// Sends the commands in order through BluetoothLECommunication.Instance.BluetoothLECommand and turns the
    /// replies into settings. Requests are [01 00 00 name parameters], replies [02 error-type error-code name
    /// payload]; a non-zero error pair raises CommunicationErrorException. Ciphered frames carry bytes 3.. as
    /// AES-128-CBC (zero IV, zero padding) with MacroConstant.CIPHER_KEY.
    /// Settings live at AD1 AD2 AD3 = 00 xx 00: identity strings 10..15, the name 18, the blocks of
    /// SettingsBlock.All at 40..46, the sparse start/step 49, connect enable 50, LED-off mode 51, key lock 52,
    /// and the password of each PasswordProtectionType at 00 60 type as [enable, password].
    /// </summary>
    public class BLECommandManager
    {
        /// <summary>
        /// Second address byte (AD2) of each setting. STRING_SIZE is the byte count requested when
        /// reading a string setting.
        /// </summary>
        private const byte NAME_ADDRESS = 0x18, SPARSE_ADDRESS = 0x49, CONNECT_ENABLE_ADDRESS = 0x50,
            LED_OFF_MODE_ADDRESS = 0x51, KEY_LOCK_MODE_ADDRESS = 0x52, PASSWORD_ADDRESS = 0x60, STRING_SIZE = 32;
        /// <summary>A firmware image goes out in chunks of 13 cipher blocks.</summary>
        private const int FIRMWARE_CHUNK_SIZE = 208;

        /// <summary>
        /// Created on first access to Instance.
        /// </summary>
        private static BLECommandManager instance;
        /// <summary>
        /// One engine is shared by every cipher call, so Cipher and CipherBlock lock on it to keep
        /// two callers from running its commands at once.
        /// </summary>
        private readonly CSEc cSEc = new CSEc();
        /// <summary>
        /// An initial count of 1 makes this a lock that async code can await.
        /// </summary>
        private readonly SemaphoreSlim commandLock = new SemaphoreSlim(1);
        private readonly Random random = new Random();
        /// <summary>
        /// rndA and rndB persist between SendCBUCommand and SendCBPCommand, which builds the boot
        /// password from both.
        /// </summary>
        private byte[] rndA = new byte[16];
        private byte[] rndB = new byte[16];

        private BLECommandManager()
        {
            // The key goes into the RAM key slot that every cipher call selects with
            // EKEY_ID.RAM_KEY.
            cSEc.CMD_LOAD_PLAIN_KEY(new BIT128(MacroConstant.CIPHER_KEY));
        }

        public static BLECommandManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new BLECommandManager();
                }
                return instance;
            }
        }

        /// <summary>CRC-32 of each firmware chunk, read by CSFTCommand.</summary>
        public Crc32Lsb Crc32Lsb { get; } = new Crc32Lsb(0x04C11DB7, 0xFFFFFFFF, 0xFFFFFFFF);

        #region Cipher
        public byte[] EncData(byte[] command)
        {
            return Cipher(command, true);
        }

        /// <summary>A frame whose body is not whole blocks (a plain error reply) is returned as it is.</summary>
        public byte[] DecData(byte[] data)
        {
            // For example, a 3-byte header plus 32 bytes (35 in all) is deciphered, while a 3-byte
            // reply or one with a 20-byte body is returned unchanged.
            if (data.Length <= 3 || (data.Length - 3) % 16 != 0)
            {
                return data;
            }
            return Cipher(data, false);
        }

        private byte[] Cipher(byte[] frame, bool isEncrypt)
        {
            // The body length is rounded up to whole 16-byte blocks, at least one. A 23-byte frame
            // has a 20-byte body, padded with zeros to 32; a 3-byte frame gets one zero block.
            byte[] body = new byte[Math.Max(16, (frame.Length - 3 + 15) / 16 * 16)];
            Array.Copy(frame, 3, body, 0, frame.Length - 3);
            BIT128[] blocks = Enumerable.Range(0, body.Length / 16).Select(i => new BIT128(body.Skip(16 * i).Take(16).ToArray())).ToArray();
            BIT128[] result;
            lock (cSEc)
            {
                if (isEncrypt)
                {
                    // Each call starts a new chain, so no state carries over from one frame to the
                    // next.
                    cSEc.CMD_ENC_CBC(EKEY_ID.RAM_KEY, new BIT128(new byte[16]), blocks, out result);
                }
                else
                {
                    cSEc.CMD_DEC_CBC(EKEY_ID.RAM_KEY, new BIT128(new byte[16]), blocks, out result);
                }
            }
            // The 3 header bytes stay plain. The output keeps the padded length, so a 20-byte body
            // comes back as 32 bytes.
            return frame.Take(3).Concat(result.SelectMany(block => block.U8Array)).ToArray();
        }

        /// <summary>
        /// Single-block ECB, used only by the boot unlock and the boot password.
        /// </summary>
        private BIT128 CipherBlock(byte[] block, bool isEncrypt)
        {
            BIT128 result;
            lock (cSEc)
            {
                if (isEncrypt)
                {
                    cSEc.CMD_ENC_ECB(EKEY_ID.RAM_KEY, new BIT128(block), out result);
                }
                else
                {
                    cSEc.CMD_DEC_ECB(EKEY_ID.RAM_KEY, new BIT128(block), out result);
                }
            }
            return result;
        }
        #endregion

        #region Sending
        /// <summary>
        /// Sends one command and returns its reply. With the link down nothing is read, which counts as
        /// the same time-out (3/13) that GetResponse reports.
        /// </summary>
        private async Task<byte[]> SendAsync(ICommand command, bool isCipherEnabled = true)
        {
            await commandLock.WaitAsync();
            try
            {
                BluetoothLECommand bluetoothLECommand = BluetoothLECommunication.Instance.BluetoothLECommand;
                // The shared command object's previous reply is replaced by a one-byte placeholder
                // before sending.
                bluetoothLECommand.CommunicationData = new byte[1];
                await bluetoothLECommand.SendCommandAsync(command);
                await bluetoothLECommand.GetResponse((byte)MSGTYPE.COMMAND_RES, isCipherEnabled);
                byte[] data = bluetoothLECommand.GetResponseData();
                // A reply shorter than 3 bytes is treated as error type 3 with code 13 (0x0D), so
                // it raises the same exception as a time-out.
                if (data.Length < 3)
                {
                    data = new byte[] { (byte)MSGTYPE.COMMAND_RES, 3, 13 };
                }
                // Byte 1 holds the error type and byte 2 the error code. Only a reply with both
                // bytes zero succeeds.
                if (data[1] != 0 || data[2] != 0)
                {
                    throw new CommunicationErrorException(data[2], data[1]);
                }
                return data;
            }
            finally
            {
                // Released in finally, so an error reply or a time-out does not leave later
                // commands waiting forever.
                commandLock.Release();
            }
        }

        /// <summary>Like SendAsync for the boot-mode steps, whose callers want a result rather than an exception.</summary>
        private async Task<byte[]> TrySendAsync(ICommand command, bool isCipherEnabled = true)
        {
            try
            {
                // Only CommunicationErrorException becomes null; any other exception still reaches
                // the caller.
                return await SendAsync(command, isCipherEnabled);
            }
            catch (CommunicationErrorException ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(string.Format("Error {0:x2}/{1:x2}", ex.ErrorType, ex.ErrorCode), ex.StackTrace, LogType.Error));
                return null;
            }
        }

        /// <summary>The reply in a command object of its own, for its parsers, whatever is sent next.</summary>
        private async Task<BluetoothLECommand> ReplyOfAsync(ICommand command)
        {
            // SendAsync resets the shared command object's CommunicationData on every send, so the
            // reply is moved into a new object to outlive the next command.
            return new BluetoothLECommand { CommunicationData = await SendAsync(command) };
        }

        private Task<BluetoothLECommand> ReadAsync(byte address, byte size = STRING_SIZE)
        {
            // The parameters are AD1 AD2 AD3 and then the byte count, e.g. reading the name sends
            // 00 18 00 20.
            return ReplyOfAsync(new GetSensorSettingsCommand(new byte[] { 0, address, 0, size }));
        }

        private async Task<byte[]> ReadBlockAsync(byte address, byte size)
        {
            byte[] data = await SendAsync(new GetSensorSettingsCommand(new byte[] { 0, address, 0, size }));
            // Byte 9 of the reply is the payload length and the payload starts at byte 10, e.g. a
            // 14-byte reply with byte 9 = 4 gives bytes 10 to 13.
            return data.Skip(10).Take(Math.Min(data[9], data.Length - 10)).ToArray();
        }

        private Task<byte[]> WriteAsync(byte address, byte[] value, byte subAddress = 0)
        {
            // The parameters are AD1, AD2, the sub-address, the length and then the value, e.g.
            // LED-off mode 1 is sent as 00 51 00 01 01.
            return SendAsync(new SetSensorSettingsCommand(new byte[] { 0, address, subAddress, (byte)value.Length }.Concat(value).ToArray()));
        }
        #endregion

        #region Settings
        /// <summary>Reads the versions, identity, name, every settings block and the switches into sensorSettings.</summary>
        public async Task<bool> ReadAllSensorSettings(SensorSettings sensorSettings)
        {
            // The versions are read first because InitSupportedProperties needs the firmware
            // string, and the Locator check at the end depends on the properties it chooses.
            sensorSettings.IOLinkSettings.FirmwareVersion = "Ver." + (await ReadVersionAsync(VersionType.HMI));
            sensorSettings.IOLinkSettings.HardwareVersion = "Ver." + (await ReadVersionAsync(VersionType.PCR));
            sensorSettings.IOLinkSettings.BootVersion = await ReadVersionAsync(VersionType.Boot);
            InitSupportedProperties(sensorSettings.IOLinkSettings.FirmwareVersion);

            sensorSettings.IOLinkSettings.VendorName = (await ReadAsync(0x10)).GetSettingResponseString();
            sensorSettings.IOLinkSettings.VendorText = (await ReadAsync(0x11)).GetSettingResponseString();
            sensorSettings.IOLinkSettings.ProductName = (await ReadAsync(0x12)).GetSettingResponseString();
            sensorSettings.IOLinkSettings.ProductID = (await ReadAsync(0x13)).GetSettingResponseString();
            sensorSettings.IOLinkSettings.ProductText = (await ReadAsync(0x14)).GetSettingResponseString();
            sensorSettings.IOLinkSettings.SerialNumber = (await ReadAsync(0x15)).GetSettingResponseString();
            // Trailing NULs of the fixed-size name field are removed.
            sensorSettings.BLESettings.UserDefinedName = (await ReadAsync(NAME_ADDRESS)).GetSettingResponseString().TrimEnd('\0');

            foreach (SettingsBlock block in SettingsBlock.All)
            {
                // Each block is read with the length its GetBytes currently produces from
                // sensorSettings, so the read size follows the entity's layout.
                block.SetBytes(sensorSettings, await ReadBlockAsync(block.Address, (byte)block.GetBytes(sensorSettings).Length));
            }
            await ReadSparseAsync(sensorSettings);

            // One-byte reads; any non-zero connect-enable byte counts as enabled.
            sensorSettings.BLESettings.IsConnectEnable = (await ReadAsync(CONNECT_ENABLE_ADDRESS, 1)).GetSettingResponseInt() != 0;
            sensorSettings.ActionSettings.LedOFFMode = (Status)(await ReadAsync(LED_OFF_MODE_ADDRESS, 1)).GetSettingResponseInt();
            sensorSettings.ActionSettings.KeyLockMode = (Status)(await ReadAsync(KEY_LOCK_MODE_ADDRESS, 1)).GetSettingResponseInt();

            // Relies on FirmwareSupportedProperties having been set by InitSupportedProperties
            // above.
            if (SensorSettings.FirmwareSupportedProperties.IsSupportLocator())
            {
                sensorSettings.IOLinkSettings.Locator = (Locator)(await ReplyOfAsync(new CSLCommand(Locator.Confirm))).GetSettingResponseLocator();
            }
            // Returns true whenever it finishes; a failed command throws instead of returning
            // false.
            return true;
        }

        private async Task<string> ReadVersionAsync(VersionType versionType)
        {
            return (await ReplyOfAsync(new CGVCommand((byte)versionType))).GetSettingResponseVersionString();
        }

        private async Task ReadSparseAsync(SensorSettings sensorSettings)
        {
            byte[] sparse = await ReadBlockAsync(SPARSE_ADDRESS, 4);
            // Bytes 0-1 hold the start and bytes 2-3 the step, in BitConverter's byte order. A
            // block shorter than 4 bytes throws.
            sensorSettings.Sparse.StartPoint = BitConverter.ToInt16(sparse, 0);
            sensorSettings.Sparse.StepLength = BitConverter.ToInt16(sparse, 2);
        }

        /// <summary>
        /// Writes the seven settings blocks of commitSensorSettings, one progress step each, then the name,
        /// the switches and any password that differs from originalSensorSettings.
        /// </summary>
        public async Task<bool> CommitAllModified(SensorSettings originalSensorSettings, SensorSettings commitSensorSettings, GlobalDelegate.DelegateProgressExecute progressExecute)
        {
            try
            {
                // The extra writes run inside the last iteration, before its progress step, so
                // progress reaches SettingsBlock.All.Length only after everything has been
                // written.
                for (int i = 0; i < SettingsBlock.All.Length; i++)
                {
                    await WriteAsync(SettingsBlock.All[i].Address, SettingsBlock.All[i].GetBytes(commitSensorSettings));
                    if (i == SettingsBlock.All.Length - 1)
                    {
                        // A null name is written as an empty value with length byte 0.
                        await WriteAsync(NAME_ADDRESS, Encoding.UTF8.GetBytes(commitSensorSettings.BLESettings.UserDefinedName ?? string.Empty));
                        await SetConnectEnable((byte)(commitSensorSettings.BLESettings.IsConnectEnable ? 1 : 0));
                        await SetLedOnOffMode((short)commitSensorSettings.ActionSettings.LedOFFMode);
                        await SetKeyLockMode((short)commitSensorSettings.ActionSettings.KeyLockMode);
                        await WritePasswordsAsync(originalSensorSettings, commitSensorSettings);
                    }
                    // Called with no argument for each finished step. The catch below calls it
                    // with true to report the failure instead.
                    progressExecute?.Invoke();
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any exception, including an error reply to a single write, stops the remaining
                // writes. Blocks already written stay on the sensor.
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, LogType.Error));
                progressExecute?.Invoke(true);
                return false;
            }
        }

        private async Task WritePasswordsAsync(SensorSettings originalSensorSettings, SensorSettings commitSensorSettings)
        {
            var original = originalSensorSettings.BLESettings;
            var commit = commitSensorSettings.BLESettings;
            // A password entry is written only when its authentication mode or its text has
            // changed.
            if (original.PasswordAuthentication != commit.PasswordAuthentication || original.Password != commit.Password)
            {
                await WritePasswordAsync(PasswordProtectionType.ACCESS_CONTROL, commit.PasswordAuthentication, commit.Password);
            }
            if (original.ShowSignalPasswordAuthentication != commit.ShowSignalPasswordAuthentication || original.ShowSignalPassword != commit.ShowSignalPassword)
            {
                await WritePasswordAsync(PasswordProtectionType.SHOWSIGNAL, commit.ShowSignalPasswordAuthentication, commit.ShowSignalPassword);
            }
        }

        private Task<byte[]> WritePasswordAsync(PasswordProtectionType passwordProtectionType, PasswordAuthentication passwordAuthentication, string password)
        {
            // With protection on and password "ab" the value is [01 61 62]. With protection NO or
            // an empty password it is just [00], which turns protection off.
            bool isProtected = passwordAuthentication != PasswordAuthentication.NO && !string.IsNullOrEmpty(password);
            byte[] value = new byte[] { (byte)(isProtected ? 1 : 0) }.Concat(isProtected ? Encoding.UTF8.GetBytes(password) : new byte[0]).ToArray();
            // The protection type goes in as the sub-address AD3.
            return WriteAsync(PASSWORD_ADDRESS, value, (byte)passwordProtectionType);
        }

        public async Task SetLedOnOffMode(short ledOffMode)
        {
            // Only the low byte of the short is sent.
            await WriteAsync(LED_OFF_MODE_ADDRESS, new[] { (byte)ledOffMode });
        }

        public async Task SetKeyLockMode(short keyLockMode)
        {
            await WriteAsync(KEY_LOCK_MODE_ADDRESS, new[] { (byte)keyLockMode });
        }

        public async Task SetConnectEnable(byte isConnectEnable)
        {
            await WriteAsync(CONNECT_ENABLE_ADDRESS, new[] { isConnectEnable });
        }

        public async Task SetLocatorStatus(Locator locator)
        {
            await SendAsync(new CSLCommand(locator));
        }

        /// <summary>Resets the sensor to its factory settings; it restarts afterwards, named "1A1M" again.</summary>
        public async Task ResetSensorSettings(SensorSettings sensorSettings)
        {
            await SendAsync(new ResetSensorSettingsCommand(new[] { (byte)ResetMode.All }));
            // Set locally rather than read back, because the sensor is restarting.
            sensorSettings.BLESettings.UserDefinedName = ConfigureSettings.DEFAULT_SENSOR_NAME;
        }

        /// <summary>Back to the active mode, after which the sensor sends a new sparse baseline; its start and step are read again.</summary>
        public async Task ChangeActionModeForSparse(SensorSettings sensorSettings)
        {
            await SendAsync(new ChangeActionModeCommand(new[] { ActionModeCommand.ActiveMode }));
            // The read must follow the mode change, because the new start and step exist only
            // after it.
            await ReadSparseAsync(sensorSettings);
        }

        /// <summary>"Ver.01.14" and later, "Ver.01.13", "Ver.01.05" and later, or the first firmware.</summary>
        public void InitSupportedProperties(string firmwareVersion)
        {
            // A null version becomes empty so CompareOrdinal always has a string to compare.
            firmwareVersion = firmwareVersion ?? string.Empty;
            // The comparison is ordinal, character by character, so it orders versions only while
            // they keep the same two-digit layout, e.g. "Ver.01.20" compares above "Ver.01.14".
            if (string.CompareOrdinal(firmwareVersion, string.Format(ConfigureSettings.FORMATED_FIRMWARE_VERSION, 1, 14)) >= 0)
            {
                SensorSettings.FirmwareSupportedProperties = new Firmware0114SupportedProperties();
            }
            else if (string.CompareOrdinal(firmwareVersion, ConfigureSettings.FIRM_VERSION_0113) >= 0)
            {
                SensorSettings.FirmwareSupportedProperties = new Firmware0113SupportedProperties();
            }
            else if (string.CompareOrdinal(firmwareVersion, ConfigureSettings.FIRM_VERSION_0105) >= 0)
            {
                // Versions from FIRM_VERSION_0105 up to, but not including, FIRM_VERSION_0113 get
                // the 0106 properties.
                SensorSettings.FirmwareSupportedProperties = new Firmware0106SupportedProperties();
            }
            else
            {
                SensorSettings.FirmwareSupportedProperties = new DefaultFirmwareSupportedProperties();
            }
        }
        #endregion

        #region Passwords
        public async Task<bool> IsPasswordProtection(PasswordProtectionType passwordProtectionType)
        {
            byte[] data = await SendAsync(new GetPasswordProtectionCommand(new[] { (byte)passwordProtectionType }));
            // A non-zero byte at PASSWORD_PROTECTION_COLUMN means that protection is on.
            return data[BLECommandSettings.PASSWORD_PROTECTION_COLUMN] != 0;
        }

        public async Task<bool> ComfirmPassword(PasswordProtectionType passwordProtectionType, string password)
        {
            byte[] passwordBytes = Encoding.UTF8.GetBytes(password ?? string.Empty);
            // The parameters are the type, the password length and then the UTF-8 bytes, e.g.
            // "1234" is sent as [type, 04, 31 32 33 34].
            byte[] data = await SendAsync(new ComfirmPasswordCommand(new[] { (byte)passwordProtectionType, (byte)passwordBytes.Length }.Concat(passwordBytes).ToArray()));
            // Byte 7 of the reply is 1 when the sensor accepts the password.
            return data[7] == 1;
        }
        #endregion

        #region Mode and firmware
        public async Task GetSensorMode()
        {
            byte[] data = await SendAsync(new CGMCommand());
            // Byte 6 of the reply holds the current mode; only SENSOR_FIRMWARE_UPDATE counts as
            // boot mode.
            BluetoothLECommunication.Instance.IsBootMode = data[6] == ChangeOperationMode.SENSOR_FIRMWARE_UPDATE;
        }

        public async Task<bool> SendCSMCommand(byte mode, byte option, bool isCipherEnabled)
        {
            // isCipherEnabled both shapes the command and tells the reply reader whether to
            // decipher, so the two always agree.
            return await TrySendAsync(new CSMCommand(mode, option, isCipherEnabled), isCipherEnabled) != null;
        }

        /// <summary>
        /// Boot unlock: the tool sends its random rndA, the sensor answers with its rndB enciphered, and the
        /// tool proves it holds the key by sending rndB back deciphered.
        /// </summary>
        public async Task<bool> SendCBUCommand()
        {
            random.NextBytes(rndA);
            // The first step goes out unciphered. A reply shorter than 23 bytes cannot hold the 16
            // challenge bytes that start at byte 7.
            byte[] challenge = await TrySendAsync(new CBUCommand(23, 1, rndA), false);
            if (challenge == null || challenge.Length < 23)
            {
                return false;
            }
            // Bytes 7 to 22 hold the sensor's enciphered rndB. Deciphering them with the shared
            // key is what the second step proves.
            rndB = CipherBlock(challenge.Skip(7).Take(16).ToArray(), false).U8Array;
            // The second step carries rndA together with the deciphered rndB, again unciphered.
            return await TrySendAsync(new CBUCommand(39, 2, rndA, rndB), false) != null;
        }

        /// <summary>The boot-mode password: the first 8 bytes of the enciphered rndA xor rndB of the unlock.</summary>
        public async Task<bool> SendCBPCommand()
        {
            // rndA and rndB are combined byte by byte with xor, enciphered as one ECB block, and
            // the first 8 bytes are kept. If byte 0 is 0x0F in rndA and 0xF0 in rndB, the block
            // starts with 0xFF. This uses the values from the last SendCBUCommand.
            byte[] proof = CipherBlock(rndA.Zip(rndB, (a, b) => (byte)(a ^ b)).ToArray(), true).U8Array.Take(8).ToArray();
            byte[] data = await TrySendAsync(new CBPCommand(0x80, proof));
            // Byte 7 of the reply is 1 when the boot password is accepted.
            return data != null && data[7] == 1;
        }

        public async Task<bool> SendCSYCommand()
        {
            return await TrySendAsync(new CSYCommand()) != null;
        }

        /// <summary>Chooses the image the sensor receives next; for a PCR image the reply names the bank it goes to.</summary>
        public async Task<bool> SendCSFKCommand(FirmType firmType)
        {
            byte[] data = await TrySendAsync(new CSFKCommand(firmType));
            // A zero byte 8 leaves IsPCR_A as it was. A 1 sets it true, and any other non-zero
            // value sets it false.
            if (data != null && data[8] != 0)
            {
                BluetoothLECommunication.Instance.IsPCR_A = data[8] == 1;
            }
            return data != null;
        }

        /// <summary>Size (CSFS), the chunks each with its CRC-32 (CSFT), then the commit (CSFC).</summary>
        public async Task<bool> FirmwareTransfer(byte[] firmware, GlobalDelegate.DelegateProgressExecuteReset progressReset, GlobalDelegate.DelegateProgressExecute progressExecute)
        {
            // Rounds up, e.g. a 1000-byte image gives (1000 + 207) / 208 = 5 chunks, the last one
            // 168 bytes.
            int chunkCount = (firmware.Length + FIRMWARE_CHUNK_SIZE - 1) / FIRMWARE_CHUNK_SIZE;
            progressReset?.Invoke(chunkCount);
            // An empty image gives zero chunks, so only CSFS and CSFC are sent.
            bool isSucceed = await TrySendAsync(new CSFSCommand((uint)firmware.Length)) != null;
            // The loop stops at the first failed chunk and is skipped entirely when CSFS failed.
            for (int i = 0; isSucceed && i < chunkCount; i++)
            {
                byte[] chunk = firmware.Skip(i * FIRMWARE_CHUNK_SIZE).Take(FIRMWARE_CHUNK_SIZE).ToArray();
                // Must run before the CSFTCommand is built, because that command takes this
                // chunk's CRC from Crc32Lsb.
                Crc32Lsb.ComputeHash(chunk);
                // The offset is the chunk's start in the image, e.g. chunk 2 starts at byte 416.
                isSucceed = await TrySendAsync(new CSFTCommand((uint)(i * FIRMWARE_CHUNK_SIZE), chunk)) != null;
                if (isSucceed)
                {
                    progressExecute?.Invoke();
                }
            }
            // The commit goes out only after every chunk has succeeded.
            isSucceed = isSucceed && await TrySendAsync(new CSFCCommand()) != null;
            if (!isSucceed)
            {
                // The failure is reported to progress once, with true, whichever step failed.
                progressExecute?.Invoke(true);
            }
            return isSucceed;
        }
        #endregion
    }
}
