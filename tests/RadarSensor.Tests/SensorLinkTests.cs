/*
 * A fixture connects one simulated sensor through BluetoothLECommunication and reads its settings
 * off the test thread. The tests run BLECommandManager's jobs against it: reading every settings
 * block, committing changes and reading them back, password protection, a reset and its restart,
 * and a firmware transfer in boot mode. They also cover a command sent with no link and a wave
 * notification. Tests that change the sensor commit the original settings back or reconnect, so
 * the fixture's one link stays usable for the collection's later tests, which run one after
 * another.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GlobalReference;
using GlobalReference.Enums;
using RadarSensorCommunication;
using RadarSensorCommunication.Command;
using RadarSensorCommunication.Exceptions;
using RadarSensorEntity.Entities.Settings;
using RadarSensorEntity.Entities.Signal;
using RadarSensorSimulation;
using Xunit;

namespace RadarSensor.Tests
{
    /// <summary>One simulated sensor, connected once through the program's own connect sequence.</summary>
    public class SimulatedSensorLink
    {
        /// <summary>The tests that share the one link and GlobalDelegate's signal delegates run one after another.</summary>
        public const string CollectionName = "Simulated sensor";

        public SimulatedSensorLink()
        {
            // Set before SimulatedSensor.Sensors is read; Single throws unless exactly one sensor
            // results.
            Environment.SetEnvironmentVariable(SimulatedSensor.EnvironmentVariable, "C0FFEE000001;1A1M");
            Sensor = SimulatedSensor.Sensors.Single();
            Connect();
        }

        public SimulatedSensor Sensor { get; }

        public void Connect()
        {
            // The connect runs on a pool thread and the test blocks on its result, which must be
            // true.
            Assert.True(Task.Run(() => BluetoothLECommunication.Instance.ConnectToSelectedBLEDevice(Sensor.Address)).Result);
        }

        public SensorSettings Read()
        {
            var sensorSettings = new SensorSettings();
            // Off the test thread, whose WinForms context (if a test made a control on it) has no message loop.
            Assert.True(Task.Run(() => BLECommandManager.Instance.ReadAllSensorSettings(sensorSettings)).Result);
            return sensorSettings;
        }
    }

    /// <summary>The sensor jobs through BLECommandManager, against the simulated sensor behind the WinRT stand-in.</summary>
    [Collection(SimulatedSensorLink.CollectionName)]
    public class SensorLinkTests : IClassFixture<SimulatedSensorLink>
    {
        private readonly SimulatedSensorLink link;
        private readonly BLECommandManager manager = BLECommandManager.Instance;

        public SensorLinkTests(SimulatedSensorLink link)
        {
            this.link = link;
        }

        [Fact]
        public void ReadAllSensorSettings_ReadsIdentityVersionsAndEveryBlock()
        {
            // Each assertion checks a different settings block, so a block the read leaves out
            // fails here.
            SensorSettings settings = link.Read();

            Assert.Equal("Ver.01.14", settings.IOLinkSettings.FirmwareVersion);
            Assert.Equal("Ver.01.05", settings.IOLinkSettings.HardwareVersion);
            Assert.Equal("01.00", settings.IOLinkSettings.BootVersion);
            Assert.Equal("1A1M-1A2", settings.IOLinkSettings.ProductID);
            Assert.Equal("SIM000001", settings.IOLinkSettings.SerialNumber);
            Assert.Equal("1A1M", settings.BLESettings.UserDefinedName);
            Assert.Equal(PresetMode.StandardDetectionMode, settings.ActionSettings.PresetMode);
            Assert.Equal(5000, settings.ServiceSettings.IntervalMax);
            Assert.Equal(2000, settings.OUT1Settings.SetPoint1);
            Assert.Equal(ActionMode.SinglePoint, settings.OUT2Settings.ActionMode);
            Assert.Equal(4500, settings.AnalogSettings.SetPoint2);
            Assert.Equal(250, settings.SignalStrengthSettings.Filter.Amplitude);
            Assert.Equal(1, settings.Can.NodeID);
            Assert.Equal(200, settings.Sparse.StartPoint);
            Assert.True(settings.BLESettings.IsConnectEnable);
            Assert.True(SensorSettings.FirmwareSupportedProperties.IsSupportNewNotifyWaveFormat());
        }

        [Fact]
        public void CommitAllModified_WritesSettingsThatReadBack()
        {
            SensorSettings original = link.Read();
            // The original and the changed clone go to CommitAllModified, and the finally block
            // passes them swapped to undo the commit.
            SensorSettings commit = original.Clone();
            commit.OUT1Settings.SetPoint1 = 2750;
            commit.ServiceSettings.IntervalMin = 300;
            commit.BLESettings.UserDefinedName = "Tank 7";
            int steps = 0;
            try
            {
                // The callback adds 1 per step and 100 per failed step, so a total of 7 means
                // seven steps, none failed.
                Assert.True(manager.CommitAllModified(original, commit, hasError => steps += hasError ? 100 : 1).Result);

                SensorSettings readBack = link.Read();
                Assert.Equal(7, steps);
                Assert.Equal(2750, readBack.OUT1Settings.SetPoint1);
                Assert.Equal(300, readBack.ServiceSettings.IntervalMin);
                // Sparse.StartPoint follows IntervalMin: it reads 200 before the commit and 300
                // after it.
                Assert.Equal(300, readBack.Sparse.StartPoint);
                Assert.Equal("Tank 7", readBack.BLESettings.UserDefinedName);
                // The simulated sensor's own name changes too, not only the stored setting.
                Assert.Equal("Tank 7", link.Sensor.Name);
            }
            finally
            {
                // Committing with the arguments swapped writes the original values back.
                Assert.True(manager.CommitAllModified(commit, original, null).Result);
            }
        }

        [Fact]
        public void PasswordProtectedSensor_RefusesWrongPasswordAndAcceptsTheRightOne()
        {
            SensorSettings original = link.Read();
            SensorSettings commit = original.Clone();
            commit.BLESettings.PasswordAuthentication = PasswordAuthentication.YES;
            commit.BLESettings.Password = "k3y-9";
            try
            {
                // The sensor starts with no access-control password.
                Assert.False(manager.IsPasswordProtection(PasswordProtectionType.ACCESS_CONTROL).Result);
                Assert.True(manager.CommitAllModified(original, commit, null).Result);

                Assert.True(manager.IsPasswordProtection(PasswordProtectionType.ACCESS_CONTROL).Result);
                // Protection is kept per type: setting the access password leaves SHOWSIGNAL
                // unprotected.
                Assert.False(manager.IsPasswordProtection(PasswordProtectionType.SHOWSIGNAL).Result);
                // A password one character off is refused.
                Assert.False(manager.ComfirmPassword(PasswordProtectionType.ACCESS_CONTROL, "k3y-8").Result);
                Assert.True(manager.ComfirmPassword(PasswordProtectionType.ACCESS_CONTROL, "k3y-9").Result);
            }
            finally
            {
                Assert.True(manager.CommitAllModified(commit, original, null).Result);
            }
            Assert.False(manager.IsPasswordProtection(PasswordProtectionType.ACCESS_CONTROL).Result);
        }

        [Fact]
        public void ResetSensorSettings_RestoresTheDefaultsAfterTheRestart()
        {
            SensorSettings original = link.Read();
            SensorSettings commit = original.Clone();
            commit.OUT2Settings.SetPoint2 = 4100;
            commit.BLESettings.UserDefinedName = "Silo";
            commit.BLESettings.ShowSignalPasswordAuthentication = PasswordAuthentication.YES;
            commit.BLESettings.ShowSignalPassword = "watch";
            // Changes OUT2, the name and a show-signal password, so the reset can be seen
            // replacing each of them.
            Assert.True(manager.CommitAllModified(original, commit, null).Result);
            Assert.Equal(4100, link.Read().OUT2Settings.SetPoint2);

            // The reset restarts the sensor and drops the link; 300 ms lets the disconnection
            // arrive before it is checked.
            manager.ResetSensorSettings(commit).Wait();
            Thread.Sleep(300);
            Assert.Equal(Windows.Devices.Bluetooth.BluetoothConnectionStatus.Disconnected, BluetoothLECommunication.Instance.BluetoothLEDevice.ConnectionStatus);
            // Reconnects the fixture's link for the read below and for later tests.
            link.Connect();

            SensorSettings reset = link.Read();
            // 3000 is the default for OUT2 set point 2 and replaces the committed 4100.
            Assert.Equal(3000, reset.OUT2Settings.SetPoint2);
            Assert.Equal(ConfigureSettings.DEFAULT_SENSOR_NAME, reset.BLESettings.UserDefinedName);
            Assert.False(manager.IsPasswordProtection(PasswordProtectionType.SHOWSIGNAL).Result);
        }

        [Fact]
        public void FirmwareTransfer_InBootMode_SendsEveryChunkAndTheSensorReturnsToNormalMode()
        {
            // Seed 7 makes the 1000-byte image the same on every run.
            var image = new byte[1000];
            new Random(7).NextBytes(image);
            int maximum = 0, steps = 0;

            // Marked disconnected before switching to firmware update mode; the test then waits
            // 300 ms, reconnects and reads the mode to confirm boot mode.
            BluetoothLECommunication.Instance.IsConnected = false;
            Assert.True(manager.SendCSMCommand(ChangeOperationMode.SENSOR_FIRMWARE_UPDATE, 0, true).Result);
            Thread.Sleep(300);
            link.Connect();
            manager.GetSensorMode().Wait();
            Assert.True(BluetoothLECommunication.Instance.IsBootMode);

            // The boot-mode commands that come before the transfer, in this order.
            Assert.True(manager.SendCBUCommand().Result);
            Assert.True(manager.SendCBPCommand().Result);
            Assert.True(manager.SendCSYCommand().Result);
            Assert.True(manager.SendCSFKCommand(FirmType.PCR_A).Result);
            // The first callback receives the chunk count, and the second is called once per
            // chunk, adding 100 on error.
            Assert.True(manager.FirmwareTransfer(image, max => maximum = max, hasError => steps += hasError ? 100 : 1).Result);
            // 1000 bytes go as five chunks, each reported without error.
            Assert.Equal(5, maximum);
            Assert.Equal(5, steps);

            BluetoothLECommunication.Instance.IsConnected = false;
            // Mode 0 takes the sensor back out of boot mode, after the same wait and reconnect.
            Assert.True(manager.SendCSMCommand(0, 0, true).Result);
            Thread.Sleep(300);
            link.Connect();
            manager.GetSensorMode().Wait();
            Assert.False(BluetoothLECommunication.Instance.IsBootMode);
        }

        [Fact]
        public void CommandWithoutLink_FailsWithTheRetryErrorCode()
        {
            // Closes the link so the next command has no connection; the finally block reconnects.
            BluetoothLECommunication.Instance.CloseConnection(false);
            try
            {
                // GetAwaiter().GetResult() rethrows the exception itself rather than an
                // AggregateException.
                var error = Assert.Throws<CommunicationErrorException>(() => manager.IsPasswordProtection(PasswordProtectionType.SHOWSIGNAL).GetAwaiter().GetResult());
                // The error code must be one of those in RETRY_ERROR_CODE.
                Assert.Contains(error.ErrorCode, BluetoothLECommunication.RETRY_ERROR_CODE);
            }
            finally
            {
                link.Connect();
            }
        }

        [Fact]
        public void Notification_ReachesNewSignalDataDelegateWithTheTargetAndOutputs()
        {
            link.Read();
            // Puts a target at 1500 mm into the simulated sensor's wave.
            link.Sensor.TargetDistance = 1500;
            var received = new TaskCompletionSource<WaveformEntity>();
            GlobalDelegate.Instance.NewSignalDataFromSensor = entity =>
            {
                var waveform = (WaveformEntity)entity;
                // Frames from before the target appeared are skipped; 24 mm is one bin.
                if (Math.Abs(waveform.PeakInfo1.Distance - 1500) <= 24)
                {
                    received.TrySetResult(waveform);
                }
            };
            try
            {
                // No chart is connected here, so a plain wait without the message loop is enough.
                Assert.True(received.Task.Wait(5000));
                WaveformEntity frame = received.Task.Result;

                // 200 bins between IntervalMin 200 and IntervalMax 5000; the target is the strongest peak.
                Assert.Equal(200, frame.WaveData.Length);
                // PeakInfo0 carries the same amplitude as the target in PeakInfo1.
                Assert.Equal(frame.PeakInfo1.Amplitude, frame.PeakInfo0.Amplitude);
                // A second, weaker peak is reported as well.
                Assert.True(frame.PeakInfo2.Distance > 0 && frame.PeakInfo2.Amplitude < frame.PeakInfo1.Amplitude);
                // 1500 mm is inside OUT1's set point 1 of 2000 mm, so OUT1 detects; the analog
                // value below is (1500 - 500) / 4000 × 10 V = 2.5 V.
                Assert.Equal(Status.Detection, frame.Out1Output);
                // OUT2 switches at or inside its single set point, 1000 mm.
                Assert.Equal(Status.Idle, frame.Out2Output);
                // 0-10 V between the analog set points 500 and 4500 mm.
                Assert.InRange(frame.AnalogOutputValue, 2.4f, 2.6f);
                Assert.Equal(ErrorState.NoError, frame.ErrorState);
            }
            finally
            {
                // Clearing the delegate drops this test's handler; the chart tests connect their
                // own.
                GlobalDelegate.Instance.NewSignalDataFromSensor = null;
                link.Sensor.TargetDistance = null;
            }
        }
    }
}
