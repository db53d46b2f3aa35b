// Stand-in for Microsoft SQL Server, used because a real server can't be had on this machine.
// This file runs the statements for real on SQLite: it turns the T-SQL that the program and its
// schema script use (N'...' literals, IDENTITY(1,1), GO between batches) into SQLite's form,
// enforces foreign keys and gives back result sets, row counts and SQL Server style errors.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace SqlServer
{
    enum ColType { Int, BigInt, Float, NVarChar, VarBinary }

    /// <summary>What one statement gave: a result set (Names != null) or a count of changed rows.</summary>
    class StatementResult
    {
        public string[] Names;
        public ColType[] Types;
        public List<object[]> Rows;
        public ushort CurCmd;       // 0xC1 SELECT, 0xC3 INSERT, 0xC4 DELETE, 0xC5 UPDATE, 0 other
        public long Count = -1;     // rows returned or changed; -1 when there is no count
    }

    class SqlServerError : Exception
    {
        public readonly int Number;
        public SqlServerError(int number, string message) : base(message) { Number = number; }
    }

    class Engine : IDisposable
    {
        readonly SqliteConnection connection;
        sqlite3 Db { get { return connection.Handle; } }

        public Engine(string file)
        {
            connection = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = file, Pooling = false }.ToString());
            connection.Open();
            raw.sqlite3_busy_timeout(Db, 30000);
            Run("PRAGMA foreign_keys=ON", null);
        }

        public void Dispose() { connection.Dispose(); }

        /// <summary>Rolls back what a reset connection (pooling) leaves open.</summary>
        public void Reset()
        {
            if (raw.sqlite3_get_autocommit(Db) == 0) Run("ROLLBACK", null);
        }

        /// <summary>Runs a batch (or a script with GO lines) statement by statement. Results of the
        /// statements that ran are kept in 'results' when a later one fails.</summary>
        public List<StatementResult> Run(string tsql, Dictionary<string, object> parameters, List<StatementResult> results = null)
        {
            results = results ?? new List<StatementResult>();
            // GO is split off here, while SQL Server itself rejects GO as a syntax error, since
            // only client tools split batches on it.
            foreach (string batch in Regex.Split(tsql, @"^[ \t]*GO[ \t]*;?[ \t]*\r?$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
            {
                string rest = Translate(batch);
                while (rest.Trim().Length > 0)
                {
                    sqlite3_stmt stmt;
                    string tail;
                    // A syntax error stops the batch only from this statement on, after the
                    // earlier statements have already run, while SQL Server compiles the whole
                    // batch first and runs none of it.
                    if (raw.sqlite3_prepare_v2(Db, rest, out stmt, out tail) != raw.SQLITE_OK) throw Error(rest);
                    using (stmt)
                    {
                        if (stmt != null && !stmt.IsInvalid) results.Add(Execute(stmt, rest, parameters));
                    }
                    if (tail == null || tail.Length >= rest.Length) break;
                    rest = tail;
                }
            }
            return results;
        }

        StatementResult Execute(sqlite3_stmt stmt, string text, Dictionary<string, object> parameters)
        {
            for (int i = 1; i <= raw.sqlite3_bind_parameter_count(stmt); i++)
            {
                string name = raw.sqlite3_bind_parameter_name(stmt, i).utf8_to_string();
                object value;
                if (name == null || parameters == null || !parameters.TryGetValue(name, out value))
                    throw new SqlServerError(137, string.Format("Must declare the scalar variable \"{0}\".", name));
                if (value == null) raw.sqlite3_bind_null(stmt, i);
                else if (value is long) raw.sqlite3_bind_int64(stmt, i, (long)value);
                else if (value is double) raw.sqlite3_bind_double(stmt, i, (double)value);
                else if (value is byte[]) raw.sqlite3_bind_blob(stmt, i, (byte[])value);
                else raw.sqlite3_bind_text(stmt, i, value.ToString());
            }

            var result = new StatementResult();
            int columns = raw.sqlite3_column_count(stmt);
            if (columns == 0)
            {
                int rc;
                while ((rc = raw.sqlite3_step(stmt)) == raw.SQLITE_ROW) { }
                if (rc != raw.SQLITE_DONE) throw Error(text);
                string verb = Regex.Match(text, @"^(\s|--[^\n]*\n|/\*.*?\*/)*(\w+)", RegexOptions.Singleline).Groups[2].Value.ToUpperInvariant();
                result.CurCmd = verb == "INSERT" ? (ushort)0xC3 : verb == "DELETE" ? (ushort)0xC4 : verb == "UPDATE" ? (ushort)0xC5 : (ushort)0;
                if (result.CurCmd != 0) result.Count = raw.sqlite3_changes(Db);
                return result;
            }

            result.CurCmd = 0xC1;
            result.Names = new string[columns];
            var declared = new string[columns];
            for (int c = 0; c < columns; c++)
            {
                result.Names[c] = raw.sqlite3_column_name(stmt, c).utf8_to_string() ?? "";
                declared[c] = raw.sqlite3_column_decltype(stmt, c).utf8_to_string();
            }
            result.Rows = new List<object[]>();
            int step;
            while ((step = raw.sqlite3_step(stmt)) == raw.SQLITE_ROW)
            {
                var row = new object[columns];
                for (int c = 0; c < columns; c++)
                {
                    switch (raw.sqlite3_column_type(stmt, c))
                    {
                        case raw.SQLITE_INTEGER: row[c] = raw.sqlite3_column_int64(stmt, c); break;
                        case raw.SQLITE_FLOAT: row[c] = raw.sqlite3_column_double(stmt, c); break;
                        case raw.SQLITE_TEXT: row[c] = raw.sqlite3_column_text(stmt, c).utf8_to_string(); break;
                        case raw.SQLITE_BLOB: row[c] = raw.sqlite3_column_blob(stmt, c).ToArray(); break;
                        default: row[c] = null; break;
                    }
                }
                result.Rows.Add(row);
            }
            if (step != raw.SQLITE_DONE) throw Error(text);
            result.Count = result.Rows.Count;
            result.Types = new ColType[columns];
            for (int c = 0; c < columns; c++) result.Types[c] = ColumnType(declared[c], result.Rows, c);
            return result;
        }

        /// <summary>One type per column: the declared type when SQLite gives one and the values fit
        /// it, else what the values are. Values are converted to that type in place.</summary>
        static ColType ColumnType(string declared, List<object[]> rows, int c)
        {
            string d = (declared ?? "").ToUpperInvariant();
            ColType? type = null;
            // Types follow SQLite's declarations and the values, so BIT comes back as a number,
            // DECIMAL and MONEY as double, and DATE and TIME as text, where SQL Server gives bool,
            // decimal and DateTime.
            if (d.Contains("INT") || d.Contains("BIT")) type = d.Contains("BIGINT") ? ColType.BigInt : ColType.Int;
            else if (d.Contains("FLOA") || d.Contains("REAL") || d.Contains("DOUB") || d.Contains("DEC") || d.Contains("NUM") || d.Contains("MONEY")) type = ColType.Float;
            else if (d.Contains("CHAR") || d.Contains("TEXT") || d.Contains("CLOB") || d.Contains("DATE") || d.Contains("TIME")) type = ColType.NVarChar;
            else if (d.Contains("BLOB") || d.Contains("BINARY") || d.Contains("IMAGE")) type = ColType.VarBinary;

            bool anyText = false, anyReal = false, anyBlob = false, anyInt = false, bigInt = false;
            foreach (object[] row in rows)
            {
                object v = row[c];
                if (v is string) anyText = true;
                else if (v is double) anyReal = true;
                else if (v is byte[]) anyBlob = true;
                else if (v is long) { anyInt = true; if ((long)v < int.MinValue || (long)v > int.MaxValue) bigInt = true; }
            }
            bool numeric = !anyText && !anyBlob;
            if (type == ColType.Int || type == ColType.BigInt)
                type = numeric && !anyReal ? (bigInt || type == ColType.BigInt ? ColType.BigInt : ColType.Int) : (ColType?)null;
            else if (type == ColType.Float && !numeric) type = null;
            else if (type == ColType.VarBinary && (anyText || anyReal || anyInt)) type = null;
            if (type == null)
            {
                if (anyBlob && !anyText && !anyReal && !anyInt) type = ColType.VarBinary;
                else if (anyText || anyBlob || !(anyInt || anyReal)) type = ColType.NVarChar;
                else if (anyReal) type = ColType.Float;
                else type = bigInt ? ColType.BigInt : ColType.Int;
            }

            foreach (object[] row in rows)
            {
                object v = row[c];
                if (v == null) continue;
                switch (type.Value)
                {
                    case ColType.Int: row[c] = (int)(long)v; break;
                    case ColType.Float: row[c] = Convert.ToDouble(v, CultureInfo.InvariantCulture); break;
                    case ColType.NVarChar:
                        if (v is double) row[c] = ((double)v).ToString("R", CultureInfo.InvariantCulture);
                        else if (v is byte[]) row[c] = "0x" + Convert.ToHexString((byte[])v);
                        else row[c] = Convert.ToString(v, CultureInfo.InvariantCulture);
                        break;
                }
            }
            return type.Value;
        }

        SqlServerError Error(string statement)
        {
            int code = raw.sqlite3_extended_errcode(Db);
            string message = raw.sqlite3_errmsg(Db).utf8_to_string();
            // Errors keep SQL Server's numbers but not its wording, which names the constraint,
            // table or column; SQLite's own message follows in parentheses.
            if (code == raw.SQLITE_CONSTRAINT_FOREIGNKEY)
                return new SqlServerError(547, "The statement conflicted with a FOREIGN KEY constraint. The statement has been terminated. (" + message + ")");
            if (code == raw.SQLITE_CONSTRAINT_PRIMARYKEY || code == raw.SQLITE_CONSTRAINT_UNIQUE)
                return new SqlServerError(2627, "Violation of PRIMARY KEY or UNIQUE KEY constraint. (" + message + ")");
            if (code == raw.SQLITE_CONSTRAINT_NOTNULL)
                return new SqlServerError(515, "Cannot insert the value NULL into a column that does not allow nulls. (" + message + ")");
            if (message.StartsWith("no such table")) return new SqlServerError(208, "Invalid object name. (" + message + ")");
            if (message.StartsWith("no such column")) return new SqlServerError(207, "Invalid column name. (" + message + ")");
            if (message.Contains("syntax error") || message.Contains("incomplete input")) return new SqlServerError(102, "Incorrect syntax. (" + message + ")");
            return new SqlServerError(50000, message);
        }

        /// <summary>T-SQL to SQLite, outside string literals, [names], "names" and comments only.</summary>
        static string Translate(string tsql)
        {
            var output = new StringBuilder();
            var code = new StringBuilder();
            int i = 0;
            while (i < tsql.Length)
            {
                char ch = tsql[i];
                int end = -1;
                if (ch == '\'') end = QuotedEnd(tsql, i, '\'');
                else if (ch == '"') end = QuotedEnd(tsql, i, '"');
                else if (ch == '[') end = QuotedEnd(tsql, i, ']');
                else if (ch == '-' && i + 1 < tsql.Length && tsql[i + 1] == '-') { end = tsql.IndexOf('\n', i); end = end < 0 ? tsql.Length : end + 1; }
                else if (ch == '/' && i + 1 < tsql.Length && tsql[i + 1] == '*') { end = tsql.IndexOf("*/", i + 2, StringComparison.Ordinal); end = end < 0 ? tsql.Length : end + 2; }
                if (end < 0) { code.Append(ch); i++; continue; }
                // N'...' is a Unicode literal in T-SQL; every SQLite literal is Unicode already.
                if (ch == '\'' && code.Length > 0 && (code[code.Length - 1] == 'N' || code[code.Length - 1] == 'n')
                    && (code.Length == 1 || !IsNamePart(code[code.Length - 2])))
                    code.Length--;
                output.Append(TranslateCode(code.ToString()));
                code.Clear();
                output.Append(tsql, i, end - i);
                i = end;
            }
            output.Append(TranslateCode(code.ToString()));
            return output.ToString();
        }

        static bool IsNamePart(char c) { return char.IsLetterOrDigit(c) || c == '_' || c == '@' || c == '#' || c == '$' || c == ']' || c == '"'; }

        static int QuotedEnd(string s, int start, char close)
        {
            int i = start + 1;
            while (i < s.Length)
            {
                if (s[i] == close)
                {
                    if (i + 1 < s.Length && s[i + 1] == close) { i += 2; continue; }
                    return i + 1;
                }
                i++;
            }
            return s.Length;
        }

        static string TranslateCode(string code)
        {
            // The seed and step are dropped, so IDENTITY(100,5) numbers the new rows of an empty
            // table 1, 2, 3 here, not 100, 105, 110.
            code = Regex.Replace(code,
                @"\b(?:big)?int\s+(?:NOT\s+NULL\s+)?IDENTITY\s*\(\s*\d+\s*,\s*\d+\s*\)(?:\s+NOT\s+NULL)?(?:\s+PRIMARY\s+KEY)?(?:\s+(?:NON)?CLUSTERED)?",
                "INTEGER PRIMARY KEY AUTOINCREMENT", RegexOptions.IgnoreCase);
            code = Regex.Replace(code, @"\b(?:NON)?CLUSTERED\b", "", RegexOptions.IgnoreCase);
            code = Regex.Replace(code, @"\bFOREIGN\s+KEY\s+REFERENCES\b", "REFERENCES", RegexOptions.IgnoreCase);
            // SCOPE_IDENTITY gives numeric(38,0), and NULL when nothing was inserted in the scope,
            // while last_insert_rowid gives an integer, read back as int or bigint, and gives 0 or
            // an older id from this connection instead of NULL.
            code = Regex.Replace(code, @"\bSCOPE_IDENTITY\s*\(\s*\)|@@IDENTITY\b", "last_insert_rowid()", RegexOptions.IgnoreCase);
            return code;
        }
    }
}
