/*
 * Draws optional one-pixel gray edges and a caption straight onto the control in OnPaint. Derived
 * controls choose the caption's colour and placement by overriding CaptionColor and CaptionAlign.
 * Each border and caption setter calls Invalidate, so a change shows on the next paint.
 */
using System.Drawing;
using System.Windows.Forms;

namespace WinControl
{
    /// <summary>
    /// Base of the bordered controls: a 1-px line on each side that is switched on, the font size,
    /// and the caption, drawn in CaptionColor at CaptionAlign.
    /// </summary>
    public class SSMBorderControl : UserControl
    {
        private bool bBorderTop;
        private bool bBorderBottom;
        private bool bBorderLeft;
        private bool bBorderRight;
        private string szCaption = "";

        public SSMBorderControl()
        {
            // The 1-px padding keeps docked child controls of derived classes off the edge pixels,
            // so the border lines stay visible around them.
            this.Padding = new Padding(1);
            // ResizeRedraw repaints the whole surface on a resize, since the right and bottom
            // lines move with the size.
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public bool BorderTop { get { return bBorderTop; } set { bBorderTop = value; Invalidate(); } }
        public bool BorderBottom { get { return bBorderBottom; } set { bBorderBottom = value; Invalidate(); } }
        public bool BorderLeft { get { return bBorderLeft; } set { bBorderLeft = value; Invalidate(); } }
        public bool BorderRight { get { return bBorderRight; } set { bBorderRight = value; Invalidate(); } }

        public string Caption { get { return szCaption; } set { szCaption = value ?? ""; Invalidate(); } }

        protected virtual Color CaptionColor { get { return this.ForeColor; } }
        protected virtual ContentAlignment CaptionAlign { get { return ContentAlignment.MiddleCenter; } }

        public float FontSize
        {
            get { return this.Font.Size; }
            set { this.Font = new Font(this.Font.FontFamily, value, this.Font.Style); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The last visible pixel column and row are Width - 1 and Height - 1. A line drawn at
            // Width or Height would fall outside the control.
            int nRight = this.Width - 1;
            int nBottom = this.Height - 1;
            if (bBorderTop) e.Graphics.DrawLine(Pens.Gray, 0, 0, nRight, 0);
            if (bBorderBottom) e.Graphics.DrawLine(Pens.Gray, 0, nBottom, nRight, nBottom);
            if (bBorderLeft) e.Graphics.DrawLine(Pens.Gray, 0, 0, 0, nBottom);
            if (bBorderRight) e.Graphics.DrawLine(Pens.Gray, nRight, 0, nRight, nBottom);

            int nAlign = (int)CaptionAlign;
            StringFormat fmt = new StringFormat();
            // ContentAlignment steps by column (1,2,4 per row) and by row (x1, x16, x256).
            int nColumn = (nAlign & 0x111) != 0 ? 0 : (nAlign & 0x222) != 0 ? 1 : 2;
            int nRow = nAlign < 0x10 ? 0 : nAlign < 0x100 ? 1 : 2;
            fmt.Alignment = (StringAlignment)nColumn;
            fmt.LineAlignment = (StringAlignment)nRow;
            using (Brush br = new SolidBrush(CaptionColor))
            {
                e.Graphics.DrawString(szCaption, this.Font, br, this.ClientRectangle, fmt);
            }
        }
    }
}
