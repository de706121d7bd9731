using System.Drawing;
using System.Windows.Forms;

namespace WinControl
{
    /// <summary>The panel shown while a query runs, with its caption in the middle.</summary>
    public class SSMLoading : UserControl
    {
        private readonly Label lblCaption = new Label();

        public SSMLoading()
        {
            this.BorderStyle = BorderStyle.FixedSingle;
            lblCaption.Dock = DockStyle.Fill;
            lblCaption.TextAlign = ContentAlignment.MiddleCenter;
            this.Controls.Add(lblCaption);
        }

        public string Caption { get { return lblCaption.Text; } set { lblCaption.Text = value; } }
    }
}
