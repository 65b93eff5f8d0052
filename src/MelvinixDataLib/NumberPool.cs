using System;
using System.Data.SqlClient;

namespace MelvinixDataLib
{
    /// <summary>
    /// Document numbers handed out through the NumberPool table: a number is drawn from the
    /// parameters row into the pool, read from the pool by whoever needs one, and taken out of the
    /// pool once it has been used.
    /// </summary>
    public static class NumberPool
    {
        public enum NumberType
        {
            Receipt
        }

        /// <summary>
        /// The parameters column that holds a document type's prefix.
        /// </summary>
        public enum PrefixField
        {
            Receipt
        }

        /// <summary>
        /// The parameters column that holds the next number of the type being drawn
        /// (Next_Number: ReceiptNumberStart for receipts).
        /// </summary>
        public enum NumberField
        {
            Next_Number
        }

        private static string PrefixColumn(PrefixField prefix)
        {
            switch (prefix)
            {
                case PrefixField.Receipt:
                    return "ReceiptNumberPrefix";
                default:
                    throw new ArgumentOutOfRangeException("prefix");
            }
        }

        private static string NumberColumn(NumberField number, NumberType type)
        {
            if (number == NumberField.Next_Number && type == NumberType.Receipt)
            {
                return "ReceiptNumberStart";
            }
            throw new ArgumentOutOfRangeException("type");
        }

        /// <summary>
        /// Makes sure the pool holds an unused number of the type: when it holds none, the next
        /// number is drawn from the parameters row (prefix + number, e.g. "REC" and 1001 give
        /// "REC1001"), put into the pool, and the parameters row moves on to the number after it.
        /// </summary>
        public static void CheckPool(PrefixField prefix, NumberField number, NumberType type)
        {
            string prefixColumn = PrefixColumn(prefix);
            string numberColumn = NumberColumn(number, type);
            using (SqlConnection con = new SqlConnection(melvinix.Properties.Settings.Default.NewDataSQLConnectionString))
            {
                con.Open();
                using (SqlTransaction trans = con.BeginTransaction())
                {
                    object free = SqlHelper.Scalar(trans, "SELECT COUNT(*) FROM NumberPool WHERE NumberType = @p0 AND Used = 0", type.ToString());
                    if (Convert.ToInt32(free) == 0)
                    {
                        object id = SqlHelper.Scalar(trans, "SELECT TOP 1 ID FROM Parameters ORDER BY ID DESC");
                        object prefixValue = SqlHelper.Scalar(trans, "SELECT [" + prefixColumn + "] FROM Parameters WHERE ID = @p0", id);
                        int next = Convert.ToInt32(SqlHelper.Scalar(trans, "SELECT COALESCE([" + numberColumn + "], 1) FROM Parameters WHERE ID = @p0", id));
                        SqlHelper.Execute(trans, "INSERT INTO NumberPool (NumberType, ItemNumber, Used) VALUES (@p0, @p1, 0)",
                            type.ToString(), (prefixValue == null ? "" : prefixValue.ToString().Trim()) + next.ToString());
                        SqlHelper.Execute(trans, "UPDATE Parameters SET [" + numberColumn + "] = @p0 WHERE ID = @p1", next + 1, id);
                    }
                    trans.Commit();
                }
            }
        }

        /// <summary>
        /// The oldest unused pool number of the type as "number,poolId", e.g. "REC1001,7". The
        /// number stays in the pool until SetAsUsedPoolNumber takes it out. With a transaction the
        /// pool is read inside it.
        /// </summary>
        public static string GetNextItemNumber(NumberType type, SqlTransaction trans)
        {
            string number = null;
            int poolId = 0;
            using (SqlConnection own = trans == null ? new SqlConnection(melvinix.Properties.Settings.Default.NewDataSQLConnectionString) : null)
            {
                if (own != null)
                {
                    own.Open();
                }
                SqlCommand cmd = new SqlCommand("SELECT TOP 1 ItemNumber, PoolID FROM NumberPool WHERE NumberType = @p0 AND Used = 0 ORDER BY PoolID",
                    own ?? trans.Connection, trans);
                cmd.Parameters.AddWithValue("@p0", type.ToString());
                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        number = dr.GetString(0);
                        poolId = dr.GetInt32(1);
                    }
                }
            }
            if (number == null)
            {
                throw new InvalidOperationException("The " + type.ToString() + " number pool is empty; CheckPool fills it.");
            }
            return number + "," + poolId.ToString();
        }

        /// <summary>
        /// Takes the pool number out of the pool, so GetNextItemNumber hands out the next one.
        /// </summary>
        public static void SetAsUsedPoolNumber(int poolId, NumberType type)
        {
            SqlHelper.Execute("UPDATE NumberPool SET Used = 1 WHERE PoolID = @p0 AND NumberType = @p1", poolId, type.ToString());
        }
    }
}
