// UserControls: the project's own control library, written
// from its callers. The pointer beside a teach button.
using System.Drawing;
using System.Windows.Forms;

namespace UserControls.Controls
{
    /// <summary>
    /// A bracket over the control's height (the set-point rows it spans) with an arrow from its
    /// middle to the teach button on the right; the handlers stretch it from one row to two.
    /// </summary>
    public class TeachingPointer : Control
    {
        public TeachingPointer()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw |
                     ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
            ForeColor = Color.DimGray;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int middleX = Width / 3;
            int middleY = Height / 2;
            using (var pen = new Pen(ForeColor, 2))
            {
                e.Graphics.DrawLines(pen, new[]
                {
                    new Point(0, 1), new Point(middleX, 1), new Point(middleX, Height - 2), new Point(0, Height - 2)
                });
                e.Graphics.DrawLine(pen, middleX, middleY, Width - 2, middleY);
                e.Graphics.DrawLine(pen, Width - 6, middleY - 4, Width - 2, middleY);
                e.Graphics.DrawLine(pen, Width - 6, middleY + 4, Width - 2, middleY);
            }
        }
    }
}
