/*
 * Builds a fixed dark header strip and re-raises its two button clicks as this control's own
 * events. The hosting form only subscribes to MenuClick and CloseClick and sets the two header
 * texts. The inner controls are created once with the control and never replaced.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TGSControl
{
    /// <summary>
    /// The window frame behind the screen: a 50-px header showing the process name and the
    /// Caption (the clock), with a menu button raising MenuClick and a close button raising CloseClick.
    /// </summary>
    public class WindowsFormMain : UserControl
    {
        private readonly Panel pnlHeader = new Panel();
        private readonly Label lblProcessName = new Label();
        private readonly Label lblCaption = new Label();
        private readonly Button btnMenu = new Button();
        private readonly Button btnClose = new Button();

        public WindowsFormMain()
        {
            pnlHeader.Dock = DockStyle.Top;
            pnlHeader.Height = 50;
            pnlHeader.BackColor = Color.FromArgb(13, 24, 67);
            pnlHeader.ForeColor = Color.White;
            pnlHeader.Font = new Font(this.Font.FontFamily, 16F, FontStyle.Bold);

            btnMenu.Text = "메뉴";
            btnMenu.Dock = DockStyle.Left;
            btnMenu.Width = 80;
            // The sender passed on is this control, not the inner button. With no subscriber, a
            // click does nothing.
            btnMenu.Click += (sender, e) => { if (MenuClick != null) MenuClick(this, e); };

            lblProcessName.Dock = DockStyle.Left;
            lblProcessName.Width = 400;
            lblProcessName.TextAlign = ContentAlignment.MiddleLeft;

            btnClose.Text = "X";
            btnClose.Dock = DockStyle.Right;
            btnClose.Width = 50;
            btnClose.Click += (sender, e) => { if (CloseClick != null) CloseClick(this, e); };

            lblCaption.Dock = DockStyle.Fill;
            lblCaption.TextAlign = ContentAlignment.MiddleRight;

            // Docking is laid out from the last-added control back to the first. So the menu
            // button takes the far left, the process name sits beside it, close takes the right,
            // and the caption fills what is left. With widths of 80, 400 and 50, the caption gets
            // the control's width minus 530.
            pnlHeader.Controls.Add(lblCaption);
            pnlHeader.Controls.Add(btnClose);
            pnlHeader.Controls.Add(lblProcessName);
            pnlHeader.Controls.Add(btnMenu);
            this.Controls.Add(pnlHeader);
        }

        public event EventHandler MenuClick;
        public event EventHandler CloseClick;

        public string ProcessName { get { return lblProcessName.Text; } set { lblProcessName.Text = value; } }
        public string Caption { get { return lblCaption.Text; } set { lblCaption.Text = value; } }
    }
}
