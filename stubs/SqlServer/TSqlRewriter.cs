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

    // What the rewriter asks of the session: column types.
    public interface IRewriteContext
    {
        char ColumnKind(string table, string column);   // b boolean, d date, n other, '\0' unknown
    }

    public sealed class TSqlRewriter
    {
        /// <summary>
        /// LAST_INSERT_ID() returns the first id generated by a multi-row insert, whereas
        /// SCOPE_IDENTITY returns the last.
        /// </summary>
        static readonly Dictionary<string, string> NoArgFuncs = new Dictionary<string, string>
        {
            ["GETDATE"] = "NOW(3)", ["SCOPE_IDENTITY"] = "LAST_INSERT_ID()",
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
        // client sends e.g. "INSERT ... VALUES (...)\n\nSELECT CONVERT(Int,SCOPE_IDENTITY())").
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
                        case "BEGIN": case "COMMIT": case "ROLLBACK":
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
                    // Every other SET option, such as XACT_ABORT, ANSI_NULLS or DATEFORMAT, and
                    // SET TRANSACTION with SNAPSHOT, is dropped without effect, where SQL Server
                    // would apply it to the session.
                    return new Stmt { Kind = "skip" };
                case "BEGIN":
                    if (second == "TRAN" || second == "TRANSACTION" || second == "DISTRIBUTED") return new Stmt { Kind = "begin" };
                    break;
                case "COMMIT":
                    return new Stmt { Kind = "commit" };
                case "ROLLBACK":
                    return new Stmt { Kind = "rollback" };
            }
            MarkSkips();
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

        // Drops [dbo]./db.dbo. prefixes.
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
                        // Because the database part is dropped too, a three-part name such as
                        // other.dbo.T resolves in the session's own database, unlike SQL Server,
                        // which reaches the named database.
                        skip[i - 1] = skip[i - 2] = true;
                    }
                    if (i + 2 < t.Count) t[i + 2].Pre = (i >= 2 && skip[i - 2] ? t[i - 2] : t[i]).Pre;
                }
            }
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

        // Emits tokens a..b (one query level): TOP becomes LIMIT at the end of the level.
        string Emit(int a, int b)
        {
            string limit = null;
            var limits = new List<(int At, string Limit)>();
            for (int i = a; i < b; i++)
            {
                if (t[i].Kind == TokKind.LP)
                {
                    i = Match(i);
                    continue;
                }
                if ((t[i].Is("UNION") || t[i].Is("EXCEPT") || t[i].Is("INTERSECT")) && limit != null)
                {
                    limits.Add((i, " LIMIT " + limit));
                    limit = null;
                }
                if (!(t[i].Is("SELECT") || t[i].Is("UPDATE") || t[i].Is("DELETE"))) continue;
                int k = i + 1;
                while (k < b && (t[k].Is("DISTINCT") || t[k].Is("ALL"))) k++;
                // Only the row count of TOP becomes LIMIT; TOP n PERCENT and WITH TIES get no
                // equivalent here.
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
            }
            var sb = new StringBuilder();
            int seg = a;
            foreach (var (at, text) in limits)
            {
                sb.Append(Seq(seg, at) + text);
                seg = at;
            }
            sb.Append(Seq(seg, b));
            if (limit != null) sb.Append(" LIMIT " + limit);
            return sb.ToString();
        }

        // Emits a run of tokens: functions and literals MariaDB spells otherwise.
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
                    sb.Append(k.Pre + "(" + Emit(i + 1, m) + (m < t.Count ? t[m].Pre : "") + ")");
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
                sb.Append(k.Pre + (k.Kind == TokKind.Str ? Literal(i) : k.Text));
            }
            return sb.ToString();
        }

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
            // Only literals placed directly in an INSERT VALUES list, or right after col = or col
            // <>, are converted; elsewhere, such as in IN lists or function arguments, the text
            // reaches MariaDB as written, while SQL Server would still convert it by the column's
            // type.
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
            switch (name)
            {
                case "CONVERT":
                    if (args.Count < 2) return null;
                    // Any style argument after the first two is ignored, so formats chosen by a
                    // CONVERT style are not applied.
                    return "CAST(" + Arg(1) + " AS " + MapType(args[0].A, args[0].B) + ")";
                case "DATEDIFF":
                    // Only DATEDIFF(DAY, a, b) is rewritten, to MariaDB's two-argument form with
                    // the operands swapped; other units reach MariaDB unchanged, and MariaDB has
                    // no three-argument DATEDIFF.
                    if (args.Count != 3 || !t[args[0].A].Is("DAY")) return null;
                    return "DATEDIFF(" + Arg(2) + ", " + Arg(1) + ")";
            }
            return null;
        }

        // A T-SQL type name (tokens a..b) as a MariaDB CAST target.
        string MapType(int a, int b) => t[a].Is("INT") ? "SIGNED" : Text(a, b);
    }
}
