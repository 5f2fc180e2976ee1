/*
 * Checks the shared helpers: a CRC-32 checksum, converting and rounding length units, carrying in
 * time strings, and the offset used to store hysteresis. Each test calls a helper directly, so the
 * tests share no state.
 */
using System;
using System.Text;
using GlobalReference;
using GlobalReference.Enums;
using Talvinia.Security.Cryptography;
using Xunit;

namespace RadarSensor.Tests
{
    public class HelperTests
    {
        [Fact]
        public void Crc32LsbAsTheCommandManagerBuildsItGivesTheStandardCheckValue()
        {
            // These settings (polynomial 0x04C11DB7, all-ones start and final XOR, least
            // significant bit first) are standard CRC-32, whose check value for ASCII "123456789"
            // is 0xCBF43926.
            Crc32Lsb crc = new Crc32Lsb(0x04C11DB7, 0xFFFFFFFF, 0xFFFFFFFF);
            byte[] hash = crc.ComputeHash(Encoding.ASCII.GetBytes("123456789"));
            Assert.Equal(0xCBF43926u, BitConverter.ToUInt32(hash, 0));
        }

        [Theory]
        [InlineData(UnitTypeIndex.MM, UnitTypeIndex.M, 12700, 12.7)]
        [InlineData(UnitTypeIndex.MM, UnitTypeIndex.CM, 250, 25)]
        [InlineData(UnitTypeIndex.CM, UnitTypeIndex.MM, 25, 250)]
        [InlineData(UnitTypeIndex.M, UnitTypeIndex.CM, 1.5, 150)]
        [InlineData(UnitTypeIndex.DM, UnitTypeIndex.MM, 3, 300)]
        public void GetValueByUnitTypeConvertsBetweenDisplayUnits(UnitTypeIndex from, UnitTypeIndex to, double value, double expected)
        {
            Assert.Equal(expected, Helper.GetValueByUnitType(from, to, value), 9);
        }

        [Theory]
        [InlineData(UnitTypeIndex.MM, 1234.56, 1235)]
        [InlineData(UnitTypeIndex.CM, 123.456, 123.5)]
        [InlineData(UnitTypeIndex.M, 1.23456, 1.23)]
        public void RoundKeepsTheDecimalPlacesOfTheUnit(UnitTypeIndex unit, double value, double expected)
        {
            // The cases imply whole millimetres, one decimal for centimetres and two for metres.
            Assert.Equal(expected, Helper.Round(value, unit), 9);
        }

        [Theory]
        [InlineData("0016000", "002:00:00")]
        [InlineData("0005960", "001:00:00")]
        public void TransTimeCarriesSixtySecondsAndSixtyMinutesIntoTheNextField(string time, string expected)
        {
            // In "0005960", the 60 seconds carry into a 60th minute, which carries into an hour.
            Assert.Equal(expected, Helper.TransTime(time));
        }

        [Fact]
        public void HysteresisPercentIsStoredOffsetBy100AndRoundedAwayFromZero()
        {
            Assert.Equal(-20, Helper.GetDisplayHysteresis(80));
            // Rounding happens before the offset of 100: -12.5 rounds to -13, and adding 100 gives
            // 87, not 88.
            Assert.Equal(87, Helper.GetOriginalHysteresis(-12.5));
            Assert.Equal(113, Helper.GetOriginalHysteresis(12.5));
        }
    }
}
