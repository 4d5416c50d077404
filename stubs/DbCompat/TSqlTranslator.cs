// Stand-in for SQL Server (MariaDB here): reads T-SQL batches (tokens, statements, IF/WHILE/BEGIN..END blocks)
// and rewrites T-SQL constructs into MariaDB's, construct by construct.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DbCompat
{
    /// <summary>
    /// Turns T-SQL text into typed tokens with Lex and groups them with Parse into statements and
    /// IF, WHILE and BEGIN..END nodes. Xlate rewrites one statement's tokens into MariaDB syntax
    /// and records what it changed in a Ctx, and Render turns the tokens back into text.
    /// </summary>
    enum TK { Word, Ident, Str, Num, Var, Sys, Sym }

    sealed class Tok
    {
        public TK Kind;
        public string Text;
        public bool Space = true;
        public Tok(TK kind, string text, bool space = true) { Kind = kind; Text = text; Space = space; }
        public bool Is(string w) => Kind == TK.Word && string.Equals(Text, w, StringComparison.OrdinalIgnoreCase);
        public bool IsAny(params string[] ws) => ws.Any(Is);
        public bool Sym(string s) => Kind == TK.Sym && Text == s;
    }

    abstract class Node { }
    sealed class Stmt : Node { public List<Tok> T; }
    sealed class IfNode : Node { public List<Tok> Cond; public Node Then, Else; public bool Loop; }
    sealed class Block : Node { public List<Node> Body = new List<Node>(); }

    static partial class TSql
    {
        // ---------- lexer ----------
        public static List<Tok> Lex(string s)
        {
            var r = new List<Tok>();
            bool sp = true;
            int i = 0, n = s.Length;
            while (i < n)
            {
                char c = s[i], d = i + 1 < n ? s[i + 1] : '\0';
                if (char.IsWhiteSpace(c)) { sp = true; i++; continue; }
                if (c == '-' && d == '-') { while (i < n && s[i] != '\n') i++; sp = true; continue; }
                if (c == '/' && d == '*') { int e = s.IndexOf("*/", i + 2, StringComparison.Ordinal); i = e < 0 ? n : e + 2; sp = true; continue; }
                Tok t;
                if ((c == 'N' || c == 'n') && d == '\'') { i++; c = '\''; }
                if (c == '\'' || c == '[' || c == '"' || c == '`')
                {
                    char close = c == '[' ? ']' : c;
                    var sb = new StringBuilder();
                    for (i++; i < n; i++)
                    {
                        if (s[i] == close) { if (i + 1 < n && s[i + 1] == close) { sb.Append(close); i++; } else { i++; break; } }
                        else sb.Append(s[i]);
                    }
                    t = new Tok(c == '\'' ? TK.Str : TK.Ident, sb.ToString());
                }
                else if (c == '@')
                {
                    bool sys = d == '@';
                    int st = i += sys ? 2 : 1;
                    while (i < n && IsWordChar(s[i])) i++;
                    t = new Tok(sys ? TK.Sys : TK.Var, s.Substring(st, i - st));
                }
                else if (char.IsLetter(c) || c == '_' || c == '#')
                {
                    int st = i;
                    while (i < n && IsWordChar(s[i])) i++;
                    t = new Tok(TK.Word, s.Substring(st, i - st));
                }
                else if (char.IsDigit(c) || (c == '.' && char.IsDigit(d)))
                {
                    int st = i;
                    while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '.')) i++;
                    t = new Tok(TK.Num, s.Substring(st, i - st));
                }
                else
                {
                    string two = s.Substring(i, Math.Min(2, n - i));
                    string op = new[] { "<=", ">=", "<>", "!=", "!<", "!>", "||" }.Contains(two) ? two : c.ToString();
                    i += op.Length;
                    t = new Tok(TK.Sym, op);
                }
                t.Space = sp;
                sp = false;
                r.Add(t);
            }
            return r;
        }

        static bool IsWordChar(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '$' || c == '#';

        public static string Render(IEnumerable<Tok> ts)
        {
            var sb = new StringBuilder();
            foreach (var t in ts)
            {
                if (sb.Length > 0 && t.Space) sb.Append(' ');
                switch (t.Kind)
                {
                    case TK.Str: sb.Append('\'').Append(t.Text.Replace("\\", "\\\\").Replace("'", "''")).Append('\''); break;
                    case TK.Ident: sb.Append('`').Append(t.Text.Replace("`", "``")).Append('`'); break;
                    case TK.Var: sb.Append('@').Append(t.Text); break;
                    case TK.Sys: sb.Append("@@").Append(t.Text); break;
                    default: sb.Append(t.Text); break;
                }
            }
            return sb.ToString();
        }

        // ---------- statements and blocks ----------
        public static List<Node> Parse(List<Tok> ts)
        {
            int p = 0;
            var r = new List<Node>();
            while (p < ts.Count)
            {
                var node = ParseNode(ts, ref p);
                if (node != null) r.Add(node);
            }
            return r;
        }

        static Node ParseNode(List<Tok> ts, ref int p)
        {
            while (p < ts.Count && (ts[p].Sym(";") || ts[p].Is("GO"))) p++;
            if (p >= ts.Count) return null;
            var t = ts[p];
            if (t.Is("IF") || t.Is("WHILE"))
            {
                var node = new IfNode { Loop = t.Is("WHILE"), Cond = new List<Tok>() };
                int depth = 0;
                for (p++; p < ts.Count; p++)
                {
                    if (ts[p].Sym("(")) depth++;
                    else if (ts[p].Sym(")")) depth--;
                    else if (depth == 0 && ts[p].Kind == TK.Word && StartsStatement(ts[p])) break;
                    node.Cond.Add(ts[p]);
                }
                node.Then = ParseNode(ts, ref p);
                while (p < ts.Count && ts[p].Sym(";")) p++;
                if (!node.Loop && p < ts.Count && ts[p].Is("ELSE")) { p++; node.Else = ParseNode(ts, ref p); }
                return node;
            }
            if (t.Is("BEGIN") && !(p + 1 < ts.Count && ts[p + 1].IsAny("TRAN", "TRANSACTION", "DISTRIBUTED")))
            {
                var b = new Block();
                for (p++; p < ts.Count;)
                {
                    while (p < ts.Count && ts[p].Sym(";")) p++;
                    if (p >= ts.Count) break;
                    if (ts[p].Is("END")) { p++; break; }
                    var n = ParseNode(ts, ref p);
                    if (n != null) b.Body.Add(n);
                }
                return b;
            }
            var st = new Stmt { T = new List<Tok> { t } };
            bool toEnd = t.IsAny("CREATE", "ALTER") && p + 1 < ts.Count && ts[p + 1].IsAny("PROCEDURE", "PROC", "FUNCTION", "TRIGGER", "VIEW");
            bool setSeen = false;
            int dep = 0, cases = 0;
            for (p++; p < ts.Count; p++)
            {
                var c = ts[p];
                var prev = ts[p - 1];
                if (!toEnd)
                {
                    if (dep == 0 && c.Sym(";")) { p++; break; }
                    if (c.Sym("(")) dep++;
                    else if (c.Sym(")")) dep--;
                    else if (c.Is("CASE")) cases++;
                    else if (c.Is("END") && cases > 0) cases--;
                    else if (dep == 0 && Ends(st.T[0], c, prev, ref setSeen)) break;
                }
                st.T.Add(c);
            }
            return st;
        }

        static readonly string[] Starters = { "IF", "WHILE", "BEGIN", "END", "ELSE", "DECLARE", "PRINT", "RETURN", "EXEC", "EXECUTE",
            "CREATE", "ALTER", "DROP", "TRUNCATE", "INSERT", "UPDATE", "DELETE", "SELECT", "SET", "COMMIT", "ROLLBACK", "RAISERROR", "THROW", "GO" };

        static bool StartsStatement(Tok t) => t.IsAny(Starters);

        static bool Ends(Tok first, Tok c, Tok prev, ref bool setSeen)
        {
            if (c.Kind != TK.Word || !StartsStatement(c)) return false;
            if (c.Is("SET"))
            {
                if (first.Is("UPDATE") && !setSeen) return !(setSeen = true);
                return !prev.IsAny("DELETE", "UPDATE");
            }
            if (c.Is("SELECT"))
                return !(first.IsAny("INSERT", "WITH") || prev.IsAny("UNION", "ALL", "EXCEPT", "INTERSECT") || prev.Sym("("));
            if (c.IsAny("UPDATE", "DELETE", "INSERT")) return !(prev.IsAny("ON", "FOR", "OF", "AFTER") || prev.Sym(","));
            if (c.Is("IF")) return !prev.IsAny("TABLE", "VIEW", "PROCEDURE", "FUNCTION", "INDEX", "DATABASE", "COLUMN");
            if (c.IsAny("DROP", "ALTER")) return !first.Is("ALTER");
            if (c.Is("EXEC") || c.Is("EXECUTE")) return !prev.Is("WITH");
            return true;
        }

        // ---------- translation of one statement ----------
        public sealed class Ctx
        {
            public Dictionary<string, string> Vars;  // proc locals/params (T-SQL name without @ -> MariaDB name); null at top level
            public bool Changed, ForUpdate, Shared, Ddl, SelectInto, OwnTran;
            public string Qualifier;
        }

        static readonly Dictionary<string, string> Functions = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            ["ISNULL"] = "IFNULL", ["LEN"] = "CHAR_LENGTH", ["DATALENGTH"] = "LENGTH", ["CHARINDEX"] = "LOCATE", ["NEWID"] = "UUID",
            ["GETDATE"] = "NOW", ["SYSDATETIME"] = "NOW", ["GETUTCDATE"] = "UTC_TIMESTAMP", ["SCOPE_IDENTITY"] = "LAST_INSERT_ID",
        };

        const string Objects = "SELECT TABLE_NAME AS name, TABLE_NAME AS object_id, CASE TABLE_TYPE WHEN 'VIEW' THEN 'V' ELSE 'U' END AS type " +
            "FROM information_schema.TABLES WHERE TABLE_SCHEMA = DATABASE() UNION ALL SELECT ROUTINE_NAME, ROUTINE_NAME, " +
            "CASE ROUTINE_TYPE WHEN 'PROCEDURE' THEN 'P' ELSE 'FN' END FROM information_schema.ROUTINES WHERE ROUTINE_SCHEMA = DATABASE()";

        static readonly Dictionary<string, string> SysViews = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            ["objects"] = Objects, ["tables"] = "SELECT * FROM (" + Objects + ") o WHERE type = 'U'",
            ["views"] = "SELECT * FROM (" + Objects + ") o WHERE type = 'V'", ["procedures"] = "SELECT * FROM (" + Objects + ") o WHERE type = 'P'",
            ["columns"] = "SELECT COLUMN_NAME AS name, TABLE_NAME AS object_id FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE()",
        };

        static readonly string[] AliasStop = { "WHERE", "JOIN", "INNER", "LEFT", "RIGHT", "FULL", "CROSS", "OUTER", "ON", "GROUP", "ORDER",
            "HAVING", "UNION", "WITH", "SET", "VALUES", "SELECT", "FOR", "LIMIT", "EXCEPT", "INTERSECT", "OUTPUT", "AS" };

        static int Close(List<Tok> ts, int open)
        {
            for (int d = 0, i = open; i < ts.Count; i++)
            {
                if (ts[i].Sym("(")) d++;
                else if (ts[i].Sym(")") && --d == 0) return i;
            }
            return ts.Count - 1;
        }

        static List<List<Tok>> SplitCommas(List<Tok> ts)
        {
            var r = new List<List<Tok>> { new List<Tok>() };
            int d = 0;
            foreach (var t in ts)
            {
                if (t.Sym("(")) d++;
                else if (t.Sym(")")) d--;
                if (d == 0 && t.Sym(",")) r.Add(new List<Tok>());
                else r[r.Count - 1].Add(t);
            }
            return r;
        }

        /// <summary>Rewrites one token run (recursing into parentheses).</summary>
        public static List<Tok> Xlate(List<Tok> ts, Ctx ctx, bool noQualify = false)
        {
            var o = new List<Tok>();
            string limit = null;
            for (int i = 0; i < ts.Count; i++)
            {
                var t = ts[i];
                Tok next = i + 1 < ts.Count ? ts[i + 1] : null, prev = i > 0 ? ts[i - 1] : null;
                bool call = next != null && next.Sym("(");
                if ((t.Is("dbo") || t.Kind == TK.Ident && t.Text.Equals("dbo", StringComparison.OrdinalIgnoreCase)) && next != null && next.Sym("."))
                {
                    ctx.Changed = true; i++;
                    if (i + 1 < ts.Count) ts[i + 1].Space = t.Space;
                    continue;
                }
                if (t.Is("sys") && next != null && next.Sym(".") && i + 2 < ts.Count && SysViews.TryGetValue(ts[i + 2].Text, out var view))
                {
                    ctx.Changed = true;
                    var name = ts[i + 2].Text.ToLowerInvariant();
                    i += 2;
                    o.Add(new Tok(TK.Sym, "(", t.Space));
                    o.AddRange(Lex(view));
                    o.Add(new Tok(TK.Sym, ")", false));
                    var after = i + 1 < ts.Count ? ts[i + 1] : null;
                    if (after == null || !(after.Kind == TK.Ident || after.Kind == TK.Word && !after.IsAny(AliasStop) || after.Is("AS")))
                        o.Add(new Tok(TK.Ident, name));
                    continue;
                }
                if (t.Is("OBJECT_ID") && call)
                {
                    int c = Close(ts, i + 1);
                    var args = SplitCommas(ts.GetRange(i + 2, c - i - 2));
                    i = c;
                    ctx.Changed = true;
                    var nameArg = args[0];
                    string cond;
                    if (nameArg.Count == 1 && nameArg[0].Kind == TK.Str)
                    {
                        var nm = nameArg[0].Text;
                        // Only the part after the last dot is looked up, so schema and database
                        // prefixes are ignored, and a name starting with # never matches, whereas
                        // SQL Server finds temporary tables through tempdb.
                        nm = nm.Substring(nm.LastIndexOf('.') + 1).Trim('[', ']');
                        cond = nm.StartsWith("#") ? "1 = 0" : "name = " + Render(new[] { new Tok(TK.Str, nm) });
                    }
                    else cond = "name = " + Render(Xlate(nameArg, ctx));
                    if (args.Count > 1)
                    {
                        var ty = args[1].Count == 1 && args[1][0].Kind == TK.Str ? args[1][0].Text.Trim().ToUpperInvariant() : "";
                        // Any type code other than U, V, P or PC is treated as FN, while SQL
                        // Server tells apart trigger, inline-function, table-valued-function and
                        // other codes.
                        cond += ty == "U" || ty == "V" ? $" AND type = '{ty}'" : ty == "P" || ty == "PC" ? " AND type = 'P'" : ty.Length > 0 ? " AND type = 'FN'" : "";
                    }
                    // The subquery yields the matching name or NULL, while SQL Server's OBJECT_ID
                    // yields an integer id, so only null tests and comparisons with other results
                    // of this rewrite behave alike.
                    var sub = Lex($"(SELECT name FROM ({Objects}) o WHERE {cond} LIMIT 1)");
                    sub[0].Space = t.Space;
                    o.AddRange(sub);
                    continue;
                }
                if (t.IsAny("CONVERT", "CAST") && call)
                {
                    int c = Close(ts, i + 1);
                    var inner = ts.GetRange(i + 2, c - i - 2);
                    List<Tok> expr, type;
                    if (t.Is("CAST"))
                    {
                        int d = 0, asAt = -1;
                        for (int k = 0; k < inner.Count; k++)
                        {
                            if (inner[k].Sym("(")) d++; else if (inner[k].Sym(")")) d--;
                            else if (d == 0 && inner[k].Is("AS")) asAt = k;
                        }
                        if (asAt < 0) { o.Add(t); continue; }
                        expr = inner.GetRange(0, asAt); type = inner.GetRange(asAt + 1, inner.Count - asAt - 1);
                    }
                    else
                    {
                        var parts = SplitCommas(inner);
                        if (parts.Count < 2) { o.Add(t); continue; }
                        // A third CONVERT argument is dropped, so SQL Server's style codes for
                        // dates and numbers have no effect here.
                        type = parts[0]; expr = parts[1];
                    }
                    i = c;
                    ctx.Changed = true;
                    o.Add(new Tok(TK.Word, "CAST", t.Space));
                    o.Add(new Tok(TK.Sym, "(", false));
                    o.AddRange(Xlate(expr, ctx));
                    o.Add(new Tok(TK.Word, "AS"));
                    o.AddRange(Lex(CastType(type)));
                    o.Add(new Tok(TK.Sym, ")", false));
                    continue;
                }
                if (t.Kind == TK.Word && call && Functions.TryGetValue(t.Text, out var fn))
                {
                    ctx.Changed = true;
                    o.Add(new Tok(TK.Word, fn, t.Space));
                    continue;
                }
                if (t.Kind == TK.Word && SqlType(ts, ref i, o, ctx)) continue;
                if (t.Is("IDENTITY") && ctx.Ddl)
                {
                    ctx.Changed = true;
                    if (call) i = Close(ts, i + 1);
                    int j = o.Count - 1;
                    for (int d = 0; j >= 0; j--)
                    {
                        if (o[j].Sym(")")) d++; else if (o[j].Sym("(")) d--;
                        else if (d == 0 && (o[j].Sym(",") || o[j].IsAny("DECIMAL", "NUMERIC"))) break;
                    }
                    if (j >= 0 && o[j].Kind == TK.Word && j + 1 < o.Count && o[j + 1].Sym("("))
                    {
                        o.RemoveRange(j + 1, Close(o, j + 1) - j);
                        o[j] = new Tok(TK.Word, "BIGINT", o[j].Space);
                    }
                    o.Add(new Tok(TK.Word, "AUTO_INCREMENT", t.Space));
                    continue;
                }
                if (t.IsAny("CLUSTERED", "NONCLUSTERED")) { ctx.Changed = true; continue; }
                if (t.IsAny("ON", "TEXTIMAGE_ON") && next != null && next.Kind == TK.Ident && next.Text.Equals("PRIMARY", StringComparison.OrdinalIgnoreCase))
                {
                    ctx.Changed = true; i++; continue;
                }
                if (t.Is("WITH") && call)
                {
                    int c = Close(ts, i + 1);
                    var hints = ts.GetRange(i + 2, c - i - 2);
                    if (hints.Any(h => h.IsAny("UPDLOCK", "XLOCK"))) ctx.ForUpdate = true;
                    else if (hints.Any(h => h.IsAny("HOLDLOCK", "SERIALIZABLE", "REPEATABLEREAD"))) ctx.Shared = true;
                    ctx.Changed = true; i = c; continue;
                }
                if (t.Is("TOP") && prev != null && prev.IsAny("SELECT", "DISTINCT", "ALL", "UPDATE", "DELETE"))
                {
                    ctx.Changed = true;
                    if (call) { int c = Close(ts, i + 1); limit = Render(Xlate(ts.GetRange(i + 2, c - i - 2), ctx)); i = c; }
                    else limit = Render(new[] { ts[++i] });
                    continue;
                }
                if (t.Kind == TK.Sys)
                {
                    var sys = t.Text.ToUpperInvariant();
                    // MariaDB's @@in_transaction is only 0 or 1, whereas SQL Server's @@TRANCOUNT
                    // counts nested BEGIN TRAN levels, giving 2 after two of them.
                    var rep = sys == "ROWCOUNT" ? "ROW_COUNT()" : sys == "IDENTITY" ? "LAST_INSERT_ID()" : sys == "TRANCOUNT" ? "@@in_transaction" : null;
                    if (rep != null) { ctx.Changed = true; var l = Lex(rep); l[0].Space = t.Space; o.AddRange(l); continue; }
                }
                if (t.Kind == TK.Var && ctx.Vars != null && ctx.Vars.TryGetValue(t.Text, out var local))
                {
                    ctx.Changed = true;
                    o.Add(new Tok(TK.Ident, local, t.Space));
                    continue;
                }
                if (!noQualify && ctx.Qualifier != null && ctx.Vars != null && (t.Kind == TK.Word || t.Kind == TK.Ident) && ctx.Vars.ContainsKey(t.Text)
                    && !(prev != null && prev.Sym(".")) && !(next != null && (next.Sym(".") || next.Sym("("))))
                {
                    // a column with a variable's name: qualify it, or MariaDB would read the variable
                    o.Add(new Tok(TK.Ident, ctx.Qualifier, t.Space));
                    o.Add(new Tok(TK.Sym, ".", false));
                    o.Add(new Tok(t.Kind, t.Text, false));
                    continue;
                }
                if (t.Sym("("))
                {
                    int c = Close(ts, i);
                    bool insertCols = i >= 2 && !ts[i - 1].Is("VALUES") && ts.Take(i).Count(x => x.Sym("(")) == 0 && ts[0].Is("INSERT");
                    o.Add(t);
                    o.AddRange(Xlate(ts.GetRange(i + 1, c - i - 1), ctx, noQualify || insertCols));
                    if (c < ts.Count && ts[c].Sym(")")) o.Add(ts[c]);
                    i = c;
                    continue;
                }
                if (t.Kind == TK.Ident || t.Kind == TK.Str && t.Text.IndexOf('\\') >= 0) ctx.Changed = true; // [x], "x"; '\' is literal in T-SQL
                o.Add(t);
            }
            if (limit != null) o.AddRange(Lex("LIMIT " + limit));
            return Concat(o, ctx);
        }

        /// <summary>a + b + ... with a string operand (T-SQL concatenation) -> CONCAT(a, b, ...).</summary>
        static List<Tok> Concat(List<Tok> o, Ctx ctx)
        {
            for (int i = 0; i < o.Count; i++)
            {
                int e = PrimaryEnd(o, i);
                if (e < 0) continue;
                var parts = new List<List<Tok>> { o.GetRange(i, e - i + 1) };
                int k = e + 1;
                for (int e2; k + 1 < o.Count && o[k].Sym("+") && (e2 = PrimaryEnd(o, k + 1)) >= 0; k = e2 + 1)
                    parts.Add(o.GetRange(k + 1, e2 - k));
                if (parts.Count > 1 && parts.Any(p => p[0].Kind == TK.Str && p.Count == 1 || p[0].IsAny("CAST", "CONCAT") && p.Any(x => x.Is("CHAR") || x.Is("CONCAT"))))
                {
                    var c = new List<Tok> { new Tok(TK.Word, "CONCAT", o[i].Space), new Tok(TK.Sym, "(", false) };
                    for (int j = 0; j < parts.Count; j++)
                    {
                        if (j > 0) c.Add(new Tok(TK.Sym, ",", false));
                        c.AddRange(parts[j]);
                    }
                    c.Add(new Tok(TK.Sym, ")", false));
                    o.RemoveRange(i, k - i);
                    o.InsertRange(i, c);
                    ctx.Changed = true;
                    e = i + c.Count - 1;
                }
                i = e;
            }
            return o;
        }

        static int PrimaryEnd(List<Tok> o, int a)
        {
            if (a >= o.Count) return -1;
            var t = o[a];
            if (t.Sym("(")) return Close(o, a);
            if (t.Sym("-")) return PrimaryEnd(o, a + 1);
            if (t.Kind == TK.Sym) return -1;
            int e = a;
            if ((t.Kind == TK.Word || t.Kind == TK.Ident) && a + 1 < o.Count && o[a + 1].Sym("(")) e = Close(o, a + 1);
            while (e + 2 < o.Count && o[e + 1].Sym(".") && (o[e + 2].Kind == TK.Word || o[e + 2].Kind == TK.Ident)) e += 2;
            return e;
        }

        static bool SqlType(List<Tok> ts, ref int i, List<Tok> o, Ctx ctx)
        {
            var t = ts[i];
            bool paren = i + 1 < ts.Count && ts[i + 1].Sym("(");
            bool max = paren && i + 2 < ts.Count && ts[i + 2].Is("MAX");
            string rep = null;
            int skip = 0;
            switch (t.Text.ToUpperInvariant())
            {
                case "NVARCHAR": case "VARCHAR": case "NCHAR":
                    if (max) { rep = "LONGTEXT"; skip = 3; }
                    else if (!t.Is("VARCHAR")) rep = t.Is("NCHAR") ? "CHAR" : "VARCHAR";
                    break;
                case "VARBINARY": if (max) { rep = "LONGBLOB"; skip = 3; } break;
                case "NTEXT": rep = "LONGTEXT"; break;
                // DATETIMEOFFSET loses its time-zone offset here, since DATETIME(6) stores none.
                case "DATETIME2": case "DATETIMEOFFSET": rep = "DATETIME(6)"; if (paren) skip = Close(ts, i + 1) - i; break;
                case "SMALLDATETIME": rep = "DATETIME"; break;
                case "UNIQUEIDENTIFIER": rep = "CHAR(36)"; break;
                case "MONEY": if (ctx.Ddl) rep = "DECIMAL(19,4)"; break;
                case "IMAGE": if (ctx.Ddl) rep = "LONGBLOB"; break;
                case "BIT": if (ctx.Ddl) rep = "TINYINT(1)"; break;
            }
            if (rep == null) return false;
            ctx.Changed = true;
            var l = Lex(rep);
            l[0].Space = t.Space;
            o.AddRange(l);
            i += skip;
            return true;
        }

        static string CastType(List<Tok> type)
        {
            var w = type.Count > 0 ? type[0].Text.ToUpperInvariant() : "";
            var args = type.Count > 1 ? Render(type.Skip(1)) : "";
            if (args.Replace(" ", "").Equals("(MAX)", StringComparison.OrdinalIgnoreCase)) args = "";
            switch (w)
            {
                case "NVARCHAR": case "VARCHAR": case "NCHAR": case "CHAR": case "NTEXT": case "TEXT": return "CHAR" + args;
                case "INT": case "BIGINT": case "SMALLINT": case "TINYINT": return "SIGNED";
                // CAST to BIT gives UNSIGNED, so 5 stays 5, whereas SQL Server turns any nonzero
                // value into 1.
                case "BIT": return "UNSIGNED";
                case "DATETIME2": case "SMALLDATETIME": case "DATETIME": return "DATETIME";
                case "DATE": return "DATE";
                case "FLOAT": case "REAL": return "DOUBLE";
                case "MONEY": return "DECIMAL(19,4)";
                default: return Render(type);
            }
        }

        /// <summary>Table (or its alias) a single-table statement works on, for qualifying columns; null if several.</summary>
        public static string SingleTable(List<Tok> ts)
        {
            var found = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i + 1 < ts.Count; i++)
            {
                if (!ts[i].IsAny("FROM", "JOIN", "UPDATE", "INTO")) continue;
                int k = i + 1;
                if (ts[k].Is("TOP")) k = k + 1 < ts.Count && ts[k + 1].Sym("(") ? Close(ts, k + 1) + 1 : k + 2;
                if (k >= ts.Count || ts[k].Kind != TK.Word && ts[k].Kind != TK.Ident) continue;
                while (k + 2 < ts.Count && ts[k + 1].Sym(".")) k += 2;
                string name = ts[k].Text;
                var a = k + 1 < ts.Count ? ts[k + 1] : null;
                if (a != null && a.Is("AS") && k + 2 < ts.Count) name = ts[k + 2].Text;
                else if (a != null && (a.Kind == TK.Ident || a.Kind == TK.Word && !a.IsAny(AliasStop))) name = a.Text;
                if (ts[i].Is("INTO") && ts.Count > 0 && !ts[0].Is("INSERT")) continue;
                found.Add(name);
            }
            return found.Count == 1 ? found.First() : null;
        }
    }
}
