// Stand-in for the radar sensor device itself, reached only through the Windows Runtime stand-in (Bluetooth.cs).
// It is switched on by the environment variable RADARSENSOR_SIMULATED_SENSOR="address;name" (address in hex,
// e.g. "C0FFEE000001;1A1M"); unset, no sensor is found. It advertises as company 3026 with "1A1M", pairs,
// answers every command from its own registers (the layout BLECommandManager uses: AES-128-CBC over bytes 3..,
// replies [0x02, error type, error code, name, payload]), and sends signal frames computed from its settings
// and a simulated target while a client is subscribed. It reports the name it is given until another is written,
// and after a committed firmware transfer the version that the received image names.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Windows.Devices.Bluetooth;
using Windows.Devices.Bluetooth.GenericAttributeProfile;

namespace RadarSensorSimulation
{
    public sealed class SimulatedSensor
    {
        public const string EnvironmentVariable = "RADARSENSOR_SIMULATED_SENSOR";
        internal static readonly Guid ServiceUuid = new Guid("31a54710-a27c-47a5-9845-86b0ddc1e96b");
        internal static readonly Guid SignalUuid = new Guid("0d4f0a95-bc9c-410b-99f1-d10db57f7970");
        internal static readonly Guid CommandUuid = new Guid("5637ce9a-c40f-46dc-bdfa-dbd27b144002");
        internal static readonly Guid ResponseUuid = new Guid("1f910256-85c7-44dd-834d-b8bee095fd45");

        // Register addresses (AD1 AD2 AD3) as BLECommandManager reads and writes them.
        private const int NameRegister = 0x1800, PresetBlock = 0x4000, Out1Block = 0x4100, Out2Block = 0x4200,
            AnalogBlock = 0x4300, SignalStrengthBlock = 0x4500, SparseRegister = 0x4900, PasswordRegister = 0x6000;
        private const int SparsePoints = 40, WaveBins = 200;
        private static readonly string[] CommandNames = { "CGS", "CSS", "CGP", "CBP", "CGV", "CGM", "CSM", "CBU", "CSY", "CSL", "CSR", "CSFK", "CSFS", "CSFT", "CSFC" };
        private static List<SimulatedSensor> sensors;

        private readonly object sync = new object();
        private readonly Dictionary<int, byte[]> registers = new Dictionary<int, byte[]>();
        private readonly Dictionary<byte, string> versions = new Dictionary<byte, string>();
        private readonly List<GattCharacteristic> subscribers = new List<GattCharacteristic>();
        private readonly Random random = new Random(1);
        private readonly DateTime startTime = DateTime.Now;
        private byte[] response = new byte[1];
        private bool isBootMode, isBootUnlocked, isConfigMode, isBaselineDue, isRebootPending, rebootToBootMode;
        private DateTime unreachableUntil;
        private byte[] rndA, rndB;
        private byte activeBank = 1, firmwareTarget, sequence, locator;
        private List<byte> firmwareImage;
        private uint firmwareSize;
        private byte[] outputs = new byte[4];
        private int outputsStableFrames;
        private float analogValue;
        private Thread notifier;

        private SimulatedSensor(ulong address, string name)
        {
            Address = address;
            ResetRegisters(true, true);
            registers[NameRegister] = Encoding.UTF8.GetBytes(name);
            Name = name;
            versions[1] = "01.14"; // HMI
            versions[2] = "01.05"; // PCR
            versions[3] = "01.00"; // BLE
            versions[4] = "01.00"; // Boot
            versions[5] = "00001"; // Build
        }

        /// <summary>The sensors named by RADARSENSOR_SIMULATED_SENSOR; entries are separated by '|'.</summary>
        public static IReadOnlyList<SimulatedSensor> Sensors
        {
            get
            {
                if (sensors == null)
                {
                    var found = new List<SimulatedSensor>();
                    foreach (string entry in (Environment.GetEnvironmentVariable(EnvironmentVariable) ?? "").Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        string[] parts = entry.Split(';');
                        string name = parts.Length > 1 && parts[1].Trim().Length > 0 ? parts[1].Trim() : "1A1M";
                        found.Add(new SimulatedSensor(Convert.ToUInt64(parts[0].Trim().Replace("0x", ""), 16), name));
                    }
                    sensors = found;
                }
                return sensors;
            }
        }

