/*
 * A bordered label whose caption alignment comes from TextAlign through the CaptionAlign override,
 * repainting whenever the alignment changes.
 */
using System.Drawing;

namespace WinControl
{
    /// <summary>A bordered label drawing its caption with the chosen alignment and style.</summary>
    public class SSMLabelTable : SSMBorderControl
    {
        private ContentAlignment textAlign = ContentAlignment.MiddleLeft;

        public FontStyle FontStyle
        {
            get { return this.Font.Style; }
            // A Font's style cannot be changed in place, so a new Font with the same family and
            // size replaces it.
            set { this.Font = new Font(this.Font.FontFamily, this.Font.Size, value); }
        }

        public ContentAlignment TextAlign { get { return textAlign; } set { textAlign = value; Invalidate(); } }

        protected override ContentAlignment CaptionAlign { get { return textAlign; } }
    }
}
