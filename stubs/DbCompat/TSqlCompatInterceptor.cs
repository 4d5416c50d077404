// Stand-in for SQL Server (MariaDB here): an EF command interceptor that runs the T-SQL the program sends
// (batches, IF [NOT] EXISTS / OBJECT_ID ... BEGIN..END, EXEC('...'), CREATE PROCEDURE with a T-SQL body, ISNULL,
// sys.tables, [names], dbo., TOP n, BACKUP DATABASE ...) as MariaDB SQL, translating construct by construct; it also
// mends the served MySQL provider's LIKE of a parameter in EF's own SQL.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Entity.Infrastructure.Interception;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace DbCompat
{
    public class TSqlCompatInterceptor : DbCommandInterceptor
    {
        public override void NonQueryExecuting(DbCommand command, DbCommandInterceptionContext<int> interceptionContext)
        {
            if (interceptionContext.IsExecutionSuppressed) return;
            var nodes = Prepare(command);
            if (nodes == null) return;
            try { interceptionContext.Result = new TSqlRunner(command).Run(nodes); }
            catch (Exception e) { Failed(command, e); throw; }
        }

        public override void ReaderExecuting(DbCommand command, DbCommandInterceptionContext<DbDataReader> interceptionContext)
        {
            LikeOfParameter(command);
            if (!interceptionContext.IsExecutionSuppressed) RunAllButLast(command);
        }

        public override void ScalarExecuting(DbCommand command, DbCommandInterceptionContext<object> interceptionContext)
        {
            LikeOfParameter(command);
            if (!interceptionContext.IsExecutionSuppressed) RunAllButLast(command);
        }

        static readonly Regex LikePattern = new Regex(@"LIKE '(%?)(p__linq__\d+)(%?)'");

        /// <summary>
        /// MySql.Data.Entity 6.9 writes Contains/StartsWith/EndsWith of a variable as LIKE '%p__linq__0%', the
        /// parameter's name inside the pattern; the pattern is made from the parameter's value instead.
        /// </summary>
        static void LikeOfParameter(DbCommand command)
        {
            if (command.CommandText?.IndexOf("LIKE '", StringComparison.Ordinal) >= 0)
                command.CommandText = LikePattern.Replace(command.CommandText, m => !command.Parameters.Contains(m.Groups[2].Value) ? m.Value
                    : "LIKE CONCAT('" + m.Groups[1].Value + "', @" + m.Groups[2].Value + ", '" + m.Groups[3].Value + "')");
        }

        public override void NonQueryExecuted(DbCommand command, DbCommandInterceptionContext<int> interceptionContext) => Failed(command, interceptionContext.Exception);

        public override void ReaderExecuted(DbCommand command, DbCommandInterceptionContext<DbDataReader> interceptionContext) => Failed(command, interceptionContext.Exception);

        public override void ScalarExecuted(DbCommand command, DbCommandInterceptionContext<object> interceptionContext) => Failed(command, interceptionContext.Exception);

        /// <summary>
        /// A failed command inside a transaction: roll the server side back at once. MySql.Data 6.9 otherwise can leave
        /// the transaction open on the connection ("Nested transactions are not supported" on the next one). The
        /// transaction object stays pending, so the caller's own Rollback/Dispose still works.
        /// </summary>
        static void Failed(DbCommand command, Exception e)
        {
            // Any failed command in a transaction rolls the whole transaction back on the server
            // here, while SQL Server with its default XACT_ABORT OFF keeps the transaction open
            // after most statement errors.
            if (e == null || command.Transaction == null || command.Connection?.State != ConnectionState.Open) return;
            try
            {
                using (var c = command.Connection.CreateCommand())
                {
                    c.Transaction = command.Transaction;
                    c.CommandText = "ROLLBACK";
                    c.ExecuteNonQuery();
                }
            }
            catch (DbException) { }
        }

        /// <summary>Translates the command's text in place (plain statements); returns the nodes to run itself otherwise.</summary>
        static List<Node> Prepare(DbCommand command)
        {
            if (command.CommandType != CommandType.Text || string.IsNullOrWhiteSpace(command.CommandText) || command.CommandText.IndexOf('`') >= 0)
                return null; // MySQL's own SQL (EF's, migrations') always quotes with backticks
            var nodes = TSql.Parse(TSql.Lex(command.CommandText));
            if (!nodes.All(n => n is Stmt s && TSql.IsPlain(s.T))) return nodes;
            var ctx = new TSql.Ctx();
            var parts = nodes.Select(n => TSql.Statement(((Stmt)n).T, ctx)).Where(s => s != null).ToList();
            if (ctx.Changed || nodes.Count > 1)
                command.CommandText = parts.Count == 0 ? "DO 0" : string.Join(";\n", parts);
            return null;
        }

        static void RunAllButLast(DbCommand command)
        {
            var nodes = Prepare(command);
            if (nodes == null) return;
            var last = nodes[nodes.Count - 1] as Stmt;
            try { new TSqlRunner(command).Run(last != null ? nodes.Take(nodes.Count - 1).ToList() : nodes); }
            catch (Exception e) { Failed(command, e); throw; }
            // Result sets of the earlier statements are thrown away and only the last statement
            // reaches the caller's reader, which gets an empty result if that statement cannot run
            // as plain SQL; SQL Server returns one result set per SELECT of the batch.
            command.CommandText = (last != null && TSql.IsPlain(last.T) ? TSql.Statement(last.T, new TSql.Ctx()) : null) ?? "SELECT NULL LIMIT 0";
        }
    }

    /// <summary>Runs a parsed T-SQL batch on the intercepted command's connection and transaction.</summary>
    sealed partial class TSqlRunner
    {
        readonly DbCommand original;
        int rows = -1;

        public TSqlRunner(DbCommand original) { this.original = original; }

        public int Run(List<Node> nodes)
        {
            bool opened = original.Connection.State != ConnectionState.Open;
            if (opened) original.Connection.Open();
            try { Exec(nodes); }
            finally { if (opened) original.Connection.Close(); }
            return rows;
        }

        void Exec(IEnumerable<Node> nodes)
        {
            foreach (var n in nodes) Exec(n);
        }

        void Exec(Node n)
        {
            if (n is Block b) Exec(b.Body);
            else if (n is IfNode f)
            {
                if (f.Loop) { while (Cond(f.Cond)) Exec(f.Then); }
                else if (Cond(f.Cond)) Exec(f.Then);
                else if (f.Else != null) Exec(f.Else);
            }
            else
            {
                var t = ((Stmt)n).T;
                var text = TSql.ExecText(t);
                if (text != null) { Exec(TSql.Parse(TSql.Lex(text))); return; }
                var tran = TSql.TranVerb(t);
                if (tran != null)
                {
                    // With a caller's transaction these verbs do nothing here, while SQL Server
                    // nests BEGIN TRAN in @@TRANCOUNT and its ROLLBACK undoes the caller's whole
                    // transaction.
                    if (original.Transaction == null) Command(tran == "BEGIN" ? "START TRANSACTION" : tran).ExecuteNonQuery();
                    return;
                }
                if (t[0].Is("BACKUP")) { Backup(t); return; }
                var sql = TSql.Statement(t, new TSql.Ctx());
                if (sql == null) return;
                int k = Command(sql).ExecuteNonQuery();
                // Affected rows are summed over the batch whatever SET NOCOUNT says, since that
                // option is dropped; under SET NOCOUNT ON SQL Server's ExecuteNonQuery returns -1
                // instead.
                if (t[0].IsAny("INSERT", "UPDATE", "DELETE", "MERGE")) rows = Math.Max(rows, 0) + Math.Max(k, 0);
            }
        }

        bool Cond(List<Tok> cond)
        {
            var sql = "SELECT CASE WHEN " + TSql.Render(TSql.Xlate(cond, new TSql.Ctx())) + " THEN 1 ELSE 0 END";
            return Convert.ToInt32(Command(sql).ExecuteScalar()) == 1;
        }

        DbCommand Command(string sql)
        {
            var c = original.Connection.CreateCommand();
            c.Transaction = original.Transaction;
            c.CommandText = sql;
            c.CommandTimeout = original.CommandTimeout;
            foreach (DbParameter p in original.Parameters)
            {
                var q = c.CreateParameter();
                q.ParameterName = p.ParameterName;
                q.DbType = p.DbType;
                q.Direction = p.Direction;
                q.Size = p.Size;
                q.Value = p.Value;
                c.Parameters.Add(q);
            }
            return c;
        }
    }

    static partial class TSql
    {
        public static bool IsPlain(List<Tok> t) => ExecText(t) == null && TranVerb(t) == null && !t[0].Is("BACKUP")
            && !t[0].IsAny("DECLARE", "RETURN") && !(t[0].IsAny("CREATE", "ALTER") && t.Count > 1 && t[1].IsAny("PROCEDURE", "PROC"));

        /// <summary>BEGIN / COMMIT / ROLLBACK for BEGIN TRAN, COMMIT [TRAN], ROLLBACK [TRAN]; else null.</summary>
        public static string TranVerb(List<Tok> t)
        {
            if (t[0].Is("BEGIN") && t.Count > 1 && t[1].IsAny("TRAN", "TRANSACTION")) return "BEGIN";
            if (t[0].IsAny("COMMIT", "ROLLBACK") && t.All(x => x.Kind == TK.Word)) return t[0].Text.ToUpperInvariant();
            return null;
        }

        /// <summary>The SQL text of EXEC('...' [+ '...']) or EXEC sp_executesql N'...'; else null.</summary>
        public static string ExecText(List<Tok> t)
        {
            if (!t[0].IsAny("EXEC", "EXECUTE") || t.Count < 2) return null;
            if (t[1].Is("sp_executesql") && t.Count > 2 && t[2].Kind == TK.Str) return t[2].Text;
            var rest = t.Skip(1).ToList();
            if (rest.Any(x => x.Kind == TK.Str) && rest.All(x => x.Kind == TK.Str || x.Sym("+") || x.Sym("(") || x.Sym(")")))
                return string.Concat(rest.Where(x => x.Kind == TK.Str).Select(x => x.Text));
            return null;
        }

        /// <summary>One T-SQL statement as MariaDB SQL; null when it has no MariaDB counterpart (SET NOCOUNT ON, PRINT).</summary>
        public static string Statement(List<Tok> t, Ctx ctx)
        {
            ctx.ForUpdate = ctx.Shared = false;
            ctx.Ddl = t[0].IsAny("CREATE", "ALTER", "DECLARE");
            ctx.Qualifier = ctx.Vars != null ? SingleTable(t) : null;
            // SET options such as NOCOUNT, XACT_ABORT or ANSI_NULLS and PRINT are dropped, so they
            // change nothing and PRINT sends no message, unlike SQL Server, which applies the
            // option to the session and returns PRINT text as an informational message.
            if (t[0].Is("SET") && t.Count == 3 && t[1].Kind == TK.Word && t[2].IsAny("ON", "OFF") || t[0].Is("PRINT"))
            {
                ctx.Changed = true;
                return null;
            }
            if (t[0].Is("CREATE") && t.Count > 2 && t[1].IsAny("PROCEDURE", "PROC")) { ctx.Changed = true; return Procedure(t); }
            if (t[0].IsAny("EXEC", "EXECUTE") && t.Count > 1)
            {
                ctx.Changed = true;
                // A status variable in EXEC @r = proc is skipped and never assigned, unlike SQL
                // Server, which stores the procedure's return status in it.
                int k = t[1].Kind == TK.Var && t.Count > 2 && t[2].Sym("=") ? 3 : 1;
                var name = new List<Tok> { t[k] };
                for (k++; k + 1 < t.Count && t[k].Sym("."); k += 2) name.AddRange(t.GetRange(k, 2));
                var args = k < t.Count ? SplitCommas(t.GetRange(k, t.Count - k)) : new List<List<Tok>>();
                // Named arguments lose their names and are passed by position, whereas SQL Server
                // matches @name = value arguments to parameters by name in any order.
                var vals = args.Select(a => a.Count > 1 && a[0].Kind == TK.Var && a[1].Sym("=") ? a.Skip(2).ToList() : a)
                    .Select(a => Render(Xlate(a.Where(x => !x.IsAny("OUT", "OUTPUT")).ToList(), ctx)));
                return "CALL " + Render(Xlate(name, ctx)) + "(" + string.Join(", ", vals) + ")";
            }
            if (ctx.Vars != null && t[0].Is("SELECT") && t.Count > 2 && t[1].Kind == TK.Var && t[2].Sym("="))
            {
                // SELECT @a = x, @b = y FROM ... -> SELECT x, y INTO a, b FROM ...
                int d = 0, end = 1;
                for (; end < t.Count; end++)
                {
                    if (t[end].Sym("(")) d++; else if (t[end].Sym(")")) d--;
                    else if (d == 0 && t[end].IsAny("FROM", "WHERE", "GROUP", "ORDER", "HAVING", "UNION")) break;
                }
                var items = SplitCommas(t.GetRange(1, end - 1));
                var sel = new List<Tok> { t[0] };
                // MariaDB's SELECT ... INTO fails when the query gives more than one row, while
                // SQL Server's SELECT @a = x assigns the values of the last row.
                foreach (var it in items) { if (sel.Count > 1) sel.Add(new Tok(TK.Sym, ",", false)); sel.AddRange(it.Skip(2)); }
                sel.Add(new Tok(TK.Word, "INTO"));
                foreach (var it in items) { if (sel.Last().Kind != TK.Word) sel.Add(new Tok(TK.Sym, ",", false)); sel.Add(it[0]); }
                sel.AddRange(t.Skip(end));
                t = sel;
                ctx.SelectInto = ctx.Changed = true;
            }
            var sql = Render(Xlate(t, ctx));
            return ctx.ForUpdate ? sql + " FOR UPDATE" : ctx.Shared ? sql + " LOCK IN SHARE MODE" : sql;
        }

        /// <summary>CREATE PROCEDURE name @p TYPE [OUTPUT], ... AS body  ->  a MariaDB procedure.</summary>
        static string Procedure(List<Tok> t)
        {
            int i = 2;
            var name = new List<Tok>();
            while (i < t.Count && t[i].Kind != TK.Var && !t[i].Sym("(") && !t[i].Is("AS")) name.Add(t[i++]);
            int asAt = i;
            for (int d = 0; asAt < t.Count; asAt++)
            {
                if (t[asAt].Sym("(")) d++; else if (t[asAt].Sym(")")) d--;
                else if (d == 0 && t[asAt].Is("AS")) break;
            }
            var head = t.GetRange(i, asAt - i);
            int with = head.FindIndex(x => x.Is("WITH"));
            if (with >= 0) head = head.GetRange(0, with);
            if (head.Count > 0 && head[0].Sym("(") && Close(head, 0) == head.Count - 1) head = head.GetRange(1, head.Count - 2);
            var ctx = new Ctx { Vars = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase), Ddl = true };
            var ps = new List<string>();
            foreach (var p in SplitCommas(head).Where(p => p.Count > 1 && p[0].Kind == TK.Var))
            {
                int e = p.FindIndex(x => x.Sym("=") || x.IsAny("OUT", "OUTPUT", "READONLY"));
                ctx.Vars[p[0].Text] = p[0].Text;
                ps.Add((p.Any(x => x.IsAny("OUT", "OUTPUT")) ? "OUT " : "IN ") + Render(new[] { new Tok(TK.Ident, p[0].Text) })
                    + " " + Render(Xlate(p.GetRange(1, (e < 0 ? p.Count : e) - 1), ctx)));
            }
            var body = Parse(t.Skip(asAt + 1).ToList());
            if (body.Count == 1 && body[0] is Block blk) body = blk.Body;
            var decls = new StringBuilder();
            Hoist(body, decls, ctx);
            var sb = new StringBuilder();
            Emit(body, sb, ctx);
            if (ctx.OwnTran) decls.Append("DECLARE tsql_own_tran INT DEFAULT 0;\n");
            if (ctx.SelectInto) decls.Append("DECLARE CONTINUE HANDLER FOR NOT FOUND BEGIN END;\n");
            return $"CREATE PROCEDURE {Render(Xlate(name, ctx))}({string.Join(", ", ps)})\nproc_body: BEGIN\n{decls}{sb}END";
        }

        /// <summary>Moves DECLAREs to the top (MariaDB wants them first); an initial value becomes a SET in place.</summary>
        static void Hoist(List<Node> nodes, StringBuilder decls, Ctx ctx)
        {
            for (int n = 0; n < nodes.Count; n++)
            {
                if (nodes[n] is Block b) Hoist(b.Body, decls, ctx);
                else if (nodes[n] is IfNode f)
                {
                    var sub = new List<Node> { f.Then, f.Else }.Where(x => x != null).ToList();
                    Hoist(sub, decls, ctx);
                    f.Then = sub[0];
                    if (f.Else != null) f.Else = sub[1];
                }
                else if (nodes[n] is Stmt s && s.T[0].Is("DECLARE"))
                {
                    var sets = new Block();
                    foreach (var v in SplitCommas(s.T.Skip(1).ToList()).Where(v => v.Count > 1 && v[0].Kind == TK.Var))
                    {
                        int eq = v.FindIndex(x => x.Sym("="));
                        ctx.Vars[v[0].Text] = v[0].Text;
                        decls.Append("DECLARE ").Append(Render(new[] { new Tok(TK.Ident, v[0].Text) })).Append(' ')
                            .Append(Render(Xlate(v.GetRange(1, (eq < 0 ? v.Count : eq) - 1).Where(x => !x.Is("AS")).ToList(), ctx))).Append(";\n");
                        if (eq > 0) sets.Body.Add(new Stmt { T = new[] { new Tok(TK.Word, "SET"), v[0] }.Concat(v.Skip(eq)).ToList() });
                    }
                    nodes[n] = sets;
                }
            }
        }

        static void Emit(IEnumerable<Node> nodes, StringBuilder sb, Ctx ctx)
        {
            foreach (var n in nodes) Emit(n, sb, ctx);
        }

        static void Emit(Node n, StringBuilder sb, Ctx ctx)
        {
            if (n is Block b) { Emit(b.Body, sb, ctx); return; }
            if (n is IfNode f)
            {
                ctx.Qualifier = SingleTable(f.Cond);
                sb.Append(f.Loop ? "WHILE " : "IF ").Append(Render(Xlate(f.Cond, ctx))).Append(f.Loop ? " DO\n" : " THEN\n");
                EmitBody(f.Then, sb, ctx);
                if (f.Else != null) { sb.Append("ELSE\n"); EmitBody(f.Else, sb, ctx); }
                sb.Append(f.Loop ? "END WHILE;\n" : "END IF;\n");
                return;
            }
            var t = ((Stmt)n).T;
            switch (TranVerb(t))
            {
                case "BEGIN": ctx.OwnTran = true; sb.Append("IF @@in_transaction = 0 THEN START TRANSACTION; SET tsql_own_tran = 1; END IF;\n"); return;
                case "COMMIT": ctx.OwnTran = true; sb.Append("IF tsql_own_tran = 1 THEN COMMIT; SET tsql_own_tran = 0; END IF;\n"); return;
                case "ROLLBACK": ctx.OwnTran = true; sb.Append("ROLLBACK; SET tsql_own_tran = 0;\n"); return;
            }
            // The value of RETURN n is dropped, unlike SQL Server, which hands it back as the
            // procedure's return status.
            if (t[0].Is("RETURN")) { sb.Append("LEAVE proc_body;\n"); return; }
            var sql = Statement(t, ctx);
            if (sql != null) sb.Append(sql).Append(";\n");
        }

        static void EmitBody(Node n, StringBuilder sb, Ctx ctx)
        {
            int len = sb.Length;
            if (n != null) Emit(n, sb, ctx);
            if (sb.Length == len) sb.Append("DO 0;\n");
        }
    }
}
