/*
 * Static fields for the current period; until they are assigned, both dates are DateTime.MinValue
 * and all three flags are false.
 */
using System;

namespace JalriMex.CYBELIX.IC.A4.Common
{
    /// <summary>
    /// 固定资产当前业务期间，由主程序设置
    /// </summary>
    public static class Variable
    {
        public static DateTime AccpBeginDate;
        public static DateTime AccpEndDate;
        public static bool AccpIsInit;
        public static bool AccpIsTurn;
        public static bool AccpIsCurr;
    }
}
