using System.Collections.Generic;
using GlobalReference.Enums;
using RadarSensorEntity.Entities.Settings;
using RadarSensorEntity.Entities.Signal;
using RadarSensorMain;
using Xunit;

namespace RadarSensor.Tests
{
    /// <summary>The amplitude output rule that the main form applies to each frame without a peak.</summary>
    public class SensorLogicTests
    {
        [Fact]
        public void AmplitudeOff_WithoutLinePoints_KeepsThePolarisedOutputFromFrameToFrame()
        {
            var settings = new SensorSettings();
            settings.SignalStrengthSettings.Polarity = Polarity.ON;
            // Each frame's output is passed into the next, so the loop checks that the value is
            // kept rather than recomputed.
            bool output = true;
            for (int frame = 0; frame < 2; frame++)
            {
                // Polarity ON with no peak and no line points must leave the output true on both
                // frames.
                output = SensorLogicManager.Instance.UpdateAmplitudeOFFOutputStatus(output, settings, new PeakInfo(), new List<PeakInfo>(), null);
                Assert.True(output);
            }
        }
    }
}
