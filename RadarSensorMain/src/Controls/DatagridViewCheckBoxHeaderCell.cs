using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace RadarSensorMain
{
    /// <summary>
    /// Column header cell with a "select all" check box; a click on the box toggles it and raises
    /// OnCheckBoxClicked with the new state.
    /// </summary>
    public class DatagridViewCheckBoxHeaderCell : DataGridViewColumnHeaderCell
    {
        private Rectangle checkBoxBounds;
        /// <summary>
        /// Changed only by clicks on the box. Checking rows elsewhere does not update it.
        /// </summary>
        private bool isChecked;

        public event Action<bool> OnCheckBoxClicked;

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates dataGridViewElementState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, dataGridViewElementState, value, formattedValue,
                errorText, cellStyle, advancedBorderStyle, paintParts);
            // The bounds are recomputed on every paint. Before the first paint they are empty, so
            // no click hits the box.
            Size size = CheckBoxRenderer.GetGlyphSize(graphics, CheckBoxState.UncheckedNormal);
            // Centered in the cell. For example, a cell 100 wide with a 13-pixel glyph puts the
            // box 43 pixels in.
            checkBoxBounds = new Rectangle(cellBounds.X + (cellBounds.Width - size.Width) / 2,
                cellBounds.Y + (cellBounds.Height - size.Height) / 2, size.Width, size.Height);
            CheckBoxRenderer.DrawCheckBox(graphics, checkBoxBounds.Location,
                isChecked ? CheckBoxState.CheckedNormal : CheckBoxState.UncheckedNormal);
        }

        protected override void OnMouseClick(DataGridViewCellMouseEventArgs e)
        {
            // e.Location is relative to the cell, the box bounds to the grid.
            Rectangle cellBounds = DataGridView.GetCellDisplayRectangle(ColumnIndex, -1, false);
            Point point = new Point(cellBounds.X + e.X, cellBounds.Y + e.Y);

            if (checkBoxBounds.Contains(point))
            {
                // The state flips before the event, so handlers receive the new state, and the
                // repaint then draws it.
                isChecked = !isChecked;
                OnCheckBoxClicked?.Invoke(isChecked);
                DataGridView.InvalidateCell(this);
            }

            // Runs for every click, inside the box or not, so the usual header click handling
            // still happens.
            base.OnMouseClick(e);
        }
    }
}
