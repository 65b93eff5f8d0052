// Stand-in for Microsoft SQL Server (TDS 7.4) in front of MariaDB: the execution side. One MariaDB
// connection per TDS connection; statements, results typed by SQL Server's rules, errors mapped to
// SQL Server numbers, transactions.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using MySqlConnector;

namespace SqlServerStandIn
{
    public sealed class Session : IRewriteContext, IDisposable
    {
        static readonly Dictionary<int, int> ErrorNumbers = new Dictionary<int, int>
        {
            [1062] = 2627, [1451] = 547, [1452] = 547, [1213] = 1205, [1205] = 1222, [1146] = 208, [1054] = 207, [1064] = 102,
            [1048] = 515, [1406] = 8152, [1264] = 8115, [1366] = 245, [1292] = 241, [1305] = 2812, [1318] = 8144,
        };

        readonly MySqlConnection db;
        readonly int id;
        readonly TSqlRewriter rewriter;
        bool noCount;
        int tranDepth;
        long tranId, tranCounter;
        Dictionary<string, char> columnKinds;

        public Session(string database, int id)
        {
            this.id = id;
            var csb = new MySqlConnectionStringBuilder(Program.MariaDb);
            if (string.IsNullOrEmpty(csb.Database)) csb.Database = database;
            db = new MySqlConnection(csb.ConnectionString);
            db.Open();
            // The session runs in UTC, so GETDATE, which becomes NOW(3), returns UTC time where
            // SQL Server returns the server's local time.
            Exec("SET SESSION sql_mode='MSSQL,STRICT_TRANS_TABLES', time_zone='+00:00'");
            rewriter = new TSqlRewriter(this);
        }

        public void Dispose() => db.Dispose();

        void Exec(string sql)
        {
            using var cmd = new MySqlCommand(sql, db);
            cmd.ExecuteNonQuery();
        }

        public void Reset(TdsWriter w, bool rollback)
        {
            if (rollback && tranDepth > 0)
            {
                Exec("ROLLBACK");
                tranDepth = 0;
            }
            noCount = false;
            w.EnvChange(18, new byte[0], new byte[0]);
        }

        public void Batch(string sql, TdsWriter w) => RunText(sql, new List<RpcParam>(), w, TdsWriter.DoneToken);

        public void Rpc(string proc, List<RpcParam> ps, TdsWriter w, bool more)
        {
            // Only sp_executesql is served, and any other procedure name throws, where SQL Server
            // would run the named procedure.
            if (!proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) && !proc.EndsWith(".sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                throw new NotSupportedException("procedures other than sp_executesql");
            }
            // The first parameter is the statement text, and the second, the parameter declaration
            // list, is skipped, so values bind with the types they arrived with rather than the
            // declared SQL types.
            bool ok = RunText(Convert.ToString(ps[0].Value), ps.Skip(2).ToList(), w, TdsWriter.DoneInProc);
            if (ok)
            {
                w.U8(0x79);
                w.I32(0);
            }
            w.Done(TdsWriter.DoneProc, ok ? (ushort)0 : TdsWriter.Error, 0, 0);
        }

        // Runs a T-SQL batch statement by statement; stops at the first error.
        bool RunText(string sql, List<RpcParam> ps, TdsWriter w, byte done)
        {
            foreach (List<Tok> toks in TSqlRewriter.Split(sql))
            {
                Stmt st = null;
                bool ok = Guard(w, done, () =>
                {
                    st = rewriter.Rewrite(toks);
                    string original = string.Concat(toks.Select(k => k.Pre + k.Text)).Trim();
                    if (st.Kind != "sql" || st.Sql != original)
                    {
                        Program.Log(id, "  -> " + (st.Kind == "sql" ? st.Sql : st.Kind + " " + st.Name + (st.Kind == "flag" ? (st.On ? " ON" : " OFF") : "")));
                    }
                    switch (st.Kind)
                    {
                        case "flag": noCount = st.On; break;
                        case "begin": Begin(w); w.Done(done, 0, 0, 0); break;
                        case "commit": if (Commit(w, false)) w.Done(done, 0, 0, 0); break;
                        case "rollback": if (Rollback(w)) w.Done(done, 0, 0, 0); break;
                        case "sql": Statement(st, ps, w, done); break;
                    }
                });
                // The batch stops at the first failing statement, whereas SQL Server without
                // XACT_ABORT goes on after most statement-level errors, such as constraint
                // violations.
                if (!ok) return false;
            }
            return true;
        }

