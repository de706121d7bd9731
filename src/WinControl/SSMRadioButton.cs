using System;
using System.Drawing;
using System.Windows.Forms;

namespace WinControl
{
    /// <summary>
    /// A radio button that does not check itself: a press raises MouseDown as a plain EventHandler,
    /// and the form sets Checked.
    /// </summary>
    public class SSMRadioButton : UserControl
    {
        private readonly RadioButton radioButton = new FixedRadioButton();

        /// <summary>Mono's RadioButton flips Checked on a click even with AutoCheck off; a click here keeps it.</summary>
        private class FixedRadioButton : RadioButton
        {
            protected override void OnClick(EventArgs e)
            {
                bool bChecked = this.Checked;
                base.OnClick(e);
                this.Checked = bChecked;
            }
        }

        public SSMRadioButton()
        {
            radioButton.AutoCheck = false;
            radioButton.Dock = DockStyle.Fill;
            radioButton.MouseDown += (sender, e) => { if (MouseDown != null) MouseDown(this, e); };
            this.Controls.Add(radioButton);
        }

        public new event EventHandler MouseDown;

        public string Caption { get { return radioButton.Text; } set { radioButton.Text = value; } }
        public bool Checked { get { return radioButton.Checked; } set { radioButton.Checked = value; } }

        public float FontSize
        {
            get { return this.Font.Size; }
            set { this.Font = new Font(this.Font.FontFamily, value, this.Font.Style); }
        }
    }
}
