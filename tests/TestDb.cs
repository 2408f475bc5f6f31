/*
 * Writes the unit, field-setting, scheme and card rows that the UI tests read, using parameterised
 * Npgsql commands on the CYBELIX connection string from the application configuration. Each unit
 * and card is keyed by a fresh random ID, so rows made by different tests do not share keys.
 */
using System;
using System.Configuration;
using Npgsql;

namespace Tests
{
    /// <summary>Writes the rows a test needs, under IDs of its own.</summary>
    static class TestDb
    {
        public static string NewId(string prefix)
        {
            // The prefix followed by the first 10 hex digits of a new GUID, with no dashes because
            // of the N format.
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        public static void Exec(string sql, params object[] values)
        {
            // Each call opens and disposes its own connection, so the statements run one by one
            // and share no transaction.
            using (NpgsqlConnection conn = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["CYBELIX"].ConnectionString))
            {
                conn.Open();
                NpgsqlCommand cmd = new NpgsqlCommand(sql, conn);
                // Values bind by position to the names p0, p1 and so on, which the SQL refers to
                // as @p0, @p1.
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("p" + i, values[i]);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>A unit with six field settings (3 and 5 unused) and the given schemes (ID, NO, name, used).</summary>
        public static string NewUnit(params object[][] schemes)
        {
            string org = NewId("O");
            string[] names = { "资产用途", "生产厂家", "出厂编号", "保修期限", "备用字段", "维护单位" };
            // Field i+1 gets NO i+1, and the third and fifth settings (i equal to 2 and 4) get
            // used flag 0.
            for (int i = 0; i < 6; i++)
                Exec("INSERT INTO \"A4FieldName\" VALUES (@p0, @p1, @p2, @p3, @p4)", org, "StrField" + (i + 1), names[i], i + 1, i == 2 || i == 4 ? 0 : 1);
            foreach (object[] s in schemes)
                Exec("INSERT INTO \"A4DprSchm\" VALUES (@p0, @p1, @p2, @p3, @p4)", org, s[0], s[1], s[2], s[3]);
            return org;
        }

        /// <summary>A card of the unit, with a depreciation row of TotalPeriod periods[i] for scheme i.</summary>
        public static string NewCard(string org, string[] schemeIds, int[] periods)
        {
            string card = NewId("C");
            Exec("INSERT INTO \"A4AssCard\" (\"CardID\", \"OrgnID\", \"CardNO\", \"CardName\", \"OMoney\", \"PurDate\", \"StrField1\", \"StrField2\") " +
                 "VALUES (@p0, @p1, 'KP-T1', '数控车床', 125000.5, '2025-03-15', '生产', '华东机床')", card, org);
            // schemeIds and periods are walked in parallel, so periods must be at least as long as
            // schemeIds; the method name is numbered by position.
            for (int i = 0; i < schemeIds.Length; i++)
                Exec("INSERT INTO \"A4AssCardDpr\" (\"CardID\", \"DprSchmID\", \"AcOrgMoney\", \"CumuDrpMoney\", \"TotalPeriod\", \"DprMthdName\", \"DprRate\") " +
                     "VALUES (@p0, @p1, 125000.5, 0, @p2, @p3, 0.026944)", card, schemeIds[i], periods[i], "方法" + i);
            return card;
        }
    }
}
