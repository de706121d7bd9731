using System.Drawing;

namespace WinControl
{
    /// <summary>A screen title: the caption on the left in FontColor.</summary>
    public class SSMLabelForTitle : SSMButtonText
    {
        /// <summary>Name of the control whose back colour the title follows; "" for its own.</summary>
        public string BackColorControlName { get; set; }

        protected override ContentAlignment CaptionAlign { get { return ContentAlignment.MiddleLeft; } }
    }
}
