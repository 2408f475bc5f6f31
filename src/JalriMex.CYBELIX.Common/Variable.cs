/*
 * Static session values shared by the whole process. Until Program sets them, they hold empty
 * strings, yyyy-MM-dd, and the date on which the class was initialized.
 */
using System;

namespace JalriMex.CYBELIX.Common
{
    /// <summary>
    /// 登录会话变量，由主程序设置
    /// </summary>
    public static class Variable
    {
        public static string OrgID = "";
        public static string OrgName = "";
        public static string DateFormatString = "yyyy-MM-dd";
        public static string FiscalYearID = "";
        public static DateTime BizDate = DateTime.Today;
    }
}