        public ulong Address { get; }
        public string Name { get; private set; }
        /// <summary>
        /// Fixed here, while a radio reports the signal strength it measures for each
        /// advertisement, which varies.
        /// </summary>
        internal short Rssi => -55;
        internal bool IsPaired { get; set; }
        internal bool IsLinkUp { get; private set; }
        internal List<BluetoothLEDevice> Devices { get; } = new List<BluetoothLEDevice>();

        /// <summary>Where the simulated target stands, in mm; null lets it move slowly through the interval.</summary>
        public double? TargetDistance { get; set; }

        #region Radio
        /// <summary>AD structures [type, data...]: flags, then manufacturer data D2 0B (3026) 00 '1' 'A' '1' 'M'.</summary>
        internal byte[][] AdvertisementSections()
        {
            return new[] { new byte[] { 0x01, 0x06 }, new byte[] { 0xFF, 0xD2, 0x0B, 0x00, 0x31, 0x41, 0x31, 0x4D } };
        }

        internal bool Connect()
        {
            DateTime deadline = DateTime.Now.AddSeconds(5);
            while (DateTime.Now < unreachableUntil && DateTime.Now < deadline)
            {
                Thread.Sleep(50);
            }
            lock (sync)
            {
                IsLinkUp = DateTime.Now >= unreachableUntil;
                return IsLinkUp;
            }
        }

        internal void Disconnect()
        {
            lock (sync)
            {
                IsLinkUp = false;
                subscribers.Clear();
                isBootUnlocked = false;
                isConfigMode = false;
            }
        }

        internal void Subscribe(GattCharacteristic characteristic, bool isOn)
        {
            lock (sync)
            {
                subscribers.Remove(characteristic);
                if (isOn)
                {
                    subscribers.Add(characteristic);
                    isBaselineDue = true;
                    if (notifier == null)
                    {
                        notifier = new Thread(NotifyLoop) { IsBackground = true, Name = "Simulated sensor notifications" };
                        notifier.Start();
                    }
                }
            }
        }

        /// <summary>The link drops as at a power loss; the sensor is unreachable for the given time (tests call it).</summary>
        public void DropLink(TimeSpan unreachable)
        {
            Restart(isBootMode, unreachable);
        }

        /// <summary>A restart: the link drops, and the sensor is unreachable for a second.</summary>
        private void Restart(bool toBootMode, TimeSpan? unreachable = null)
        {
            List<BluetoothLEDevice> devices;
            lock (sync)
            {
                isBootMode = toBootMode;
                unreachableUntil = DateTime.Now + (unreachable ?? TimeSpan.FromSeconds(1));
            }
            lock (Devices)
            {
                devices = Devices.Distinct().ToList();
            }
            Disconnect();
            // As a radio stack does, the drop is reported after the link's supervision time-out, to the devices that held the link then.
            Task.Delay(500).ContinueWith(t => devices.ForEach(device => device.RaiseConnectionStatusChanged()));
        }
        #endregion

        #region Commands
        internal byte[] ReadResponse()
        {
            lock (sync)
            {
                if (isRebootPending)
                {
                    // The restart follows once the client has its reply.
                    isRebootPending = false;
                    bool toBootMode = rebootToBootMode;
                    Task.Delay(50).ContinueWith(t => Restart(toBootMode));
                }
                return response;
            }
        }

