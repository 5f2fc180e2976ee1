using System.Linq;
using System.Text;
using System.Windows.Forms;
using UserControls.Controls;
using Xunit;

namespace RadarSensor.Tests
{
    /// <summary>The rules of the UserControls library that the settings screens rest on.</summary>
    public class UserControlsTests
    {
        /// <summary>The sensor name box as the basic settings designer (TabSensorSettings) sets it up.</summary>
        private static TextBoxControl NewSensorNameBox()
        {
            return new TextBoxControl
            {
                EnableTextEncoding = false,
                MaxByteLength = 29u,
                MaxLength = 29,
                Text = "1A1M_Test",
                TextEncoding = null
            };
        }

        [Fact]
        public void TextBoxControl_RefusesTextPastItsByteLengthInUtf8()
        {
            TextBoxControl box = NewSensorNameBox();
            int changes = 0;
            box.TextChanged += (sender, e) => changes++;

            box.Text = new string('x', 30);
            Assert.Equal("1A1M_Test", box.Text);
            Assert.Equal(0, changes);

            // Full-width letters take 3 bytes each: 9 fit in 29 bytes, 10 do not.
            box.Text = new string('Ａ', 9);
            Assert.Equal(new string('Ａ', 9), box.Text);
            box.Text = new string('Ａ', 10);
            Assert.Equal(new string('Ａ', 9), box.Text);
            Assert.Equal(1, changes);
        }

        [Fact]
        public void TextBoxControl_CountsBytesInItsTextEncodingWhenEnabled()
        {
            TextBoxControl box = NewSensorNameBox();
            box.Text = string.Empty;
            box.EnableTextEncoding = true;
            box.TextEncoding = Encoding.Unicode;
            box.MaxByteLength = 10u;

            box.Text = "abcde";
            box.Text = "abcdef";

            Assert.Equal("abcde", box.Text);
        }

        [Fact]
        public void RangeItemPanel_ShowsTheRangeOfItsUpDown()
        {
            // Set up as the basic settings designer does, then given the range text the way the
            // handler builds it from the panel's own limits.
            var panel = new NumericalUpDownRangeItemPanel { ItemMaximum = 20000, ItemMinimum = 1, RangeLabelText = "設定範囲　100 ~ 1000" };
            panel.RangeLabelText = string.Format("{0} ~ {1}", panel.ItemMinimum, panel.ItemMaximum);

            Assert.Contains(panel.Controls.OfType<Label>(), label => label.Text == "1 ~ 20000");
            Assert.Equal(1, panel.NumericalUpDownItem.Minimum);
            Assert.Equal(20000, panel.NumericalUpDownItem.Maximum);
        }
    }
}
