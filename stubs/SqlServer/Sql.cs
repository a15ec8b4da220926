// Stand-in for Microsoft SQL Server: T-SQL tokenizer, batch splitter, T-SQL -> MariaDB rewriting and
// the T-SQL result type of select-list expressions (so SqlDataReader sees int/bigint/bit/decimal/... as SQL Server would).
using System.Globalization;
using System.Text;

namespace SqlServerStandIn;

/// <summary>
/// Tokenizes T-SQL text, splits a batch into statements at top-level semicolons or
/// statement-starting keywords, and rewrites each statement's tokens into MariaDB SQL. The
/// rewriting covers function calls, TOP, CAST and CONVERT, @@ variables and string concatenation
/// with +. It also infers SQL Server types for the first SELECT's list by resolving table aliases,
/// subqueries, functions, CASE branches and arithmetic.
/// </summary>
public enum K { Word, QIdent, Str, Num, Hex, Param, Var, Op, LP, RP, Comma, Dot, Semi }

public sealed class Tok
{
    public K Kind; public string Text; public int Start, End;
    public bool Is(string w) => (Kind == K.Word) && Text.Equals(w, StringComparison.OrdinalIgnoreCase);
    public bool IsOp(string o) => Kind == K.Op && Text == o;
    public bool IsIdent => Kind == K.Word || Kind == K.QIdent;
    public string Up => Text.ToUpperInvariant();
    public override string ToString() => Text;
}

public static class Lexer
{
    public static List<Tok> Tokenize(string s)
    {
        var r = new List<Tok>(); int i = 0, n = s.Length;
        while (i < n)
        {
            char c = s[i];
            if (char.IsWhiteSpace(c)) { i++; continue; }
            if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
            if (c == '/' && i + 1 < n && s[i + 1] == '*') { int e = s.IndexOf("*/", i + 2); i = e < 0 ? n : e + 2; continue; }
            int st = i; var t = new Tok { Start = st };
            if (c == '[' || c == '"' || c == '`')
            {
                char close = c == '[' ? ']' : c; var sb = new StringBuilder(); i++;
                while (i < n) { if (s[i] == close) { if (i + 1 < n && s[i + 1] == close) { sb.Append(close); i += 2; continue; } i++; break; } sb.Append(s[i++]); }
                t.Kind = K.QIdent; t.Text = sb.ToString();
            }
            else if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\''))
            {
                if (c != '\'') i++;
                var sb = new StringBuilder(); i++;
                while (i < n) { if (s[i] == '\'') { if (i + 1 < n && s[i + 1] == '\'') { sb.Append('\''); i += 2; continue; } i++; break; } sb.Append(s[i++]); }
                t.Kind = K.Str; t.Text = sb.ToString();
            }
            else if (c == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X'))
            {
                i += 2; while (i < n && Uri.IsHexDigit(s[i])) i++;
                t.Kind = K.Hex; t.Text = s[st..i];
            }
            else if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
            {
                while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                if (i < n && (s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || s[i + 1] == '-' || s[i + 1] == '+')) { i += 2; while (i < n && char.IsDigit(s[i])) i++; }
                t.Kind = K.Num; t.Text = s[st..i];
            }
            else if (c == '@')
            {
                bool v = i + 1 < n && s[i + 1] == '@'; i += v ? 2 : 1;
                while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '#' || s[i] == '$')) i++;
                t.Kind = v ? K.Var : K.Param; t.Text = s[st..i];
            }
            else if (char.IsLetter(c) || c == '_' || c == '#')
            {
                while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '#' || s[i] == '$')) i++;
                t.Kind = K.Word; t.Text = s[st..i];
            }
            else
            {
                i++;
                t.Kind = c switch { '(' => K.LP, ')' => K.RP, ',' => K.Comma, '.' => K.Dot, ';' => K.Semi, _ => K.Op };
                if (t.Kind == K.Op && i < n && ((c is '<' or '>' or '!') && s[i] is '=' or '>' or '<' || (c is '+' or '-' or '*' or '/' or '%' or '&' or '|' or '^') && s[i] == '=')) i++;
                t.Text = s[st..i];
            }
            t.End = i; r.Add(t);
        }
        return r;
    }

    static readonly HashSet<string> Starters = new(StringComparer.OrdinalIgnoreCase)
    { "USE", "DECLARE", "EXEC", "EXECUTE", "KILL", "BACKUP", "RESTORE", "CREATE", "DROP", "ALTER", "INSERT", "DELETE", "UPDATE",
      "PRINT", "BEGIN", "COMMIT", "ROLLBACK", "TRUNCATE", "SET", "SELECT", "SAVE", "GRANT", "IF", "WHILE", "RETURN" };

    /// <summary>Splits a batch into statements (T-SQL needs no semicolons between them).</summary>
    public static List<List<Tok>> Split(List<Tok> toks)
    {
        var res = new List<List<Tok>>(); var cur = new List<Tok>(); int depth = 0;
        void Flush() { if (cur.Count > 0) res.Add(cur); cur = new List<Tok>(); }
        for (int i = 0; i < toks.Count; i++)
        {
            var t = toks[i];
            if (t.Kind == K.LP) depth++; else if (t.Kind == K.RP) depth--;
            if (depth == 0 && t.Kind == K.Semi) { Flush(); continue; }
            if (depth == 0 && t.Kind == K.Word && cur.Count > 0 && Starters.Contains(t.Text) && !Continues(cur, t, toks, i)) Flush();
            cur.Add(t);
        }
        Flush();
        return res;
    }

    static bool Continues(List<Tok> cur, Tok t, List<Tok> toks, int i)
    {
        var prev = cur[^1]; string first = cur[0].Up; string w = t.Up;
        if ((w is "DELETE" or "UPDATE") && (prev.Is("ON") || prev.Is("FOR"))) return true;
        if (w == "SELECT" && (prev.Is("AS") || prev.Is("UNION") || prev.Is("ALL") || prev.Is("EXCEPT") || prev.Is("INTERSECT"))) return true;
        if (first == "BEGIN" && cur.Count == 1 && (w == "TRAN" || w == "TRANSACTION")) return true;
        if (first is "COMMIT" or "ROLLBACK" or "SAVE" && cur.Count == 1) return false;
        if (w == "SET" && first == "UPDATE" && !cur.Any(x => x.Is("SET"))) return true;
        if (w == "SELECT" && first == "INSERT" && !cur.Any(x => x.Is("VALUES") || x.Is("SELECT"))) return true;
        if (w == "SELECT" && (first == "CREATE" || first == "ALTER") && cur.Any(x => x.Is("VIEW"))) return true;
        if (first == "IF" || first == "WHILE") return cur.Count < 3 || !prev.IsIdent && prev.Kind != K.RP && prev.Kind != K.Num;
        return false;
    }
}

