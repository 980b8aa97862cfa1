// The stand-in's databases: one SQLite file each under the data folder. A connection opens its
// Initial Catalog's file and attaches the others, so 'X..T' reaches database X. Metadata views
// (INFORMATION_SCHEMA.TABLES/COLUMNS, sysobjects, sysdatabases) are made per connection.
using System.Data;
using System.Globalization;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    public class Databases
    {
        readonly string folder;
        readonly object fileLock = new object();

        public Databases(string folder, string erpDatabase)
        {
            this.folder = folder;
            ErpDatabase = erpDatabase;
            Directory.CreateDirectory(folder);
        }

        public string ErpDatabase { get; }

        public string FileOf(string database) { return Path.Combine(folder, database.ToUpperInvariant() + ".db"); }

        public IEnumerable<string> Names
        {
            get { return Directory.GetFiles(folder).Where(f => f.EndsWith(".db", StringComparison.OrdinalIgnoreCase)).Select(f => Path.GetFileNameWithoutExtension(f)).OrderBy(n => n); }
        }

        public Connection Open(string database) { return new Connection(this, database); }

        /// <summary>
        /// Runs the ERP's schema file (SQLite DDL, CREATE TABLE IF NOT EXISTS): each part in the
        /// database its "-- database: NAME" line names, the first in the ERP's database.
        /// </summary>
        public void CreateErpSchema(string erpDatabase, string schemaFile)
        {
            if (!File.Exists(schemaFile)) return;
            string target = erpDatabase;
            var part = new System.Text.StringBuilder();
            foreach (string line in File.ReadAllLines(schemaFile).Concat(new[] { "-- database: " }))
            {
                Match database = Regex.Match(line, @"^--\s*database:\s*(\w*)");
                if (!database.Success) { part.AppendLine(line); continue; }
                if (part.Length > 0)
                    using (var sqlite = new SqliteConnection("Data Source=" + FileOf(target) + ";Pooling=False"))
                    {
                        sqlite.Open();
                        using (var command = sqlite.CreateCommand())
                        {
                            command.CommandText = part.ToString();
                            command.ExecuteNonQuery();
                        }
                    }
                part.Clear();
                target = database.Groups[1].Value == "TIGER3" ? erpDatabase : database.Groups[1].Value;
            }
        }
    }

    public class Connection : IDisposable
    {
        /// <summary>Where each statement is written as it runs, when LOGOURETIM_SQL_LOG names a file.</summary>
        public static readonly TextWriter Log = Environment.GetEnvironmentVariable("LOGOURETIM_SQL_LOG") is string file ? TextWriter.Synchronized(new StreamWriter(file, true) { AutoFlush = true }) : null;
        static readonly string[] DateFormats = { "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss.FFFFFFF" };
        readonly Databases databases;
        readonly SqliteConnection sqlite;
        readonly string database;
        readonly HashSet<string> attached = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        SqliteTransaction transaction;
        bool formatOnly, browse;

        public Connection(Databases databases, string database)
        {
            this.databases = databases;
            this.database = database;
            sqlite = new SqliteConnection("Data Source=" + databases.FileOf(database) + ";Default Timeout=30;Pooling=False");
            sqlite.Open();
            // The plant database's own functions: TRK gives Netsis' Turkish text as it is stored here
            // (already Unicode); fn_nvarcharToInt gives the document number after the one it is
            // given: its trailing number one higher, prefix and width kept (NULL without one).
            sqlite.CreateFunction("TRK", (string text) => text);
            sqlite.CreateFunction("fn_nvarcharToInt", (string text) => SonrakiNumara(text));
            sqlite.CreateCollation("NOCASE", (a, b) => string.Compare(a, b, CultureInfo.InvariantCulture, CompareOptions.IgnoreCase));
            foreach (string other in databases.Names) Attach(other);
            // The plant database's order functions, over the ERP's order lines (company 126, period 01).
            string erp = database.Equals(databases.ErpDatabase, StringComparison.OrdinalIgnoreCase) ? "main" : "\"" + databases.ErpDatabase + "\"";
            string satirlar = " FROM " + erp + ".LG_126_01_ORFLINE SH JOIN " + erp + ".LG_126_01_ORFICHE FM ON FM.LOGICALREF=SH.ORDFICHEREF JOIN " + erp + ".LG_126_ITEMS S ON S.LOGICALREF=SH.STOCKREF WHERE FM.FICHENO=$siparis";
            sqlite.CreateFunction("fn_OrderlineAmount", (string siparis, string stok) => Scalar("SELECT IFNULL(SUM(SH.AMOUNT),0)" + satirlar + " AND S.CODE=$stok", siparis, stok));
            sqlite.CreateFunction("fn_OrderlineLogicalRef", (string siparis, string stok) => Scalar("SELECT IFNULL(MIN(SH.LOGICALREF),0)" + satirlar + " AND S.CODE=$stok", siparis, stok));
            sqlite.CreateFunction("siparisAcikmi", (string siparis, string tip) => Scalar("SELECT COUNT(*)>0" + satirlar + " AND SH.CLOSED=0 AND SH.AMOUNT>SH.SHIPPEDAMOUNT", siparis, null));
            Run("PRAGMA busy_timeout=30000");
            // Only this connection's own database is listed, with every table under schema dbo,
            // whereas SQL Server reports each table's real schema.
            Run("CREATE TEMP VIEW IF NOT EXISTS INFORMATION_SCHEMA_TABLES AS SELECT '" + database + "' AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, name AS TABLE_NAME, CASE type WHEN 'view' THEN 'VIEW' ELSE 'BASE TABLE' END AS TABLE_TYPE FROM main.sqlite_master WHERE type IN ('table','view') AND name NOT LIKE 'sqlite%'");
            Run("CREATE TEMP VIEW IF NOT EXISTS INFORMATION_SCHEMA_COLUMNS AS SELECT '" + database + "' AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, m.name AS TABLE_NAME, p.name AS COLUMN_NAME, p.cid + 1 AS ORDINAL_POSITION, p.dflt_value AS COLUMN_DEFAULT, CASE WHEN p.\"notnull\" THEN 'NO' ELSE 'YES' END AS IS_NULLABLE, "
                + "lower(CASE WHEN instr(p.type, '(') > 0 THEN trim(substr(p.type, 1, instr(p.type, '(') - 1)) WHEN p.type LIKE 'INTEGER%' THEN 'int' ELSE trim(p.type) END) AS DATA_TYPE, "
                + "CASE WHEN instr(p.type, '(') > 0 THEN CAST(substr(p.type, instr(p.type, '(') + 1) AS INTEGER) END AS CHARACTER_MAXIMUM_LENGTH "
                + "FROM main.sqlite_master m JOIN pragma_table_info(m.name) p WHERE m.type IN ('table','view') AND m.name NOT LIKE 'sqlite%'");
            // Indexes and other SQLite objects come out with type X, and id is the SQLite rowid.
            // SQL Server's sysobjects has no rows for plain indexes, and keys and constraints
            // carry their own types.
            Run("CREATE TEMP VIEW IF NOT EXISTS sysobjects AS SELECT name, name AS Name, CASE type WHEN 'table' THEN 'U' WHEN 'view' THEN 'V' WHEN 'trigger' THEN 'TR' ELSE 'X' END AS xtype, CASE type WHEN 'table' THEN 'U' WHEN 'view' THEN 'V' WHEN 'trigger' THEN 'TR' ELSE 'X' END AS type, rowid AS id FROM main.sqlite_master");
            Run("CREATE TEMP TABLE IF NOT EXISTS sysdatabases (name TEXT COLLATE NOCASE, dbid INTEGER)");
            int id = 1;
            // Ids are given in name order after master, which is 1, so they shift as files are
            // added. SQL Server fixes master, tempdb, model and msdb at 1 to 4.
            foreach (string name in new[] { "master" }.Concat(databases.Names.Where(n => !n.Equals("master", StringComparison.OrdinalIgnoreCase))))
                using (var command = sqlite.CreateCommand())
                {
                    command.CommandText = "INSERT INTO temp.sysdatabases VALUES ($name, $id)";
                    command.Parameters.AddWithValue("$name", name);
                    command.Parameters.AddWithValue("$id", id++);
                    command.ExecuteNonQuery();
                }
        }

        static string SonrakiNumara(string numara)
        {
            Match m = Regex.Match(numara ?? "", @"^(.*?)(\d+)$");
            if (!m.Success) return null;
            return m.Groups[1].Value + (System.Numerics.BigInteger.Parse(m.Groups[2].Value) + 1).ToString().PadLeft(m.Groups[2].Length, '0');
        }

        void Attach(string other)
        {
            if (other.Equals(database, StringComparison.OrdinalIgnoreCase) || attached.Contains(other)) return;
            Run("ATTACH DATABASE '" + databases.FileOf(other).Replace("'", "''") + "' AS \"" + other + "\"");
            attached.Add(other);
        }

        object Scalar(string sql, string siparis, string stok)
        {
            if (!attached.Contains(databases.ErpDatabase) && !database.Equals(databases.ErpDatabase, StringComparison.OrdinalIgnoreCase)) return null;
            using (var command = sqlite.CreateCommand())
            {
                command.CommandText = sql;
                command.Transaction = transaction;
                command.Parameters.AddWithValue("$siparis", (object)siparis ?? DBNull.Value);
                if (stok != null) command.Parameters.AddWithValue("$stok", stok);
                return command.ExecuteScalar();
            }
        }

        void Run(string sql)
        {
            using (var command = sqlite.CreateCommand())
            {
                command.CommandText = sql;
                command.Transaction = transaction;
                command.ExecuteNonQuery();
            }
        }

        /// <summary>The schema a database name reaches from this connection: "" for its own.</summary>
        string SchemaOf(string name)
        {
            if (name.Equals(database, StringComparison.OrdinalIgnoreCase)) return "";
            if (name.Equals("master", StringComparison.OrdinalIgnoreCase)) return "temp";
            if (!attached.Contains(name))
            {
                // SQLite cannot attach a file inside an open transaction, so first naming another
                // database within one fails here with error 911, where SQL Server would reach it.
                if (transaction != null) throw new SqlError(911, "Database '" + name + "' does not exist. Make sure that the name is entered correctly.");
                Attach(name);
            }
            return name;
        }

        public void Begin()
        {
            // A nested BEGIN TRAN is ignored and the first COMMIT commits everything, whereas SQL
            // Server counts nesting in @@TRANCOUNT and commits only at the outermost COMMIT.
            if (transaction == null) transaction = sqlite.BeginTransaction();
        }
        public void Commit()
        {
            transaction?.Commit();
            transaction = null;
        }
        public void Rollback()
        {
            transaction?.Rollback();
            transaction = null;
        }

        public IEnumerable<Result> Execute(string batch, Dictionary<string, object> parameters)
        {
            var results = new List<Result>();
            List<List<Token>> statements = TsqlRewriter.Statements(batch);
            if (statements.Any(s => s[0].Is("DECLARE"))) return ExecuteProcedural(statements, parameters);
            foreach (List<Token> statement in statements)
                results.AddRange(ExecuteStatement(statement, parameters));
            return results;
        }

        /// <summary>
        /// A batch with variables of its own, in the forms the plant's batches use: DECLARE, SET @v =
        /// expr, SELECT [TOP n] @a = e1, @b = e2 FROM ..., IF cond BEGIN ... END. The other
        /// statements run with the variables beside the batch's parameters.
        /// </summary>
        IEnumerable<Result> ExecuteProcedural(List<List<Token>> statements, Dictionary<string, object> parameters)
        {
            var values = new Dictionary<string, object>(parameters, StringComparer.OrdinalIgnoreCase);
            var types = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            var results = new List<Result>();
            bool skipping = false;
            foreach (List<Token> statement in statements)
            {
                bool blockEnds = statement[statement.Count - 1].Is("END");
                List<Token> s = blockEnds ? statement.Take(statement.Count - 1).ToList() : statement;
                // Skipping stops at the first statement ending in END, and ELSE gets no handling.
                // SQL Server pairs nested BEGIN ... END blocks and runs an ELSE branch.
                if (skipping) { skipping = !blockEnds; continue; }
                if (s.Count == 0) continue;
                if (s[0].Is("DECLARE") && s.Count > 2 && s[1].Type == TokenType.Variable)
                {
                    types[s[1].Text] = s[s[2].Is("AS") && s.Count > 3 ? 3 : 2].Text;
                    values[s[1].Text] = null;
                }
                else if (s[0].Is("SET") && s.Count > 3 && s[1].Type == TokenType.Variable && s[2].Is("="))
                    Assign(s[1].Text, SelectRow(s.Skip(3).ToList(), null, values)?[0], values, types);
                else if (s[0].Is("IF"))
                {
                    bool block = s[s.Count - 1].Is("BEGIN");
                    if (!block) throw new SqlError(40000, "The SQL Server stand-in runs IF only with BEGIN ... END: " + TsqlRewriter.Text(s));
                    var condition = new List<Token> { new Token(TokenType.Word, "CASE", true), new Token(TokenType.Word, "WHEN", true) };
                    condition.AddRange(s.Skip(1).Take(s.Count - 2));
                    condition.AddRange(TsqlRewriter.Tokenize(" THEN 1 ELSE 0 END"));
                    skipping = System.Convert.ToInt64(SelectRow(condition, null, values)[0]) == 0;
                }
                else if (s[0].Is("SELECT") && s.Count > 3 && s[s[1].Is("TOP") ? 3 : 1].Type == TokenType.Variable)
                {
                    int start = s[1].Is("TOP") ? 3 : 1;
                    var targets = new List<string>();
                    var query = s.Take(start).ToList();
                    int depth = 0;
                    bool target = false;
                    for (int i = start; i < s.Count; i++)
                    {
                        if (depth == 0 && (i == start || s[i - 1].Is(",")) && s[i].Type == TokenType.Variable && i + 2 < s.Count && s[i + 1].Is("="))
                        {
                            targets.Add(s[i].Text);
                            target = true;
                            i++;
                            continue;
                        }
                        if (s[i].Is("(")) depth++;
                        if (s[i].Is(")")) depth--;
                        query.Add(target ? new Token(s[i].Type, s[i].Text, true) : s[i]);
                        target = false;
                    }
                    object[] row = SelectRow(query.Skip(1).ToList(), query[0], values);
                    if (row != null)
                        for (int i = 0; i < targets.Count; i++) Assign(targets[i], row[i], values, types);
                }
                else results.AddRange(ExecuteStatement(s, values));
            }
            return results;
        }

        /// <summary>The last row of SELECT items (a whole query when select is given), or null when there is none.</summary>
        object[] SelectRow(List<Token> items, Token select, Dictionary<string, object> values)
        {
            var query = new List<Token> { select ?? new Token(TokenType.Word, "SELECT", false), new Token(items[0].Type, items[0].Text, true) };
            query.AddRange(items.Skip(1));
            Result result = ExecuteStatement(query, values).First();
            return result.Rows.Count == 0 ? null : result.Rows[result.Rows.Count - 1];
        }

        /// <summary>A value as the variable's declared type holds it (an INT variable drops the fraction).</summary>
        static void Assign(string name, object value, Dictionary<string, object> values, Dictionary<string, string> types)
        {
            string type;
            types.TryGetValue(name, out type);
            if (value != null && !(value is DBNull) && type != null)
            {
                if (Regex.IsMatch(type, "INT$", RegexOptions.IgnoreCase)) value = System.Convert.ToInt64(Math.Truncate(System.Convert.ToDouble(value, CultureInfo.InvariantCulture)));
                else if (Regex.IsMatch(type, "^(FLOAT|REAL|DECIMAL|NUMERIC|MONEY)$", RegexOptions.IgnoreCase)) value = System.Convert.ToDouble(value, CultureInfo.InvariantCulture);
                else if (Regex.IsMatch(type, "CHAR$", RegexOptions.IgnoreCase)) value = System.Convert.ToString(value, CultureInfo.InvariantCulture);
            }
            values[name] = value;
        }

        IEnumerable<Result> ExecuteStatement(List<Token> s, Dictionary<string, object> parameters)
        {
            Log?.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " " + database + ": " + TsqlRewriter.Text(s));
            if (TsqlRewriter.IsSetOption(s))
            {
                // Every other SET option is accepted and has no effect, while SQL Server applies
                // them; SET NOCOUNT ON, for one, drops row counts there.
                bool on = s.Count > 2 && s[2].Is("ON");
                if (s[1].Is("FMTONLY")) formatOnly = on;
                if (s[1].Is("NO_BROWSETABLE")) browse = on;
                return Enumerable.Empty<Result>();
            }
            if (s[0].Is("BEGIN") && s.Count > 1 && (s[1].Is("TRAN") || s[1].Is("TRANSACTION"))) { Begin(); return Enumerable.Empty<Result>(); }
            if (s[0].Is("COMMIT")) { Commit(); return Enumerable.Empty<Result>(); }
            if (s[0].Is("ROLLBACK")) { Rollback(); return Enumerable.Empty<Result>(); }
            if (s[0].Is("DECLARE") || s[0].Is("IF") || s[0].Is("WHILE") || s[0].Is("EXEC") || s[0].Is("EXECUTE") || s[0].Is("BEGIN") || s[0].Is("SET") || s[0].Is("PRINT")
                || (s[0].Is("CREATE") && s.Count > 1 && (s[1].Is("TRIGGER") || s[1].Is("PROCEDURE") || s[1].Is("FUNCTION") || s[1].Is("PROC"))))
                throw new SqlError(40000, "The SQL Server stand-in does not run this statement: " + TsqlRewriter.Text(s.Take(12).ToList()) + " ...");
            if (s[0].Is("INSERT"))
            {
                int open = s.FindIndex(x => x.Is("(") || x.Is("VALUES") || x.Is("SELECT"));
                var columns = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                for (int i = open + 1; open > 0 && s[open].Is("(") && i < s.Count && !s[i].Is(")"); i++)
                    if (s[i].IsName && !columns.Add(s[i].Text))
                        throw new SqlError(264, "The column name '" + s[i].Text + "' is specified more than once in the SET clause or column list of an INSERT. A column cannot be assigned more than one value in the same clause.");
            }
            if (s[0].Is("CREATE") && s.Count > 2 && s[1].Is("DATABASE"))
            {
                // A database that already exists is simply reached here, whereas SQL Server
                // refuses CREATE DATABASE for an existing name with error 1801.
                SchemaOf(s[2].Text);
                return new[] { new Result() };
            }

            string sql;
            try { sql = TsqlRewriter.Rewrite(s, SchemaOf); }
            catch (SqlError) { throw; }
            catch (Exception ex) { throw new SqlError(102, "Incorrect syntax: " + ex.Message); }

            using (var command = sqlite.CreateCommand())
            {
                command.CommandText = sql;
                command.Transaction = transaction;
                foreach (Token v in s.Where(x => x.Type == TokenType.Variable && !x.Text.StartsWith("@@")))
                {
                    if (command.Parameters.Contains(v.Text)) continue;
                    object value;
                    if (!parameters.TryGetValue(v.Text, out value))
                        throw new SqlError(137, "Must declare the scalar variable \"" + v.Text + "\".");
                    command.Parameters.AddWithValue(v.Text, ToSqlite(value));
                }
                var started = DateTime.Now;
                try
                {
                    using (SqliteDataReader reader = command.ExecuteReader())
                    {
                        var results = new List<Result>();
                        do
                        {
                            if (reader.FieldCount == 0) { results.Add(new Result { RowCount = reader.RecordsAffected, Command = CommandOf(s) }); continue; }
                            results.Add(Read(reader));
                        } while (reader.NextResult());
                        if (results.Count == 0) results.Add(new Result { RowCount = reader.RecordsAffected, Command = CommandOf(s) });
                        if (Log != null && DateTime.Now - started > TimeSpan.FromSeconds(1)) Log.WriteLine("  slow: " + (DateTime.Now - started) + " " + sql);
                        return results;
                    }
                }
                catch (SqliteException ex)
                {
                    if (Log != null) Log.WriteLine("  error after " + (DateTime.Now - started) + ": " + ex.Message);
                    // Other constraint failures, such as NOT NULL or a foreign key, come out as
                    // 102 here instead of SQL Server's 515 and 547.
                    throw new SqlError(ex.Message.Contains("no such table") ? 208 : ex.Message.Contains("no such column") ? 207 : ex.Message.Contains("UNIQUE") ? 2627 : 102,
                        ex.Message + " [" + sql + "]");
                }
            }
        }

        static ushort CommandOf(List<Token> s)
        {
            if (s[0].Is("INSERT")) return 0xC3;
            if (s[0].Is("UPDATE")) return 0xC5;
            if (s[0].Is("DELETE")) return 0xC4;
            return 0;
        }

        static object ToSqlite(object value)
        {
            if (value == null) return DBNull.Value;
            if (value is DateTime) return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
            if (value is bool) return (bool)value ? 1L : 0L;
            // A decimal goes in as a double, so digits beyond a double's precision are lost, where
            // SQL Server keeps decimal values exact.
            if (value is decimal) return (double)(decimal)value;
            if (value is Guid) return ((Guid)value).ToString().ToUpperInvariant();
            return value;
        }

        Result Read(SqliteDataReader reader)
        {
            var result = new Result { Columns = new List<ColumnInfo>(), BrowseInfo = browse };
            DataTable schema = reader.GetSchemaTable();
            var typed = new bool[reader.FieldCount];
            for (int i = 0; i < reader.FieldCount; i++)
            {
                DataRow row = schema.Rows[i];
                var c = new ColumnInfo { Name = reader.GetName(i) };
                typed[i] = row["BaseColumnName"] is string && ((string)row["BaseColumnName"]).Length > 0;
                if (typed[i]) Declared(c, reader.GetDataTypeName(i));
                if (browse)
                {
                    c.BaseTable = row["BaseTableName"] as string;
                    c.BaseColumn = row["BaseColumnName"] as string;
                    c.Key = row["IsKey"] is bool && (bool)row["IsKey"];
                    c.Identity = row["IsAutoIncrement"] is bool && (bool)row["IsAutoIncrement"];
                    c.Nullable = !(row["AllowDBNull"] is bool) || (bool)row["AllowDBNull"];
                    if (string.IsNullOrEmpty(c.BaseTable)) c.BaseTable = null;
                }
                result.Columns.Add(c);
            }
            while (reader.Read())
            {
                var values = new object[reader.FieldCount];
                reader.GetValues(values);
                // Under FMTONLY the statement still runs and only its rows are dropped, whereas
                // SQL Server returns the metadata without running the statement.
                if (!formatOnly) result.Rows.Add(values);
            }
            for (int i = 0; i < result.Columns.Count; i++)
            {
                ColumnInfo c = result.Columns[i];
                if (!typed[i]) Infer(c, result.Rows.Select(r => r[i]));
                foreach (object[] row in result.Rows) row[i] = Convert(c, row[i]);
                if (c.Kind == ColumnKind.NVarChar && result.Rows.Any(r => r[i] is string && ((string)r[i]).Length > 4000)) c.Max = true;
                if (c.Kind == ColumnKind.VarBinary && result.Rows.Any(r => r[i] is byte[] && ((byte[])r[i]).Length > 8000)) c.Max = true;
            }
            return result;
        }

        static void Declared(ColumnInfo c, string type)
        {
            string t = (type ?? "").ToUpperInvariant();
            c.Kind = ColumnKind.NVarChar;
            if (t.Contains("BIGINT")) c.Kind = ColumnKind.BigInt;
            else if (t.Contains("SMALLINT") || t.Contains("TINYINT")) c.Kind = ColumnKind.SmallInt;
            else if (t.Contains("INT")) c.Kind = ColumnKind.Int;
            else if (t.StartsWith("BIT")) c.Kind = ColumnKind.Bit;
            else if (t.StartsWith("FLOAT") || t.StartsWith("REAL") || t.StartsWith("DOUBLE")) c.Kind = ColumnKind.Float;
            else if (t.StartsWith("DECIMAL") || t.StartsWith("NUMERIC") || t.Contains("MONEY"))
            {
                c.Kind = ColumnKind.Decimal;
                Match scale = Regex.Match(t, @"\(\s*\d+\s*,\s*(\d+)\s*\)");
                c.Scale = scale.Success ? byte.Parse(scale.Groups[1].Value) : (byte)(t.Contains("MONEY") ? 4 : 0);
            }
            else if (t.Contains("DATE") || t.Contains("TIME")) c.Kind = ColumnKind.DateTime;
            else if (t.Contains("UNIQUEIDENTIFIER")) c.Kind = ColumnKind.Guid;
            else if (t.Contains("BINARY") || t.Contains("IMAGE") || t.Contains("BLOB")) { c.Kind = ColumnKind.VarBinary; c.Max = t.Contains("MAX") || t.Contains("(-1)") || !t.Contains("("); }
            else c.Max = t.Contains("MAX") || t.Contains("(-1)") || t == "NTEXT" || t == "TEXT";
        }

        /// <summary>An expression's type from its values, as SQL Server would type it (COUNT(*) is int).</summary>
        static void Infer(ColumnInfo c, IEnumerable<object> values)
        {
            var present = values.Where(v => v != null && !(v is DBNull)).ToList();
            c.Max = false;
            // A column with no values, or only NULLs, is typed int whatever its expression, and a
            // fractional value makes it float, where SQL Server types decimal literals and
            // arithmetic as numeric.
            if (present.Count == 0) c.Kind = ColumnKind.Int;
            else if (present.All(v => v is long)) c.Kind = present.All(v => (long)v >= int.MinValue && (long)v <= int.MaxValue) ? ColumnKind.Int : ColumnKind.BigInt;
            else if (present.All(v => v is long || v is double)) c.Kind = ColumnKind.Float;
            else if (present.All(v => v is byte[])) c.Kind = ColumnKind.VarBinary;
            else c.Kind = ColumnKind.NVarChar;
        }

        static object Convert(ColumnInfo c, object v)
        {
            // A blank string in a decimal or uniqueidentifier column also becomes 0 or the empty
            // guid here, where SQL Server raises a conversion error for both.
            if (v == null || v is DBNull) return null;
            // As SQL Server converts it: an empty string is 0 as a number and 1900-01-01 as a date.
            if (v is string && ((string)v).Trim().Length == 0 && c.Kind != ColumnKind.NVarChar && c.Kind != ColumnKind.VarBinary)
                return c.Kind == ColumnKind.DateTime ? new DateTime(1900, 1, 1) : c.Kind == ColumnKind.Float ? 0.0 : c.Kind == ColumnKind.Decimal ? 0m : c.Kind == ColumnKind.Guid ? (object)Guid.Empty : 0L;
            try
            {
                switch (c.Kind)
                {
                    case ColumnKind.Int: case ColumnKind.BigInt: case ColumnKind.SmallInt: case ColumnKind.Bit:
                        // A text such as '1.5' becomes 1 here, whereas SQL Server fails to convert
                        // it to an integer type.
                        if (v is string) return (long)double.Parse((string)v, CultureInfo.InvariantCulture);
                        return System.Convert.ToInt64(v);
                    case ColumnKind.Float: return System.Convert.ToDouble(v, CultureInfo.InvariantCulture);
                    case ColumnKind.Decimal: return System.Convert.ToDecimal(v, CultureInfo.InvariantCulture);
                    case ColumnKind.DateTime:
                        if (v is string) return DateTime.ParseExact((string)v, DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces);
                        // OLE dates count days from 1899-12-30, so 0 becomes 1899-12-30 here,
                        // while SQL Server casts 0 to 1900-01-01.
                        return DateTime.FromOADate(System.Convert.ToDouble(v));
                    case ColumnKind.Guid: return v is byte[] ? new Guid((byte[])v) : Guid.Parse(v.ToString());
                    case ColumnKind.VarBinary: return v as byte[] ?? System.Text.Encoding.UTF8.GetBytes(v.ToString());
                    default:
                        if (v is double) return ((double)v).ToString("R", CultureInfo.InvariantCulture);
                        return System.Convert.ToString(v, CultureInfo.InvariantCulture);
                }
            }
            catch (FormatException)
            {
                throw new SqlError(241, "Conversion failed when converting the value '" + v + "' of column " + c.Name + ".");
            }
        }

        public void Dispose()
        {
            transaction?.Dispose();
            sqlite.Dispose();
        }
    }
}
