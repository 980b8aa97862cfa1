// Rewrites the T-SQL forms the project sends into SQLite: bracketed names, N'' strings, X..T and
// X.dbo.T names, table hints, TOP n, ISNULL/GETDATE/LEN/CONVERT/..., alias=expr select items,
// '+' joining strings, COLLATE, CREATE TABLE with IDENTITY, constraints and ON [PRIMARY].
// A batch is first split into statements, since T-SQL needs no ';' between them.
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>
    /// Turns a T-SQL batch into SQLite statements in two stages. Statements tokenizes the batch and
    /// cuts it into statements. Rewrite then runs each statement through a fixed chain of in-place
    /// passes over its token list: Names, Hints, Functions, Top, AliasItems, Concatenation and, for
    /// CREATE TABLE, CreateTable. Text then joins the tokens back into a string. Each Token records
    /// its kind, its text and whether whitespace came before it; Text uses that flag to rebuild
    /// spacing and re-quotes Name tokens with double quotes.
    /// </summary>
    public enum TokenType { Word, Name, String, Number, Variable, Symbol }

    public class Token
    {
        public TokenType Type;
        public string Text;
        public bool Space;
        public Token(TokenType type, string text, bool space) { Type = type; Text = text; Space = space; }
        public bool Is(string word) { return (Type == TokenType.Word || Type == TokenType.Symbol) && Text.Equals(word, StringComparison.OrdinalIgnoreCase); }
        public bool IsName { get { return Type == TokenType.Word || Type == TokenType.Name; } }
        public override string ToString() { return Text; }
    }

    public static class TsqlRewriter
    {
        static readonly HashSet<string> StatementStarts = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
            { "INSERT", "UPDATE", "DELETE", "CREATE", "ALTER", "DROP", "DECLARE", "EXEC", "EXECUTE", "TRUNCATE", "IF", "WHILE", "PRINT", "RETURN", "COMMIT", "ROLLBACK" };
        static readonly HashSet<string> SetOptions = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
            { "DATEFORMAT", "NOCOUNT", "FMTONLY", "NO_BROWSETABLE", "ANSI_NULLS", "ANSI_PADDING", "ANSI_WARNINGS", "QUOTED_IDENTIFIER", "ARITHABORT", "CONCAT_NULL_YIELDS_NULL", "XACT_ABORT", "LANGUAGE", "TRANSACTION", "TEXTSIZE", "LOCK_TIMEOUT", "DEADLOCK_PRIORITY", "IMPLICIT_TRANSACTIONS", "NUMERIC_ROUNDABORT", "ANSI_NULL_DFLT_ON", "CURSOR_CLOSE_ON_COMMIT", "IDENTITY_INSERT" };
        static readonly HashSet<string> SqlTypes = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
            { "int", "bigint", "smallint", "tinyint", "bit", "float", "real", "decimal", "numeric", "money", "smallmoney", "datetime", "datetime2", "smalldatetime", "date", "time",
              "nvarchar", "varchar", "nchar", "char", "ntext", "text", "varbinary", "binary", "image", "uniqueidentifier" };
        static readonly HashSet<string> TextTypes = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "NVARCHAR", "VARCHAR", "NCHAR", "CHAR", "TEXT", "NTEXT", "SYSNAME" };

        public static List<Token> Tokenize(string sql)
        {
            var tokens = new List<Token>();
            int i = 0;
            bool space = false;
            while (i < sql.Length)
            {
                char c = sql[i];
                if (char.IsWhiteSpace(c)) { space = true; i++; continue; }
                if (c == '-' && i + 1 < sql.Length && sql[i + 1] == '-') { while (i < sql.Length && sql[i] != '\n') i++; space = true; continue; }
                // A block comment ends at the first closing marker. SQL Server lets block comments
                // nest, so a nested comment here leaves its tail in the token stream.
                if (c == '/' && i + 1 < sql.Length && sql[i + 1] == '*') { int end = sql.IndexOf("*/", i + 2, StringComparison.Ordinal); i = end < 0 ? sql.Length : end + 2; space = true; continue; }
                int start = i;
                TokenType type;
                if ((c == 'N' || c == 'n') && i + 1 < sql.Length && sql[i + 1] == '\'') { i++; c = '\''; start = i; }
                if (c == '\'')
                {
                    i++;
                    while (i < sql.Length) { if (sql[i] == '\'') { if (i + 1 < sql.Length && sql[i + 1] == '\'') i += 2; else break; } else i++; }
                    i++;
                    type = TokenType.String;
                }
                else if (c == '[')
                {
                    // A bracketed name ends at the first ']', so a doubled ']]' inside it, which
                    // SQL Server reads as one ']', is not understood here.
                    int end = sql.IndexOf(']', i);
                    if (end < 0) end = sql.Length - 1;
                    tokens.Add(new Token(TokenType.Name, sql.Substring(i + 1, end - i - 1), space));
                    i = end + 1; space = false; continue;
                }
                else if (c == '"')
                {
                    // A double-quoted piece is always read as a name here, whatever SET
                    // QUOTED_IDENTIFIER said; SQL Server reads it as a string when that option is
                    // off.
                    int end = sql.IndexOf('"', i + 1);
                    if (end < 0) end = sql.Length - 1;
                    tokens.Add(new Token(TokenType.Name, sql.Substring(i + 1, end - i - 1), space));
                    i = end + 1; space = false; continue;
                }
                else if (c == '@') { i++; while (i < sql.Length && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '@' || sql[i] == '#')) i++; type = TokenType.Variable; }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < sql.Length && char.IsDigit(sql[i + 1])))
                {
                    while (i < sql.Length && (char.IsDigit(sql[i]) || sql[i] == '.')) i++;
                    if (i < sql.Length && (sql[i] == 'e' || sql[i] == 'E') && i + 1 < sql.Length && (char.IsDigit(sql[i + 1]) || sql[i + 1] == '-' || sql[i + 1] == '+')) { i += 2; while (i < sql.Length && char.IsDigit(sql[i])) i++; }
                    type = TokenType.Number;
                }
                else if (char.IsLetter(c) || c == '_' || c == '#') { while (i < sql.Length && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '#' || sql[i] == '$')) i++; type = TokenType.Word; }
                else
                {
                    string two = i + 1 < sql.Length ? sql.Substring(i, 2) : "";
                    i += two == "<=" || two == ">=" || two == "<>" || two == "!=" || two == "||" || two == "!<" || two == "!>" ? 2 : 1;
                    type = TokenType.Symbol;
                }
                tokens.Add(new Token(type, sql.Substring(start, i - start), space));
                space = false;
            }
            return tokens;
        }

        /// <summary>The batch's statements, split at ';' and where a new statement's keyword starts.</summary>
        public static List<List<Token>> Statements(string sql)
        {
            var statements = new List<List<Token>>();
            var current = new List<Token>();
            int depth = 0;
            string kind = null;
            bool insertHasSource = false;
            foreach (Token t in Tokenize(sql))
            {
                if (t.Is("(")) depth++;
                if (t.Is(")")) depth--;
                bool starts = false;
                if (depth == 0 && current.Count > 0 && !t.Is("("))
                {
                    Token previous = current[current.Count - 1];
                    if (t.Is(";")) { statements.Add(current); current = new List<Token>(); kind = null; continue; }
                    if (t.Type == TokenType.Word && StatementStarts.Contains(t.Text) && !(kind == "CREATE" && t.Is("INSERT")) && !(kind != null && kind.Equals("IF", StringComparison.OrdinalIgnoreCase))) starts = true;
                    if (t.Is("SET") && kind != null && !kind.Equals("UPDATE", StringComparison.OrdinalIgnoreCase)) starts = true;
                    if (t.Is("SELECT") && !previous.Is("UNION") && !previous.Is("ALL") && !previous.Is("EXCEPT") && !previous.Is("INTERSECT") && !previous.Is("(")
                        && !(kind != null && kind.Equals("INSERT", StringComparison.OrdinalIgnoreCase) && !insertHasSource)
                        && !(kind != null && (kind.Equals("CREATE", StringComparison.OrdinalIgnoreCase) && previous.Is("AS")))) starts = true;
                }
                if (starts) { statements.Add(current); current = new List<Token>(); kind = null; }
                if (current.Count == 0) { kind = t.Text; insertHasSource = false; }
                else if (kind != null && kind.Equals("INSERT", StringComparison.OrdinalIgnoreCase) && depth == 0 && (t.Is("VALUES") || t.Is("SELECT"))) insertHasSource = true;
                current.Add(t);
            }
            if (current.Count > 0) statements.Add(current);
            return statements;
        }

        public static bool IsSetOption(List<Token> s) { return s.Count >= 2 && s[0].Is("SET") && s[1].Type == TokenType.Word && SetOptions.Contains(s[1].Text); }

        public static string Text(List<Token> tokens)
        {
            var sb = new StringBuilder();
            foreach (Token t in tokens)
            {
                if (t.Space && sb.Length > 0) sb.Append(' ');
                sb.Append(t.Type == TokenType.Name ? "\"" + t.Text.Replace("\"", "\"\"") + "\"" : t.Text);
            }
            return sb.ToString();
        }

        /// <summary>
        /// The statement in SQLite's dialect. databaseOf names the database a 'X..T' or 'X.dbo.T'
        /// name reaches; it returns the schema name to use ("" for the connection's own).
        /// </summary>
        public static string Rewrite(List<Token> input, Func<string, string> databaseOf)
        {
            var t = new List<Token>(input);
            Names(t, databaseOf);
            Hints(t);
            Functions(t);
            Top(t);
            AliasItems(t);
            Concatenation(t);
            if (t.Count > 1 && t[0].Is("CREATE") && t[1].Is("TABLE")) CreateTable(t);
            if (t.Count > 1 && t[0].Is("DELETE") && !t[1].Is("FROM")) t.Insert(1, new Token(TokenType.Word, "FROM", true));
            // TRUNCATE becomes a plain DELETE, so a table with an AUTOINCREMENT key keeps its
            // counter, whereas TRUNCATE TABLE in SQL Server reseeds the identity.
            if (t.Count > 2 && t[0].Is("TRUNCATE") && t[1].Is("TABLE")) { t[0] = new Token(TokenType.Word, "DELETE", false); t[1] = new Token(TokenType.Word, "FROM", true); }
            // Every COLLATE clause gets NOCASE whatever collation was named, so a case- or
            // accent-sensitive collation asked for in T-SQL is not kept here.
            for (int i = 0; i < t.Count; i++)
                if (t[i].Is("COLLATE") && i + 1 < t.Count) { t[i + 1] = new Token(TokenType.Word, "NOCASE", true); }
            return Text(t);
        }

        static void Names(List<Token> t, Func<string, string> databaseOf)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (!t[i].IsName) continue;
                // X..T and X.dbo.T
                if (i + 3 < t.Count && t[i + 1].Is(".") && t[i + 2].Is(".") && t[i + 3].IsName)
                {
                    Qualify(t, i, 3, databaseOf(t[i].Text));
                    continue;
                }
                if (i + 4 < t.Count && t[i + 1].Is(".") && t[i + 2].IsName && t[i + 2].Text.Equals("dbo", StringComparison.OrdinalIgnoreCase) && t[i + 3].Is(".") && t[i + 4].IsName)
                {
                    Qualify(t, i, 4, databaseOf(t[i].Text));
                    continue;
                }
                if (i + 2 < t.Count && t[i].Text.Equals("dbo", StringComparison.OrdinalIgnoreCase) && t[i + 1].Is(".") && t[i + 2].IsName && (i == 0 || !t[i - 1].Is(".")))
                {
                    t.RemoveRange(i, 2);
                    t[i].Space = true;
                    continue;
                }
                if (i + 2 < t.Count && t[i].Text.Equals("INFORMATION_SCHEMA", StringComparison.OrdinalIgnoreCase) && t[i + 1].Is("."))
                {
                    t[i] = new Token(TokenType.Word, "INFORMATION_SCHEMA_" + t[i + 2].Text.ToUpperInvariant(), t[i].Space);
                    t.RemoveRange(i + 1, 2);
                }
            }
        }

        static void Qualify(List<Token> t, int i, int dropCount, string schema)
        {
            bool space = t[i].Space;
            t.RemoveRange(i, dropCount);
            t[i].Space = space;
            if (!string.IsNullOrEmpty(schema))
            {
                t.Insert(i, new Token(TokenType.Name, schema, space));
                t.Insert(i + 1, new Token(TokenType.Symbol, ".", false));
                t[i + 2].Space = false;
            }
        }

        static void Hints(List<Token> t)
        {
            for (int i = 0; i + 2 < t.Count; i++)
            {
                int at = t[i].Is("WITH") ? i + 1 : i;
                if (!t[at].Is("(") || at + 2 >= t.Count) continue;
                // These five hints are dropped outright, with their parentheses and any WITH, so
                // the locking they request in SQL Server has no counterpart here.
                if (t[at + 1].Is("NOLOCK") || t[at + 1].Is("ROWLOCK") || t[at + 1].Is("UPDLOCK") || t[at + 1].Is("READUNCOMMITTED") || t[at + 1].Is("HOLDLOCK"))
                {
                    int end = at + 2;
                    while (end < t.Count && !t[end].Is(")")) end++;
                    if (at == i && i > 0 && (t[i - 1].Is("(") || t[i - 1].Type == TokenType.Symbol)) continue;
                    t.RemoveRange(i, end - i + 1);
                    i--;
                }
            }
        }

        static int Matching(List<Token> t, int open)
        {
            int depth = 0;
            for (int i = open; i < t.Count; i++)
            {
                if (t[i].Is("(")) depth++;
                else if (t[i].Is(")") && --depth == 0) return i;
            }
            return t.Count - 1;
        }

        static List<List<Token>> Arguments(List<Token> t, int open, int close)
        {
            var args = new List<List<Token>> { new List<Token>() };
            int depth = 0;
            for (int i = open + 1; i < close; i++)
            {
                if (t[i].Is("(")) depth++;
                if (t[i].Is(")")) depth--;
                if (depth == 0 && t[i].Is(",")) { args.Add(new List<Token>()); continue; }
                args[args.Count - 1].Add(t[i]);
            }
            return args;
        }

        static List<Token> Words(string sql, bool space) { var w = Tokenize(sql); if (w.Count > 0) w[0].Space = space; return w; }

        static string SqliteType(List<Token> type)
        {
            string name = type.Count > 0 ? type[0].Text.ToUpperInvariant() : "";
            if (TextTypes.Contains(name)) return "TEXT";
            if (name.Contains("INT")) return "INTEGER";
            if (name == "BIT") return "INTEGER";
            if (name == "FLOAT" || name == "REAL" || name == "DECIMAL" || name == "NUMERIC" || name == "MONEY") return "REAL";
            return null;
        }

        /// <summary>Right to left, so that a call's arguments are rewritten before the call itself.</summary>
        static void Functions(List<Token> t)
        {
            for (int i = t.Count - 1; i >= 0; i--)
            {
                Token k = t[i];
                // @@IDENTITY and, further down, SCOPE_IDENTITY both become last_insert_rowid().
                // The distinction SQL Server draws between them, for example an identity value
                // produced inside a trigger, is lost.
                if (k.Type == TokenType.Variable && (k.Text.Equals("@@IDENTITY", StringComparison.OrdinalIgnoreCase)))
                { t.RemoveAt(i); t.InsertRange(i, Words("last_insert_rowid()", k.Space)); continue; }
                if (k.Type != TokenType.Word || i + 1 >= t.Count || !t[i + 1].Is("(")) continue;
                int close = Matching(t, i + 1);
                string name = k.Text.ToUpperInvariant();
                List<Token> replacement = null;
                var args = Arguments(t, i + 1, close);
                switch (name)
                {
                    case "ISNULL": k.Text = "IFNULL"; break;
                    case "LEN": k.Text = "LENGTH"; break;
                    case "SUBSTRING": k.Text = "SUBSTR"; break;
                    case "GETDATE": replacement = Words("datetime('now','localtime')", k.Space); break;
                    case "SCOPE_IDENTITY": replacement = Words("last_insert_rowid()", k.Space); break;
                    case "YEAR": case "MONTH": case "DAY":
                        replacement = Words("CAST(strftime('" + (name == "YEAR" ? "%Y" : name == "MONTH" ? "%m" : "%d") + "', " + Text(args[0]) + ") AS INTEGER)", k.Space);
                        break;
                    case "CHARINDEX":
                        if (args.Count == 2) replacement = Words("INSTR(" + Text(args[1]) + ", " + Text(args[0]) + ")", k.Space);
                        break;
                    case "CAST":
                        {
                            int at = args[0].FindLastIndex(x => x.Is("AS"));
                            if (at > 0)
                            {
                                List<Token> type = args[0].Skip(at + 1).ToList();
                                string value = Text(args[0].Take(at).ToList());
                                string target = type.Count > 0 ? type[0].Text.ToUpperInvariant() : "";
                                if (target == "DATE") replacement = Words("date(" + value + ")", k.Space);
                                else if (target.StartsWith("DATETIME") || target == "SMALLDATETIME") replacement = Words("datetime(" + value + ")", k.Space);
                                else if (SqliteType(type) != null) replacement = Words("CAST(" + value + " AS " + SqliteType(type) + ")", k.Space);
                            }
                        }
                        break;
                    case "CONVERT":
                        if (args.Count >= 2)
                        {
                            string target = args[0].Count > 0 ? args[0][0].Text.ToUpperInvariant() : "";
                            string value = Text(args[1]);
                            if (target == "DATE") replacement = Words("date(" + value + ")", k.Space);
                            else if (target.StartsWith("DATETIME") || target == "SMALLDATETIME") replacement = Words("datetime(" + value + ")", k.Space);
                            else if (TextTypes.Contains(target) && args.Count == 3)
                            {
                                string style = Text(args[2]).Trim();
                                // Only styles 104, 103, 108 and 112 are mapped. Any other style,
                                // such as 101 or 120, gives the yyyy-mm-dd form, whereas SQL
                                // Server formats each style in its own way.
                                string format = style == "104" ? "%d.%m.%Y" : style == "103" ? "%d/%m/%Y" : style == "108" ? "%H:%M:%S" : style == "112" ? "%Y%m%d" : "%Y-%m-%d";
                                replacement = Words("strftime('" + format + "', " + value + ")", k.Space);
                            }
                            else if (SqliteType(args[0]) != null) replacement = Words("CAST(" + value + " AS " + SqliteType(args[0]) + ")", k.Space);
                        }
                        break;
                }
                if (replacement != null)
                {
                    t.RemoveRange(i, close - i + 1);
                    t.InsertRange(i, replacement);
                }
            }
        }

        /// <summary>SELECT [DISTINCT] TOP n ... becomes SELECT ... LIMIT n at the end of that query.</summary>
        static void Top(List<Token> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (!t[i].Is("TOP")) continue;
                int select = i - 1;
                if (select >= 0 && t[select].Is("DISTINCT")) select--;
                if (select < 0 || !t[select].Is("SELECT")) continue;
                List<Token> count;
                int after;
                if (t[i + 1].Is("(")) { int close = Matching(t, i + 1); count = t.GetRange(i + 2, close - i - 2); after = close + 1; }
                else { count = new List<Token> { t[i + 1] }; after = i + 2; }
                int depth = 0, end = after;
                for (; end < t.Count; end++)
                {
                    if (t[end].Is("(")) depth++;
                    if (t[end].Is(")")) { if (depth == 0) break; depth--; }
                    if (depth == 0 && (t[end].Is("UNION") || t[end].Is("EXCEPT") || t[end].Is("INTERSECT"))) break;
                }
                var limit = new List<Token> { new Token(TokenType.Word, "LIMIT", true) };
                limit.AddRange(count.Select(x => new Token(x.Type, x.Text, x.Space)));
                limit[1].Space = true;
                t.InsertRange(end, limit);
                t.RemoveRange(i, after - i);
            }
        }

        /// <summary>In a select list, name = expr becomes expr AS name.</summary>
        static void AliasItems(List<Token> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (!t[i].Is("SELECT")) continue;
                int depth = 0, itemStart = i + 1;
                if (itemStart < t.Count && t[itemStart].Is("DISTINCT")) itemStart++;
                for (int j = itemStart; j <= t.Count; j++)
                {
                    bool end = j == t.Count || (depth == 0 && (t[j].Is("FROM") || t[j].Is(")") || t[j].Is("WHERE") || t[j].Is("UNION") || t[j].Is("INTO") || t[j].Is("ORDER") || t[j].Is("GROUP")));
                    if (j < t.Count && t[j].Is("(")) depth++;
                    if (j < t.Count && t[j].Is(")") && depth > 0) { depth--; continue; }
                    if (end || (depth == 0 && t[j].Is(",")))
                    {
                        if (j - itemStart >= 3 && t[itemStart].IsName && t[itemStart + 1].Is("=") && (j == t.Count || !t[j].Is(")") || depth == 0))
                        {
                            Token name = t[itemStart];
                            t.RemoveRange(itemStart, 2);
                            j -= 2;
                            t[itemStart].Space = true;
                            t.Insert(j, new Token(TokenType.Word, "AS", true));
                            t.Insert(j + 1, new Token(TokenType.Name, name.Text, true));
                            j += 2;
                        }
                        if (end) break;
                        itemStart = j + 1;
                    }
                }
            }
        }

        /// <summary>'+' chains with a string literal or a text cast in them join strings: they become '||'.</summary>
        static void Concatenation(List<Token> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (!t[i].Is("+")) continue;
                if (!IsText(t, i - 1, false) && !IsText(t, i + 1, true)) continue;
                // the whole chain of '+' at this level
                int depth = 0;
                for (int j = i; j >= 0; j--)
                {
                    if (t[j].Is(")")) depth++;
                    else if (t[j].Is("(")) { if (depth == 0) break; depth--; }
                    else if (depth == 0 && (t[j].Is(",") || t[j].Is("=") || t[j].Is("LIKE") || t[j].Is("AND") || t[j].Is("OR") || t[j].Is("SELECT") || t[j].Is("WHEN") || t[j].Is("THEN") || t[j].Is("ELSE") || t[j].Is("VALUES"))) break;
                    else if (depth == 0 && t[j].Is("+")) t[j].Text = "||";
                }
                depth = 0;
                for (int j = i; j < t.Count; j++)
                {
                    if (t[j].Is("(")) depth++;
                    else if (t[j].Is(")")) { if (depth == 0) break; depth--; }
                    else if (depth == 0 && (t[j].Is(",") || t[j].Is("=") || t[j].Is("AND") || t[j].Is("OR") || t[j].Is("FROM") || t[j].Is("WHERE") || t[j].Is("AS") || t[j].Is("END") || t[j].Is("WHEN") || t[j].Is("THEN") || t[j].Is("ELSE"))) break;
                    else if (depth == 0 && t[j].Is("+")) t[j].Text = "||";
                }
            }
        }

        static bool IsText(List<Token> t, int at, bool forward)
        {
            if (at < 0 || at >= t.Count) return false;
            if (t[at].Type == TokenType.String) return true;
            // CAST(... AS TEXT) / strftime(...) ends or starts here
            if (!forward && t[at].Is(")"))
            {
                int depth = 0;
                for (int j = at; j >= 0; j--)
                {
                    if (t[j].Is(")")) depth++;
                    if (t[j].Is("(") && --depth == 0)
                    {
                        if (j > 0 && (t[j - 1].Is("strftime") || t[j - 1].Is("TRK"))) return true;
                        return j > 0 && t[j - 1].Is("CAST") && t[at - 1].Is("TEXT");
                    }
                }
            }
            if (forward && (t[at].Is("CAST") || t[at].Is("strftime") || t[at].Is("TRK")) && at + 1 < t.Count && t[at + 1].Is("("))
            {
                if (!t[at].Is("CAST")) return true;
                int close = Matching(t, at + 1);
                return t[close - 1].Is("TEXT");
            }
            return false;
        }

        /// <summary>
        /// An IDENTITY column becomes SQLite's INTEGER PRIMARY KEY AUTOINCREMENT (and the table's
        /// own primary key clause goes); text columns compare case-insensitively; CLUSTERED, index
        /// options and filegroups go.
        /// </summary>
        static void CreateTable(List<Token> t)
        {
            bool identity = false;
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].Type == TokenType.Name && SqlTypes.Contains(t[i].Text)) t[i] = new Token(TokenType.Word, t[i].Text, t[i].Space);
                if (t[i].Is("MAX") && i > 1 && t[i - 1].Is("(") && SqlTypes.Contains(t[i - 2].Text)) t[i] = new Token(TokenType.Number, "-1", false);
                // Any seed and step in IDENTITY(seed, step) are removed along with the column's
                // type. The key then numbers from SQLite's AUTOINCREMENT start, not from the seed
                // SQL Server would use.
                if (t[i].Is("IDENTITY"))
                {
                    int end = i + 1 < t.Count && t[i + 1].Is("(") ? Matching(t, i + 1) : i;
                    int typeStart = i - 1;
                    if (t[typeStart].Is(")")) { int depth = 0; for (; typeStart > 0; typeStart--) { if (t[typeStart].Is(")")) depth++; if (t[typeStart].Is("(") && --depth == 0) { typeStart--; break; } } }
                    t.RemoveRange(typeStart, end - typeStart + 1);
                    t.InsertRange(typeStart, Words("INTEGER PRIMARY KEY AUTOINCREMENT", true));
                    identity = true;
                }
            }
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].Is("CLUSTERED") || t[i].Is("NONCLUSTERED") || ((t[i].Is("ASC") || t[i].Is("DESC")) && i + 1 < t.Count && (t[i + 1].Is(")") || t[i + 1].Is(","))))
                { t.RemoveAt(i); i--; continue; }
                if ((t[i].Is("ON") || t[i].Is("TEXTIMAGE_ON")) && i + 1 < t.Count && t[i + 1].Text.Equals("PRIMARY", StringComparison.OrdinalIgnoreCase))
                { t.RemoveRange(i, 2); i--; continue; }
                if (t[i].Is("WITH") && i + 1 < t.Count && t[i + 1].Is("(")) { t.RemoveRange(i, Matching(t, i + 1) - i + 1); i--; continue; }
                bool tablePrimaryKey = t[i].Is("PRIMARY") && i > 0 && t[i - 1].Is(",") && i + 1 < t.Count && t[i + 1].Is("KEY");
                if (identity && (tablePrimaryKey || (t[i].Is("CONSTRAINT") && i + 3 < t.Count && t[i + 2].Is("PRIMARY"))))
                {
                    int open = i + 2;
                    while (open < t.Count && !t[open].Is("(")) open++;
                    int close = Matching(t, open);
                    int from = i > 0 && t[i - 1].Is(",") ? i - 1 : i;
                    t.RemoveRange(from, close - from + 1);
                    i = from - 1;
                    continue;
                }
                if (t[i].Type != TokenType.Symbol && TextTypes.Contains(t[i].Text) && i > 0 && t[i - 1].IsName && (i < 3 || !t[i - 2].Is("AS")))
                {
                    int after = i + 1 < t.Count && t[i + 1].Is("(") ? Matching(t, i + 1) + 1 : i + 1;
                    t.InsertRange(after, Words("COLLATE NOCASE", true));
                }
            }
        }
    }
}
