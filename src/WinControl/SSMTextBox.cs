/*
 * Puts a borderless TextBox inside the bordered base, so the outline comes only from the base's
 * border lines. It forwards the text box's text and layout members.
 */
using System.Windows.Forms;

namespace WinControl
{
    /// <summary>A bordered text box; its text is read and written through <c>text</c>.</summary>
    public class SSMTextBox : SSMBorderControl
    {
        public enum Scrollbars { None, Horizontal, Vertical, Both }

        protected readonly TextBox textBox = new TextBox();

        public SSMTextBox()
        {
            textBox.BorderStyle = BorderStyle.None;
            textBox.Dock = DockStyle.Fill;
            this.Controls.Add(textBox);
        }

        public string text { get { return textBox.Text; } set { textBox.Text = value; } }
        public bool MultiLine { get { return textBox.Multiline; } set { textBox.Multiline = value; } }
        public bool ReadOnly { get { return textBox.ReadOnly; } set { textBox.ReadOnly = value; } }
        public bool WordWrap { get { return textBox.WordWrap; } set { textBox.WordWrap = value; } }
        public HorizontalAlignment TextAlign { get { return textBox.TextAlign; } set { textBox.TextAlign = value; } }
        public Scrollbars Scrollbar
        {
            // Both casts rely on Scrollbars listing None, Horizontal, Vertical and Both as 0 to 3,
            // the same values as WinForms ScrollBars. Reordering the enum would map to the wrong
            // setting.
            get { return (Scrollbars)textBox.ScrollBars; }
            set { textBox.ScrollBars = (ScrollBars)value; }
        }
    }
}
