/*
 * Fills the static session fields in Variable, then shows one card form as a modal dialog.
 * ShowDialog runs its own message loop, so no Application.Run is needed and Main ends when the
 * dialog closes.
 */
using System;
using System.Windows.Forms;
using JalriMex.CYBELIX.UI.A4.Common;

namespace Example
{
    /// <summary>
    /// 示例主程序：设置登录会话，再以对话框打开命令行给出的卡片（默认 C001）。
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            JalriMex.CYBELIX.Common.Variable.OrgID = "ORG01";
            JalriMex.CYBELIX.Common.Variable.OrgName = "示例单位";
            JalriMex.CYBELIX.Common.Variable.DateFormatString = "yyyy-MM-dd";
            JalriMex.CYBELIX.Common.Variable.FiscalYearID = "FY2026";
            JalriMex.CYBELIX.Common.Variable.BizDate = DateTime.Today;

            Application.EnableVisualStyles();
            new FrmAssCardView(args.Length > 0 ? args[0] : "C001").ShowDialog();
        }
    }
}
