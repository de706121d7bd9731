using System.Drawing;

namespace WinControl
{
    /// <summary>
    /// A button face: background image with the caption centred on it in FontColor. A click
    /// raises the control's own MouseDown.
    /// </summary>
    public class SSMButtonText : SSMBorderControl
    {
        private Color clrFont = Color.Black;

        public Color FontColor { get { return clrFont; } set { clrFont = value; Invalidate(); } }

        protected override Color CaptionColor { get { return clrFont; } }
    }
}
