// Stand-in for Microsoft SQL Server: the catalogue kept in MariaDB (declared T-SQL column types, the
// master database's sysdatabases), CREATE TABLE translation, and the data-file / backup format.
//
// DATA-FILE AND BACKUP FORMAT (what sp_attach_db reads and BACKUP/RESTORE DATABASE write/read):
//   A UTF-8 text file holding a T-SQL script. Batches are separated by lines holding only `GO`
//   (case-insensitive, surrounding blanks allowed). Lines starting with `--` are comments.
//   Supported statements: CREATE TABLE (SSMS style is fine: [dbo]. prefixes, [bigint] IDENTITY(1,1),
//   NOT NULL, CONSTRAINT [PK_x] PRIMARY KEY CLUSTERED ([c] ASC) WITH (...) ON [PRIMARY], DEFAULT ((0)),
//   COLLATE x, TEXTIMAGE_ON; FOREIGN KEY and CHECK constraints are ignored), CREATE VIEW,
//   INSERT [t] ([a],[b]) VALUES (1, N'x') with literals NULL, numbers, N'text', 0x0102 (binary),
//   CAST(N'2020-01-31T08:00:00.000' AS DateTime); SET IDENTITY_INSERT/ANSI_NULLS/QUOTED_IDENTIFIER (ignored);
//   any other statement the stand-in translates. Explicit values may be given for IDENTITY columns.
//   The log file named by sp_attach_db (@filename2) is not read; any content (even empty) will do.
using System.Collections.Concurrent;
using System.Globalization;
using System.Text;
using MySqlConnector;

namespace SqlServerStandIn;

public sealed class Store
{
    public readonly string Socket;
    readonly ConcurrentDictionary<string, Dictionary<string, Dictionary<string, SqlType>>> _cache = new(StringComparer.OrdinalIgnoreCase);

    public Store(string socket) { Socket = socket; }

    public static string My(string db) => db.Equals("master", StringComparison.OrdinalIgnoreCase) ? "master" : db;

    public MySqlConnection Open(string db)
    {
        var cs = new MySqlConnectionStringBuilder
        {
            Server = Socket, ConnectionProtocol = MySqlConnectionProtocol.UnixSocket, UserID = "root", Database = My(db),
            AllowUserVariables = true, Pooling = false, ConvertZeroDateTime = true, CharacterSet = "utf8mb4",
            DefaultCommandTimeout = 0, AllowZeroDateTime = false, UseAffectedRows = false
        };
        var c = new MySqlConnection(cs.ConnectionString);
        c.Open();
        return c;
    }

    public static int Exec(MySqlConnection c, string sql, params (string, object)[] ps)
    {
        using var cmd = new MySqlCommand(sql, c);
        foreach (var (n, v) in ps) cmd.Parameters.AddWithValue(n, v ?? DBNull.Value);
        return cmd.ExecuteNonQuery();
    }
    public static object Scalar(MySqlConnection c, string sql, params (string, object)[] ps)
    {
        using var cmd = new MySqlCommand(sql, c);
        foreach (var (n, v) in ps) cmd.Parameters.AddWithValue(n, v ?? DBNull.Value);
        return cmd.ExecuteScalar();
    }

    public void Init()
    {
        using var c = Open("");
        Exec(c, "CREATE DATABASE IF NOT EXISTS sqlstub CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci");
        Exec(c, "CREATE TABLE IF NOT EXISTS sqlstub.objects (seq INT AUTO_INCREMENT PRIMARY KEY, db VARCHAR(128) NOT NULL, name VARCHAR(128) NOT NULL, kind VARCHAR(10) NOT NULL, tsql LONGTEXT NOT NULL, KEY (db, name))");
        Exec(c, "CREATE DATABASE IF NOT EXISTS master CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci");
        // The sysdatabases table declared here has only four columns, unlike SQL Server's
        // sysdatabases compatibility view, which also has sid, mode, status, cmptlevel and others.
        const string sys = "CREATE TABLE [sysdatabases] ([name] nvarchar(128) NOT NULL PRIMARY KEY, [dbid] smallint NOT NULL, [crdate] datetime NOT NULL, [filename] nvarchar(260) NULL)";
        if (Scalar(c, "SELECT COUNT(*) FROM sqlstub.objects WHERE db='master' AND name='sysdatabases'") is long n && n == 0)
        {
            var (my, name, _) = CreateTable(Lexer.Tokenize(sys), null);
            c.ChangeDatabase("master");
            Exec(c, "DROP TABLE IF EXISTS sysdatabases");
            Exec(c, my);
            Register(c, "master", name, "table", sys);
            Exec(c, "INSERT INTO master.sysdatabases VALUES ('master', 1, NOW(3), 'master.mdf')");
        }
    }

    // ---------- catalogue ----------

