// UserControls: the project's own control library, written
// from its callers. A text box whose text never takes more than MaxByteLength bytes.
using System;
using System.Text;
using DevComponents.DotNetBar.Controls;

namespace UserControls.Controls
{
    /// <summary>
    /// A text box that refuses any edit (typed, pasted or set) after which its text would take more
    /// than MaxByteLength bytes; the text stays as it was and TextChanged is not raised. Bytes are
    /// counted in UTF-8, the encoding the sensor name is checked in, or in TextEncoding when
    /// EnableTextEncoding is set and TextEncoding is not null. MaxByteLength 0 means no limit.
    /// </summary>
    public class TextBoxControl : TextBoxX
    {
        private string acceptedText = string.Empty;
        private bool isRefusing;

        public uint MaxByteLength { get; set; }

        public Encoding TextEncoding { get; set; }

        public bool EnableTextEncoding { get; set; }

        /// <summary>Several lines wrap in the box, but Enter adds no line break.</summary>
        public bool MultilineWithoutEnter
        {
            get { return Multiline && !AcceptsReturn; }
            set { Multiline = value; AcceptsReturn = false; }
        }

        private Encoding ByteEncoding => EnableTextEncoding && TextEncoding != null ? TextEncoding : Encoding.UTF8;

        protected override void OnTextChanged(EventArgs e)
        {
            if (isRefusing)
            {
                return;
            }
            string text = Text ?? string.Empty;
            if (MaxByteLength > 0 && ByteEncoding.GetByteCount(text) > MaxByteLength)
            {
                int caret = Math.Max(0, SelectionStart - (text.Length - acceptedText.Length));
                isRefusing = true;
                try
                {
                    Text = acceptedText;
                }
                finally
                {
                    isRefusing = false;
                }
                SelectionStart = Math.Min(caret, acceptedText.Length);
                return;
            }
            acceptedText = text;
            base.OnTextChanged(e);
        }
    }
}
