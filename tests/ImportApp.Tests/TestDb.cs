/*
 * Runs parameterised SQL against the database named by the application's ImportDbConnectionString,
 * so tests arrange and read the same tables the program uses. Each call opens and disposes its own
 * MySqlConnection, and values bind by position to @p0, @p1 and so on. The assembly attribute
 * disables parallel test runs, since all tests share these rows.
 */
using System;
using MySql.Data.MySqlClient;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ImportApp.Tests
{
    /// <summary>
    /// Direct access to the test database that scripts/services.sh starts, for arranging rows
    /// and reading back what the program wrote.
    /// </summary>
    internal static class TestDb
    {
        public static string ConnectionString => ImportApp.Properties.Settings.Default.ImportDbConnectionString;

        public static void Execute(string sql, params object[] values)
        {
            using (var con = new MySqlConnection(ConnectionString))
            {
                con.Open();
                var cmd = con.CreateCommand();
                cmd.CommandText = sql;
                // Values bind by index: the first to @p0, the second to @p1, and so on.
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                cmd.ExecuteNonQuery();
            }
        }

        public static object Scalar(string sql, params object[] values)
        {
            using (var con = new MySqlConnection(ConnectionString))
            {
                con.Open();
                var cmd = con.CreateCommand();
                cmd.CommandText = sql;
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                // ExecuteScalar gives the first column of the first row, or null when no row
                // matches.
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// A licence holder row with every column set; the columns not named keep the schema's
        /// defaults.
        /// </summary>
        public static void InsertConfig(int id, string name, int anzeigenTyp, string extraColumns = "", params object[] extraValues)
        {
            // The old row is deleted first, so a rerun after an interrupted test does not hit a
            // duplicate iLhID.
            Execute("DELETE FROM tbl_config WHERE iLhID = @p0", id);
            string cols = "iLhID, vName, iAnzeigenTyp, vShortName, vInstructions";
            string vals = "@p0, @p1, @p2, @p3, ''";
            object[] all = new object[4 + extraValues.Length];
            // vShortName is the upper-cased name, so Passwortverlag gives PASSWORTVERLAG;
            // vInstructions starts empty.
            all[0] = id; all[1] = name; all[2] = anzeigenTyp; all[3] = name.ToUpperInvariant();
            if (extraColumns.Length > 0)
            {
                // Extra column names are comma-separated and paired with extraValues by order. For
                // "vFtpUser, vFtpPass" they bind to @p4 and @p5. Each name needs a value, since
                // all is sized by extraValues.
                string[] names = extraColumns.Split(',');
                for (int i = 0; i < names.Length; i++)
                {
                    cols += ", " + names[i].Trim();
                    vals += ", @p" + (4 + i);
                    all[4 + i] = extraValues[i];
                }
            }
            Execute("INSERT INTO tbl_config (" + cols + ") VALUES (" + vals + ")", all);
        }
    }
}
