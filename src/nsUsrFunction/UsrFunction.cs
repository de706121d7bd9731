/*
 * Builds and shows a fixed-size modal dialog in code, with an error or information icon, the
 * message text and one OK button. Both public methods hand their icon to the shared builder, and
 * each call blocks until the operator closes the dialog.
 */
using System.Drawing;
using System.Windows.Forms;

namespace nsUsrFunction
{
    /// <summary>Modal messages to the operator: the title on the window, the message and an OK button.</summary>
    public class UsrFunction
    {
        public static void MessageBoxErr(string szMessage, string szTitle)
        {
            ShowMessage(szMessage, szTitle, SystemIcons.Error);
        }

        public static void MessageBoxInfo(string szMessage, string szTitle)
        {
            ShowMessage(szMessage, szTitle, SystemIcons.Information);
        }

        private static void ShowMessage(string szMessage, string szTitle, Icon icon)
        {
            // The using block disposes the form and its child controls after ShowDialog returns,
            // since a form shown modally is not disposed when it closes.
            using (Form frmMessage = new Form())
            {
                Label lblMessage = new Label();
                Button btnOK = new Button();
                PictureBox picIcon = new PictureBox();

                frmMessage.Text = szTitle;
                frmMessage.FormBorderStyle = FormBorderStyle.FixedDialog;
                frmMessage.StartPosition = FormStartPosition.CenterScreen;
                frmMessage.MinimizeBox = false;
                frmMessage.MaximizeBox = false;
                frmMessage.ClientSize = new Size(460, 170);
                // The 14-point font is set on the form, and the label and button take it as their
                // ambient font.
                frmMessage.Font = new Font(frmMessage.Font.FontFamily, 14F);

                picIcon.Image = icon.ToBitmap();
                picIcon.SetBounds(16, 24, 32, 32);
                lblMessage.Text = szMessage;
                // The label keeps this 380 by 90 area: longer text wraps, and whatever runs past
                // that height is cut off without scrolling.
                lblMessage.SetBounds(64, 16, 380, 90);
                btnOK.Text = "확인";
                btnOK.DialogResult = DialogResult.OK;
                btnOK.SetBounds(180, 115, 100, 40);

                frmMessage.Controls.Add(picIcon);
                frmMessage.Controls.Add(lblMessage);
                frmMessage.Controls.Add(btnOK);
                // AcceptButton lets Enter close the dialog, and the button's DialogResult closes
                // it on a click. No CancelButton is set, so Escape does nothing, while the
                // title-bar close button still closes it.
                frmMessage.AcceptButton = btnOK;
                frmMessage.ShowDialog();
            }
        }
    }
}
