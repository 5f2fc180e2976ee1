/*
 * Handles Bluetooth LE access to a radar sensor through one shared instance: it scans
 * advertisements, pairs with a chosen device and connects to its GATT service, and it tracks the
 * link state. StartDeviceWatcher passes each matching advertisement to the GlobalDelegate
 * add-device callback. ConnectToSelectedBLEDevice then pairs with the device at the chosen
 * address, finds three characteristics on one service and stores them in the shared
 * BluetoothLECommand. It subscribes to notifications and connection-status events, and IsConnected
 * goes true once notifications are on. Later status changes are routed to the Reconnect or
 * Disconnect callbacks, and the Get helpers decode fields at given offsets of received byte
 * buffers.
 */
using GlobalReference;
using LogInfoManager.LogInfoHandler;
using RadarSensorCommunication.Command;
using RadarSensorEntity.Entities.BT;
using RadarSensorEntity.Entities.Signal;
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using Windows.Devices.Bluetooth;
using Windows.Devices.Bluetooth.Advertisement;
using Windows.Devices.Bluetooth.GenericAttributeProfile;
using System.Linq;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Threading;
using Windows.Devices.Enumeration;
using Enums = GlobalReference.Enums;

namespace RadarSensorCommunication
{
    public partial class BluetoothLECommunication
    {
        #region "Attribute"
        private Enums.ErrorType previousErrorType;
        private bool isCanceled = false;
        private bool requiresResume = false;
        private uint errorTimeStampStart;
        private static BluetoothLECommunication bluetoothLECommunication;
        private BluetoothLECommand bluetoothLECommand = new BluetoothLECommand();
        private bool isBootMode;
        private bool isConnected;
        /// <summary>
        /// Has three states and starts as null until something assigns it.
        /// </summary>
        private bool? isSparseDetectionMode;
        private bool isPCR_A;
        private bool isMonitoringAuthorized = false;
        private bool isChangeSettingsAuthorized = false;
        private bool isErrorOccured = false;
        private BluetoothLEDevice bluetoothLEDevice;
        private BluetoothLEAdvertisementWatcher bleDeviceWatcher;
        #endregion

        #region "Properties"
        /// <summary>
        /// Created on first read and then reused, so every caller shares the same device,
        /// characteristics and flags.
        /// </summary>
        public static BluetoothLECommunication Instance
        {
            get
            {
                if (bluetoothLECommunication == null)
                {
                    bluetoothLECommunication = new BluetoothLECommunication();
                }

                return bluetoothLECommunication;
            }
        }

        public BluetoothLECommand BluetoothLECommand
        {
            get
            {
                return bluetoothLECommand;
            }
            set
            {
                bluetoothLECommand = value;
            }
        }
        public BluetoothLEDevice BluetoothLEDevice
        {
            get
            {
                return bluetoothLEDevice;
            }
            set
            {
                bluetoothLEDevice = value;
            }
        }
        /// <summary>
        /// Returns 0 when no device object is held, so 0 means there is no connection to report.
        /// </summary>
        public ulong ConnectedBluetoothAddress
        {
            get
            {
                ulong connectedBleAddress = 0;
                if (bluetoothLEDevice != null)
                {
                    connectedBleAddress = bluetoothLEDevice.BluetoothAddress;
                }
                return connectedBleAddress;
            }
        }
        /// <summary>
        /// Returns the current IsConnected value without waiting for the background check. The
        /// check clears IsConnected if the device object is gone or can no longer be found by its
        /// id, so a later read sees the result.
        /// </summary>
        public bool IsBluetoothTurnON
        {
            get
            {
                Task.Run(async () =>
                {
                    if (BluetoothLEDevice == null)
                    {
                        IsConnected = false;
                    }
                    else if (await BluetoothLEDevice.FromIdAsync(BluetoothLEDevice.DeviceId) == null)
                    {
                        IsConnected = false;
                    }
                });

                return IsConnected;
            }
        }

        public bool IsConnected
        {
            get
            {
                return isConnected;
            }
            set
            {
                isConnected = value;
            }
        }
        public bool IsBootMode
        {
            get
            {
                return isBootMode;
            }
            set
            {
                isBootMode = value;
            }
        }

        public bool IsMonitoringAuthorized
        {
            get
            {
                return isMonitoringAuthorized;
            }
            set
            {
                isMonitoringAuthorized = value;
            }
        }

        public bool IsChangeSettingsAuthorized
        {
            get
            {
                return isChangeSettingsAuthorized;
            }
            set
            {
                isChangeSettingsAuthorized = value;
            }
        }

        public bool IsPCR_A
        {
            get
            {
                return isPCR_A;
            }
            set
            {
                isPCR_A = value;
            }
        }

