/*
 * Checks SensorLogicManager's amplitude output rules with settings and peak lists built in code
 * and no sensor connected. Each call takes the last output and returns the next, so a test feeds
 * results back to follow frames or passes a chosen last state.
 */
using System;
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
            bool output = true;
            for (int frame = 0; frame < 2; frame++)
            {
                output = SensorLogicManager.Instance.UpdateAmplitudeOFFOutputStatus(output, settings, new PeakInfo(), new List<PeakInfo>(), null);
                Assert.True(output);
            }
        }

        [Fact]
        public void AmplitudeWindow_WithNegativeMaxHysteresis_HoldsBelowTheMatchingPoint()
        {
            var settings = new SensorSettings();
            settings.SignalStrengthSettings.Polarity = Polarity.OFF;
            settings.SignalStrengthSettings.OutputType = OutputType.Line;
            settings.SignalStrengthSettings.Filter.Amplitude = 10;
            settings.SignalStrengthSettings.Filter.Hysteresis = 100;
            // -10 %: the ON ceiling is 90 under a matching point of 100, and 90 to 100 holds.
            settings.SignalStrengthSettings.Max.Hysteresis = 90;
            // The one line point shares the probed peak's distance, so it is the matching point.
            var line = new List<PeakInfo> { new PeakInfo { Distance = 500, Amplitude = 100 } };
            Func<bool, double, bool> output = (last, amplitude) => SensorLogicManager.Instance.UpdateAmplitudeWindowOutputStatus(last, settings, new PeakInfo { Distance = 500, Amplitude = amplitude }, line, null);

            // 80 is under the ceiling of 90, so it turns on from off. 95 is inside the hold band,
            // so it keeps whichever state it is given. 105 is above 100, so it turns off even from
            // on.
            Assert.True(output(false, 80));
            Assert.True(output(true, 95));
            Assert.False(output(false, 95));
            Assert.False(output(true, 105));
        }
    }
}
