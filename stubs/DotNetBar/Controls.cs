// Stand-in for DevComponents DotNetBar: its styled controls. Each derives from the nearest
// Windows Forms control and behaves as it does; the styling members only keep their value.
// Written from the callers in this repo.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>Shared tooltip for the Tooltip members of the stand-ins.</summary>
    internal static class Tips
    {
        private static ToolTip tip;
        public static void Set(Control control, string text)
        {
            if (control == null || (tip == null && string.IsNullOrEmpty(text))) return;
            if (tip == null) tip = new ToolTip();
            tip.SetToolTip(control, text);
        }
    }

    public class ButtonX : Button
    {
        private string tooltip;
        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public Size ImageFixedSize { get; set; }
        public bool ThemeAware { get; set; }
        public Color TextColor { get => ForeColor; set => ForeColor = value; }
        public string Tooltip { get => tooltip; set { tooltip = value; Tips.Set(this, value); } }

        /// <summary>
        /// Mono's button leaves out a text line taller than its inside (the monitor panel's 18 pt
        /// record and play symbols); the button draws such a text centred itself.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Size size = TextRenderer.MeasureText(Text, Font);
            if (size.Height > ClientSize.Height - 8)
            {
                using (var brush = new SolidBrush(Enabled ? ForeColor : SystemColors.GrayText))
                {
                    e.Graphics.DrawString(Text, Font, brush, (ClientSize.Width - size.Width) / 2, (ClientSize.Height - size.Height) / 2);
                }
            }
        }
    }

    public class LabelX : Label
    {
        private StringAlignment textAlignment, textLineAlignment = StringAlignment.Center;
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }
        public StringAlignment TextAlignment { get => textAlignment; set { textAlignment = value; Align(); } }
        public StringAlignment TextLineAlignment { get => textLineAlignment; set { textLineAlignment = value; Align(); } }
        public LabelX() { Align(); }
        private void Align()
        {
            // ContentAlignment holds 3 bits per row (top, middle, bottom), one per column.
            TextAlign = (ContentAlignment)((1 << (int)textAlignment) << (4 * (int)textLineAlignment));
        }
    }

    public class PanelEx : Panel
    {
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ItemStyle Style { get; } = new ItemStyle();
    }

    /// <summary>Panel that hosts items or controls.</summary>
    public class ItemPanel : Panel
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public bool ContainerControlProcessDialogKey { get; set; }
        public string LicenseKey { get; set; }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class TextBoxX : TextBox
    {
        public ElementStyle Border { get; } = new ElementStyle();
    }

    /// <summary>Combo box; its items may be <see cref="Editors.ComboItem"/>s, shown by their Text.</summary>
    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }

        /// <summary>Draws the item's text when the designer made the box owner-drawn.</summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, Enabled ? e.ForeColor : SystemColors.GrayText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }

    /// <summary>Check box; with CheckBoxStyle RadioButton it acts as one of a group of radio buttons in its parent.</summary>
    public class CheckBoxX : CheckBox
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eCheckBoxStyle CheckBoxStyle { get; set; }
        public string CheckValue { get; set; }
        public eDotNetBarStyle Style { get; set; }

        protected override void OnClick(EventArgs e)
        {
            if (CheckBoxStyle == eCheckBoxStyle.RadioButton && Checked) return;
            base.OnClick(e);
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            if (CheckBoxStyle == eCheckBoxStyle.RadioButton && Checked && Parent != null)
            {
                foreach (Control sibling in Parent.Controls)
                {
                    if (sibling != this && sibling is CheckBoxX other && other.CheckBoxStyle == eCheckBoxStyle.RadioButton)
                        other.Checked = false;
                }
            }
            base.OnCheckedChanged(e);
        }
    }

    public class ProgressBarX : ProgressBar
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }

    public class CircularProgress : ProgressBar
    {
    }

    public class DataGridViewLabelXColumn : DataGridViewTextBoxColumn
    {
        public StringAlignment TextAlignment { get; set; }
    }
}

namespace DevComponents.Editors
{
    /// <summary>Item of a ComboBoxEx; the list shows its Text.</summary>
    public class ComboItem
    {
        public string Text { get; set; }
        public override string ToString() => Text ?? string.Empty;
    }
}
