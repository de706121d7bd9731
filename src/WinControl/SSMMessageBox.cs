namespace WinControl
{
    /// <summary>The screen holds one, but shows its messages through nsUsrFunction.UsrFunction.</summary>
    public class SSMMessageBox : System.ComponentModel.Component
    {
    }
}
