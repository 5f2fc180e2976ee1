// Stand-in for the Windows Runtime Bluetooth LE API (Windows.Devices.Bluetooth, .Advertisement,
// .GenericAttributeProfile and Windows.Devices.Enumeration), with only the members this program calls.
// There is no radio here: every device these classes find is a SimulatedSensor (SimulatedSensor.cs).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using RadarSensorSimulation;
using Windows.Devices.Bluetooth.Advertisement;
using Windows.Devices.Bluetooth.GenericAttributeProfile;
using Windows.Devices.Enumeration;
using Windows.Foundation;
using Windows.Storage.Streams;
using System.Runtime.InteropServices.WindowsRuntime;

namespace Windows.Devices.Bluetooth
{
    public enum BluetoothConnectionStatus { Disconnected = 0, Connected = 1 }

    public enum BluetoothCacheMode { Cached = 0, Uncached = 1 }

    public sealed class BluetoothLEDevice : IDisposable
    {
        internal readonly SimulatedSensor Sensor;
        private bool isDisposed;

        private BluetoothLEDevice(SimulatedSensor sensor)
        {
            Sensor = sensor;
            DeviceInformation = new DeviceInformation(sensor);
        }

        public ulong BluetoothAddress => Sensor.Address;
        public string DeviceId => "BluetoothLE#" + Sensor.Address.ToString("x12");
        public DeviceInformation DeviceInformation { get; }
        public BluetoothConnectionStatus ConnectionStatus =>
            !isDisposed && Sensor.IsLinkUp ? BluetoothConnectionStatus.Connected : BluetoothConnectionStatus.Disconnected;

        private TypedEventHandler<BluetoothLEDevice, object> connectionStatusChanged;

        /// <summary>Raised on every device object with a handler when the sensor drops the link.</summary>
        public event TypedEventHandler<BluetoothLEDevice, object> ConnectionStatusChanged
        {
            add
            {
                connectionStatusChanged += value;
                lock (Sensor.Devices)
                {
                    Sensor.Devices.Add(this);
                }
            }
            remove
            {
                connectionStatusChanged -= value;
                lock (Sensor.Devices)
                {
                    Sensor.Devices.Remove(this);
                }
            }
        }

        public static Task<BluetoothLEDevice> FromBluetoothAddressAsync(ulong bluetoothAddress)
        {
            SimulatedSensor sensor = SimulatedSensor.Sensors.FirstOrDefault(s => s.Address == bluetoothAddress);
            return Task.FromResult(sensor == null ? null : new BluetoothLEDevice(sensor));
        }

        public static Task<BluetoothLEDevice> FromIdAsync(string deviceId)
        {
            SimulatedSensor sensor = SimulatedSensor.Sensors.FirstOrDefault(s => "BluetoothLE#" + s.Address.ToString("x12") == deviceId);
            return Task.FromResult(sensor == null ? null : new BluetoothLEDevice(sensor));
        }

        /// <summary>Connects like a radio would: waits (up to 5 s) while the sensor restarts.</summary>
        public Task<GattDeviceServicesResult> GetGattServicesAsync()
        {
            return Task.Run(() =>
            {
                bool isUp = !isDisposed && Sensor.Connect();
                var services = new List<GattDeviceService>();
                if (isUp)
                {
                    services.Add(new GattDeviceService(Sensor));
                }
                return new GattDeviceServicesResult(isUp ? GattCommunicationStatus.Success : GattCommunicationStatus.Unreachable, services);
            });
        }

        internal void RaiseConnectionStatusChanged()
        {
            if (!isDisposed)
            {
                connectionStatusChanged?.Invoke(this, null);
            }
        }

        /// <summary>
        /// Disposing drops the sensor link for every device object at once; Windows closes the link
        /// only when no other object or app still holds it.
        /// </summary>
        public void Dispose()
        {
            if (!isDisposed)
            {
                isDisposed = true;
                lock (Sensor.Devices)
                {
                    Sensor.Devices.Remove(this);
                }
                Sensor.Disconnect();
            }
        }
    }
}

