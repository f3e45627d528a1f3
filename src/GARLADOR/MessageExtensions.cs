using System.Windows.Forms;

namespace GARLADOR
{
    /// <summary>A text shown as the program's message (text.MsgBox(), as Validation.v.MsgBox(text)).</summary>
    public static class MessageExtensions
    {
        public static DialogResult MsgBox(this string text)
        {
            return Validation.v.MsgBox(text);
        }

        public static DialogResult MsgBoxWarningYesNo(this string text)
        {
            return Validation.v.MsgBoxWarningYesNo(text);
        }
    }
}