/// <summary>Rewrites one T-SQL statement into MariaDB SQL and infers T-SQL types of its select list.</summary>
public sealed class Translator
{
    readonly List<Tok> T;
    readonly Func<string, string, SqlType> _colType;     // (table, column) -> declared type
    readonly Func<string, bool> _isTable;
    readonly IDictionary<string, SqlType> _params;
    public Func<string, string> Var = v => null;          // @@NAME -> SQL text
    readonly Dictionary<string, object> _alias = new(StringComparer.OrdinalIgnoreCase); // alias -> table name | (int s,int e) subquery

    public Translator(List<Tok> toks, Func<string, string, SqlType> colType, Func<string, bool> isTable, IDictionary<string, SqlType> prms)
    {
        T = new List<Tok>();
        for (int i = 0; i < toks.Count; i++)
        {
            // [dbo].x and master.dbo.x -> x ; WITH (NOLOCK) hints dropped
            if (toks[i].IsIdent && toks[i].Text.Equals("dbo", StringComparison.OrdinalIgnoreCase) && i + 1 < toks.Count && toks[i + 1].Kind == K.Dot)
            {
                if (T.Count >= 2 && T[^1].Kind == K.Dot && T[^2].IsIdent) { T[^2] = new Tok { Kind = K.QIdent, Text = T[^2].Text }; i++; continue; }
                i++; continue;
            }
            // Lock hints NOLOCK, ROWLOCK, UPDLOCK and HOLDLOCK are dropped, so their locking
            // effects are lost, unlike SQL Server, which applies them.
            if (toks[i].Is("WITH") && i + 2 < toks.Count && toks[i + 1].Kind == K.LP && (toks[i + 2].Is("NOLOCK") || toks[i + 2].Is("ROWLOCK") || toks[i + 2].Is("UPDLOCK") || toks[i + 2].Is("HOLDLOCK")))
            { while (i < toks.Count && toks[i].Kind != K.RP) i++; continue; }
            T.Add(toks[i]);
        }
        _colType = colType; _isTable = isTable; _params = prms ?? new Dictionary<string, SqlType>();
        for (int i = 0; i < T.Count; i++)
        {
            if (T[i].IsIdent && i > 0 && (T[i - 1].Is("FROM") || T[i - 1].Is("JOIN") || T[i - 1].Is("UPDATE") || T[i - 1].Is("INTO") || T[i - 1].Kind == K.Comma) && _isTable(T[i].Text))
            {
                _alias[T[i].Text] = T[i].Text;
                int j = i + 1; if (j < T.Count && T[j].Is("AS")) j++;
                if (j < T.Count && T[j].IsIdent && !Keywords.Contains(T[j].Text)) _alias[T[j].Text] = T[i].Text;
            }
            if (T[i].Kind == K.RP)
            {
                int j = i + 1; if (j < T.Count && T[j].Is("AS")) j++;
                if (j < T.Count && T[j].IsIdent && !Keywords.Contains(T[j].Text))
                {
                    int o = Open(i);
                    if (o >= 0 && o + 1 < i && T[o + 1].Is("SELECT")) _alias[T[j].Text] = (o + 1, i);
                }
            }
        }
    }