        internal void Receive(byte[] frame)
        {
            lock (sync)
            {
                response = new byte[1];
                bool isCiphered = frame.Length > 3 && (frame.Length - 3) % 16 == 0 && CommandName(Cipher(frame, false)) != null;
                byte[] request = isCiphered ? Cipher(frame, false) : frame;
                string name = CommandName(request);
                byte[] reply = name == null || request[0] != 0x01
                    ? new byte[] { 0x02, 0x01, 0x01 }
                    : Answer(name, request, 3 + name.Length);
                response = isCiphered ? Cipher(reply, true) : reply;
            }
        }

        private static string CommandName(byte[] frame)
        {
            if (frame.Length < 6)
            {
                return null;
            }
            string text = Encoding.ASCII.GetString(frame, 3, Math.Min(4, frame.Length - 3));
            return CommandNames.FirstOrDefault(n => text.StartsWith(n, StringComparison.Ordinal) && (n.Length == 4 || !text.StartsWith("CSF")));
        }

        private static byte[] Reply(string name, params byte[] payload)
        {
            return new byte[] { 0x02, 0x00, 0x00 }.Concat(Encoding.ASCII.GetBytes(name)).Concat(payload).ToArray();
        }

        private static byte[] Error(string name, byte errorType, byte errorCode)
        {
            return new byte[] { 0x02, errorType, errorCode }.Concat(Encoding.ASCII.GetBytes(name)).ToArray();
        }

