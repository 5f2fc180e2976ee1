using System;
using System.Linq;
using System.Runtime.InteropServices.WindowsRuntime;
using GlobalReference;
using LogInfoManager.LogInfoHandler;
using RadarSensorCommunication.Command;
using RadarSensorEntity.Entities.Settings;
using RadarSensorEntity.Entities.Signal;
using Windows.Devices.Bluetooth.GenericAttributeProfile;
using Enums = GlobalReference.Enums;

namespace RadarSensorCommunication
{
    public partial class BluetoothLECommunication
    {
        /// <summary>
        /// Error codes after which the error dialog closes the link: 0x0D is the reply time-out
        /// that GetResponse reports.
        /// </summary>
        public static readonly byte[] RETRY_ERROR_CODE = { 0x0D };

        /// <summary>
        /// Offsets in a signal notification: [0x03, sequence, flags, wave length N, error state,
        /// error type, 0, PeakInfo0..5, analog output, OUT1, OUT1 stable, OUT2, OUT2 stable, analog
        /// status, N wave bytes]. Firmware with the old format sends the five peaks from byte 7,
        /// then the wave bytes.
        /// </summary>
        private const int WAVE_LENGTH_INDEX = 3, ERROR_STATE_INDEX = 4, ERROR_TYPE_INDEX = 5, ANALOG_OUTPUT_INDEX = 31,
            OUTPUT_STATUS_INDEX = 35, WAVE_DATA_INDEX = 40;

        /// <summary>
        /// Detaches the handlers, ends the subscription and releases the device; with
        /// isStopDeviceWatcher the scan stops too.
        /// </summary>
        public void CloseConnection(bool isStopDeviceWatcher)
        {
            try
            {
                IsConnected = false;
                GattCharacteristic signalCharacteristic = bluetoothLECommand.SignalFormOutputGattCharacteristic;
                if (signalCharacteristic != null)
                {
                    signalCharacteristic.ValueChanged -= SignalFormOutputGattCharacteristic_ValueChanged;
                    signalCharacteristic.WriteClientCharacteristicConfigurationDescriptorAsync(GattClientCharacteristicConfigurationDescriptorValue.None);
                }

                if (bluetoothLEDevice != null)
                {
                    bluetoothLEDevice.ConnectionStatusChanged -= BluetoothLeDevice_ConnectionStatusChanged;
                    bluetoothLECommand.DeviceServices?.ToList().ForEach(service => service.Dispose());
                    bluetoothLEDevice.Dispose();
                    // No device is held now: ConnectedBluetoothAddress is 0, so no reconnect follows.
                    bluetoothLEDevice = null;
                }

                bluetoothLECommand.DeviceServices = null;
                bluetoothLECommand.SignalFormOutputGattCharacteristic = null;
                bluetoothLECommand.CommandWriteReadGattCharacteristic = null;
                bluetoothLECommand.ReadResponseGattCharacteristic = null;

                if (isStopDeviceWatcher)
                {
                    bleDeviceWatcher?.Stop();
                }
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, Enums.LogType.WARNING));
            }
        }

        /// <summary>
        /// Stops the running scan and starts a new one.
        /// </summary>
        public void RestartDeviceWatcher()
        {
            bleDeviceWatcher?.Stop();
            StartDeviceWatcher();
        }

        /// <summary>
        /// Turns a signal notification into a WaveformEntity for NewSignalDataFromSensor, or, for
        /// firmware with the old format, into the peak and wave bytes for SignalDataFromSensor. A
        /// new error type is logged with the time its error began.
        /// </summary>
        private void SignalFormOutputGattCharacteristic_ValueChanged(GattCharacteristic sender, GattValueChangedEventArgs args)
        {
            try
            {
                byte[] data = args.CharacteristicValue.ToArray();
                if (data.Length < BLECommandSettings.PEAK_POINT_OFFSET || data[0] != (byte)MSGTYPE.NOTIFY)
                {
                    return;
                }

                Enums.ErrorType errorType = GetErrorType(data, ERROR_TYPE_INDEX);
                isErrorOccured = data[ERROR_STATE_INDEX] != 0;
                if (isErrorOccured && errorType != previousErrorType)
                {
                    errorTimeStampStart = (uint)Environment.TickCount;
                    LogInfoHandler.Instance.AddLogInfo(new LogInfo(string.Format("Sensor error {0} ({1}) at {2}", GetErrorState(data, ERROR_STATE_INDEX), errorType, errorTimeStampStart), string.Empty, Enums.LogType.WARNING));
                }
                previousErrorType = errorType;

                if (SensorSettings.FirmwareSupportedProperties != null && SensorSettings.FirmwareSupportedProperties.IsSupportNewNotifyWaveFormat())
                {
                    int index = BLECommandSettings.PEAK_POINT_OFFSET;
                    WaveformEntity waveformEntity = new WaveformEntity
                    {
                        ErrorState = GetErrorState(data, ERROR_STATE_INDEX),
                        ErrorType = errorType,
                        PeakInfo0 = GetPeakInfo(data, index),
                        PeakInfo1 = GetPeakInfo(data, index + 4),
                        PeakInfo2 = GetPeakInfo(data, index + 8),
                        PeakInfo3 = GetPeakInfo(data, index + 12),
                        PeakInfo4 = GetPeakInfo(data, index + 16),
                        PeakInfo5 = GetPeakInfo(data, index + 20),
                        AnalogOutputValue = GetAnalogOutputValue(data, ANALOG_OUTPUT_INDEX),
                        Out1Output = GetOutputStatus(data, OUTPUT_STATUS_INDEX),
                        Out1StableOutput = GetOutputStatus(data, OUTPUT_STATUS_INDEX + 1),
                        Out2Output = GetOutputStatus(data, OUTPUT_STATUS_INDEX + 2),
                        Out2StableOutput = GetOutputStatus(data, OUTPUT_STATUS_INDEX + 3),
                        AnalogOutput = GetOutputStatus(data, OUTPUT_STATUS_INDEX + 4),
                        WaveData = data.Skip(WAVE_DATA_INDEX).Take(data[WAVE_LENGTH_INDEX]).ToArray(),
                    };
                    waveformEntity.Size = waveformEntity.WaveData.Length;

                    GlobalDelegate.Instance.NewSignalDataFromSensor?.Invoke(waveformEntity);
                }
                else
                {
                    GlobalDelegate.Instance.SignalDataFromSensor?.Invoke(data.Skip(BLECommandSettings.PEAK_POINT_OFFSET).ToArray(), isErrorOccured);
                }
            }
            catch (Exception ex)
            {
                LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, Enums.LogType.WARNING));
            }
        }
    }
}