        public bool? IsSparseDetectionMode
        {
            get
            {
                return isSparseDetectionMode;
            }
            set
            {
                isSparseDetectionMode = value;
            }
        }
        public bool IsCanceled
        {
            get
            {
                return isCanceled;
            }
            set
            {
                isCanceled = value;
            }
        }
        public bool RequiresResume
        {
            get
            {
                return requiresResume;
            }
            set
            {
                requiresResume = value;
            }
        }
        public Enums.ErrorType PreviousErrorType
        {
            get
            {
                return previousErrorType;
            }
            set
            {
                previousErrorType = value;
            }
        }
        #endregion

        #region "Voids"
        /// <summary>
        /// Each call makes a new watcher and replaces the field. Active scanning asks advertisers
        /// for scan responses, which the IsScanResponse branch of OnAdvertisementReceived depends
        /// on.
        /// </summary>
        private void InitDeviceWatcher()
        {
            bleDeviceWatcher = new BluetoothLEAdvertisementWatcher();
            bleDeviceWatcher.ScanningMode = BluetoothLEScanningMode.Active;
        }

        /// <summary>
        /// InitDeviceWatcher must run before the handler is attached and Start is called, because
        /// it replaces bleDeviceWatcher. A failure is logged as an error instead of being thrown.
        /// </summary>
        public void StartDeviceWatcher()
        {
            try
            {
                InitDeviceWatcher();
                bleDeviceWatcher.Received += OnAdvertisementReceived;
                bleDeviceWatcher.Start();
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, Enums.LogType.ERROR));
            }
        }

        /// <summary>
        /// Two paths report a device. An advertisement that carries manufacturer data under company
        /// id 3026 is reported with false only if one of its data sections matches the fixed byte
        /// check. Any other advertisement is reported with true only if it is a scan response that
        /// has a local name. An advertisement with that company id but no matching section is
        /// dropped and never falls through to the second path.
        /// </summary>
        private void OnAdvertisementReceived(BluetoothLEAdvertisementWatcher watcher, BluetoothLEAdvertisementReceivedEventArgs eventArgs)
        {
            try
            {
                BLEDeviceInfo bleDeviceInfo = new BLEDeviceInfo
                {
                    LocalName = eventArgs.Advertisement.LocalName,
                    BluetoothAddress = eventArgs.BluetoothAddress,
                    RawSignalStrengthInDBm = eventArgs.RawSignalStrengthInDBm
                };

                if (eventArgs.Advertisement.GetManufacturerDataByCompanyId(3026).Count > 0)
                {
                    bool isSupportedDevice = false;
                    foreach (var dataSection in eventArgs.Advertisement.DataSections)
                    {
                        // The length check guards the reads of indexes 3 to 6. A section with 7
                        // bytes has index 6 as its last byte.
                        if (dataSection.Data.Length >= 7)
                        {
                            byte[] buffer = dataSection.Data.ToArray();
                            if (buffer[3] == 0x31 && buffer[4] == 0x41 && buffer[5] == 0x31 && buffer[6] == 0x4D)
                            {
                                isSupportedDevice = true;
                                break;
                            }
                        }
                    }

                    if (isSupportedDevice && GlobalDelegate.Instance.DelegateAddBLEDeviceMethod != null)
                    {
                        GlobalDelegate.Instance.DelegateAddBLEDeviceMethod(bleDeviceInfo, false);
                    }
                }
                else if (!string.IsNullOrEmpty(bleDeviceInfo.LocalName) && eventArgs.IsScanResponse)
                {
                    if (GlobalDelegate.Instance.DelegateAddBLEDeviceMethod != null)
                    {
                        GlobalDelegate.Instance.DelegateAddBLEDeviceMethod(bleDeviceInfo, true);
                    }
                }
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, Enums.LogType.WARNING));
            }
        }

        /// <summary>
        /// Returns IsConnected after at most 10 pairing attempts and 5 service-discovery attempts.
        /// IsCanceled is checked at the start of each attempt, and it is cleared in the finally
        /// block so the next call starts uncanceled. Exceptions are logged as warnings and the call
        /// still returns IsConnected. When FromBluetoothAddressAsync yields null, the method
        /// returns false, but the finally block still runs.
        /// </summary>
        public async Task<bool> ConnectToSelectedBLEDevice(ulong bluetoothAddress)
        {
            try
            {
                // Any earlier connection is closed before a new device object is fetched.
                CloseConnection(false);

                bluetoothLEDevice = await BluetoothLEDevice.FromBluetoothAddressAsync(bluetoothAddress);

                if (bluetoothLEDevice == null)
                {
                    return false;
                }

                DeviceInformationCustomPairing customPairing = bluetoothLEDevice.DeviceInformation.Pairing.Custom;
                customPairing.PairingRequested += Custom_PairingRequested;

                // This unbraced for loop is the whole body of the if, so pairing is tried only
                // when the device is not yet paired.
                if (!bluetoothLEDevice.DeviceInformation.Pairing.IsPaired)
                    for (int attempt = 0; attempt < 10; attempt++)
                    {
                        if (IsCanceled)
                        {
                            break;
                        }

                        DevicePairingResult result = await bluetoothLEDevice.DeviceInformation.Pairing.Custom.PairAsync(DevicePairingKinds.ConfirmOnly, DevicePairingProtectionLevel.Encryption);

                        // The device object is fetched again after each pairing attempt. The
                        // PairingRequested handler is then attached to the new object's Custom
                        // pairing, so the next attempt still auto-accepts.
                        bluetoothLEDevice = await BluetoothLEDevice.FromBluetoothAddressAsync(bluetoothAddress);

                        customPairing = bluetoothLEDevice.DeviceInformation.Pairing.Custom;
                        customPairing.PairingRequested += Custom_PairingRequested;

                        // Both the result status and the refreshed device's IsPaired must agree
                        // before the loop stops. Otherwise it tries again, up to 10 times.
                        if ((result.Status == DevicePairingResultStatus.AlreadyPaired || result.Status == DevicePairingResultStatus.Paired)
                            && bluetoothLEDevice.DeviceInformation.Pairing.IsPaired)
                        {
                            break;
                        }
                    }

                // If pairing never succeeded, discovery is skipped and the method returns the
                // current IsConnected.
                if (bluetoothLEDevice.DeviceInformation.Pairing.IsPaired)
                {
                    for (int i = 0; i < 5; i++)
                    {
                        if (IsCanceled)
                        {
                            break;
                        }

                        bluetoothLEDevice = await BluetoothLEDevice.FromBluetoothAddressAsync(bluetoothAddress);
                        // When discovery does not report Success, the loop tries again without
                        // calling CloseConnection.
                        GattDeviceServicesResult servicesResult = await bluetoothLEDevice.GetGattServicesAsync();

                        if (servicesResult.Status == GattCommunicationStatus.Success)
                        {
                            bluetoothLECommand.DeviceServices = servicesResult.Services;
                            foreach (var gattService in servicesResult.Services)
                            {
                                // Guid.ToString() gives lowercase text with hyphens, so these
                                // literals must be written in that form to match.
                                if (gattService.Uuid.ToString() == "31a54710-a27c-47a5-9845-86b0ddc1e96b")
                                {
                                    GattCharacteristicsResult characteristicsResult = await gattService.GetCharacteristicsAsync();
                                    if (characteristicsResult.Status == GattCommunicationStatus.Success)
                                    {
                                        var characteristics = characteristicsResult.Characteristics;
                                        foreach (GattCharacteristic gattCharacteristic in characteristics)
                                        {
                                            switch (gattCharacteristic.Uuid.ToString())
                                            {
                                                case "0d4f0a95-bc9c-410b-99f1-d10db57f7970":
                                                    try
                                                    {
                                                        bluetoothLECommand.SignalFormOutputGattCharacteristic = gattCharacteristic;
                                                        // IsConnected is set only after the notify
                                                        // descriptor write succeeds and ValueChanged is
                                                        // hooked. The other two characteristics are stored
                                                        // but do not affect the connection result.
                                                        if (await bluetoothLECommand.SignalFormOutputGattCharacteristic.WriteClientCharacteristicConfigurationDescriptorAsync(GattClientCharacteristicConfigurationDescriptorValue.Notify) == GattCommunicationStatus.Success)
                                                        {
                                                            bluetoothLECommand.SignalFormOutputGattCharacteristic.ValueChanged += SignalFormOutputGattCharacteristic_ValueChanged;
                                                            IsConnected = true;
                                                        }
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, Enums.LogType.WARNING));
                                                    }
                                                    break;
                                                case "5637ce9a-c40f-46dc-bdfa-dbd27b144002":
                                                    bluetoothLECommand.CommandWriteReadGattCharacteristic = gattCharacteristic;
                                                    break;
                                                case "1f910256-85c7-44dd-834d-b8bee095fd45":
                                                    bluetoothLECommand.ReadResponseGattCharacteristic = gattCharacteristic;
                                                    break;
                                            }
                                        }
                                    }
                                }
                            }

                            // ConnectionStatusChanged is subscribed only on success, on the device
                            // object from the last attempt. A failed pass calls
                            // CloseConnection(false) before the next attempt.
                            if (IsConnected)
                            {
                                bluetoothLEDevice.ConnectionStatusChanged += BluetoothLeDevice_ConnectionStatusChanged;
                                break;
                            }
                            else
                            {
                                CloseConnection(false);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, Enums.LogType.WARNING));
            }
            finally
            {
                if (isCanceled)
                {
                    CloseConnection(false);
                }

                isCanceled = false;
            }

            return IsConnected;
        }

        /// <summary>
        /// Accepts every pairing request with the fixed value "0", then blocks this handler's
        /// thread for 3 seconds. A failure is logged as a warning.
        /// </summary>
        private void Custom_PairingRequested(DeviceInformationCustomPairing sender, DevicePairingRequestedEventArgs args)
        {
            try
            {
                args.Accept("0");
                Thread.Sleep(3000);
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, Enums.LogType.WARNING));
            }
        }

        private void BluetoothLeDevice_ConnectionStatusChanged(BluetoothLEDevice sender, object eventArgs)
        {
            ConnectionStatusChanged(sender);
        }

        /// <summary>
        /// Does nothing when no device object is held. Otherwise it forces the disconnect path with
        /// isTurnOFF set, which always leads to the Reconnect callback.
        /// </summary>
        public void BluetoothTurnOFF()
        {
            if (BluetoothLEDevice != null)
            {
                ConnectionStatusChanged(BluetoothLEDevice, true);
            }
        }

        /// <summary>
        /// The address comes from the bluetoothLEDevice field, not from sender. Nothing happens
        /// while sender reports Connected and isTurnOFF is false. On a drop with IsConnected true,
        /// or when isTurnOFF is true, Reconnect gets the address. On a drop with IsConnected false,
        /// Disconnect gets true and then CloseConnection(false) runs. Exceptions, such as a null
        /// field, are logged as warnings.
        /// </summary>
        private void ConnectionStatusChanged(BluetoothLEDevice sender, bool isTurnOFF = false)
        {
            try
            {
                ulong address = bluetoothLEDevice.BluetoothAddress;
                if (isTurnOFF || sender.ConnectionStatus != BluetoothConnectionStatus.Connected)
                {
                    if (isTurnOFF || IsConnected)
                    {
                        if (GlobalDelegate.Instance.Reconnect != null)
                        {
                            GlobalDelegate.Instance.Reconnect(address);
                        }
                    }
                    else
                    {
                        if (GlobalDelegate.Instance.Disconnect != null)
                        {
                            // This branch runs only when IsConnected is false, so the value passed
                            // here is always true.
                            GlobalDelegate.Instance.Disconnect(!this.IsConnected);
                        }

                        CloseConnection(false);
                    }
                }
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, Enums.LogType.WARNING));
            }
        }

        /// <summary>
        /// Reads 4 bytes starting at index: two for Distance and two for Amplitude. BitConverter
        /// uses the machine's byte order, so on a little-endian machine the bytes 0x10, 0x00 give
        /// 16. The index is passed by value, so the caller must advance its own offset by 4. A
        /// buffer with fewer than index+4 bytes throws IndexOutOfRangeException.
        /// </summary>
        private PeakInfo GetPeakInfo(byte[] waveData, int index)
        {
            PeakInfo peakInfo = new PeakInfo();
            byte[] fltDistance = new byte[2] { waveData[index++], waveData[index++] };
            byte[] fltAmplitude = new byte[2] { waveData[index++], waveData[index++] };
            peakInfo.Distance = BitConverter.ToUInt16(fltDistance, 0);
            peakInfo.Amplitude = BitConverter.ToUInt16(fltAmplitude, 0);
            return peakInfo;
        }

        /// <summary>
        /// Copies 4 bytes from index and converts them to a float in the machine's byte order. The
        /// buffer needs at least index+4 bytes.
        /// </summary>
        private float GetAnalogOutputValue(byte[] waveData, int index)
        {
            byte[] bleOutputSignal = new byte[4] { waveData[index++], waveData[index++], waveData[index++], waveData[index++] };
            return BitConverter.ToSingle(bleOutputSignal, 0);
        }

        /// <summary>
        /// Only the byte value 0x01 means Detection, and every other value, including 0x00 and
        /// 0x02, gives Idle.
        /// </summary>
        private Enums.Status GetOutputStatus(byte[] waveData, int index)
        {
            Enums.Status outputState = Enums.Status.Idle;
            if (waveData[index] == 0x01)
            {
                outputState = Enums.Status.Detection;
            }

            return outputState;
        }

        /// <summary>
        /// Enum.ToObject does not check the value, so a byte with no matching ErrorState member
        /// gives an unnamed enum value instead of an exception.
        /// </summary>
        private Enums.ErrorState GetErrorState(byte[] waveData, int index)
        {
            return (Enums.ErrorState)Enum.ToObject(typeof(Enums.ErrorState), waveData[index]);
        }

        /// <summary>
        /// Works like GetErrorState, so a byte with no defined ErrorType member also comes back as
        /// an unnamed value.
        /// </summary>
        private Enums.ErrorType GetErrorType(byte[] waveData, int index)
        {
            return (Enums.ErrorType)Enum.ToObject(typeof(Enums.ErrorType), waveData[index]);
        }
        #endregion
    }
}