        private byte[] Answer(string name, byte[] f, int p)
        {
            byte Arg(int i) => p + i < f.Length ? f[p + i] : (byte)0;
            bool isBootCommand = name == "CSY" || name.StartsWith("CSF");
            if (isBootCommand && !(isBootMode && isBootUnlocked))
            {
                return Error(name, 0x02, 0x03);
            }
            switch (name)
            {
                case "CGS":
                    {
                        int address = Arg(0) << 16 | Arg(1) << 8 | Arg(2);
                        if (address == SparseRegister)
                        {
                            Field(SparseRegister, 0, Field(PresetBlock, 1));
                            Field(SparseRegister, 1, (short)((Field(PresetBlock, 2) - Field(PresetBlock, 1)) / (SparsePoints - 1)));
                        }
                        if (!registers.TryGetValue(address, out byte[] data))
                        {
                            return Error(name, 0x02, 0x04);
                        }
                        // A password register reads back its enable byte only.
                        int length = Math.Min((address & 0xFFFF00) == PasswordRegister ? 1 : data.Length, Arg(3));
                        return Reply(name, new[] { Arg(0), Arg(1), Arg(2), (byte)length }.Concat(data.Take(length)).ToArray());
                    }
                case "CSS":
                    {
                        int address = Arg(0) << 16 | Arg(1) << 8 | Arg(2);
                        if (!registers.ContainsKey(address) || address == SparseRegister || address < NameRegister || p + 4 + Arg(3) > f.Length)
                        {
                            return Error(name, 0x02, 0x04);
                        }
                        registers[address] = f.Skip(p + 4).Take(Arg(3)).ToArray();
                        if (address == NameRegister)
                        {
                            Name = Encoding.UTF8.GetString(registers[address]).TrimEnd('\0');
                        }
                        return Reply(name, Arg(0), Arg(1), Arg(2), Arg(3));
                    }
                case "CGP":
                    return registers.TryGetValue(PasswordRegister | Arg(0), out byte[] password)
                        ? Reply(name, Arg(0), password[0]) : Error(name, 0x02, 0x04);
                case "CBP":
                    {
                        byte[] given = f.Skip(p + 2).Take(Arg(1)).ToArray();
                        bool isMatch;
                        if (Arg(0) == 0x80)
                        {
                            isMatch = isBootMode && isBootUnlocked && given.SequenceEqual(SessionProof(rndA, rndB));
                        }
                        else if (registers.TryGetValue(PasswordRegister | Arg(0), out byte[] stored))
                        {
                            isMatch = stored[0] == 0 || given.SequenceEqual(stored.Skip(1).TakeWhile(b => b != 0));
                        }
                        else
                        {
                            return Error(name, 0x02, 0x04);
                        }
                        return Reply(name, Arg(0), (byte)(isMatch ? 1 : 0));
                    }
                case "CGV":
                    return versions.TryGetValue(Arg(0), out string version)
                        ? Reply(name, new[] { Arg(0) }.Concat(Encoding.ASCII.GetBytes(version)).ToArray()) : Error(name, 0x02, 0x04);
                case "CGM":
                    return Reply(name, (byte)(isBootMode ? 0x81 : 0x00), activeBank);
                case "CSM":
                    if (isBootMode ? Arg(0) == 0x00 : Arg(0) == 0x81)
                    {
                        isRebootPending = true;
                        rebootToBootMode = !isBootMode;
                    }
                    else if (!isBootMode)
                    {
                        isConfigMode = Arg(0) == 0x01;
                        isBaselineDue |= Arg(0) == 0x00;
                    }
                    return Reply(name, Arg(0), Arg(1));
                case "CBU":
                    if (Arg(0) == 1 && f.Length >= 23)
                    {
                        rndA = f.Skip(7).Take(16).ToArray();
                        rndB = new byte[16];
                        random.NextBytes(rndB);
                        return Reply(name, new byte[] { 1 }.Concat(CipherBlock(rndB, true)).ToArray());
                    }
                    isBootUnlocked = Arg(0) == 2 && f.Length >= 39 && rndB != null
                        && f.Skip(7).Take(16).SequenceEqual(rndA) && f.Skip(23).Take(16).SequenceEqual(rndB);
                    return isBootUnlocked ? Reply(name, 2, 1) : Error(name, 0x02, 0x03);
                case "CSY":
                    return Reply(name, f.Skip(p).Take(14).ToArray());
                case "CSL":
                    if (Arg(0) != 2)
                    {
                        locator = Arg(0);
                    }
                    return Reply(name, locator);
                case "CSR":
                    ResetRegisters(Arg(0) != 3, Arg(0) == 0 || Arg(0) == 3);
                    isRebootPending = true;
                    rebootToBootMode = false;
                    return Reply(name, Arg(0));
                case "CSFK":
                    firmwareTarget = Arg(0);
                    // A PCR image goes to the bank that is not running.
                    return Reply(name, firmwareTarget, (byte)(firmwareTarget == 0x80 ? 0 : 3 - activeBank));
                case "CSFS":
                    firmwareSize = BitConverter.ToUInt32(f, p);
                    firmwareImage = new List<byte>();
                    return Reply(name, f.Skip(p).Take(4).ToArray());
                case "CSFT":
                    {
                        uint offset = BigEndian(f, p), length = BigEndian(f, p + 4), crc = BigEndian(f, p + 8);
                        if (firmwareImage == null || offset != firmwareImage.Count || offset + length > firmwareSize || p + 12 + length > f.Length)
                        {
                            return Error(name, 0x02, 0x22);
                        }
                        byte[] chunk = f.Skip(p + 12).Take((int)length).ToArray();
                        if (Crc32(chunk) != crc)
                        {
                            return Error(name, 0x02, 0x21);
                        }
                        firmwareImage.AddRange(chunk);
                        return Reply(name, f.Skip(p).Take(4).ToArray());
                    }
                case "CSFC":
                    if (firmwareImage == null || firmwareImage.Count != firmwareSize)
                    {
                        return Error(name, 0x02, 0x22);
                    }
                    if (firmwareTarget != 0x80)
                    {
                        activeBank = (byte)(3 - activeBank);
                    }
                    // The images of the shipped firmware file read "<ID> <major>.<minor> ..."; the sensor then reports that version.
                    Match imageVersion = Regex.Match(Encoding.ASCII.GetString(firmwareImage.ToArray()), @"^\S+ (\d+)\.(\d+) ");
                    if (imageVersion.Success)
                    {
                        versions[(byte)(firmwareTarget == 0x80 ? 1 : 2)] = $"{int.Parse(imageVersion.Groups[1].Value):d2}.{int.Parse(imageVersion.Groups[2].Value):d2}";
                    }
                    firmwareImage = null;
                    return Reply(name);
                default:
                    return Error(name, 0x01, 0x01);
            }
        }

