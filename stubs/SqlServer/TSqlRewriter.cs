// Stand-in for Microsoft SQL Server (TDS 7.4) in front of MariaDB: the T-SQL side. Splits a batch
// into statements and rewrites only the T-SQL that MariaDB (sql_mode MSSQL) lacks.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    public enum TokKind { Word, Quoted, Str, Num, Var, Op, LP, RP, Comma, Semi, Dot }

    public sealed class Tok
    {
        public TokKind Kind;
        public string Text;
        public string Pre = "";
        public string Up => Kind == TokKind.Word ? Text.ToUpperInvariant() : "";
        public string Name => Kind == TokKind.Quoted ? Text.Substring(1, Text.Length - 2) : Text;
        public bool Is(string word) => Kind == TokKind.Word && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase);
        public bool IsOp(string op) => Kind == TokKind.Op && Text == op;
    }

    // One rewritten statement: what the session does with it.
    public sealed class Stmt
    {
        public string Kind = "sql";   // sql, skip, flag, begin, commit, rollback
        public string Sql, Name;
        public bool On, Counts;
        public ushort CurCmd;
        public char[] Hints;          // per select item: L bigint, B bit, D decimal
    }

    // What the rewriter asks of the session: parameter and column types.
    public interface IRewriteContext
    {
        bool IsStringParam(string name);
        char ColumnKind(string table, string column);   // c char, b boolean, d date, n other, '\0' unknown
    }

    public sealed class TSqlRewriter
    {
        static readonly HashSet<string> Boundary = new HashSet<string>(("SELECT FROM WHERE AND OR NOT ON JOIN INNER LEFT RIGHT OUTER CROSS FULL GROUP ORDER BY HAVING AS "
            + "ASC DESC CASE WHEN THEN ELSE END IS IN LIKE BETWEEN ESCAPE UNION ALL EXCEPT INTERSECT DISTINCT SET VALUES INTO INSERT UPDATE "
            + "DELETE EXISTS TOP LIMIT OVER PARTITION WITH OUTPUT DECLARE").Split(' '));
        static readonly HashSet<string> Hints = new HashSet<string>("NOLOCK READUNCOMMITTED READCOMMITTED UPDLOCK ROWLOCK HOLDLOCK TABLOCK TABLOCKX PAGLOCK NOWAIT READPAST XLOCK SERIALIZABLE REPEATABLEREAD FORCESEEK INDEX".Split(' '));
        static readonly HashSet<string> StringFuncs = new HashSet<string>("UPPER LOWER LTRIM RTRIM TRIM SUBSTRING LEFT RIGHT REPLACE REPLICATE SPACE CONCAT CHAR NCHAR STR".Split(' '));
        static readonly Dictionary<string, string> Renames = new Dictionary<string, string>
        {
            ["ISNULL"] = "IFNULL", ["IIF"] = "IF", ["CHARINDEX"] = "LOCATE", ["DATALENGTH"] = "LENGTH", ["COUNT_BIG"] = "COUNT",
            ["REPLICATE"] = "REPEAT", ["ATN2"] = "ATAN2",
        };
        static readonly Dictionary<string, string> NoArgFuncs = new Dictionary<string, string>
        {
            ["GETDATE"] = "NOW(3)", ["GETUTCDATE"] = "UTC_TIMESTAMP(3)", ["SYSDATETIME"] = "NOW(6)", ["NEWID"] = "UUID()",
            ["SCOPE_IDENTITY"] = "LAST_INSERT_ID()",
        };
        static readonly Dictionary<string, string> Units = new Dictionary<string, string>
        {
            ["YEAR"] = "YEAR", ["YY"] = "YEAR", ["YYYY"] = "YEAR", ["QUARTER"] = "QUARTER", ["QQ"] = "QUARTER", ["Q"] = "QUARTER",
            ["MONTH"] = "MONTH", ["MM"] = "MONTH", ["M"] = "MONTH", ["DAYOFYEAR"] = "DAYOFYEAR", ["DY"] = "DAYOFYEAR", ["Y"] = "DAYOFYEAR",
            ["DAY"] = "DAY", ["DD"] = "DAY", ["D"] = "DAY", ["WEEK"] = "WEEK", ["WK"] = "WEEK", ["WW"] = "WEEK",
            ["WEEKDAY"] = "WEEKDAY", ["DW"] = "WEEKDAY", ["W"] = "WEEKDAY", ["HOUR"] = "HOUR", ["HH"] = "HOUR",
            ["MINUTE"] = "MINUTE", ["MI"] = "MINUTE", ["N"] = "MINUTE", ["SECOND"] = "SECOND", ["SS"] = "SECOND", ["S"] = "SECOND",
            ["MILLISECOND"] = "MILLISECOND", ["MS"] = "MILLISECOND",
        };
        static readonly Dictionary<string, string> Styles = new Dictionary<string, string>
        {
            ["101"] = "%m/%d/%Y", ["103"] = "%d/%m/%Y", ["104"] = "%d.%m.%Y", ["105"] = "%d-%m-%Y", ["112"] = "%Y%m%d",
            ["108"] = "%H:%i:%s", ["120"] = "%Y-%m-%d %H:%i:%s", ["121"] = "%Y-%m-%d %H:%i:%s.%f", ["23"] = "%Y-%m-%d",
        };
        static readonly Regex UsDate = new Regex(@"^(\d{1,2})/(\d{1,2})/(\d{4})(?: (\d{1,2}):(\d{2})(?::(\d{2}))?(?: ?([AP]M))?)?$", RegexOptions.IgnoreCase);

        readonly IRewriteContext ctx;
        List<Tok> t;
        bool[] skip;
        Dictionary<int, (string Table, string Column)> insertTargets;

        public TSqlRewriter(IRewriteContext ctx)
        {
            this.ctx = ctx;
        }

        public static List<Tok> Tokenize(string s)
        {
            var list = new List<Tok>();
            string pre = "";
            int i = 0;
            while (i < s.Length)
            {
                char c = s[i];
                int st = i;
                if (char.IsWhiteSpace(c))
                {
                    while (i < s.Length && char.IsWhiteSpace(s[i])) i++;
                    pre = pre == "\n" || s.Substring(st, i - st).Contains('\n') ? "\n" : " ";
                    continue;
                }
                if (c == '-' && i + 1 < s.Length && s[i + 1] == '-')
                {
                    while (i < s.Length && s[i] != '\n') i++;
                    pre = "\n";
                    continue;
                }
                if (c == '/' && i + 1 < s.Length && s[i + 1] == '*')
                {
                    int e = s.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = e < 0 ? s.Length : e + 2;
                    pre = pre == "" ? " " : pre;
                    continue;
                }
                TokKind kind;
                if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < s.Length && s[i + 1] == '\''))
                {
                    i = c == '\'' ? i + 1 : i + 2;
                    while (i < s.Length && !(s[i] == '\'' && (i + 1 >= s.Length || s[i + 1] != '\''))) i += s[i] == '\'' ? 2 : 1;
                    i++;
                    kind = TokKind.Str;
                }
                else if (c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : '"';
                    i++;
                    while (i < s.Length && !(s[i] == close && (i + 1 >= s.Length || s[i + 1] != close))) i += s[i] == close ? 2 : 1;
                    i++;
                    kind = TokKind.Quoted;
                }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < s.Length && char.IsDigit(s[i + 1]) && (list.Count == 0 || list[^1].Kind != TokKind.Word && list[^1].Kind != TokKind.Quoted || pre != "")))
                {
                    if (c == '0' && i + 1 < s.Length && (s[i + 1] == 'x' || s[i + 1] == 'X'))
                    {
                        i += 2;
                        while (i < s.Length && Uri.IsHexDigit(s[i])) i++;
                    }
                    else
                    {
                        while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                        if (i < s.Length && (s[i] == 'e' || s[i] == 'E') && i + 1 < s.Length && (char.IsDigit(s[i + 1]) || s[i + 1] == '-' || s[i + 1] == '+'))
                        {
                            i += 2;
                            while (i < s.Length && char.IsDigit(s[i])) i++;
                        }
                    }
                    kind = TokKind.Num;
                }
                else if (c == '@' && i + 1 < s.Length && (char.IsLetterOrDigit(s[i + 1]) || s[i + 1] == '_' || s[i + 1] == '@'))
                {
                    i += s[i + 1] == '@' ? 2 : 1;
                    while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '$' || s[i] == '#' || s[i] == '@')) i++;
                    kind = TokKind.Var;
                }
                else if (char.IsLetter(c) || c == '_' || c == '#')
                {
                    while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '$' || s[i] == '#' || s[i] == '@')) i++;
                    kind = TokKind.Word;
                }
                else
                {
                    i++;
                    kind = c == '(' ? TokKind.LP : c == ')' ? TokKind.RP : c == ',' ? TokKind.Comma : c == ';' ? TokKind.Semi : c == '.' ? TokKind.Dot : TokKind.Op;
                    if (kind == TokKind.Op && i < s.Length && new[] { "<>", "<=", ">=", "!=", "!<", "!>", "+=", "-=", "*=", "/=" }.Contains(s.Substring(st, 2)))
                    {
                        i++;
                    }
                }
                list.Add(new Tok { Kind = kind, Text = s.Substring(st, i - st), Pre = pre });
                pre = "";
            }
            return list;
        }

        // Statements end at ';' or where a statement keyword starts a new one at paren depth 0 (the
        // client sends e.g. "INSERT ... VALUES (...)\n\nSELECT CONVERT(Int,SCOPE_IDENTITY())" and
        // "SELECT ... FROM T SET NO_BROWSETABLE OFF;").
        public static List<List<Tok>> Split(string sql)
        {
            var result = new List<List<Tok>>();
            var cur = new List<Tok>();
            int depth = 0;
            bool sawValues = false, sawSelect = false, sawSet = false;
            foreach (Tok tok in Tokenize(sql))
            {
                if (tok.Kind == TokKind.Semi && depth == 0)
                {
                    if (cur.Count > 0) result.Add(cur);
                    cur = new List<Tok>();
                    sawValues = sawSelect = sawSet = false;
                    continue;
                }
                if (depth == 0 && cur.Count > 0 && tok.Kind == TokKind.Word)
                {
                    string first = cur[0].Up, prev = cur[^1].Kind == TokKind.Word ? cur[^1].Up : cur[^1].Text;
                    bool split;
                    switch (tok.Up)
                    {
                        case "SELECT":
                            split = !new[] { "UNION", "ALL", "EXCEPT", "INTERSECT", "AS", "FOR", "(" }.Contains(prev)
                                && !(first == "INSERT" && !sawValues && !sawSelect) && !(first == "WITH" && !sawSelect);
                            break;
                        case "INSERT": case "UPDATE": case "DELETE":
                            split = !new[] { "ON", "FOR", "AFTER", "OF", ",", "THEN", "INSTEAD", "(" }.Contains(prev);
                            break;
                        case "SET":
                            split = !(first == "UPDATE" && !sawSet) && !new[] { "DELETE", "UPDATE", "CHARACTER" }.Contains(prev);
                            break;
                        case "DECLARE": case "PRINT": case "BEGIN": case "COMMIT": case "ROLLBACK":
                            split = true;
                            break;
                        default:
                            split = false;
                            break;
                    }
                    if (split)
                    {
                        result.Add(cur);
                        cur = new List<Tok>();
                        sawValues = sawSelect = sawSet = false;
                    }
                }
                if (depth == 0)
                {
                    sawValues |= tok.Is("VALUES");
                    sawSelect |= tok.Is("SELECT") && cur.Count > 0;
                    sawSet |= tok.Is("SET");
                }
                depth += tok.Kind == TokKind.LP ? 1 : tok.Kind == TokKind.RP ? -1 : 0;
                cur.Add(tok);
            }
            if (cur.Count > 0) result.Add(cur);
            return result;
        }

        public Stmt Rewrite(List<Tok> toks)
        {
            t = toks;
            skip = new bool[t.Count];
            insertTargets = new Dictionary<int, (string, string)>();
            var s = new Stmt();
            string first = t[0].Up;
            string second = t.Count > 1 ? (t[1].Kind == TokKind.Word ? t[1].Up : t[1].Text) : "";
            switch (first)
            {
                case "SET":
                    if (t.Count > 1 && t[1].Kind == TokKind.Var) break;
                    if (second == "NOCOUNT")
                    {
                        return new Stmt { Kind = "flag", Name = second, On = t.Count > 2 && t[2].Is("ON") };
                    }
                    if (second == "TRANSACTION" && !t.Any(x => x.Is("SNAPSHOT")))
                    {
                        s.Sql = Text(0, t.Count);
                        return s;
                    }
                    return new Stmt { Kind = "skip" };
                case "BEGIN":
                    if (second == "TRAN" || second == "TRANSACTION" || second == "DISTRIBUTED") return new Stmt { Kind = "begin" };
                    break;
                case "COMMIT":
                    return new Stmt { Kind = "commit" };
                case "ROLLBACK":
                    return new Stmt { Kind = "rollback" };
                case "PRINT":
                    return new Stmt { Kind = "skip" };
                case "DECLARE":
                    return Declare();
            }
            MarkSkips();
            if (first == "SELECT" && t.Count > 2 && t[1].Kind == TokKind.Var && t[2].IsOp("="))
            {
                s.Sql = SelectInto();
                return s;
            }
            bool isSelect = first == "SELECT" || first == "WITH";
            s.CurCmd = first == "INSERT" ? (ushort)0xC3 : first == "DELETE" ? (ushort)0xC4 : first == "UPDATE" ? (ushort)0xC5 : isSelect ? (ushort)0xC1 : (ushort)0;
            s.Counts = s.CurCmd != 0 && !isSelect;
            if (isSelect) s.Hints = SelectHints();
            if (first == "INSERT") FindInsertTargets();
            s.Sql = Emit(0, t.Count).Trim();
            return s;
        }

        string Text(int a, int b) => string.Concat(t.Skip(a).Take(b - a).Select(x => x.Pre + x.Text)).Trim();

        int Match(int i)
        {
            int depth = 0;
            for (int j = i; j < t.Count; j++)
            {
                if (t[j].Kind == TokKind.LP) depth++;
                else if (t[j].Kind == TokKind.RP && --depth == 0) return j;
            }
            return t.Count - 1;
        }

        // Comma-separated ranges between a and b at depth 0.
        List<(int A, int B)> Args(int a, int b)
        {
            var list = new List<(int, int)>();
            int st = a;
            for (int i = a; i < b; i++)
            {
                if (t[i].Kind == TokKind.LP) i = Match(i);
                else if (t[i].Kind == TokKind.Comma)
                {
                    list.Add((st, i));
                    st = i + 1;
                }
            }
            if (b > st) list.Add((st, b));
            return list;
        }

        // Drops [dbo]./db.dbo. prefixes, table hints (WITH (NOLOCK), (NOLOCK)) and OPTION (...).
        void MarkSkips()
        {
            for (int i = 0; i < t.Count; i++)
            {
                if ((t[i].Kind == TokKind.Word || t[i].Kind == TokKind.Quoted) && t[i].Name.Equals("dbo", StringComparison.OrdinalIgnoreCase)
                    && i + 1 < t.Count && t[i + 1].Kind == TokKind.Dot)
                {
                    skip[i] = skip[i + 1] = true;
                    if (i >= 2 && t[i - 1].Kind == TokKind.Dot && (t[i - 2].Kind == TokKind.Word || t[i - 2].Kind == TokKind.Quoted))
                    {
                        skip[i - 1] = skip[i - 2] = true;
                    }
                    if (i + 2 < t.Count) t[i + 2].Pre = (i >= 2 && skip[i - 2] ? t[i - 2] : t[i]).Pre;
                }
                else if (t[i].Kind == TokKind.LP && i > 0 && IsHintGroup(i))
                {
                    int m = Match(i);
                    for (int j = i; j <= m; j++) skip[j] = true;
                    if (t[i - 1].Is("WITH")) skip[i - 1] = true;
                }
                else if (t[i].Is("OPTION") && i + 1 < t.Count && t[i + 1].Kind == TokKind.LP)
                {
                    for (int j = i; j <= Match(i + 1); j++) skip[j] = true;
                }
            }
        }

        // (NOLOCK), WITH (NOLOCK, INDEX(ix)): after WITH, or after a table name or alias when it holds
        // nothing but hint words.
        bool IsHintGroup(int i)
        {
            int m = Match(i);
            if (i + 1 >= m || !Hints.Contains(t[i + 1].Up)) return false;
            if (t[i - 1].Is("WITH")) return true;
            bool afterName = t[i - 1].Kind == TokKind.Quoted || t[i - 1].Kind == TokKind.Word && !Boundary.Contains(t[i - 1].Up);
            return afterName && Enumerable.Range(i + 1, m - i - 1).All(j => t[j].Kind == TokKind.Comma || Hints.Contains(t[j].Up) && !t[j].Is("INDEX"));
        }

        Stmt Declare()
        {
            var sets = new List<string>();
            foreach (var (a, b) in Args(1, t.Count))
            {
                if (t[a].Kind != TokKind.Var || b - a < 2 || t[a + 1].Is("TABLE") || t[a + 1].Is("CURSOR"))
                {
                    return new Stmt { Sql = Text(0, t.Count) };
                }
                int eq = Enumerable.Range(a, b - a).FirstOrDefault(i => t[i].IsOp("="));
                sets.Add(t[a].Text + " = " + (eq > 0 ? Emit(eq + 1, b).Trim() : "NULL"));
            }
            return new Stmt { Sql = "SET " + string.Join(", ", sets) };
        }

        // SELECT @a = x, @b = y FROM ...  ->  SELECT x, y INTO @a, @b FROM ...
        string SelectInto()
        {
            int end = 1;
            while (end < t.Count && !(t[end].Is("FROM") || t[end].Is("WHERE"))) end = t[end].Kind == TokKind.LP ? Match(end) + 1 : end + 1;
            var vars = new List<string>();
            var exprs = new List<string>();
            foreach (var (a, b) in Args(1, end))
            {
                vars.Add(t[a].Text);
                exprs.Add(Emit(a + 2, b).Trim());
            }
            return "SELECT " + string.Join(", ", exprs) + " INTO " + string.Join(", ", vars) + " " + Emit(end, t.Count).Trim();
        }

        // Hints for typing the result columns by the select list the client wrote.
        char[] SelectHints()
        {
            int a = 1;
            while (a < t.Count && (t[a].Is("DISTINCT") || t[a].Is("ALL"))) a++;
            if (a < t.Count && t[a].Is("TOP"))
            {
                a += 2;
                if (t[a - 1].Kind == TokKind.LP) a = Match(a - 1) + 1;
                if (a < t.Count && t[a].Is("PERCENT")) a++;
            }
            int end = a;
            while (end < t.Count && !new[] { "FROM", "INTO", "WHERE", "UNION", "ORDER", "GROUP" }.Contains(t[end].Up)) end = t[end].Kind == TokKind.LP ? Match(end) + 1 : end + 1;
            var hints = new List<char>();
            foreach (var (x, y) in Args(a, end))
            {
                if (t[y - 1].IsOp("*")) return null;
                string up = string.Concat(t.Skip(x).Take(y - x).Select(k => k.Up + " "));
                bool bit = (t[x].Is("CONVERT") && y - x > 2 && t[x + 2].Is("BIT")) || (t[x].Is("CAST") && up.Contains(" AS BIT "));
                hints.Add(up.Contains("COUNT_BIG") || up.Contains("BIGINT") ? 'L' : bit ? 'B' : up.Contains("DECIMAL") || up.Contains("NUMERIC") || up.Contains("MONEY") ? 'D' : ' ');
            }
            return hints.ToArray();
        }

        void FindInsertTargets()
        {
            int i = 1;
            if (i < t.Count && t[i].Is("INTO")) i++;
            string table = null;
            while (i < t.Count && (t[i].Kind == TokKind.Word || t[i].Kind == TokKind.Quoted || t[i].Kind == TokKind.Dot))
            {
                if (t[i].Kind != TokKind.Dot) table = t[i].Name;
                i++;
            }
            if (i >= t.Count || t[i].Kind != TokKind.LP) return;
            int m = Match(i);
            var cols = Args(i + 1, m).Select(r => t[r.B - 1].Name).ToList();
            i = m + 1;
            if (i >= t.Count || !t[i].Is("VALUES")) return;
            for (i++; i < t.Count && t[i].Kind == TokKind.LP; i++)
            {
                m = Match(i);
                var vals = Args(i + 1, m);
                for (int k = 0; k < vals.Count && k < cols.Count; k++)
                {
                    if (vals[k].B - vals[k].A == 1) insertTargets[vals[k].A] = (table, cols[k]);
                }
                i = m + 1;
                if (i >= t.Count || t[i].Kind != TokKind.Comma) break;
            }
        }

        // Emits tokens a..b (one query level): TOP becomes LIMIT at the end of the level, and string
        // '+' chains become CONCAT.
        string Emit(int a, int b)
        {
            string limit = null;
            var limits = new Dictionary<int, string>();
            for (int i = a; i < b; i++)
            {
                if (t[i].Kind == TokKind.LP)
                {
                    i = Match(i);
                    continue;
                }
                if ((t[i].Is("UNION") || t[i].Is("EXCEPT") || t[i].Is("INTERSECT")) && limit != null)
                {
                    limits[i] = " LIMIT " + limit;
                    limit = null;
                }
                if (!(t[i].Is("SELECT") || t[i].Is("UPDATE") || t[i].Is("DELETE"))) continue;
                int k = i + 1;
                while (k < b && (t[k].Is("DISTINCT") || t[k].Is("ALL"))) k++;
                if (k + 1 >= b || !t[k].Is("TOP")) continue;
                skip[k] = true;
                int e = k + 1;
                if (t[e].Kind == TokKind.LP)
                {
                    int m = Match(e);
                    limit = Emit(e + 1, m).Trim();
                    e = m;
                }
                else
                {
                    limit = t[e].Text;
                }
                for (int j = k; j <= e; j++) skip[j] = true;
                if (e + 1 < b && t[e + 1].Is("PERCENT"))
                {
                    skip[e + 1] = true;
                    limit = null;
                }
                if (e + 2 < b && t[e + 1].Is("WITH") && t[e + 2].Is("TIES")) skip[e + 1] = skip[e + 2] = true;
            }
            var sb = new StringBuilder();
            int seg = a;
            for (int i = a; i <= b; i++)
            {
                if (i == b || (!skip[i] && IsBoundary(i)))
                {
                    Segment(seg, i, sb);
                    if (i < b)
                    {
                        if (limits.TryGetValue(i, out string l)) sb.Append(l);
                        Token(i, sb);
                    }
                    seg = i + 1;
                }
                else if (t[i].Kind == TokKind.LP)
                {
                    i = Match(i);
                }
            }
            if (limit != null) sb.Append(" LIMIT " + limit);
            return sb.ToString();
        }

        bool IsBoundary(int i)
        {
            Tok k = t[i];
            if (k.Kind == TokKind.Comma) return true;
            if (k.Kind == TokKind.Op) return k.Text != "+" && k.Text != "-" && k.Text != "*" && k.Text != "/" && k.Text != "%" && k.Text != "&" && k.Text != "|" && k.Text != "^" && k.Text != "~";
            return k.Kind == TokKind.Word && Boundary.Contains(k.Up) && !(i + 1 < t.Count && t[i + 1].Kind == TokKind.LP && (k.Is("LEFT") || k.Is("RIGHT")));
        }

        // One expression between boundaries: a '+' chain with a string operand becomes CONCAT(...).
        void Segment(int a, int b, StringBuilder sb)
        {
            var ops = Operands(a, b);
            if (ops.Count > 1 && ops.Any(o => IsString(o.A, o.B)))
            {
                sb.Append(t[a].Pre + "CONCAT(" + string.Join(", ", ops.Select(o => Seq(o.A, o.B).Trim())) + ")");
                return;
            }
            sb.Append(Seq(a, b));
        }

        List<(int A, int B)> Operands(int a, int b)
        {
            var ops = new List<(int, int)>();
            int st = a;
            bool operand = false;
            for (int i = a; i < b; i++)
            {
                if (skip[i]) continue;
                Tok k = t[i];
                if (k.IsOp("+") && operand)
                {
                    ops.Add((st, i));
                    st = i + 1;
                    operand = false;
                    continue;
                }
                if (k.Kind == TokKind.LP) i = Match(i);
                operand = k.Kind != TokKind.Op && k.Kind != TokKind.Comma;
            }
            ops.Add((st, b));
            return ops;
        }

        bool IsString(int a, int b)
        {
            while (a < b && skip[a]) a++;
            if (a >= b) return false;
            Tok k = t[a];
            if (b - a == 1)
            {
                if (k.Kind == TokKind.Str) return true;
                if (k.Kind == TokKind.Var) return ctx.IsStringParam(k.Text);
            }
            if (k.Kind == TokKind.LP && Match(a) == b - 1) return Operands(a + 1, b - 1).Any(o => IsString(o.A, o.B));
            if (k.Kind == TokKind.Word && a + 1 < b && t[a + 1].Kind == TokKind.LP && Match(a + 1) == b - 1)
            {
                if (StringFuncs.Contains(k.Up)) return true;
                if (k.Is("CONVERT")) return a + 2 < b && t[a + 2].Up.Contains("CHAR");
                if (k.Is("CAST")) return t[b - 2].Up.Contains("CHAR") || (b - 5 > a && t[b - 2].Kind == TokKind.RP && t[b - 5].Up.Contains("CHAR"));
                if (k.Is("ISNULL") || k.Is("COALESCE") || k.Is("IFNULL"))
                {
                    var args = Args(a + 2, b - 1);
                    return args.Count > 0 && IsString(args[0].A, args[0].B);
                }
                return false;
            }
            // a column: name, alias.name or table.name
            for (int i = a; i < b; i++)
            {
                if (skip[i]) continue;
                if ((i - a) % 2 == 0 ? t[i].Kind != TokKind.Word && t[i].Kind != TokKind.Quoted : t[i].Kind != TokKind.Dot) return false;
            }
            return ctx.ColumnKind(null, t[b - 1].Name) == 'c';
        }

        // Emits a run of tokens: functions, types, parameters and literals MariaDB spells otherwise.
        string Seq(int a, int b)
        {
            var sb = new StringBuilder();
            for (int i = a; i < b; i++)
            {
                if (skip[i]) continue;
                Tok k = t[i];
                if (k.Kind == TokKind.LP)
                {
                    int m = Match(i);
                    string inner = Emit(i + 1, m) + (m < t.Count ? t[m].Pre : "");
                    // MariaDB refuses LIMIT in an IN/ANY/ALL subquery, but not in a derived table inside it
                    bool wrap = i > 0 && (t[i - 1].Is("IN") || t[i - 1].Is("ANY") || t[i - 1].Is("ALL") || t[i - 1].Is("SOME"))
                        && t[i + 1].Is("SELECT") && (t[i + 2].Is("TOP") || t[i + 2].Is("DISTINCT") && t[i + 3].Is("TOP"));
                    sb.Append(k.Pre + (wrap ? "(SELECT * FROM (" + inner + ") AS [in__])" : "(" + inner + ")"));
                    i = m;
                    continue;
                }
                if (k.Kind == TokKind.Word && i + 1 < b && t[i + 1].Kind == TokKind.LP)
                {
                    int m = Match(i + 1);
                    string f = Function(i, m);
                    if (f != null)
                    {
                        sb.Append(k.Pre + f);
                        i = m;
                        continue;
                    }
                }
                Token(i, sb);
            }
            return sb.ToString();
        }

        void Token(int i, StringBuilder sb)
        {
            if (skip[i]) return;
            Tok k = t[i];
            string text = k.Text;
            if (k.Kind == TokKind.Var)
            {
                switch (k.Text.ToUpperInvariant())
                {
                    case "@@IDENTITY": text = "LAST_INSERT_ID()"; break;
                    case "@@ROWCOUNT": text = "ROW_COUNT()"; break;
                    case "@@SPID": text = "CONNECTION_ID()"; break;
                }
            }
            else if (k.IsOp("/") && IsIntDivision(i))
            {
                sb.Append((k.Pre == "" ? " " : k.Pre) + "DIV" + (t[i + 1].Pre == "" ? " " : ""));
                return;
            }
            else if (k.Kind == TokKind.Str)
            {
                text = Literal(i);
            }
            sb.Append(k.Pre + text);
        }

        // '/' between an integer-typed CONVERT/CAST (or integer literal) and an integer literal.
        bool IsIntDivision(int i)
        {
            if (i + 1 >= t.Count || t[i + 1].Kind != TokKind.Num || t[i + 1].Text.Contains('.') || i == 0) return false;
            int e = i - 1;
            if (t[e].Kind == TokKind.Num) return !t[e].Text.Contains('.');
            while (t[e].Kind == TokKind.RP)
            {
                int open = e;
                for (int depth = 0; open >= 0; open--)
                {
                    if (t[open].Kind == TokKind.RP) depth++;
                    else if (t[open].Kind == TokKind.LP && --depth == 0) break;
                }
                if (open > 0 && t[open - 1].Is("CONVERT")) return IsIntType(t[open + 1]);
                if (open > 0 && t[open - 1].Is("CAST")) return IsIntType(t[e - 1]);
                if (open < 0 || t[e - 1].Kind != TokKind.RP) return false;
                e--;
            }
            return false;
        }

        static bool IsIntType(Tok k) => k.Is("INT") || k.Is("BIGINT") || k.Is("SMALLINT") || k.Is("TINYINT") || k.Is("INTEGER");

        // T-SQL literals: no backslash escapes; 'True'/'False' into bit columns and m/d/yyyy dates
        // into date columns convert as SQL Server converts them.
        string Literal(int i)
        {
            string text = t[i].Text;
            string body = text.Substring(text.IndexOf('\'') + 1, text.Length - text.IndexOf('\'') - 2);
            var target = insertTargets.TryGetValue(i, out var tc) ? tc : (null, null);
            if (target.Item2 == null && i >= 2 && (t[i - 1].IsOp("=") || t[i - 1].IsOp("<>")) && (t[i - 2].Kind == TokKind.Word || t[i - 2].Kind == TokKind.Quoted))
            {
                target = (null, t[i - 2].Name);
            }
            if (target.Item2 != null && (body.Equals("true", StringComparison.OrdinalIgnoreCase) || body.Equals("false", StringComparison.OrdinalIgnoreCase) || UsDate.IsMatch(body)))
            {
                char kind = ctx.ColumnKind(target.Item1, target.Item2);
                if (kind == 'b' && !UsDate.IsMatch(body)) return body.Equals("true", StringComparison.OrdinalIgnoreCase) ? "1" : "0";
                Match d = UsDate.Match(body);
                if (kind == 'd' && d.Success)
                {
                    int hour = d.Groups[4].Success ? int.Parse(d.Groups[4].Value) % (d.Groups[7].Success ? 12 : 24) : 0;
                    if (d.Groups[7].Value.Equals("PM", StringComparison.OrdinalIgnoreCase)) hour += 12;
                    return string.Format("'{0}-{1:00}-{2:00} {3:00}:{4}:{5}'", d.Groups[3].Value, int.Parse(d.Groups[1].Value), int.Parse(d.Groups[2].Value),
                        hour, d.Groups[5].Success ? d.Groups[5].Value : "00", d.Groups[6].Success ? d.Groups[6].Value : "00");
                }
            }
            return text.Replace("\\", "\\\\");
        }

        // Functions MariaDB lacks or spells otherwise; null keeps the call as it is.
        string Function(int i, int m)
        {
            string name = t[i].Up;
            var args = Args(i + 2, m);
            string Arg(int n) => Emit(args[n].A, args[n].B).Trim();
            if (NoArgFuncs.TryGetValue(name, out string fixedText) && args.Count == 0) return fixedText;
            if (Renames.TryGetValue(name, out string renamed)) return renamed + "(" + Emit(i + 2, m) + ")";
            switch (name)
            {
                case "LEN":
                    return "CHAR_LENGTH(RTRIM(" + Emit(i + 2, m).Trim() + "))";
                case "CONVERT":
                case "TRY_CONVERT":
                    if (args.Count < 2) return null;
                    string type = MapType(args[0].A, args[0].B);
                    if (args.Count > 2 && type.StartsWith("CHAR") && Styles.TryGetValue(Text(args[2].A, args[2].B), out string fmt))
                    {
                        return "DATE_FORMAT(" + Arg(1) + ", '" + fmt + "')";
                    }
                    return "CAST(" + Arg(1) + " AS " + type + ")";
                case "CAST":
                case "TRY_CAST":
                    int asAt = -1;
                    for (int j = i + 2; j < m; j++)
                    {
                        if (t[j].Kind == TokKind.LP) j = Match(j);
                        else if (t[j].Is("AS")) asAt = j;
                    }
                    if (asAt < 0) return null;
                    return "CAST(" + Emit(i + 2, asAt).Trim() + " AS " + MapType(asAt + 1, m) + ")";
                case "DATEPART":
                    if (args.Count != 2 || !Units.TryGetValue(t[args[0].A].Up, out string unit)) return null;
                    if (unit == "DAYOFYEAR") return "DAYOFYEAR(" + Arg(1) + ")";
                    if (unit == "WEEKDAY") return "DAYOFWEEK(" + Arg(1) + ")";
                    if (unit == "MILLISECOND") return "(EXTRACT(MICROSECOND FROM " + Arg(1) + ") DIV 1000)";
                    return "EXTRACT(" + unit + " FROM " + Arg(1) + ")";
                case "DATEADD":
                    if (args.Count != 3 || !Units.TryGetValue(t[args[0].A].Up, out unit)) return null;
                    // a string literal is a datetime to T-SQL; MariaDB would answer a string
                    string date = args[2].B - args[2].A == 1 && t[args[2].A].Kind == TokKind.Str ? "CAST(" + Arg(2) + " AS DATETIME(3))" : Arg(2);
                    if (unit == "MILLISECOND") return "DATE_ADD(" + date + ", INTERVAL (" + Arg(1) + ") * 1000 MICROSECOND)";
                    return "DATE_ADD(" + date + ", INTERVAL (" + Arg(1) + ") " + (unit == "DAYOFYEAR" || unit == "WEEKDAY" ? "DAY" : unit) + ")";
                case "DATEDIFF":
                    if (args.Count != 3 || !Units.TryGetValue(t[args[0].A].Up, out unit)) return null;
                    string x = Arg(1), y = Arg(2);
                    switch (unit)
                    {
                        case "DAY": case "DAYOFYEAR": case "WEEKDAY": return "DATEDIFF(" + y + ", " + x + ")";
                        case "YEAR": return "(YEAR(" + y + ") - YEAR(" + x + "))";
                        case "MONTH": return "((YEAR(" + y + ") - YEAR(" + x + ")) * 12 + MONTH(" + y + ") - MONTH(" + x + "))";
                        case "MILLISECOND": return "(TIMESTAMPDIFF(MICROSECOND, " + x + ", " + y + ") DIV 1000)";
                        default: return "TIMESTAMPDIFF(" + unit + ", " + x + ", " + y + ")";
                    }
            }
            return null;
        }

        // A T-SQL type name (tokens a..b) as a MariaDB CAST target.
        string MapType(int a, int b)
        {
            string name = t[a].Kind == TokKind.Quoted ? t[a].Name.ToUpperInvariant() : t[a].Up;
            string args = b - a > 1 ? Text(a + 1, b) : "";
            switch (name)
            {
                case "INT": case "INTEGER": case "SMALLINT": case "TINYINT": case "BIGINT": return "SIGNED";
                case "BIT": return "UNSIGNED";
                case "DECIMAL": case "NUMERIC": return "DECIMAL" + (args == "" ? "(18,0)" : args);
                case "MONEY": return "DECIMAL(19,4)";
                case "SMALLMONEY": return "DECIMAL(10,4)";
                case "FLOAT": case "REAL": return "DOUBLE";
                case "DATETIME": case "SMALLDATETIME": return "DATETIME(3)";
                case "DATETIME2": return "DATETIME(6)";
                case "DATE": case "TIME": return name;
                case "UNIQUEIDENTIFIER": return "CHAR(36)";
                case "VARBINARY": case "BINARY": case "IMAGE": return "BINARY";
                case "NVARCHAR": case "VARCHAR": case "NCHAR": case "CHAR": case "NTEXT": case "TEXT": case "SYSNAME":
                    return args == "" || args.ToUpperInvariant().Contains("MAX") ? "CHAR" : "CHAR" + args;
            }
            return Text(a, b);
        }
    }
}