    static readonly HashSet<string> Keywords = new(StringComparer.OrdinalIgnoreCase)
    { "SELECT","FROM","WHERE","AND","OR","NOT","AS","ON","JOIN","INNER","LEFT","RIGHT","OUTER","CROSS","FULL","GROUP","ORDER","BY","HAVING",
      "UNION","ALL","DISTINCT","TOP","IN","IS","LIKE","ESCAPE","BETWEEN","EXISTS","CASE","WHEN","THEN","ELSE","END","INTO","VALUES","SET",
      "INSERT","UPDATE","DELETE","ASC","DESC","OVER","PARTITION","WITH","EXCEPT","INTERSECT","OUTPUT","DEFAULT","NULL" };

    int Match(int lp) { int d = 0; for (int i = lp; i < T.Count; i++) { if (T[i].Kind == K.LP) d++; else if (T[i].Kind == K.RP && --d == 0) return i; } return T.Count; }
    int Open(int rp) { int d = 0; for (int i = rp; i >= 0; i--) { if (T[i].Kind == K.RP) d++; else if (T[i].Kind == K.LP && --d == 0) return i; } return -1; }

    public string Translate() => Emit(0, T.Count).Trim();
    public string Text(int s, int e) => string.Join(" ", T.Skip(s).Take(e - s).Select(t => t.Text));

    List<(int s, int e)> SplitArgs(int s, int e)
    {
        var r = new List<(int, int)>(); int d = 0, st = s;
        for (int i = s; i < e; i++)
        {
            if (T[i].Kind == K.LP) d++; else if (T[i].Kind == K.RP) d--;
            else if (d == 0 && T[i].Kind == K.Comma) { r.Add((st, i)); st = i + 1; }
        }
        if (e > st) r.Add((st, e));
        return r;
    }

    /// <summary>End of the primary expression starting at i (column ref, literal, call, group, CASE), or -1.</summary>
    int Primary(int i, int e)
    {
        if (i >= e) return -1;
        var t = T[i];
        if (t.Kind == K.LP) return Match(i) + 1;
        if (t.Kind is K.Str or K.Num or K.Param or K.Var or K.Hex) return i + 1;
        if (t.Is("CASE")) { int d = 0; for (int j = i; j < e; j++) { if (T[j].Is("CASE")) d++; else if (T[j].Is("END") && --d == 0) return j + 1; } return -1; }
        if (t.Is("NULL")) return i + 1;
        if (!t.IsIdent || t.Kind == K.Word && Keywords.Contains(t.Text)) return -1;
        if (i + 1 < e && T[i + 1].Kind == K.LP && t.Kind == K.Word) return Match(i + 1) + 1;
        int k = i + 1;
        while (k + 1 < e && T[k].Kind == K.Dot && (T[k + 1].IsIdent || T[k + 1].IsOp("*"))) k += 2;
        return k;
    }

    Dictionary<int, (int end, List<(int s, int e)> ops)> Chains(int s, int e)
    {
        var r = new Dictionary<int, (int, List<(int, int)>)>();
        for (int i = s; i < e;)
        {
            int p = Primary(i, e);
            if (p < 0) { i = T[i].Kind == K.LP ? Match(i) + 1 : i + 1; continue; }
            var ops = new List<(int s, int e)> { (i, p) };
            while (p < e && T[p].IsOp("+")) { int q = Primary(p + 1, e); if (q < 0) break; ops.Add((p + 1, q)); p = q; }
            bool hiPrec(int k) => k >= s && k < e && T[k].Kind == K.Op && T[k].Text is "*" or "/" or "%" or "-";
            if (ops.Count > 1 && !hiPrec(i - 1) && !hiPrec(p) && ops.Any(o => TypeOf(o.s, o.e)?.IsString == true)) r[i] = (p, ops);
            i = p;
        }
        return r;
    }

