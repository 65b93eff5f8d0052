using System.Configuration;
using System.Data.SqlClient;

namespace CalbeTro.Tests
{
    /// <summary>
    /// Direct access to the test database (through the SQL Server stand-in), for the rows a test
    /// seeds and the values it checks.
    /// </summary>
    public static class Db
    {
        public static string ConnectionString
        {
            get { return ConfigurationManager.ConnectionStrings["melvinix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString; }
        }

        private static SqlCommand Command(SqlConnection con, string sql, object[] args)
        {
            SqlCommand cmd = new SqlCommand(sql, con);
            for (int i = 0; i < args.Length; i++)
            {
                cmd.Parameters.AddWithValue("@p" + i, args[i] ?? System.DBNull.Value);
            }
            return cmd;
        }

        /// <summary>Runs a statement whose values are @p0, @p1 ... in order.</summary>
        public static int Exec(string sql, params object[] args)
        {
            using (SqlConnection con = new SqlConnection(ConnectionString))
            {
                con.Open();
                return Command(con, sql, args).ExecuteNonQuery();
            }
        }

        public static object Scalar(string sql, params object[] args)
        {
            using (SqlConnection con = new SqlConnection(ConnectionString))
            {
                con.Open();
                object value = Command(con, sql, args).ExecuteScalar();
                return value == System.DBNull.Value ? null : value;
            }
        }

        /// <summary>Empties the tables a test seeds, so each test starts from its own rows.</summary>
        public static void Clear(params string[] tables)
        {
            foreach (string table in tables)
            {
                Exec("DELETE FROM [" + table + "]");
            }
        }
    }
}