    public void Register(MySqlConnection c, string db, string name, string kind, string tsql)
    {
        Exec(c, "DELETE FROM sqlstub.objects WHERE db=@d AND name=@n", ("@d", db.ToLowerInvariant()), ("@n", name.ToLowerInvariant()));
        if (tsql != null) Exec(c, "INSERT INTO sqlstub.objects (db, name, kind, tsql) VALUES (@d, @n, @k, @t)", ("@d", db.ToLowerInvariant()), ("@n", name.ToLowerInvariant()), ("@k", kind), ("@t", tsql));
        _cache.TryRemove(db, out _);
    }

    public void Forget(MySqlConnection c, string db)
    {
        Exec(c, "DELETE FROM sqlstub.objects WHERE db=@d", ("@d", db.ToLowerInvariant()));
        _cache.TryRemove(db, out _);
    }

    public List<(string name, string kind, string tsql)> Objects(MySqlConnection c, string db)
    {
        var r = new List<(string, string, string)>();
        using var cmd = new MySqlCommand("SELECT name, kind, tsql FROM sqlstub.objects WHERE db=@d ORDER BY seq", c);
        cmd.Parameters.AddWithValue("@d", db.ToLowerInvariant());
        using var rd = cmd.ExecuteReader();
        while (rd.Read()) r.Add((rd.GetString(0), rd.GetString(1), rd.GetString(2)));
        return r;
    }

    Dictionary<string, Dictionary<string, SqlType>> Tables(string db) => _cache.GetOrAdd(db ?? "", d =>
    {
        var res = new Dictionary<string, Dictionary<string, SqlType>>(StringComparer.OrdinalIgnoreCase);
        using var c = Open("");
        var objs = Objects(c, d);
        foreach (var (name, kind, tsql) in objs.Where(o => o.kind == "table"))
            try { res[name] = CreateTable(Lexer.Tokenize(tsql), null).cols; } catch { }
        foreach (var (name, kind, tsql) in objs.Where(o => o.kind == "view"))
            try
            {
                var toks = Lexer.Tokenize(tsql); int asAt = toks.FindIndex(t => t.Is("AS"));
                var tr = new Translator(toks.Skip(asAt + 1).ToList(), (t, col) => res.TryGetValue(t, out var m) && m.TryGetValue(col, out var ty) ? ty : null, t => res.ContainsKey(t), null);
                var cols = new Dictionary<string, SqlType>(StringComparer.OrdinalIgnoreCase);
                foreach (var (ty, n) in tr.ResultColumns() ?? new()) if (ty != null && n != "") cols[n] = ty;
                res[name] = cols;
            }
            catch { }
        return res;
    });

    public SqlType ColType(string db, string table, string col) => Tables(db).TryGetValue(table, out var m) && m.TryGetValue(col, out var t) ? t : null;
    public bool IsTable(string db, string table) => Tables(db).ContainsKey(table);

    /// <summary>The database's name as stored in sysdatabases (T-SQL names are case-insensitive), or null.</summary>
    public string Canonical(MySqlConnection c, string name)
    {
        if (name.Equals("master", StringComparison.OrdinalIgnoreCase)) return "master";
        return Scalar(c, "SELECT name FROM master.sysdatabases WHERE name=@n", ("@n", name)) as string;
    }

    // ---------- CREATE TABLE ----------

    public static string MyType(SqlType t) => t.Name switch
    {
        "bigint" => "BIGINT", "int" => "INT", "smallint" or "tinyint" => "SMALLINT", "bit" => "TINYINT(1)",
        "decimal" => $"DECIMAL({Math.Min(t.Prec, 65)},{Math.Min(t.Scale, 30)})", "money" => "DECIMAL(19,4)", "smallmoney" => "DECIMAL(10,4)",
        "float" => "DOUBLE", "real" => "FLOAT", "datetime" or "smalldatetime" => "DATETIME(3)", "datetime2" or "datetimeoffset" => "DATETIME(6)",
        "date" => "DATE", "time" => "TIME(6)", "uniqueidentifier" => "CHAR(36)",
        "nvarchar" or "varchar" => t.Len < 0 || t.Len > 2000 ? "LONGTEXT" : $"VARCHAR({Math.Max(t.Len, 1)})",
        "nchar" or "char" => t.Len > 255 ? $"VARCHAR({t.Len})" : $"CHAR({Math.Max(t.Len, 1)})",
        "varbinary" => t.Len < 0 || t.Len > 8000 ? "LONGBLOB" : $"VARBINARY({Math.Max(t.Len, 1)})",
        "binary" => $"BINARY({Math.Max(t.Len, 1)})", "image" => "LONGBLOB",
        _ => "LONGTEXT" // ntext, text, xml, sql_variant
    };