        private static uint BigEndian(byte[] f, int i) => (uint)(f[i] << 24 | f[i + 1] << 16 | f[i + 2] << 8 | f[i + 3]);

        /// <summary>Factory settings; the BLE part is the name, the passwords and the connect switch.</summary>
        private void ResetRegisters(bool isSettingsIncluded, bool isBLEIncluded)
        {
            if (isSettingsIncluded)
            {
                string[] identity = { "Simulated radar sensors", "Radar level and distance sensor", "Radar sensor", "1A1M-1A2", "Simulated sensor", "SIM" + (Address & 0xFFFFFF).ToString("X6") };
                for (int i = 0; i < identity.Length; i++)
                {
                    registers[0x1000 + (i << 8)] = Encoding.UTF8.GetBytes(identity[i]);
                }
                Block(PresetBlock, 3, 200, 5000);
                Block(Out1Block, 2, 1, 0, 0, 0, 2000, 110, 3000, 110, 0, 0, 200, 0, 0, 110, 0, 0, 0, 0, 0);
                Block(Out2Block, 1, 1, 1000, 110, 3000, 110, 0, 0, 200, 0, 0, 110, 0, 0, 0, 0, 0);
                Block(AnalogBlock, 1, 0, 0, 500, 4500, 1);
                Block(0x4400, 0, 0, 1, 0, 0, 0, 200, 5000, 0, 0, 0);
                Block(SignalStrengthBlock, 0, 0, 0, 100, 2000, 110, 0, 0, 110, 0, 110, 0, 0, 110, 250, 0, 0, 250, 0);
                Block(0x4600, 0, 0, 1, 0, 0, 0, 1, 0, 0, 0);
                Block(SparseRegister, 0, 0);
                registers[0x5100] = new byte[] { 0 };
                registers[0x5200] = new byte[] { 0 };
            }
            if (isBLEIncluded)
            {
                registers[NameRegister] = Encoding.UTF8.GetBytes("1A1M");
                Name = "1A1M";
                registers[0x5000] = new byte[] { 1 };
                registers[PasswordRegister] = new byte[] { 0 };
                registers[PasswordRegister | 1] = new byte[] { 0 };
            }
        }

        private void Block(int address, params short[] fields)
        {
            registers[address] = fields.SelectMany(BitConverter.GetBytes).ToArray();
        }

        private short Field(int address, int index)
        {
            byte[] data = registers[address];
            return 2 * index + 1 < data.Length ? BitConverter.ToInt16(data, 2 * index) : (short)0;
        }

        private void Field(int address, int index, int value)
        {
            BitConverter.GetBytes((short)value).CopyTo(registers[address], 2 * index);
        }
        #endregion

        #region Signal
        private void NotifyLoop()
        {
            while (true)
            {
                Thread.Sleep(200);
                byte[] frame;
                GattCharacteristic[] targets;
                lock (sync)
                {
                    if (subscribers.Count == 0 || isBootMode || isConfigMode)
                    {
                        continue;
                    }
                    targets = subscribers.ToArray();
                    frame = SignalFrame();
                }
                foreach (GattCharacteristic characteristic in targets)
                {
                    characteristic.Notify(frame);
                }
            }
        }

