// Stand-in for SQL Server (MariaDB here): BACKUP DATABASE <name> TO DISK = <file> [WITH ...] runs as a logical dump
// of that database into the file (tables, rows, views, routines, triggers), read through the command's own connection.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace DbCompat
{
    sealed partial class TSqlRunner
    {
        static readonly string[] Binary = { "binary", "varbinary", "tinyblob", "blob", "mediumblob", "longblob" };
        static readonly string[] Temporal = { "date", "time", "datetime", "timestamp", "year" };
        static readonly Regex Definer = new Regex(@"\s*DEFINER\s*=\s*(`[^`]*`|'[^']*'|\w+)@(`[^`]*`|'[^']*'|[\w.%-]+)", RegexOptions.IgnoreCase);

        /// <summary>BACKUP DATABASE db TO DISK = path [, DISK = ...] [WITH ...]: the dump goes to the first disk.</summary>
        void Backup(List<Tok> t)
        {
            if (t.Count < 2 || !t[1].Is("DATABASE")) throw new NotSupportedException("Only BACKUP DATABASE is supported on MariaDB.");
            int to = t.FindIndex(x => x.Is("TO"));
            int disk = to < 0 ? -1 : t.FindIndex(to, x => x.Is("DISK"));
            if (to < 3 || disk < 0 || disk + 2 >= t.Count || !t[disk + 1].Sym("=")) throw new NotSupportedException("BACKUP DATABASE needs TO DISK = <file>.");
            int end = disk + 2;
            // Only the first DISK target is used and any WITH option is ignored, whereas SQL
            // Server stripes a backup across all listed devices and applies options such as INIT,
            // COMPRESSION or COPY_ONLY.
            for (int d = 0; end < t.Count; end++)
            {
                if (t[end].Sym("(")) d++; else if (t[end].Sym(")")) d--;
                else if (d == 0 && (t[end].Sym(",") || t[end].Is("WITH"))) break;
            }
            var name = t.GetRange(2, to - 2);
            string db = name.Count == 1 && (name[0].Kind == TK.Word || name[0].Kind == TK.Ident) ? name[0].Text : Value(name);
            string file = Value(t.GetRange(disk + 2, end - disk - 2));
            if (string.IsNullOrEmpty(db) || string.IsNullOrEmpty(file)) throw new ArgumentException("BACKUP DATABASE: empty database name or file.");
            // The path is resolved and its folder created on the machine running this code, while
            // SQL Server resolves the file on the server and fails when its folder does not exist.
            file = Path.GetFullPath(file);
            Directory.CreateDirectory(Path.GetDirectoryName(file));

            // Inside a caller's transaction the dump reads through that transaction, whereas SQL
            // Server refuses BACKUP inside a user transaction.
            bool own = original.Transaction == null;
            if (own) Sql("START TRANSACTION WITH CONSISTENT SNAPSHOT");
            try
            {
                // The file is always replaced, while SQL Server by default (NOINIT) appends a new
                // backup set to an existing backup file.
                using (var w = new StreamWriter(file, false, new UTF8Encoding(false)))
                    Dump(db, w);
                if (own) Sql("COMMIT");
            }
            catch
            {
                if (own) try { Sql("ROLLBACK"); } catch (DbException) { }
                try { File.Delete(file); } catch (IOException) { }
                throw;
            }
        }

        /// <summary>An expression of the statement (a parameter, a literal, ...) evaluated by the server.</summary>
        string Value(List<Tok> expr) => Convert.ToString(Command("SELECT " + TSql.Render(TSql.Xlate(expr, new TSql.Ctx()))).ExecuteScalar(), CultureInfo.InvariantCulture);

        void Dump(string db, TextWriter w)
        {
            string qdb = Q(db);
            w.WriteLine("-- Backup of database " + qdb + ", " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
            w.WriteLine("SET NAMES utf8mb4;");
            w.WriteLine("SET TIME_ZONE = " + Lit(Convert.ToString(Sql("SELECT @@session.time_zone", null, r => r.GetValue(0)).FirstOrDefault())) + ";");
            w.WriteLine("SET FOREIGN_KEY_CHECKS = 0;\nSET UNIQUE_CHECKS = 0;\nSET SQL_MODE = 'NO_AUTO_VALUE_ON_ZERO';\n");

            var objects = Sql("SELECT TABLE_NAME, TABLE_TYPE FROM information_schema.TABLES WHERE TABLE_SCHEMA = @db ORDER BY TABLE_NAME", db,
                r => new { Name = r.GetString(0), View = r.GetString(1) == "VIEW" });
            foreach (var tb in objects.Where(o => !o.View))
            {
                w.WriteLine("DROP TABLE IF EXISTS " + Q(tb.Name) + ";");
                w.WriteLine(Sql("SHOW CREATE TABLE " + qdb + "." + Q(tb.Name), null, r => r.GetString(1)).Single() + ";");
                Rows(db, tb.Name, w);
                w.WriteLine();
            }
            foreach (var v in objects.Where(o => o.View))
            {
                w.WriteLine("DROP VIEW IF EXISTS " + Q(v.Name) + ";");
                w.WriteLine(Definer.Replace(Sql("SHOW CREATE VIEW " + qdb + "." + Q(v.Name), null, r => r.GetString(1)).Single(), "") + ";\n");
            }
            var routines = Sql("SELECT ROUTINE_NAME, ROUTINE_TYPE FROM information_schema.ROUTINES WHERE ROUTINE_SCHEMA = @db ORDER BY ROUTINE_NAME", db,
                r => new { Name = r.GetString(0), Kind = r.GetString(1) });
            var triggers = Sql("SELECT TRIGGER_NAME FROM information_schema.TRIGGERS WHERE TRIGGER_SCHEMA = @db ORDER BY TRIGGER_NAME", db, r => r.GetString(0));
            foreach (var p in routines)
                Compound(w, "DROP " + p.Kind + " IF EXISTS " + Q(p.Name), Sql("SHOW CREATE " + p.Kind + " " + qdb + "." + Q(p.Name), null,
                    r => r.IsDBNull(2) ? null : r.GetString(2)).Single(), p.Kind.ToLowerInvariant() + " " + p.Name);
            foreach (var tr in triggers)
                Compound(w, "DROP TRIGGER IF EXISTS " + Q(tr), Sql("SHOW CREATE TRIGGER " + qdb + "." + Q(tr), null, r => r.GetString(2)).Single(), "trigger " + tr);
            w.WriteLine("SET FOREIGN_KEY_CHECKS = 1;\nSET UNIQUE_CHECKS = 1;");
        }

        static void Compound(TextWriter w, string drop, string create, string what)
        {
            // A routine whose body this user cannot read is left out with only a comment in the
            // file, unlike a SQL Server backup, which holds every object of the database.
            if (create == null) { w.WriteLine("-- " + what + ": definition not readable by this user\n"); return; }
            w.WriteLine(drop + ";\nDELIMITER ;;\n" + Definer.Replace(create, "") + ";;\nDELIMITER ;\n");
        }

        void Rows(string db, string table, TextWriter w)
        {
            var cols = Sql("SELECT COLUMN_NAME, DATA_TYPE FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = @db AND TABLE_NAME = @t " +
                "AND IFNULL(IS_GENERATED, 'NEVER') = 'NEVER' ORDER BY ORDINAL_POSITION", db,
                r => new { Name = r.GetString(0), Type = r.GetString(1).ToLowerInvariant() }, table);
            if (cols.Count == 0) return;
            var hex = cols.Select(c => Binary.Contains(c.Type)).ToArray();
            string select = "SELECT " + string.Join(", ", cols.Select(c => Binary.Contains(c.Type) ? "HEX(" + Q(c.Name) + ")"
                : c.Type == "bit" ? "CAST(" + Q(c.Name) + " AS UNSIGNED)" : Temporal.Contains(c.Type) ? "CAST(" + Q(c.Name) + " AS CHAR)" : Q(c.Name)))
                + " FROM " + Q(db) + "." + Q(table);
            string head = "INSERT INTO " + Q(table) + " (" + string.Join(", ", cols.Select(c => Q(c.Name))) + ") VALUES\n";
            var sb = new StringBuilder();
            using (var c = Cmd(select))
            using (var r = c.ExecuteReader())
            {
                while (r.Read())
                {
                    sb.Append(sb.Length == 0 ? head : ",\n").Append('(');
                    for (int i = 0; i < cols.Count; i++)
                    {
                        if (i > 0) sb.Append(',');
                        object v = r.GetValue(i);
                        sb.Append(hex[i] && v is string h ? (h.Length == 0 ? "''" : "0x" + h) : Lit(v));
                    }
                    sb.Append(')');
                    if (sb.Length > 512 * 1024) { w.WriteLine(sb.Append(';')); sb.Clear(); }
                }
            }
            if (sb.Length > 0) w.WriteLine(sb.Append(';'));
        }

        static string Q(string name) => "`" + name.Replace("`", "``") + "`";

        static string Lit(object v)
        {
            switch (v)
            {
                case null: case DBNull _: return "NULL";
                case bool b: return b ? "1" : "0";
                case byte[] bytes: return bytes.Length == 0 ? "''" : "0x" + BitConverter.ToString(bytes).Replace("-", "");
                case double d: return d.ToString("R", CultureInfo.InvariantCulture);
                case float f: return f.ToString("R", CultureInfo.InvariantCulture);
                case DateTime dt: return "'" + dt.ToString("yyyy-MM-dd HH:mm:ss.ffffff", CultureInfo.InvariantCulture) + "'";
                case decimal _: case sbyte _: case byte _: case short _: case ushort _: case int _: case uint _: case long _: case ulong _:
                    return ((IFormattable)v).ToString(null, CultureInfo.InvariantCulture);
            }
            var s = Convert.ToString(v, CultureInfo.InvariantCulture);
            var sb = new StringBuilder(s.Length + 2).Append('\'');
            foreach (char ch in s)
            {
                switch (ch)
                {
                    case '\\': sb.Append("\\\\"); break;
                    case '\'': sb.Append("\\'"); break;
                    case '\0': sb.Append("\\0"); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\r': sb.Append("\\r"); break;
                    case '\x1a': sb.Append("\\Z"); break;
                    default: sb.Append(ch); break;
                }
            }
            return sb.Append('\'').ToString();
        }

        void Sql(string sql) { using (var c = Cmd(sql)) c.ExecuteNonQuery(); }

        List<T> Sql<T>(string sql, string db, Func<DbDataReader, T> row, string table = null)
        {
            var list = new List<T>();
            using (var c = Cmd(sql))
            {
                if (db != null) Param(c, "@db", db);
                if (table != null) Param(c, "@t", table);
                using (var r = c.ExecuteReader())
                    while (r.Read()) list.Add(row(r));
            }
            return list;
        }

        DbCommand Cmd(string sql)
        {
            var c = original.Connection.CreateCommand();
            c.Transaction = original.Transaction;
            c.CommandText = sql;
            c.CommandTimeout = original.CommandTimeout;
            return c;
        }

        static void Param(DbCommand c, string name, object value)
        {
            var p = c.CreateParameter();
            p.ParameterName = name;
            p.Value = value;
            c.Parameters.Add(p);
        }
    }
}
