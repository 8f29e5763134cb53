using System.Windows.Forms;

namespace CustomMessageBox
{
    /// <summary>
    /// The message box the programs show their warnings in: the text with an OK button.
    /// </summary>
    public class CustomMessageBox
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }
    }
}