        void Statement(Stmt st, List<RpcParam> ps, TdsWriter w, byte done)
        {
            using var cmd = new MySqlCommand(st.Sql, db);
            foreach (RpcParam p in ps) cmd.Parameters.AddWithValue(p.Name, p.Value);
            Results(cmd, st.Hints, st.CurCmd, st.Counts, w, done);
        }

        void Results(MySqlCommand cmd, char[] hints, ushort curCmd, bool counts, TdsWriter w, byte done)
        {
            using var rd = cmd.ExecuteReader();
            bool any = false;
            do
            {
                if (rd.FieldCount > 0)
                {
                    ResultSet(rd, any ? null : hints, w, done);
                    any = true;
                }
            }
            while (rd.NextResult());
            rd.Close();
            if (counts && rd.RecordsAffected >= 0) w.Done(done, noCount ? (ushort)0 : TdsWriter.Count, curCmd, rd.RecordsAffected);
            else if (!any) w.Done(done, 0, curCmd, 0);
        }

        sealed class Column
        {
            public string Name;
            public TdsType Type;
            public bool Nullable, Identity, Computed;
        }

        void ResultSet(MySqlDataReader rd, char[] hints, TdsWriter w, byte done)
        {
            var schema = rd.GetColumnSchema();
            // All rows are read before any metadata is written, because nullability and int width
            // are taken from the values; SQL Server streams the rows and types columns from the
            // query alone.
            var rows = new List<object[]>();
            while (rd.Read())
            {
                var values = new object[rd.FieldCount];
                for (int i = 0; i < values.Length; i++) values[i] = rd.IsDBNull(i) ? DBNull.Value : rd.GetValue(i);
                rows.Add(values);
            }
            var cols = new List<Column>();
            for (int i = 0; i < schema.Count; i++) cols.Add(MapColumn(schema[i], hints != null && i < hints.Length ? hints[i] : ' ', rows, i));
            w.U8(0x81);
            w.U16(cols.Count);
            foreach (Column c in cols)
            {
                w.I32(0);
                w.U16((c.Nullable ? 0x01 : 0) | (c.Computed ? 0 : 0x08) | (c.Identity ? 0x10 : 0));
                c.Type.Write(w);
                w.BVarChar(c.Name);
            }
            foreach (object[] row in rows)
            {
                w.U8(0xD1);
                for (int i = 0; i < cols.Count; i++) cols[i].Type.WriteValue(w, row[i]);
            }
            w.Done(done, TdsWriter.Count, 0xC1, rows.Count);
        }