    static void Add(StringBuilder sb, string s)
    {
        if (sb.Length > 0 && sb[^1] != '.' && sb[^1] != '(' && !s.StartsWith('.') && !s.StartsWith(')') && !s.StartsWith(',')) sb.Append(' ');
        sb.Append(s);
    }

    public string Emit(int s, int e)
    {
        var sb = new StringBuilder(); string limit = null;
        var chains = Chains(s, e);
        for (int i = s; i < e;)
        {
            if (chains.TryGetValue(i, out var ch)) { Add(sb, "CONCAT(" + string.Join(", ", ch.ops.Select(o => Emit(o.s, o.e))) + ")"); i = ch.end; continue; }
            var t = T[i];
            if (t.Is("SELECT"))
            {
                Add(sb, "SELECT"); i++;
                if (i < e && t.Is("SELECT") && T[i].Is("DISTINCT")) { Add(sb, "DISTINCT"); i++; }
                if (i < e && T[i].Is("TOP"))
                {
                    if (T[i + 1].Kind == K.LP) { int m = Match(i + 1); limit = Emit(i + 2, m); i = m + 1; }
                    else { limit = T[i + 1].Text; i += 2; }
                    // TOP n PERCENT clears the limit, so all rows come back, unlike SQL Server,
                    // which returns that percentage of the rows.
                    if (i < e && T[i].Is("PERCENT")) { limit = null; i++; }
                }
                continue;
            }
            if (t.Kind == K.LP) { int m = Match(i); Add(sb, "(" + Emit(i + 1, m) + ")"); i = m + 1; continue; }
            if (t.Kind == K.Word && i + 1 < e && T[i + 1].Kind == K.LP && !Keywords.Contains(t.Text))
            {
                int m = Match(i + 1); Add(sb, Func(t.Text, i + 2, m)); i = m + 1; continue;
            }
            if (t.Is("DEFAULT") && i + 1 < e && T[i + 1].Is("VALUES")) { Add(sb, "() VALUES ()"); i += 2; continue; }
            Add(sb, Tok(t)); i++;
        }
        if (limit != null) Add(sb, "LIMIT " + limit);
        return sb.ToString();
    }

    string Tok(Tok t) => t.Kind switch
    {
        K.QIdent => "`" + t.Text.Replace("`", "``") + "`",
        K.Str => "'" + t.Text.Replace("\\", "\\\\").Replace("'", "''") + "'",
        K.Hex => t.Text.Length == 2 ? "X''" : t.Text,
        K.Var => Var(t.Text.ToUpperInvariant()) ?? t.Text.ToUpperInvariant() switch
        {
            "@@IDENTITY" => "LAST_INSERT_ID()", "@@ROWCOUNT" => "ROW_COUNT()", "@@ERROR" => "0", "@@VERSION" => "'Microsoft SQL Server 2008 R2 (stand-in on MariaDB)'",
            _ => "NULL"
        },
        K.Op when t.Text == "!<" => ">=",
        K.Op when t.Text == "!>" => "<=",
        _ => t.Text
    };

    static readonly Dictionary<string, string> Units = new(StringComparer.OrdinalIgnoreCase)
    {
        ["year"] = "YEAR", ["yy"] = "YEAR", ["yyyy"] = "YEAR", ["quarter"] = "QUARTER", ["qq"] = "QUARTER", ["q"] = "QUARTER",
        ["month"] = "MONTH", ["mm"] = "MONTH", ["m"] = "MONTH", ["dayofyear"] = "DAYOFYEAR", ["dy"] = "DAYOFYEAR", ["y"] = "DAYOFYEAR",
        ["day"] = "DAY", ["dd"] = "DAY", ["d"] = "DAY", ["week"] = "WEEK", ["wk"] = "WEEK", ["ww"] = "WEEK", ["weekday"] = "WEEKDAY", ["dw"] = "WEEKDAY",
        ["hour"] = "HOUR", ["hh"] = "HOUR", ["minute"] = "MINUTE", ["mi"] = "MINUTE", ["n"] = "MINUTE", ["second"] = "SECOND", ["ss"] = "SECOND", ["s"] = "SECOND",
        ["millisecond"] = "MILLISECOND", ["ms"] = "MILLISECOND",
    };

