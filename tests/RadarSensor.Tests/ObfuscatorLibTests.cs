using System.Linq;
using DataFileManager.Globals.Functions;
using Xunit;

namespace RadarSensor.Tests
{
    public class ObfuscatorLibTests
    {
        [Fact]
        public void EncodeThenDecodeGivesTheOriginalBytes()
        {
            // Bytes 0 to 63, so a changed array after Encode is easy to tell apart.
            byte[] original = Enumerable.Range(0, 64).Select(i => (byte)i).ToArray();
            byte[] data = (byte[])original.Clone();

            Assert.True(ObfuscatorLib.Instance.Encode(0, data.Length, ref data));
            Assert.Equal(original.Length, data.Length);
            Assert.NotEqual(original, data);

            Assert.True(ObfuscatorLib.Instance.Decode(0, data.Length, ref data));
            Assert.Equal(original, data);
        }

        /// <summary>
        /// A negative offset, a zero length, and a range of 6 + 4 that runs past the end of 8
        /// bytes.
        /// </summary>
        [Theory]
        [InlineData(-1, 4)]
        [InlineData(0, 0)]
        [InlineData(6, 4)]
        public void BadOffsetOrLengthIsRefusedAndLeavesDataUnchanged(int offset, int length)
        {
            byte[] data = { 1, 2, 3, 4, 5, 6, 7, 8 };

            Assert.False(ObfuscatorLib.Instance.Encode(offset, length, ref data));
            Assert.False(ObfuscatorLib.Instance.Decode(offset, length, ref data));
            Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 }, data);
        }
    }
}