        // SQL Server's type for a MariaDB result column. Computed integers are int as in T-SQL
        // (COUNT(*), SUM(int), LAST_INSERT_ID(), CAST AS SIGNED) unless the select item says bigint.
        static Column MapColumn(DbColumn s, char hint, List<object[]> rows, int i)
        {
            var c = new Column
            {
                Name = s.ColumnName,
                Computed = string.IsNullOrEmpty(s.BaseTableName) || string.IsNullOrEmpty(s.BaseColumnName),
                Identity = s.IsAutoIncrement == true,
                Nullable = s.AllowDBNull != false || rows.Any(r => r[i] is DBNull),
            };
            var type = ((MySqlDbColumn)s).ProviderType;
            int size = s.ColumnSize ?? 0;
            bool fitsInt = rows.All(r => r[i] is DBNull || FitsInt(r[i]));
            // A computed value outside the int range widens the column to bigint, where SQL
            // Server's int-typed expression would raise an arithmetic overflow error.
            bool wide = hint == 'L' || !fitsInt;
            switch (type)
            {
                case MySqlDbType.Bool:
                    c.Type = new TdsType(0x68, 1); break;
                case MySqlDbType.Bit:
                    c.Type = size == 1 ? new TdsType(0x68, 1) : new TdsType(0x26, 8); break;
                case MySqlDbType.UByte:
                    c.Type = new TdsType(0x26, 1); break;
                case MySqlDbType.Byte: case MySqlDbType.Int16: case MySqlDbType.Year:
                    c.Type = new TdsType(0x26, 2); break;
                case MySqlDbType.UInt16: case MySqlDbType.Int24: case MySqlDbType.UInt24: case MySqlDbType.Int32:
                    c.Type = new TdsType(0x26, 4); break;
                case MySqlDbType.UInt32: case MySqlDbType.Int64: case MySqlDbType.UInt64:
                    c.Type = new TdsType(0x26, c.Computed && !wide ? 4 : 8); break;
                case MySqlDbType.Decimal: case MySqlDbType.NewDecimal:
                    int p = s.NumericPrecision ?? 18, sc = s.NumericScale ?? 0;
                    if (c.Computed && sc == 0 && p >= 22 && hint != 'D')
                        c.Type = new TdsType(0x26, wide || p >= 41 ? 8 : 4);
                    else if (p > 38)
                        // SQL Server's rule when precision passes 38: keep the integer digits, scale down to no less than 6
                        c.Type = new TdsType(0x6A, 17, 38, (byte)Math.Min(sc, Math.Max(38 - (p - sc), 6)));
                    else
                        c.Type = new TdsType(0x6A, 17, (byte)Math.Max(p, 1), (byte)sc);
                    break;
                case MySqlDbType.Float:
                    c.Type = new TdsType(0x6D, 4); break;
                case MySqlDbType.Double:
                    c.Type = new TdsType(0x6D, 8); break;
                case MySqlDbType.DateTime: case MySqlDbType.Timestamp:
                    c.Type = new TdsType(0x6F, 8); break;
                case MySqlDbType.Date: case MySqlDbType.Newdate:
                    c.Type = new TdsType(0x28); break;
                case MySqlDbType.Time:
                    c.Type = new TdsType(0x29, 0, 0, 7); break;
                case MySqlDbType.Guid:
                    c.Type = new TdsType(0x24, 16); break;
                case MySqlDbType.Null:
                    c.Type = new TdsType(0x26, 4); c.Nullable = true; break;
                case MySqlDbType.Binary: case MySqlDbType.VarBinary: case MySqlDbType.TinyBlob: case MySqlDbType.Blob:
                case MySqlDbType.MediumBlob: case MySqlDbType.LongBlob: case MySqlDbType.Geometry:
                    c.Type = new TdsType(0xA5, size > 0 && size <= 8000 ? size : 0xFFFF); break;
                default:
                    // Character columns of every kind go out as nvarchar, so non-Unicode columns
                    // that SQL Server would report as varchar arrive as Unicode.
                    c.Type = new TdsType(0xE7, size > 0 && size <= 4000 ? size * 2 : 0xFFFF); break;
            }
            if (c.Computed && hint != ' ' && c.Type.Code == 0x26)
            {
                c.Type = hint == 'B' ? new TdsType(0x68, 1) : hint == 'L' ? new TdsType(0x26, 8) : c.Type;
            }
            if (!c.Nullable)
            {
                // NOT NULL columns go with the fixed-length types: the client reads them without a length.
                switch (c.Type.Code)
                {
                    case 0x26: c.Type = new TdsType(c.Type.Length == 1 ? (byte)0x30 : c.Type.Length == 2 ? (byte)0x34 : c.Type.Length == 4 ? (byte)0x38 : (byte)0x7F); break;
                    case 0x68: c.Type = new TdsType(0x32); break;
                    case 0x6D: c.Type = new TdsType(c.Type.Length == 4 ? (byte)0x3B : (byte)0x3E); break;
                    case 0x6F: c.Type = new TdsType(0x3D); break;
                }
            }
            return c;
        }

