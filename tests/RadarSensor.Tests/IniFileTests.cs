/*
 * Round-trips an INI file through a temporary path and checks that reading a path that cannot
 * exist fails quietly. The written file is deleted in a finally block, so a failed assertion
 * leaves no file behind.
 */
using System.IO;
using System.Linq;
using GlobalReference;
using Xunit;

namespace RadarSensor.Tests
{
    public class IniFileTests
    {
        [Fact]
        public void WrittenFileReadsBackWithFullValuesAndKeyOrder()
        {
            string path = Path.GetTempFileName();
            try
            {
                IniFile file = new IniFile(path);
                file.Sections.Add("VIEW_COLORS", new Section("VIEW_COLORS"));
                file.Sections["VIEW_COLORS"].KeyValueItem.Add("SIGNAL_COLOR", "#ED1C24");
                file.Sections["VIEW_COLORS"].KeyValueItem.Add("DISTANCE", "0,12700");
                // SECURITY was never added by hand, so SetValue must create the section, and it is
                // expected after VIEW_COLORS.
                file.SetValue("SECURITY", "OPEN_FILE_PASSWORD", "");
                file.SetValue("SECURITY", "AUTO_LOCK_TIMER", 5);
                Assert.True(file.Write());

                IniFile read = new IniFile(path);
                Assert.True(read.Read());
                Assert.Equal(new[] { "VIEW_COLORS", "SECURITY" }, read.Sections.Keys.ToArray());
                Assert.Equal(new[] { "SIGNAL_COLOR", "DISTANCE" }, read.Sections["VIEW_COLORS"].KeyValueItem.Keys.ToArray());
                // A value starting with '#' or holding a comma must come back whole, not cut off
                // as a comment or a list.
                Assert.Equal("#ED1C24", read.Sections["VIEW_COLORS"].KeyValueItem["SIGNAL_COLOR"]);
                Assert.Equal("0,12700", read.Sections["VIEW_COLORS"].KeyValueItem["DISTANCE"]);
                Assert.Equal("", read.Sections["SECURITY"].KeyValueItem["OPEN_FILE_PASSWORD"]);
                Assert.Equal(5, read.GetValue("SECURITY", "AUTO_LOCK_TIMER", 0));
                // A missing key yields the given default.
                Assert.Equal(30, read.GetValue("SECURITY", "MISSING", 30));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void MissingFileIsNotValid()
        {
            IniFile file = new IniFile(Path.Combine(Path.GetTempPath(), "no-such-dir-rs", "X.INI"));
            // The directory does not exist, so Read returns false and no exception is expected.
            Assert.False(file.Read());
            Assert.False(file.IsValidIniFile);
        }
    }
}
