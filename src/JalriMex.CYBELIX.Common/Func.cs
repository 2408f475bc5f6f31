/*
 * Shows a one-button message box titled 提示. The one-argument overload uses the information icon,
 * and ComplexInfo switches to the warning icon.
 */
using System.Windows.Forms;

namespace JalriMex.CYBELIX.Common
{
    public static class Func
    {
        public enum InfoEnum
        {
            SimpleInfo,
            ComplexInfo
        }

        public static void ShowMessage(string text)
        {
            ShowMessage(text, InfoEnum.SimpleInfo);
        }

        public static void ShowMessage(string text, InfoEnum info)
        {
            MessageBox.Show(text, "提示", MessageBoxButtons.OK,
                info == InfoEnum.SimpleInfo ? MessageBoxIcon.Information : MessageBoxIcon.Warning);
        }
    }
}
