using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace GlobalReference.ResourceManagement
{
    public sealed partial class MultiLanguage
    {
        /// <summary>
        /// Sets the control's text from the display-text part of its Tag, and the texts of the
        /// items a ribbon bar, tool strip, ribbon (its tabs), dock bar (its windows), context menu
        /// bar or explorer bar (its groups) holds from theirs. An empty Tag keeps the text.
        /// </summary>
        public void UpdateDevControlsText(Control ctrl)
        {
            RibbonBar ribbonBar = ctrl as RibbonBar;
            ToolStrip toolStrip = ctrl as ToolStrip;
            if (ribbonBar != null)
            {
                UpdateRibbonBar(ribbonBar);
                return;
            }

            SubItemsCollection items = (ctrl as RibbonControl)?.Items ?? (ctrl as Bar)?.Items ?? (ctrl as ContextMenuBar)?.Items ?? (ctrl as ExplorerBar)?.Groups;
            if (items != null)
            {
                foreach (BaseItem item in items)
                {
                    UpdateBaseItems(item);
                }
            }

            if (toolStrip != null)
            {
                foreach (ToolStripItem item in toolStrip.Items)
                {
                    UpdateBaseItemsForToolStrip(item);
                }
            }

            // A grid's column headers take their text from the column Tags.
            if (ctrl is DataGridView dataGridView)
            {
                foreach (DataGridViewColumn column in dataGridView.Columns)
                {
                    string headerText = column.Tag == null ? null : Helper.GetTextPart(column.Tag.ToString(), Enums.TextPart.DISPLAY_TEXT);
                    if (!string.IsNullOrEmpty(headerText))
                    {
                        column.HeaderText = xmlResourceManager.GetMLString(headerText);
                    }
                }
            }

            if (ctrl.Tag != null)
            {
                string text = Helper.GetTextPart(ctrl.Tag.ToString(), Enums.TextPart.DISPLAY_TEXT);
                if (!string.IsNullOrEmpty(text))
                {
                    ctrl.Text = xmlResourceManager.GetMLString(text);
                }
            }
        }
    }
}