namespace Windows.Devices.Bluetooth.Advertisement
{
    public enum BluetoothLEScanningMode { Passive = 0, Active = 1 }

    public sealed class BluetoothLEAdvertisementWatcher
    {
        private Timer timer;

        public BluetoothLEScanningMode ScanningMode { get; set; }

        public event TypedEventHandler<BluetoothLEAdvertisementWatcher, BluetoothLEAdvertisementReceivedEventArgs> Received;

        /// <summary>Delivers each simulated sensor's advertisement, then its scan response, once a second.</summary>
        public void Start()
        {
            timer = new Timer(state =>
            {
                foreach (SimulatedSensor sensor in SimulatedSensor.Sensors.Where(s => !s.IsLinkUp))
                {
                    Received?.Invoke(this, new BluetoothLEAdvertisementReceivedEventArgs(sensor, false));
                    if (ScanningMode == BluetoothLEScanningMode.Active)
                    {
                        Received?.Invoke(this, new BluetoothLEAdvertisementReceivedEventArgs(sensor, true));
                    }
                }
            }, null, 100, 1000);
        }

        public void Stop()
        {
            timer?.Dispose();
        }
    }

    public sealed class BluetoothLEAdvertisementReceivedEventArgs
    {
        internal BluetoothLEAdvertisementReceivedEventArgs(SimulatedSensor sensor, bool isScanResponse)
        {
            BluetoothAddress = sensor.Address;
            RawSignalStrengthInDBm = sensor.Rssi;
            IsScanResponse = isScanResponse;
            Advertisement = new BluetoothLEAdvertisement(isScanResponse ? sensor.Name : null,
                isScanResponse ? new byte[0][] : sensor.AdvertisementSections());
        }

        public ulong BluetoothAddress { get; }
        public short RawSignalStrengthInDBm { get; }
        public bool IsScanResponse { get; }
        public BluetoothLEAdvertisement Advertisement { get; }
    }

    public sealed class BluetoothLEAdvertisement
    {
        /// <summary>sections: each AD structure as [type, data...].</summary>
        internal BluetoothLEAdvertisement(string localName, byte[][] sections)
        {
            LocalName = localName ?? string.Empty;
            DataSections = sections.Select(s => new BluetoothLEAdvertisementDataSection(s[0], s.Skip(1).ToArray().AsBuffer())).ToList();
        }

        public string LocalName { get; }
        public IList<BluetoothLEAdvertisementDataSection> DataSections { get; }

        /// <summary>
        /// Each entry here has no CompanyId or Data, unlike Windows, where they carry the section's
        /// company ID and payload.
        /// </summary>
        public IReadOnlyList<BluetoothLEManufacturerData> GetManufacturerDataByCompanyId(ushort companyId)
        {
            return DataSections.Where(s => s.DataType == 0xFF && s.Data.Length >= 2)
                .Select(s => s.Data.ToArray())
                .Where(d => (d[0] | d[1] << 8) == companyId)
                .Select(d => new BluetoothLEManufacturerData())
                .ToList();
        }
    }

    public sealed class BluetoothLEAdvertisementDataSection
    {
        internal BluetoothLEAdvertisementDataSection(byte dataType, IBuffer data)
        {
            DataType = dataType;
            Data = data;
        }

        internal byte DataType { get; }
        /// <summary>The AD payload without its length and type bytes.</summary>
        public IBuffer Data { get; }
    }

    /// <summary>The program only counts these.</summary>
    public sealed class BluetoothLEManufacturerData
    {
    }
}

namespace Windows.Devices.Bluetooth.GenericAttributeProfile
{
    public enum GattCommunicationStatus { Success = 0, Unreachable = 1, ProtocolError = 2, AccessDenied = 3 }