        /// <summary>
        /// [0x03, sequence, flags (bit0 sparse baseline, bit1 wave), N, error state, error type, 0,
        /// PeakInfo0..5 (UInt16 distance, UInt16 amplitude), analog float, OUT1, OUT1 stable, OUT2, OUT2 stable, analog status, N wave bytes].
        /// </summary>
        private byte[] SignalFrame()
        {
            double min = Field(PresetBlock, 1), max = Field(PresetBlock, 2);
            max = Math.Max(max, min + 100);
            double seconds = (DateTime.Now - startTime).TotalSeconds;
            double target = TargetDistance ?? min + (max - min) * (0.5 + 0.3 * Math.Sin(2 * Math.PI * seconds / 20));
            bool isTargetSeen = target >= min && target <= max;
            bool isSparse = Field(PresetBlock, 0) == 5 || Field(PresetBlock, 0) == 6;
            bool isBaseline = isSparse && isBaselineDue;
            isBaselineDue = false;

            var peaks = new List<ushort[]>();
            byte[] wave;
            ushort[] scale;
            if (isSparse)
            {
                double step = (max - min) / (SparsePoints - 1);
                double[] values = Enumerable.Range(0, SparsePoints).Select(i => 300 + 100 * Math.Sin(i / 3.0)
                    + (isBaseline || !isTargetSeen ? 0 : 900 * Math.Exp(-Math.Pow((min + i * step - target) / step, 2)))
                    + random.Next(20)).ToArray();
                double low = values.Min() - 1, high = values.Max();
                wave = values.Select(v => (byte)Math.Round(250 * (v - low) / (high - low))).ToArray();
                scale = new[] { (ushort)low, (ushort)high };
                if (!isBaseline && isTargetSeen)
                {
                    peaks.Add(new[] { (ushort)Math.Round(target), (ushort)Math.Round(values.Max()) });
                }
            }
            else
            {
                double step = (max - min) / WaveBins, reflector = min + 0.8 * (max - min);
                double[] envelope = Enumerable.Range(0, WaveBins).Select(j => min + j * step).Select(x =>
                    (isTargetSeen ? 3000 * Math.Exp(-Math.Pow((x - target) / 60, 2)) : 0)
                    + 1200 * Math.Exp(-Math.Pow((x - reflector) / 60, 2)) + 20 + random.Next(40)).ToArray();
                double top = envelope.Max();
                wave = envelope.Select(e => (byte)Math.Max(1, Math.Round(255 * e / top))).ToArray();
                scale = new[] { (ushort)Math.Round(min + Array.IndexOf(envelope, top) * step), (ushort)Math.Round(top) };
                short filter = Field(SignalStrengthBlock, 14);
                for (int j = 1; j < WaveBins - 1; j++)
                {
                    if (envelope[j] >= filter && envelope[j] > envelope[j - 1] && envelope[j] >= envelope[j + 1])
                    {
                        peaks.Add(new[] { (ushort)Math.Round(min + j * step), (ushort)Math.Round(envelope[j]) });
                    }
                }
                peaks = peaks.OrderByDescending(pk => pk[1]).Take(5).ToList();
            }

            double? distance = peaks.Count > 0 ? peaks[0][0] : (double?)null;
            byte out1 = Switch(Out1Block, 1, 5, 7, 9, distance), out2 = Switch(Out2Block, 1, 2, 4, 6, distance);
            bool isSame = out1 == outputs[0] && out2 == outputs[2];
            outputsStableFrames = isSame ? outputsStableFrames + 1 : 0;
            outputs = new[] { out1, outputsStableFrames >= 5 ? out1 : outputs[1], out2, outputsStableFrames >= 5 ? out2 : outputs[3] };
            analogValue = Analog(distance);

            var frame = new List<byte> { 0x03, sequence++, (byte)((isBaseline ? 1 : 0) | 2), (byte)wave.Length, 0, 0, 0 };
            frame.AddRange(scale.SelectMany(BitConverter.GetBytes));
            for (int k = 0; k < 5; k++)
            {
                frame.AddRange((k < peaks.Count ? peaks[k] : new ushort[2]).SelectMany(BitConverter.GetBytes));
            }
            frame.AddRange(BitConverter.GetBytes(analogValue));
            frame.AddRange(outputs);
            frame.Add((byte)(Field(AnalogBlock, 0) != 0 && distance.HasValue ? 1 : 0));
            frame.AddRange(wave);
            return frame.ToArray();
        }