    /// <summary>Translates a T-SQL CREATE TABLE; returns the MariaDB statement, the table name and the declared column types.</summary>
    public static (string my, string name, Dictionary<string, SqlType> cols) CreateTable(List<Tok> toks, Func<List<Tok>, string> expr)
    {
        expr ??= ts => string.Join(" ", ts.Select(t => t.Kind == K.Str ? "'" + t.Text.Replace("\\", "\\\\").Replace("'", "''") + "'" : t.Text));
        int lp = toks.FindIndex(t => t.Kind == K.LP);
        string name = toks[lp - 1].Text;
        int rp = lp, d = 0;
        for (; rp < toks.Count; rp++) { if (toks[rp].Kind == K.LP) d++; else if (toks[rp].Kind == K.RP && --d == 0) break; }
        var parts = new List<List<Tok>>(); var cur = new List<Tok>(); d = 0;
        for (int i = lp + 1; i < rp; i++)
        {
            if (toks[i].Kind == K.LP) d++; else if (toks[i].Kind == K.RP) d--;
            if (d == 0 && toks[i].Kind == K.Comma) { parts.Add(cur); cur = new List<Tok>(); continue; }
            cur.Add(toks[i]);
        }
        if (cur.Count > 0) parts.Add(cur);
        string Q(string n) => "`" + n.Replace("`", "``") + "`";
        List<string> Names(List<Tok> p, ref int j)
        {
            while (j < p.Count && p[j].Kind != K.LP) j++;
            var r = new List<string>(); j++;
            for (; j < p.Count && p[j].Kind != K.RP; j++) if (p[j].IsIdent && !p[j].Is("ASC") && !p[j].Is("DESC")) r.Add(Q(p[j].Text));
            return r;
        }
        var cols = new Dictionary<string, SqlType>(StringComparer.OrdinalIgnoreCase);
        var defs = new List<string>(); var keys = new List<string>(); string autoCol = null; long seed = 1;
        foreach (var p in parts)
        {
            int j = 0;
            if (p[0].Is("CONSTRAINT")) j = 2;
            if (p[j].Is("PRIMARY") || p[j].Is("UNIQUE"))
            {
                bool pk = p[j].Is("PRIMARY");
                var ns = Names(p, ref j);
                defs.Add((pk ? "PRIMARY KEY (" : "UNIQUE KEY (") + string.Join(", ", ns) + ")"); keys.AddRange(ns);
                continue;
            }
            // A table-level INDEX clause is skipped too, so no index is created, unlike SQL
            // Server, which builds the index inline.
            if (p[j].Is("FOREIGN") || p[j].Is("CHECK") || p[j].Is("INDEX")) continue;
            string col = p[0].Text; j = 1;
            int ts = j; if (j < p.Count) j++;
            if (j < p.Count && p[j].Kind == K.LP) { while (j < p.Count && p[j].Kind != K.RP) j++; j++; }
            // A type name that SqlType.Parse does not recognise becomes nvarchar(max) here, unlike
            // SQL Server, which rejects a data type it cannot find.
            var type = SqlType.Parse(string.Join("", p.Skip(ts).Take(j - ts).Select(t => t.Text))) ?? SqlType.NVarMax;
            cols[col] = type;
            var sb = new StringBuilder(Q(col) + " " + MyType(type));
            for (; j < p.Count; j++)
            {
                var t = p[j];
                if (t.Is("IDENTITY"))
                {
                    sb.Append(" AUTO_INCREMENT"); autoCol = Q(col);
                    // Only the seed of IDENTITY(seed, increment) is read and the increment is
                    // ignored. IDENTITY(1,2) therefore steps by the server's auto-increment step,
                    // unlike SQL Server, which steps by 2.
                    if (j + 1 < p.Count && p[j + 1].Kind == K.LP) { if (p[j + 2].Kind == K.Num) seed = long.Parse(p[j + 2].Text); while (p[j].Kind != K.RP) j++; }
                }
                else if (t.Is("NOT") && j + 1 < p.Count && p[j + 1].Is("NULL")) { sb.Append(" NOT NULL"); j++; }
                else if (t.Is("NOT") && j + 1 < p.Count && p[j + 1].Is("FOR")) j += 2;
                else if (t.Is("NULL")) sb.Append(" NULL");
                else if (t.Is("CONSTRAINT") || t.Is("COLLATE")) j++;
                else if (t.Is("DEFAULT"))
                {
                    int k = j + 1;
                    if (k < p.Count && p[k].Kind == K.LP) { int dd = 0; for (; k < p.Count; k++) { if (p[k].Kind == K.LP) dd++; else if (p[k].Kind == K.RP && --dd == 0) break; } }
                    else if (k < p.Count && p[k].IsOp("-")) k++;
                    if (k + 1 < p.Count && p[k + 1].Kind == K.LP && p[k].Kind == K.Word) { int dd = 0; for (k++; k < p.Count; k++) { if (p[k].Kind == K.LP) dd++; else if (p[k].Kind == K.RP && --dd == 0) break; } }
                    var e = expr(p.Skip(j + 1).Take(k - j).ToList());
                    sb.Append(" DEFAULT " + (e.StartsWith("(") ? e : "(" + e + ")"));
                    j = k;
                }
                else if (t.Is("PRIMARY")) { sb.Append(" PRIMARY KEY"); keys.Add(Q(col)); j++; }
                else if (t.Is("UNIQUE")) { sb.Append(" UNIQUE"); keys.Add(Q(col)); }
                else if (t.Is("REFERENCES")) break;
                else if (t.Is("CHECK")) { int dd = 0; for (j++; j < p.Count; j++) { if (p[j].Kind == K.LP) dd++; else if (p[j].Kind == K.RP && --dd == 0) break; } }
            }
            defs.Add(sb.ToString());
        }
        if (autoCol != null && !keys.Contains(autoCol)) defs.Add($"KEY ({autoCol})");
        string my = $"CREATE TABLE {Q(name)} (\n  {string.Join(",\n  ", defs)}\n) DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci" + (seed != 1 ? $" AUTO_INCREMENT={seed}" : "");
        return (my, name, cols);
    }