    string Func(string name, int s, int e)
    {
        var a = SplitArgs(s, e);
        string A(int k) => Emit(a[k].s, a[k].e);
        string U(int k) => Units.TryGetValue(T[a[k].s].Text, out var u) ? u : T[a[k].s].Text.ToUpperInvariant();
        switch (name.ToUpperInvariant())
        {
            case "CONVERT":
            {
                var ty = SqlType.Parse(Text(a[0].s, a[0].e));
                string style = a.Count > 2 ? T[a[2].s].Text : null;
                return Cast(A(1), ty, style, TypeOf(a[1].s, a[1].e));
            }
            case "CAST":
            {
                int asAt = -1, d = 0;
                for (int i = s; i < e; i++) { if (T[i].Kind == K.LP) d++; else if (T[i].Kind == K.RP) d--; else if (d == 0 && T[i].Is("AS")) asAt = i; }
                if (asAt < 0) break;
                return Cast(Emit(s, asAt), SqlType.Parse(Text(asAt + 1, e)), null, TypeOf(s, asAt));
            }
            case "ISNULL": return $"IFNULL({A(0)}, {A(1)})";
            case "LEN": return $"CHAR_LENGTH(RTRIM({A(0)}))";
            case "DATALENGTH": return $"LENGTH({A(0)})";
            case "CHARINDEX": return a.Count > 2 ? $"LOCATE({A(0)}, {A(1)}, {A(2)})" : $"LOCATE({A(0)}, {A(1)})";
            case "GETDATE": case "SYSDATETIME": case "CURRENT_TIMESTAMP": return "NOW(3)";
            case "GETUTCDATE": case "SYSUTCDATETIME": return "UTC_TIMESTAMP(3)";
            case "NEWID": return "UUID()";
            case "COUNT_BIG": return $"COUNT({Emit(s, e)})";
            // IDENT_CURRENT drops its table argument and gives the session's last inserted id. SQL
            // Server returns the last identity value generated for that table in any session or
            // scope.
            case "SCOPE_IDENTITY": case "IDENT_CURRENT": return "LAST_INSERT_ID()";
            case "REPLICATE": return $"REPEAT({A(0)}, {A(1)})";
            case "SQUARE": return $"POW({A(0)}, 2)";
            case "ATN2": return $"ATAN2({A(0)}, {A(1)})";
            case "ROUND": return a.Count > 2 && T[a[2].s].Text != "0" ? $"TRUNCATE({A(0)}, {A(1)})" : $"ROUND({Emit(s, e)})";
            // DB_NAME ignores any database id argument and always names the current database. SQL
            // Server returns the name of the database with the given id.
            case "DB_NAME": return "DATABASE()";
            case "DB_ID": return $"(SELECT dbid FROM master.sysdatabases WHERE name = {A(0)})";
            // These always give 'dbo', whoever is connected, unlike SQL Server, which returns the
            // actual user or login name.
            case "USER_NAME": case "SUSER_SNAME": case "SUSER_NAME": case "CURRENT_USER": return "'dbo'";
            // OBJECT_ID always gives NULL, so a check such as IF OBJECT_ID(...) IS NOT NULL never
            // finds an object, unlike SQL Server.
            case "OBJECT_ID": return "NULL";
            case "DATEPART":
                return U(0) switch
                {
                    "WEEKDAY" => $"DAYOFWEEK({A(1)})", "DAY" => $"DAYOFMONTH({A(1)})", "WEEK" => $"(WEEK({A(1)}, 0) + 1)",
                    "MILLISECOND" => $"FLOOR(MICROSECOND({A(1)}) / 1000)", var u => $"{u}({A(1)})"
                };
            case "DATEADD":
                return U(0) switch
                {
                    "MILLISECOND" => $"DATE_ADD({A(2)}, INTERVAL ({A(1)}) * 1000 MICROSECOND)",
                    "DAYOFYEAR" or "WEEKDAY" => $"DATE_ADD({A(2)}, INTERVAL ({A(1)}) DAY)",
                    var u => $"DATE_ADD({A(2)}, INTERVAL ({A(1)}) {u})"
                };
            case "DATEDIFF":
            {
                string x = A(1), y = A(2);
                return U(0) switch
                {
                    "YEAR" => $"(YEAR({y}) - YEAR({x}))",
                    "QUARTER" => $"((YEAR({y}) * 4 + QUARTER({y})) - (YEAR({x}) * 4 + QUARTER({x})))",
                    "MONTH" => $"((YEAR({y}) * 12 + MONTH({y})) - (YEAR({x}) * 12 + MONTH({x})))",
                    "DAY" or "DAYOFYEAR" or "WEEKDAY" => $"DATEDIFF({y}, {x})",
                    "WEEK" => $"FLOOR(DATEDIFF(DATE_SUB(DATE({y}), INTERVAL DAYOFWEEK({y}) - 1 DAY), DATE_SUB(DATE({x}), INTERVAL DAYOFWEEK({x}) - 1 DAY)) / 7)",
                    "MILLISECOND" => $"FLOOR(TIMESTAMPDIFF(MICROSECOND, {x}, {y}) / 1000)",
                    var u => $"TIMESTAMPDIFF({u}, {x}, {y})"
                };
            }
        }
        return (T[s - 2].Kind == K.QIdent ? Tok(T[s - 2]) : name) + "(" + Emit(s, e) + ")";
    }

