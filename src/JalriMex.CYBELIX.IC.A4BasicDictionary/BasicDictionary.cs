/*
 * Reads the depreciation schemes of one organization unit as a single-table DataSet of ID, number,
 * name and used status, with no filter on the status.
 */
using System.Data;

namespace JalriMex.CYBELIX.IC.A4BasicDictionary
{
    public class BasicDictionary
    {
        /// <summary>
        /// 业务单元的折旧方案
        /// </summary>
        public DataSet DprSchmGet(string orgnId)
        {
            return DbHelper.Query(new string[] {
                "SELECT \"DprSchmID\", \"DprSchmNO\", \"DprSchmName\", \"UsedStatus\" FROM \"A4DprSchm\" WHERE \"OrgnID\" = @p0" }, orgnId);
        }
    }
}