    public enum GattClientCharacteristicConfigurationDescriptorValue { None = 0, Notify = 1, Indicate = 2 }

    public sealed class GattDeviceServicesResult
    {
        internal GattDeviceServicesResult(GattCommunicationStatus status, IReadOnlyList<GattDeviceService> services)
        {
            Status = status;
            Services = services;
        }

        public GattCommunicationStatus Status { get; }
        public IReadOnlyList<GattDeviceService> Services { get; }
    }

    public sealed class GattCharacteristicsResult
    {
        internal GattCharacteristicsResult(GattCommunicationStatus status, IReadOnlyList<GattCharacteristic> characteristics)
        {
            Status = status;
            Characteristics = characteristics;
        }

        public GattCommunicationStatus Status { get; }
        public IReadOnlyList<GattCharacteristic> Characteristics { get; }
    }

    public sealed class GattDeviceService : IDisposable
    {
        private readonly SimulatedSensor sensor;

        internal GattDeviceService(SimulatedSensor sensor)
        {
            this.sensor = sensor;
        }

        public Guid Uuid => SimulatedSensor.ServiceUuid;

        public Task<GattCharacteristicsResult> GetCharacteristicsAsync()
        {
            IReadOnlyList<GattCharacteristic> characteristics = new[]
            {
                new GattCharacteristic(sensor, SimulatedSensor.SignalUuid),
                new GattCharacteristic(sensor, SimulatedSensor.CommandUuid),
                new GattCharacteristic(sensor, SimulatedSensor.ResponseUuid),
            };
            return Task.FromResult(new GattCharacteristicsResult(
                sensor.IsLinkUp ? GattCommunicationStatus.Success : GattCommunicationStatus.Unreachable, characteristics));
        }

        /// <summary>
        /// Does nothing here; on Windows, disposing a service releases it.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public sealed class GattCharacteristic
    {
        private readonly SimulatedSensor sensor;

        internal GattCharacteristic(SimulatedSensor sensor, Guid uuid)
        {
            this.sensor = sensor;
            Uuid = uuid;
        }

        public Guid Uuid { get; }

        public event TypedEventHandler<GattCharacteristic, GattValueChangedEventArgs> ValueChanged;

        public Task<GattCommunicationStatus> WriteClientCharacteristicConfigurationDescriptorAsync(GattClientCharacteristicConfigurationDescriptorValue value)
        {
            if (Uuid != SimulatedSensor.SignalUuid || !sensor.IsLinkUp)
            {
                return Task.FromResult(GattCommunicationStatus.Unreachable);
            }
            // Indicate counts as off here, because only Notify turns the subscription on; Windows
            // enables indications for that value.
            sensor.Subscribe(this, value == GattClientCharacteristicConfigurationDescriptorValue.Notify);
            return Task.FromResult(GattCommunicationStatus.Success);
        }

        /// <summary>
        /// The sensor handles the request before the task completes, so the reply is ready to read. Like a radio
        /// write it completes later, on another thread: an awaiting UI thread handles its messages meanwhile.
        /// </summary>
        public Task<GattCommunicationStatus> WriteValueAsync(IBuffer value)
        {
            if (Uuid != SimulatedSensor.CommandUuid || !sensor.IsLinkUp)
            {
                return Task.FromResult(GattCommunicationStatus.Unreachable);
            }
            byte[] request = value.ToArray();
            return Task.Run(() =>
            {
                sensor.Receive(request);
                return GattCommunicationStatus.Success;
            });
        }

        public Task<GattReadResult> ReadValueAsync(BluetoothCacheMode cacheMode)
        {
            bool isReadable = Uuid == SimulatedSensor.ResponseUuid && sensor.IsLinkUp;
            // A read that cannot be served gives a single zero byte here; Windows reports it
            // through GattReadResult.Status, which this stub lacks.
            byte[] value = isReadable ? sensor.ReadResponse() : new byte[1];
            return Task.FromResult(new GattReadResult(value.AsBuffer()));
        }

        internal void Notify(byte[] value)
        {
            ValueChanged?.Invoke(this, new GattValueChangedEventArgs(value.AsBuffer()));
        }
    }

