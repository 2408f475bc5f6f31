/*
 * Reads and writes card, field-name and attachment rows through DbHelper, passing every value as a
 * numbered parameter. Each query method returns a DataSet with one table per SQL string. The
 * attachment methods send a null bill or card ID as an empty string, so the keys they store and
 * the keys they search for agree.
 */
using System.Data;

namespace JalriMex.CYBELIX.IC.A4AssetCard
{
    public class AssetCard
    {
        /// <summary>
        /// 表0为卡片，表1为卡片的折旧信息
        /// </summary>
        public DataSet CardByIDGet(string cardId)
        {
            // Both statements use the same @p0, so one cardId filters both tables: the card comes
            // back as table 0 and its related rows as table 1.
            return DbHelper.Query(new string[] {
                "SELECT * FROM \"A4AssCard\" WHERE \"CardID\" = @p0",
                "SELECT * FROM \"A4AssCardDpr\" WHERE \"CardID\" = @p0" }, cardId);
        }

        /// <summary>
        /// 业务单元的自定义字段设置
        /// </summary>
        public DataSet OrgnFieldNameGet(string orgnId)
        {
            return DbHelper.Query(new string[] {
                "SELECT \"TableColName\", \"UserFieldName\", \"ListOrder\", \"UsedStatus\" FROM \"A4FieldName\" WHERE \"OrgnID\" = @p0" }, orgnId);
        }

        /// <summary>
        /// 单据、卡片、类别下的附件列表
        /// </summary>
        public DataSet AttrGet(string billId, string cardId, int kind)
        {
            return DbHelper.Query(new string[] {
                "SELECT \"AttrID\", \"FileName\", \"AddDate\" FROM \"A4Attr\" WHERE \"BillID\" = @p0 AND \"CardID\" = @p1 AND \"Kind\" = @p2 ORDER BY \"AttrID\"" },
                billId ?? "", cardId ?? "", kind);
        }

        public void AttrAdd(string billId, string cardId, int kind, string fileName, byte[] fileData)
        {
            // AddDate comes from the database clock through now(), not from the client.
            DbHelper.Execute("INSERT INTO \"A4Attr\" (\"BillID\", \"CardID\", \"Kind\", \"FileName\", \"AddDate\", \"FileData\") VALUES (@p0, @p1, @p2, @p3, now(), @p4)",
                billId ?? "", cardId ?? "", kind, fileName, fileData);
        }

        public void AttrDelete(int attrId)
        {
            DbHelper.Execute("DELETE FROM \"A4Attr\" WHERE \"AttrID\" = @p0", attrId);
        }

        public byte[] AttrDataGet(int attrId)
        {
            // This expects a matching row: for an unknown AttrID, Rows[0] throws, and a NULL
            // FileData fails the cast to byte[].
            return (byte[])DbHelper.Query(new string[] { "SELECT \"FileData\" FROM \"A4Attr\" WHERE \"AttrID\" = @p0" }, attrId).Tables[0].Rows[0][0];
        }
    }
}