    // ---------- scripts ----------

    public static IEnumerable<string> Batches(string script)
    {
        var sb = new StringBuilder();
        foreach (var line in script.Replace("\r\n", "\n").Split('\n'))
        {
            // A line such as GO 5 is not treated as a separator and stays in the batch text. In
            // sqlcmd and SSMS it is a separator that runs the batch five times.
            if (line.Trim().Equals("GO", StringComparison.OrdinalIgnoreCase)) { if (sb.ToString().Trim() != "") yield return sb.ToString(); sb.Clear(); }
            else sb.Append(line).Append('\n');
        }
        if (sb.ToString().Trim() != "") yield return sb.ToString();
    }

    /// <summary>Writes a database (tables with rows, then views) as a script in the data-file format.</summary>
    public void Backup(string db, string file)
    {
        using var c = Open(db);
        var objs = Objects(c, db);
        var inv = CultureInfo.InvariantCulture;
        using var w = new StreamWriter(file, false, new UTF8Encoding(false));
        w.WriteLine($"-- SQL Server stand-in data file: database [{db}], written {DateTime.Now:yyyy-MM-dd HH:mm:ss}");
        w.WriteLine("-- T-SQL script; batches are separated by lines holding only GO.");
        foreach (var o in objs.Where(o => o.kind == "table")) { w.WriteLine(o.tsql); w.WriteLine("GO"); }
        foreach (var o in objs.Where(o => o.kind == "table"))
        {
            var cols = Tables(db).TryGetValue(o.name, out var m) ? m : new();
            using var cmd = new MySqlCommand($"SELECT * FROM `{o.name.Replace("`", "``")}`", c);
            using var rd = cmd.ExecuteReader();
            string head = null; int n = 0;
            while (rd.Read())
            {
                if (head == null)
                {
                    var tbl = CreateTable(Lexer.Tokenize(o.tsql), null).name;
                    head = $"INSERT [{tbl.Replace("]", "]]")}] (" + string.Join(", ", Enumerable.Range(0, rd.FieldCount).Select(i => "[" + rd.GetName(i).Replace("]", "]]") + "]")) + ") VALUES (";
                }
                var vals = new string[rd.FieldCount];
                for (int i = 0; i < rd.FieldCount; i++)
                {
                    object v = rd.IsDBNull(i) ? null : rd.GetValue(i);
                    cols.TryGetValue(rd.GetName(i), out var ty);
                    // Every DateTime value, including values from datetime2 and date columns, is
                    // written to the millisecond as a DateTime cast. Finer fractions are lost,
                    // unlike a SQL Server backup, which restores column values as stored.
                    vals[i] = v switch
                    {
                        null => "NULL",
                        bool b => b ? "1" : "0",
                        DateTime dt => $"CAST(N'{dt:yyyy-MM-ddTHH:mm:ss.fff}' AS DateTime)",
                        byte[] bs => "0x" + Convert.ToHexString(bs),
                        string s => "N'" + s.Replace("'", "''") + "'",
                        TimeSpan tsp => "N'" + tsp.ToString("c") + "'",
                        Guid g => "N'" + g + "'",
                        IFormattable f => f.ToString(null, inv),
                        _ => "N'" + v.ToString().Replace("'", "''") + "'"
                    };
                }
                w.WriteLine(head + string.Join(", ", vals) + ")");
                if (++n % 500 == 0) w.WriteLine("GO");
            }
            if (n % 500 != 0) w.WriteLine("GO");
        }
        foreach (var o in objs.Where(o => o.kind == "view")) { w.WriteLine(o.tsql); w.WriteLine("GO"); }
    }
}
