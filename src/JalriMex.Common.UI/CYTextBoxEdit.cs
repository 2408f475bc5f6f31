/*
 * Filters typed characters before the base editor handles them. Control keys such as Backspace
 * always pass, and a character listed in NoInputString is dropped. When InputString is non-empty,
 * any character not in it is also dropped; for example, "0123456789" lets only digits through.
 */
using System.Windows.Forms;

namespace JalriMex.Common.UI
{
    /// <summary>
    /// 文本框：InputString 为允许输入的字符（空为不限），NoInputString 为禁止输入的字符。
    /// </summary>
    public class CYTextBoxEdit : DevExpress.XtraEditors.TextEdit
    {
        public string InputString { get; set; } = "";
        public string NoInputString { get; set; } = "";

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar)
                && ((NoInputString ?? "").IndexOf(e.KeyChar) >= 0
                    || (!string.IsNullOrEmpty(InputString) && InputString.IndexOf(e.KeyChar) < 0)))
                e.Handled = true;
            base.OnKeyPress(e);
        }
    }
}
