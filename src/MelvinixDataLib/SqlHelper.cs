using System.Collections.Generic;
using System.Data.SqlClient;

namespace MelvinixDataLib
{
    /// <summary>
    /// Runs one parameterised statement for the data classes; values are @p0, @p1 ... in order. With
    /// a transaction the statement runs on its connection, otherwise on a connection of its own
    /// opened from the program's setting.
    /// </summary>
    internal static class SqlHelper
    {
        private static SqlCommand Command(SqlConnection con, SqlTransaction trans, string sql, object[] args)
        {
            SqlCommand cmd = new SqlCommand(sql, con, trans);
            for (int i = 0; i < args.Length; i++)
            {
                cmd.Parameters.AddWithValue("@p" + i, args[i] ?? System.DBNull.Value);
            }
            return cmd;
        }

        internal static int Execute(SqlTransaction trans, string sql, params object[] args)
        {
            if (trans != null)
            {
                return Command(trans.Connection, trans, sql, args).ExecuteNonQuery();
            }
            using (SqlConnection con = new SqlConnection(melvinix.Properties.Settings.Default.NewDataSQLConnectionString))
            {
                con.Open();
                return Command(con, null, sql, args).ExecuteNonQuery();
            }
        }

        internal static int Execute(string sql, params object[] args)
        {
            return Execute(null, sql, args);
        }

        /// <summary>
        /// The first column of the first row, or null when there is no row or the value is NULL.
        /// </summary>
        internal static object Scalar(SqlTransaction trans, string sql, params object[] args)
        {
            object value;
            if (trans != null)
            {
                value = Command(trans.Connection, trans, sql, args).ExecuteScalar();
            }
            else
            {
                using (SqlConnection con = new SqlConnection(melvinix.Properties.Settings.Default.NewDataSQLConnectionString))
                {
                    con.Open();
                    value = Command(con, null, sql, args).ExecuteScalar();
                }
            }
            return value == System.DBNull.Value ? null : value;
        }

        internal static object Scalar(string sql, params object[] args)
        {
            return Scalar(null, sql, args);
        }

        /// <summary>
        /// The operator of a running-total update. Column names and operators cannot be parameters,
        /// so only "+" and "-" get into the statement text.
        /// </summary>
        internal static string Sign(string op)
        {
            if (op != "+" && op != "-")
            {
                throw new System.ArgumentException("The operator must be \"+\" or \"-\".", "op");
            }
            return op;
        }

        /// <summary>
        /// A two-digit column suffix from "01" to the highest period of that column set.
        /// </summary>
        internal static string Period(string period, int highest)
        {
            if (period == null || period.Length != 2 || !char.IsDigit(period[0]) || !char.IsDigit(period[1])
                || int.Parse(period) < 1 || int.Parse(period) > highest)
            {
                throw new System.ArgumentOutOfRangeException("period", period, "The period must be \"01\" to \"" + highest.ToString("00") + "\".");
            }
            return period;
        }

        /// <summary>
        /// The first column of every row, as text.
        /// </summary>
        internal static List<string> Strings(string sql, params object[] args)
        {
            List<string> result = new List<string>();
            using (SqlConnection con = new SqlConnection(melvinix.Properties.Settings.Default.NewDataSQLConnectionString))
            {
                con.Open();
                using (SqlDataReader dr = Command(con, null, sql, args).ExecuteReader())
                {
                    while (dr.Read())
                    {
                        result.Add(dr.IsDBNull(0) ? "" : dr.GetValue(0).ToString());
                    }
                }
            }
            return result;
        }
    }
}