    static string Cast(string x, SqlType t, string style, SqlType src)
    {
        if (t == null) return x;
        switch (t.Name)
        {
            case "int": case "bigint": case "smallint": case "tinyint": case "bit":
                // A string is cast through DECIMAL first, so a value such as '1.5' converts to an
                // integer here, where SQL Server raises a conversion error.
                return src != null && src.IsString ? $"CAST(CAST({x} AS DECIMAL(38,10)) AS SIGNED)" : $"CAST({x} AS SIGNED)";
            case "decimal": return $"CAST({x} AS DECIMAL({Math.Min(t.Prec, 65)},{Math.Min(t.Scale, 30)}))";
            case "money": case "smallmoney": return $"CAST({x} AS DECIMAL(19,4))";
            case "float": case "real": return $"CAST({x} AS DOUBLE)";
            // datetime2 is cast with millisecond precision, while SQL Server's datetime2 defaults
            // to 100-nanosecond precision.
            case "datetime": case "smalldatetime": case "datetime2": return $"CAST({x} AS DATETIME(3))";
            case "date": return $"CAST({x} AS DATE)";
            case "time": return $"CAST({x} AS TIME(3))";
            case "varbinary": case "binary": case "image": return $"CAST({x} AS BINARY)";
            case "uniqueidentifier": return $"CAST({x} AS CHAR(36))";
        }
        if (t.IsString)
        {
            string fmt = style switch
            {
                "120" or "20" => "%Y-%m-%d %H:%i:%s", "121" or "21" or "126" => "%Y-%m-%d %H:%i:%s.%f", "23" => "%Y-%m-%d", "112" => "%Y%m%d",
                "108" or "8" => "%H:%i:%s", "111" => "%Y/%m/%d", "102" => "%Y.%m.%d", "101" => "%m/%d/%Y", "103" => "%d/%m/%Y", _ => null
            };
            if (fmt != null) return $"DATE_FORMAT({x}, '{fmt}')";
            if (src?.Name == "bit") return $"CAST(CAST({x} AS SIGNED) AS CHAR)";
            return $"CAST({x} AS CHAR)";
        }
        return x;
    }

    // ---------- T-SQL result types ----------

    /// <summary>Select-list items of the SELECT at token index sel: (expression range, output name).</summary>
    public List<(int s, int e, string name)> Items(int sel)
    {
        int i = sel + 1;
        if (i < T.Count && T[i].Is("DISTINCT")) i++;
        if (i < T.Count && T[i].Is("TOP")) { i = T[i + 1].Kind == K.LP ? Match(i + 1) + 1 : i + 2; if (i < T.Count && T[i].Is("PERCENT")) i++; }
        int end = i, d = 0;
        for (; end < T.Count; end++)
        {
            if (T[end].Kind == K.LP) d++;
            else if (T[end].Kind == K.RP) { if (d == 0) break; d--; }
            else if (d == 0 && T[end].Kind == K.Word && T[end].Up is "FROM" or "WHERE" or "UNION" or "ORDER" or "GROUP" or "HAVING" or "INTO" or "EXCEPT" or "INTERSECT") break;
        }
        var r = new List<(int, int, string)>();
        foreach (var (s, e) in SplitArgs(i, end))
        {
            if (e - s >= 3 && T[e - 2].Is("AS") && T[e - 1].IsIdent) r.Add((s, e - 2, T[e - 1].Text));
            else if (e - s >= 2 && T[e - 1].IsIdent && !Keywords.Contains(T[e - 1].Text) && T[e - 2].Kind is K.RP or K.QIdent or K.Word or K.Num or K.Str && !T[e - 2].Is("END") && T[e - 2].Kind != K.Dot && Primary(s, e) == e - 1) r.Add((s, e - 1, T[e - 1].Text));
            else if (e - s >= 3 && T[s].IsIdent && T[s + 1].IsOp("=") && T[s].Kind == K.QIdent) r.Add((s + 2, e, T[s].Text));
            else r.Add((s, e, T[e - 1].IsIdent && Primary(s, e) == e && !T[s].Is("CASE") ? T[e - 1].Text : T[e - 1].IsOp("*") ? "*" : ""));
        }
        return r;
    }