    public sealed class GattReadResult
    {
        internal GattReadResult(IBuffer value)
        {
            Value = value;
        }

        public IBuffer Value { get; }
    }

    public sealed class GattValueChangedEventArgs
    {
        internal GattValueChangedEventArgs(IBuffer characteristicValue)
        {
            CharacteristicValue = characteristicValue;
        }

        public IBuffer CharacteristicValue { get; }
    }
}

namespace Windows.Devices.Enumeration
{
    public enum DevicePairingKinds { None = 0, ConfirmOnly = 1, DisplayPin = 2, ProvidePin = 4, ConfirmPinMatch = 8 }

    public enum DevicePairingProtectionLevel { Default = 0, None = 1, Encryption = 2, EncryptionAndAuthentication = 3 }

    public enum DevicePairingResultStatus { Paired = 0, NotReadyToPair = 1, NotPaired = 2, AlreadyPaired = 3, ConnectionRejected = 4, Failed = 19 }

    public sealed class DeviceInformation
    {
        internal DeviceInformation(SimulatedSensor sensor)
        {
            Pairing = new DeviceInformationPairing(sensor);
        }

        public DeviceInformationPairing Pairing { get; }
    }

    public sealed class DeviceInformationPairing
    {
        private readonly SimulatedSensor sensor;

        internal DeviceInformationPairing(SimulatedSensor sensor)
        {
            this.sensor = sensor;
            Custom = new DeviceInformationCustomPairing(sensor);
        }

        /// <summary>Kept per address by the sensor, so it holds for every device object fetched later.</summary>
        public bool IsPaired => sensor.IsPaired;
        public DeviceInformationCustomPairing Custom { get; }
    }

    public sealed class DeviceInformationCustomPairing
    {
        private readonly SimulatedSensor sensor;

        internal DeviceInformationCustomPairing(SimulatedSensor sensor)
        {
            this.sensor = sensor;
        }

        public event TypedEventHandler<DeviceInformationCustomPairing, DevicePairingRequestedEventArgs> PairingRequested;

        /// <summary>Raises PairingRequested on a worker thread; the bond is made once the handler accepts.</summary>
        public async Task<DevicePairingResult> PairAsync(DevicePairingKinds pairingKindsSupported, DevicePairingProtectionLevel minProtectionLevel)
        {
            if (sensor.IsPaired)
            {
                return new DevicePairingResult(DevicePairingResultStatus.AlreadyPaired);
            }
            var handler = PairingRequested;
            if (handler == null)
            {
                return new DevicePairingResult(DevicePairingResultStatus.Failed);
            }
            var args = new DevicePairingRequestedEventArgs();
            Task raised = Task.Run(() => handler(this, args));
            await Task.WhenAny(args.Accepted.Task, raised);
            if (!args.Accepted.Task.IsCompleted)
            {
                return new DevicePairingResult(DevicePairingResultStatus.ConnectionRejected);
            }
            sensor.IsPaired = true;
            return new DevicePairingResult(DevicePairingResultStatus.Paired);
        }
    }

    public sealed class DevicePairingRequestedEventArgs
    {
        internal readonly TaskCompletionSource<bool> Accepted = new TaskCompletionSource<bool>();

        /// <summary>
        /// The pin is ignored here; on Windows it is passed on to the device for the pairing kinds
        /// that need one.
        /// </summary>
        public void Accept(string pin) => Accepted.TrySetResult(true);
    }

    public sealed class DevicePairingResult
    {
        internal DevicePairingResult(DevicePairingResultStatus status)
        {
            Status = status;
        }

        public DevicePairingResultStatus Status { get; }
    }
}