        /// <summary>Single point (action mode 1): detect at or inside set point 1; window (2): between the set points. Polarity 1 inverts.</summary>
        private byte Switch(int block, int actionMode, int setPoint1, int setPoint2, int polarity, double? distance)
        {
            short mode = Field(block, actionMode);
            bool isDetected = distance.HasValue && (mode == 1 && distance <= Field(block, setPoint1)
                || mode == 2 && distance >= Field(block, setPoint1) && distance <= Field(block, setPoint2));
            return (byte)((mode == 1 || mode == 2) && isDetected != (Field(block, polarity) == 1) ? 1 : 0);
        }

        /// <summary>0-10 V or 4-20 mA between the analog set points, in millimetres (polarity 0 reverses it); on signal loss hold, minimum or maximum.</summary>
        private float Analog(double? distance)
        {
            short mode = Field(AnalogBlock, 0), type = Field(AnalogBlock, 1), loss = Field(AnalogBlock, 2);
            double low = type == 0 ? 0 : 4, high = type == 0 ? 10 : 20;
            if (mode == 0)
            {
                return 0;
            }
            if (!distance.HasValue)
            {
                return loss == 1 ? (float)low : loss == 2 ? (float)high : analogValue;
            }
            double span = Math.Max(1, Field(AnalogBlock, 4) - Field(AnalogBlock, 3));
            double ratio = Math.Min(1, Math.Max(0, (distance.Value - Field(AnalogBlock, 3)) / span));
            if (Field(AnalogBlock, 5) == 0)
            {
                ratio = 1 - ratio;
            }
            return (float)(low + ratio * (high - low));
        }
        #endregion

        #region Cipher and CRC
        /// <summary>The AES-128 key the program holds in RadarSensorCommunication.MacroConstant.CIPHER_KEY.</summary>
        private static byte[] Key => (byte[])Type.GetType("RadarSensorCommunication.MacroConstant, RadarSensorCommunication", true)
            .GetField("CIPHER_KEY").GetValue(null);

        /// <summary>AES-128-CBC, zero IV, over bytes 3.. zero-padded to whole blocks; bytes 0..2 stay plain.</summary>
        private static byte[] Cipher(byte[] frame, bool isEncrypt)
        {
            byte[] body = new byte[Math.Max(16, (frame.Length - 3 + 15) / 16 * 16)];
            Array.Copy(frame, 3, body, 0, frame.Length - 3);
            using (Aes aes = Aes.Create())
            {
                aes.Key = Key;
                aes.IV = new byte[16];
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.None;
                using (ICryptoTransform transform = isEncrypt ? aes.CreateEncryptor() : aes.CreateDecryptor())
                {
                    return frame.Take(3).Concat(transform.TransformFinalBlock(body, 0, body.Length)).ToArray();
                }
            }
        }

        private static byte[] CipherBlock(byte[] block, bool isEncrypt)
        {
            return Cipher(new byte[3].Concat(block).ToArray(), isEncrypt).Skip(3).ToArray();
        }

        /// <summary>The boot-mode password: the first 8 bytes of AES(rndA xor rndB).</summary>
        private static byte[] SessionProof(byte[] rndA, byte[] rndB)
        {
            return rndA == null || rndB == null ? new byte[0] : CipherBlock(rndA.Zip(rndB, (a, b) => (byte)(a ^ b)).ToArray(), true).Take(8).ToArray();
        }

        /// <summary>CRC-32 (polynomial 0x04C11DB7 reflected, initial and final 0xFFFFFFFF).</summary>
        private static uint Crc32(byte[] data)
        {
            uint crc = 0xFFFFFFFF;
            foreach (byte b in data)
            {
                crc ^= b;
                for (int i = 0; i < 8; i++)
                {
                    crc = (crc & 1) != 0 ? crc >> 1 ^ 0xEDB88320 : crc >> 1;
                }
            }
            return ~crc;
        }
        #endregion
    }
}
