/*
 * Opens a new PostgreSQL connection from the CYBELIX connection string for each call and closes it
 * when the call ends. Values are bound by position: the i-th value becomes parameter pi, so SQL
 * text refers to them as @p0, @p1 and so on. In a Query, each SQL string receives the whole value
 * list.
 */
using System.Configuration;
using System.Data;
using Npgsql;

namespace JalriMex.CYBELIX.IC
{
    /// <summary>
    /// 数据库访问：连接串取配置文件的 CYBELIX 项，SQL 的值全部以参数传入
    /// </summary>
    internal static class DbHelper
    {
        internal static NpgsqlConnection Open()
        {
            // A config file with no CYBELIX entry makes ConnectionStrings return null, and reading
            // ConnectionString then throws.
            NpgsqlConnection conn = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["CYBELIX"].ConnectionString);
            conn.Open();
            return conn;
        }

        internal static NpgsqlCommand Command(NpgsqlConnection conn, string sql, params object[] values)
        {
            NpgsqlCommand cmd = new NpgsqlCommand(sql, conn);
            for (int i = 0; i < values.Length; i++)
                cmd.Parameters.AddWithValue("p" + i, values[i]);
            return cmd;
        }

        /// <summary>
        /// 每条 SQL 一张表；@p0、@p1… 依次取 values
        /// </summary>
        internal static DataSet Query(string[] sqls, params object[] values)
        {
            DataSet ds = new DataSet();
            using (NpgsqlConnection conn = Open())
            {
                foreach (string sql in sqls)
                {
                    DataTable dt = new DataTable();
                    // The table is unnamed, so adding it to the DataSet gives it a default name
                    // (Table1, Table2 and so on); callers therefore reach the tables by position.
                    new NpgsqlDataAdapter(Command(conn, sql, values)).Fill(dt);
                    ds.Tables.Add(dt);
                }
            }
            return ds;
        }

        internal static int Execute(string sql, params object[] values)
        {
            using (NpgsqlConnection conn = Open())
                return Command(conn, sql, values).ExecuteNonQuery();
        }
    }
}