    /// <summary>The T-SQL types and names of the outermost SELECT's columns, or null if there is none.</summary>
    public List<(SqlType type, string name)> ResultColumns()
    {
        int sel = T.FindIndex(t => t.Is("SELECT"));
        if (sel < 0) return null;
        return Items(sel).Select(it => (it.name == "*" ? null : Safe(() => TypeOf(it.s, it.e)), it.name)).ToList();
    }

    static SqlType Safe(Func<SqlType> f) { try { return f(); } catch { return null; } }

    int _depth;
    public SqlType TypeOf(int s, int e)
    {
        if (s >= e || ++_depth > 40) { return null; }
        try { return TypeOf0(s, e); } finally { _depth--; }
    }

    SqlType TypeOf0(int s, int e)
    {
        while (T[s].Kind == K.LP && Match(s) == e - 1) { s++; e--; if (s >= e) return null; }
        var t = T[s];
        if (t.Is("SELECT")) { var it = Items(s); return it.Count > 0 ? TypeOf(it[0].s, it[0].e) : null; }
        if (e - s == 1)
        {
            switch (t.Kind)
            {
                case K.Num: return t.Text.Contains('.') ? new SqlType("decimal", 0, Math.Max(t.Text.Length - 1, 1), t.Text.Length - 1 - t.Text.IndexOf('.')) : t.Text.Contains('e', StringComparison.OrdinalIgnoreCase) ? SqlType.Float : long.Parse(t.Text) > int.MaxValue ? new SqlType("decimal", 0, t.Text.Length, 0) : SqlType.Int;
                // Every string literal is typed nvarchar of its length, because the lexer drops
                // the N prefix. SQL Server types a literal without N as varchar.
                case K.Str: return new SqlType("nvarchar", Math.Max(t.Text.Length, 1));
                case K.Hex: return new SqlType("varbinary", Math.Max((t.Text.Length - 2) / 2, 1));
                case K.Param: return _params.TryGetValue(t.Text, out var pt) ? pt : null;
                case K.Var: return t.Up is "@@IDENTITY" ? new SqlType("decimal", 0, 38, 0) : t.Up is "@@ROWCOUNT" or "@@ERROR" or "@@SPID" or "@@TRANCOUNT" ? SqlType.Int : null;
            }
        }
        int p = Primary(s, e);
        if (p == e && t.IsIdent && (e - s == 1 || T[s + 1].Kind == K.Dot))
            return e - s == 1 ? Column(null, t.Text) : e - s == 3 ? Column(t.Text, T[s + 2].Text) : Column(T[e - 3].Text, T[e - 1].Text);
        if (p == e && t.Kind == K.Word && T[s + 1].Kind == K.LP)
        {
            var a = SplitArgs(s + 2, e - 1);
            SqlType A(int k) => k < a.Count ? TypeOf(a[k].s, a[k].e) : null;
            switch (t.Up)
            {
                case "COUNT": return SqlType.Int;
                case "COUNT_BIG": case "ROW_NUMBER": case "RANK": case "DENSE_RANK": return SqlType.BigInt;
                case "SUM": case "AVG":
                {
                    int o = a.Count > 0 && T[a[0].s].Is("DISTINCT") ? 1 : 0;
                    var x = a.Count > 0 ? TypeOf(a[0].s + o, a[0].e) : null;
                    if (x == null) return null;
                    if (x.Name is "tinyint" or "smallint" or "bit") return SqlType.Int;
                    if (x.Name == "decimal") return new SqlType("decimal", 0, 38, t.Up == "AVG" ? Math.Max(x.Scale, 6) : x.Scale);
                    if (x.Name == "real") return SqlType.Float;
                    return x;
                }
                case "MIN": case "MAX": { int o = a.Count > 0 && T[a[0].s].Is("DISTINCT") ? 1 : 0; return a.Count > 0 ? TypeOf(a[0].s + o, a[0].e) : null; }
                case "CONVERT": return SqlType.Parse(Text(a[0].s, a[0].e));
                case "CAST":
                {
                    int asAt = -1; for (int i = s + 2; i < e - 1; i++) if (T[i].Is("AS")) asAt = i;
                    return asAt < 0 ? null : SqlType.Parse(Text(asAt + 1, e - 1));
                }
                case "ISNULL": case "COALESCE": case "NULLIF": return A(0) ?? A(1);
                case "LEN": case "CHARINDEX": case "DATEPART": case "DATEDIFF": case "YEAR": case "MONTH": case "DAY": case "DATALENGTH": case "SIGN": return SqlType.Int;
                case "DATEADD": return A(2);
                case "GETDATE": case "GETUTCDATE": case "CURRENT_TIMESTAMP": return SqlType.DateTime;
                case "SCOPE_IDENTITY": case "IDENT_CURRENT": return new SqlType("decimal", 0, 38, 0);
                case "NEWID": return new SqlType("uniqueidentifier");
                case "SUBSTRING": case "LEFT": case "RIGHT": case "UPPER": case "LOWER": case "LTRIM": case "RTRIM": case "REPLACE": case "REVERSE": case "STUFF": case "REPLICATE":
                    return A(0) is { IsString: true } x2 ? x2 : new SqlType("nvarchar", 4000);
                case "ABS": case "ROUND": case "FLOOR": case "CEILING": return A(0);
                case "DB_NAME": case "USER_NAME": case "SUSER_SNAME": return new SqlType("nvarchar", 128);
                case "DB_ID": return new SqlType("smallint");
                case "SQRT": case "POWER": case "EXP": case "LOG": case "LOG10": case "RAND": case "PI": case "SIN": case "COS": return SqlType.Float;
            }
            return null;
        }
        if (t.Is("CASE"))
        {
            int d = 0;
            for (int i = s; i < e; i++)
            {
                if (T[i].Is("CASE")) d++; else if (T[i].Is("END")) d--;
                else if (d == 1 && (T[i].Is("THEN") || T[i].Is("ELSE")))
                {
                    int j = i + 1, dd = 0;
                    for (; j < e; j++) { if (T[j].Is("CASE")) dd++; else if (T[j].Is("END")) { if (dd == 0) break; dd--; } else if (dd == 0 && (T[j].Is("WHEN") || T[j].Is("ELSE"))) break; }
                    var x = TypeOf(i + 1, j);
                    if (x != null) return x;
                }
            }
            return null;
        }
        // arithmetic at depth 0
        var parts = new List<(int s, int e)>(); int st = s, dep = 0; bool any = false;
        for (int i = s; i < e; i++)
        {
            if (T[i].Kind == K.LP) dep++; else if (T[i].Kind == K.RP) dep--;
            else if (T[i].Is("CASE")) { int q = Primary(i, e); if (q > 0) i = q - 1; }
            else if (dep == 0 && T[i].Kind == K.Op && T[i].Text is "+" or "-" or "*" or "/" or "%" && i > st) { parts.Add((st, i)); st = i + 1; any = true; }
        }
        if (!any) return null;
        parts.Add((st, e));
        var ts = parts.Select(x => TypeOf(x.s, x.e)).ToList();
        // Any string operand makes the result nvarchar(4000), whereas SQL Server sizes a
        // concatenation from its operands' lengths.
        if (ts.Any(x => x?.IsString == true)) return new SqlType("nvarchar", 4000);
        if (ts.Any(x => x == null)) return ts.FirstOrDefault(x => x != null && x.Name is "datetime");
        if (ts.Any(x => x.Name is "datetime")) return SqlType.DateTime;
        if (ts.Any(x => x.Name is "float" or "real")) return SqlType.Float;
        if (ts.Any(x => x.Name is "money")) return SqlType.Money;
        // Decimal arithmetic always gives decimal(38, largest operand scale) here. SQL Server
        // derives precision and scale per operator; for example, multiplication adds the operands'
        // scales.
        if (ts.Any(x => x.Name is "decimal")) return new SqlType("decimal", 0, 38, ts.Max(x => x.Scale));
        if (ts.Any(x => x.Name is "bigint")) return SqlType.BigInt;
        return SqlType.Int;
    }

    SqlType Column(string alias, string col)
    {
        if (alias != null)
        {
            if (!_alias.TryGetValue(alias, out var src)) return _isTable(alias) ? _colType(alias, col) : null;
            return src is string tbl ? _colType(tbl, col) : FromSub(((int, int))src, col);
        }
        foreach (var src in _alias.Values)
        {
            var r = src is string tbl ? _colType(tbl, col) : null;
            if (r != null) return r;
        }
        foreach (var src in _alias.Values) if (src is ValueTuple<int, int> sub) { var r = FromSub(sub, col); if (r != null) return r; }
        return null;
    }

    SqlType FromSub((int s, int e) sub, string col)
    {
        if (_depth > 40) return null;
        _depth++;
        try { return FromSub0(sub, col); } finally { _depth--; }
    }

    SqlType FromSub0((int s, int e) sub, string col)
    {
        foreach (var it in Items(sub.s))
        {
            if (it.name.Equals(col, StringComparison.OrdinalIgnoreCase)) return TypeOf(it.s, it.e);
            if (it.name == "*")
            {
                var x = it.e - it.s >= 3 ? Column(T[it.s].Text, col) : Column(null, col);
                if (x != null) return x;
            }
        }
        return null;
    }
}
