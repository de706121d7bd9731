namespace WinControl
{
    /// <summary>An SSMTextBox that raises KeyDown for the keys typed into it and takes the caret on Focus.</summary>
    public class SSMTextBox1 : SSMTextBox
    {
        public SSMTextBox1()
        {
            textBox.KeyDown += (sender, e) => this.OnKeyDown(e);
        }

        public new bool Focus()
        {
            return textBox.Focus();
        }
    }
}