        static bool FitsInt(object v)
        {
            switch (v)
            {
                case long l: return l >= int.MinValue && l <= int.MaxValue;
                case ulong u: return u <= int.MaxValue;
                case uint u: return u <= int.MaxValue;
                case decimal d: return d >= int.MinValue && d <= int.MaxValue;
                default: return true;
            }
        }

        // Runs an action, turning a MariaDB error into SQL Server's ERROR + DONE(error).
        bool Guard(TdsWriter w, byte done, Action action)
        {
            long start = w.Length;
            try
            {
                action();
                return true;
            }
            catch (MySqlException ex)
            {
                // MariaDB errors that have no entry in the table get 50000, the number SQL Server
                // reserves for user-raised messages, and every error is sent with severity 16.
                int number = ErrorNumbers.TryGetValue(ex.Number, out int n) ? n : 50000;
                Program.Log(id, "! MariaDB " + ex.Number + " -> " + number + ": " + ex.Message);
                w.Truncate(start);
                if (ex.Number == 1213 && tranDepth > 0)
                {
                    tranDepth = 0;
                    w.EnvChange(10, new byte[0], BitConverter.GetBytes(tranId));
                }
                w.ErrorToken(number, 16, ex.Message);
            }
            catch (Exception ex) when (!(ex is System.IO.IOException))
            {
                Program.Log(id, "! " + ex);
                w.Truncate(start);
                w.ErrorToken(50000, 16, "SQL Server stand-in: " + ex.Message);
            }
            w.Done(done, TdsWriter.Error, 0, 0);
            return false;
        }

        public void Begin(TdsWriter w)
        {
            if (tranDepth++ == 0)
            {
                Exec("START TRANSACTION");
                tranId = ++tranCounter;
                w.EnvChange(8, BitConverter.GetBytes(tranId), new byte[0]);
            }
        }

        public bool Commit(TdsWriter w, bool all)
        {
            if (tranDepth == 0) return Fail(w, 3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            tranDepth = all ? 0 : tranDepth - 1;
            if (tranDepth == 0)
            {
                Exec("COMMIT");
                w.EnvChange(9, new byte[0], BitConverter.GetBytes(tranId));
            }
            return true;
        }

        public bool Rollback(TdsWriter w)
        {
            if (tranDepth == 0) return Fail(w, 3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            // Any ROLLBACK ends the whole transaction even when it names a savepoint, whereas SQL
            // Server rolls back only to that savepoint.
            tranDepth = 0;
            Exec("ROLLBACK");
            w.EnvChange(10, new byte[0], BitConverter.GetBytes(tranId));
            return true;
        }

        bool Fail(TdsWriter w, int number, string message)
        {
            Program.Log(id, "! " + message);
            w.ErrorToken(number, 16, message);
            w.Done(TdsWriter.DoneToken, TdsWriter.Error, 0, 0);
            return false;
        }

        public char ColumnKind(string table, string column)
        {
            if (columnKinds == null)
            {
                columnKinds = new Dictionary<string, char>(StringComparer.OrdinalIgnoreCase);
                using var cmd = new MySqlCommand("SELECT TABLE_NAME, COLUMN_NAME, DATA_TYPE, COLUMN_TYPE FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE()", db);
                using var rd = cmd.ExecuteReader();
                while (rd.Read())
                {
                    string dataType = rd.GetString(2), columnType = rd.GetString(3);
                    char kind = columnType == "tinyint(1)" || columnType == "bit(1)" ? 'b'
                        : dataType.Contains("date") || dataType == "timestamp" ? 'd' : 'n';
                    columnKinds[rd.GetString(0) + "." + rd.GetString(1)] = kind;
                    string col = rd.GetString(1);
                    columnKinds[col] = columnKinds.TryGetValue(col, out char old) && old != kind ? 'x' : kind;
                }
            }
            return columnKinds.TryGetValue(table == null ? column : table + "." + column, out char k) ? k : '\0';
        }
    }
}
