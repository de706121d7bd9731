/*
 * Provides a panel with a right-docked close button that hides the panel. With CloseBtnVisible
 * false, the panel can be hidden only by code.
 */
using System.Windows.Forms;

namespace WinControl
{
    /// <summary>The on-screen keyboard panel; its close button hides it.</summary>
    public class SSMVirtualKeyBoard : UserControl
    {
        private readonly Button btnClose = new Button();

        public SSMVirtualKeyBoard()
        {
            btnClose.Text = "X";
            btnClose.Dock = DockStyle.Right;
            btnClose.Click += (sender, e) => this.Visible = false;
            this.Controls.Add(btnClose);
        }

        public bool CloseBtnVisible { get { return btnClose.Visible; } set { btnClose.Visible = value; } }
    }
}
