/*
 * Writes a fiscal year's begin and end dates into the caller's ref variables, so callers should
 * set their fallback dates before the call.
 */
using System;
using System.Data;

namespace JalriMex.CYBELIX.IC.FiscYear
{
    public class FiscYear
    {
        /// <summary>
        /// 会计年度的起止日期；找不到时 minDate、maxDate 不变
        /// </summary>
        public void FiscalYearMinMaxDateGet(string fiscalYearId, string orgnId, ref DateTime minDate, ref DateTime maxDate)
        {
            // An empty orgnId, or a null one sent as empty, drops the organization filter; if
            // several rows then match, the first row returned supplies the dates.
            DataTable dt = DbHelper.Query(new string[] {
                "SELECT \"BeginDate\", \"EndDate\" FROM \"FiscalYear\" WHERE \"FiscalYearID\" = @p0 AND (@p1 = '' OR \"OrgnID\" = @p1)" },
                fiscalYearId, orgnId ?? "").Tables[0];
            if (dt.Rows.Count > 0)
            {
                minDate = Convert.ToDateTime(dt.Rows[0]["BeginDate"]);
                maxDate = Convert.ToDateTime(dt.Rows[0]["EndDate"]);
            }
        }
    }
}
