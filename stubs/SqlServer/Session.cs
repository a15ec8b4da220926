// Stand-in for Microsoft SQL Server: one client connection (a SQL Server "spid"): login, SQL batches,
// sp_executesql RPCs, transactions, and the administrative statements (attach/drop/backup/restore, kill, USE).
using System.Collections.Concurrent;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace SqlServerStandIn;

/// <summary>An error to send as a TDS ERROR token with a SQL Server error number.</summary>
public sealed class TsqlError : Exception
{
    public readonly int Number, Class;
    public TsqlError(int number, string msg, int cls = 16) : base(msg) { Number = number; Class = cls; }
}

public sealed class Session : IDisposable
{
    static int _nextSpid = 50;
    static long _tranSeq;
    public static readonly ConcurrentDictionary<int, Session> All = new();
    public const string ServerName = "SQLSTUB";

    public readonly int Spid;
    readonly Store St;
    readonly Socket _sock;
    readonly TdsStream _io;
    readonly bool _internal;
    MySqlConnection _my;
    public volatile string Database = "master";
    string _loginDb = "master";
    int _tranCount; byte[] _tranDesc = new byte[8];
    string _clientCwd; bool _cwdLooked;
    string _last = "";
    volatile bool _attn; volatile MySqlCommand _cur;

    public Session(Store st, Socket sock)
    {
        St = st; _sock = sock; _io = new TdsStream(new NetworkStream(sock));
        Spid = Interlocked.Increment(ref _nextSpid);
    }

    /// <summary>A session with no client, used to run data-file scripts into a database.</summary>
    public static Session Internal(Store st, string db)
    {
        var s = new Session(st, db);
        Store.Exec(s._my, "SET SESSION sql_mode = CONCAT(@@sql_mode, ',NO_AUTO_VALUE_ON_ZERO'), FOREIGN_KEY_CHECKS = 0");
        return s;
    }
    Session(Store st, string db) { St = st; _internal = true; Database = db; _my = st.Open(db); }

    public void Dispose() { try { _my?.Dispose(); } catch { } try { _sock?.Close(); } catch { } }

    public void Kill()
    {
        All.TryRemove(Spid, out _);
        try { using var c = St.Open(""); Store.Exec(c, "KILL CONNECTION " + _my.ServerThread); } catch { }
        Dispose();
    }

    // ---------- protocol ----------

    public void Run()
    {
        // A reader thread queues the requests, so an ATTENTION can cancel the statement that is running.
        var inbox = new System.Collections.Concurrent.BlockingCollection<(byte, byte, byte[])?>();
        new Thread(() =>
        {
            try
            {
                while (true)
                {
                    var m = _io.ReadMessage();
                    if (m?.type == 6) { _attn = true; if (Program.Verbose) Program.Log($"spid {Spid} attention"); if (_cur != null) try { using var c = St.Open(""); Store.Exec(c, "KILL QUERY " + _my.ServerThread); } catch (Exception ex) { Program.Log("cancel: " + ex.Message); } }
                    inbox.Add(m);
                    if (m == null) break;
                }
            }
            catch { inbox.Add(null); }
        }) { IsBackground = true, Name = "tds-read" + Spid }.Start();
        try
        {
            while (true)
            {
                var m = inbox.Take();
                if (m == null) break;
                var (type, status, data) = m.Value;
                var w = new TdsWriter();
                if ((status & 0x18) != 0 && _my != null) Reset(w, (status & 0x10) != 0);
                switch (type)
                {
                    case 0x12: _io.WriteMessage(4, PreLogin()); continue;
                    case 0x10: if (!Login(data, w)) { _io.WriteMessage(4, w.ToArray()); return; } break;
                    case 0x01: Batch(data, w); break;
                    case 0x03: Rpc(data, w); break;
                    case 0x0E: TranManager(data, w); break;
                    case 0x06: _attn = false; w.Done(0xFD, 0x20, 0, 0); break;
                    // Any other message type, such as bulk load, gets an error here, whereas SQL
                    // Server accepts it.
                    default: w.Error(50000, 0, 16, $"TDS message type {type} is not supported by the stand-in", ServerName); w.Done(0xFD, 2, 0, 0); break;
                }
                _io.WriteMessage(4, w.ToArray());
            }
        }
        catch (Exception ex) when (ex is IOException or SocketException or ObjectDisposedException) { }
        catch (Exception ex) { Program.Log($"spid {Spid}: {ex}"); }
        finally { All.TryRemove(Spid, out _); Dispose(); }
    }

    static byte[] PreLogin()
    {
        var w = new TdsWriter();
        byte[][] opts = { new byte[] { 10, 50, 0x0F, 0xA0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[4], new byte[] { 0 } };
        int off = opts.Length * 5 + 1;
        for (int i = 0; i < opts.Length; i++) { w.U8(i); w.U8(off >> 8); w.U8(off & 0xFF); w.U8(0); w.U8(opts[i].Length); off += opts[i].Length; }
        w.U8(0xFF);
        foreach (var o in opts) w.Bytes(o);
        return w.ToArray();
    }

    bool Login(byte[] d, TdsWriter w)
    {
        var r = new TdsReader(d);
        int packetSize = BitConverter.ToInt32(d, 8);
        string Field(int idx) { int o = BitConverter.ToUInt16(d, 36 + idx * 4), n = BitConverter.ToUInt16(d, 38 + idx * 4); return Encoding.Unicode.GetString(d, o, n * 2); }
        string user = Field(1), db = Field(8);
        int po = BitConverter.ToUInt16(d, 44), pn = BitConverter.ToUInt16(d, 46);
        var pw = new byte[pn * 2];
        for (int i = 0; i < pw.Length; i++) { byte b = (byte)(d[po + i] ^ 0xA5); pw[i] = (byte)((b << 4) | (b >> 4)); }
        string pass = Encoding.Unicode.GetString(pw);
        if (!Program.Logins.TryGetValue(user, out var want) || want != pass)
        {
            w.Error(18456, 1, 14, $"Login failed for user '{user}'.", ServerName); w.Done(0xFD, 2, 0, 0);
            return false;
        }
        _my = St.Open("");
        string canon = db == "" ? "master" : St.Canonical(_my, db);
        if (canon == null)
        {
            w.Error(4060, 1, 11, $"Cannot open database \"{db}\" requested by the login. The login failed.", ServerName);
            w.Error(18456, 1, 14, $"Login failed for user '{user}'.", ServerName); w.Done(0xFD, 2, 0, 0);
            return false;
        }
        _my.ChangeDatabase(Store.My(canon));
        Database = _loginDb = canon;
        All[Spid] = this;
        if (packetSize >= 512 && packetSize <= 32767) _io.PacketSize = packetSize;
        w.EnvChange(1, canon, "master");
        w.Info(5701, $"Changed database context to '{canon}'.", ServerName);
        w.EnvChangeBytes(7, TdsWriter.Collation, Array.Empty<byte>());
        w.EnvChange(2, "us_english", "");
        w.LoginAck("Microsoft SQL Server");
        w.EnvChange(4, _io.PacketSize.ToString(), "4096");
        w.Done(0xFD, 0, 0, 0);
        return true;
    }

    void Reset(TdsWriter w, bool keepTran)
    {
        if (_tranCount > 0 && !keepTran) { try { Store.Exec(_my, "ROLLBACK"); } catch { } _tranCount = 0; }
        if (!Database.Equals(_loginDb)) { try { _my.ChangeDatabase(Store.My(_loginDb)); Database = _loginDb; } catch { } }
        w.EnvChangeBytes(18, Array.Empty<byte>(), Array.Empty<byte>());
    }

    void Batch(byte[] d, TdsWriter w)
    {
        var r = new TdsReader(d); r.SkipAllHeaders();
        string sql = r.Ucs2((d.Length - r.Pos) / 2);
        bool err = ExecBatch(sql, null, w, false);
        w.Done(0xFD, err ? 2 : 0, 0, 0);
    }

    void Rpc(byte[] d, TdsWriter w)
    {
        var r = new TdsReader(d); r.SkipAllHeaders();
        int nl = r.U16(); string proc = nl == 0xFFFF ? (r.U16() == 10 ? "sp_executesql" : "#proc") : r.Ucs2(nl);
        r.U16();
        var ps = new List<(string name, SqlType type, object value)>();
        while (!r.End && r.B[r.Pos] != 0xFF && r.B[r.Pos] != 0x80)
        {
            string name = r.BVarChar(); r.U8();
            var (t, v) = r.TypedValue(); ps.Add((name, t, v));
        }
        bool err;
        if (proc.TrimStart('[').StartsWith("sp_executesql", StringComparison.OrdinalIgnoreCase) && ps.Count > 0)
        {
            var prms = new Dictionary<string, (SqlType, object)>(StringComparer.OrdinalIgnoreCase);
            var decl = ps.Count > 1 ? ps[1].value as string ?? "" : "";
            var names = Regex.Matches(decl, @"@\w+").Select(m => m.Value).ToList();
            for (int i = 2; i < ps.Count; i++) prms[ps[i].name != "" ? ps[i].name : i - 2 < names.Count ? names[i - 2] : "@p" + (i - 2)] = (ps[i].type, ps[i].value);
            err = ExecBatch(ps[0].value as string ?? "", prms, w, true);
        }
        else
        {
            var sql = "EXEC " + proc + " " + string.Join(", ", ps.Select(p => (p.name != "" ? p.name + " = " : "") + (p.value is string s ? "N'" + s.Replace("'", "''") + "'" : p.value is DBNull ? "NULL" : Convert.ToString(p.value, System.Globalization.CultureInfo.InvariantCulture))));
            err = ExecBatch(sql, null, w, true);
        }
        w.U8(0x79); w.I32(err ? 1 : 0);
        w.Done(0xFE, err ? 2 : 0, 0xE0, 0);
    }

    void TranManager(byte[] d, TdsWriter w)
    {
        var r = new TdsReader(d); r.SkipAllHeaders();
        int req = r.U16();
        try
        {
            switch (req)
            {
                case 5:
                    int iso = r.U8();
                    // Snapshot (5) runs as MariaDB REPEATABLE READ, and 0, which in TDS asks for
                    // no change of isolation level, sets READ COMMITTED here.
                    string lvl = iso switch { 1 => "READ UNCOMMITTED", 3 => "REPEATABLE READ", 4 => "SERIALIZABLE", 5 => "REPEATABLE READ", _ => "READ COMMITTED" };
                    Store.Exec(_my, "SET TRANSACTION ISOLATION LEVEL " + lvl);
                    Begin(w); break;
                case 7: Commit(w, true); break;
                case 8: Rollback(w); break;
                // A save-transaction request is accepted but creates no savepoint, so a later
                // rollback cannot stop at one.
                case 9: break;
                default: throw new TsqlError(8509, "Distributed transactions are not supported by the SQL Server stand-in.");
            }
            w.Done(0xFD, 0, 0, 0);
        }
        catch (Exception ex) { Error(w, ex); w.Done(0xFD, 2, 0, 0); }
    }

    void Begin(TdsWriter w)
    {
        if (_tranCount++ > 0) return;
        Store.Exec(_my, "START TRANSACTION");
        _tranDesc = BitConverter.GetBytes(Interlocked.Increment(ref _tranSeq));
        w.EnvChangeBytes(8, _tranDesc, Array.Empty<byte>());
    }
    void Commit(TdsWriter w, bool all)
    {
        if (_tranCount == 0) throw new TsqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        if (--_tranCount > 0 && !all) return;
        _tranCount = 0;
        Store.Exec(_my, "COMMIT");
        w.EnvChangeBytes(9, Array.Empty<byte>(), _tranDesc);
    }
    void Rollback(TdsWriter w)
    {
        if (_tranCount == 0) throw new TsqlError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        // ROLLBACK always undoes the whole transaction here, while SQL Server, given a savepoint
        // name, rolls back only to that savepoint and keeps the transaction open.
        _tranCount = 0;
        Store.Exec(_my, "ROLLBACK");
        w.EnvChangeBytes(10, Array.Empty<byte>(), _tranDesc);
    }

    static void Error(TdsWriter w, Exception ex)
    {
        // Only the MariaDB errors listed get SQL Server numbers. Every other error goes out as
        // 50000, the number SQL Server gives to errors raised from a message string.
        var (num, cls) = ex switch
        {
            TsqlError t => (t.Number, t.Class),
            MySqlException m => (m.Number switch { 1062 => 2627, 1146 => 208, 1054 => 207, 1049 => 911, 1064 => 102, 1048 => 515, 1406 => 8152, 1050 => 2714, _ => 50000 }, 16),
            _ => (50000, 16)
        };
        w.Error(num, 1, cls, ex.Message, ServerName);
    }

    /// <summary>Runs a T-SQL batch; writes results, DONE/DONEINPROC per statement, and an ERROR on failure. True if it failed.</summary>
    public bool ExecBatch(string sql, IDictionary<string, (SqlType type, object value)> prms, TdsWriter w, bool inProc)
    {
        List<List<Tok>> stmts;
        try { stmts = Lexer.Split(Lexer.Tokenize(sql)); }
        catch (Exception ex) { Error(w, ex); return true; }
        foreach (var st in stmts)
        {
            try { ExecStatement(sql, st, prms, w, inProc); }
            catch (Exception ex)
            {
                Program.Log($"spid {Spid} [{Database}] ERROR {ex.Message}\n  T-SQL: {sql.Substring(st[0].Start, st[^1].End - st[0].Start)}");
                if (ex is not TsqlError && ex is not MySqlException) Program.Log(ex.ToString());
                if (ex is MySqlException { Number: 1205 })
                    foreach (var s in All.Values.Where(s => s._tranCount > 0 && s != this))
                        Program.Log($"  spid {s.Spid} [{s.Database}] holds an open transaction; its last statement: {s._last}");
                Error(w, ex);
                if (inProc) w.Done(0xFF, 2, 0, 0);
                return true;
            }
        }
        return false;
    }

    static readonly Regex RxAttach = new(@"^EXEC(?:UTE)?\s+(?:\[?dbo\]?\.)?\[?sp_attach_db\]?\s+(?:@dbname\s*=\s*)?N?'((?:[^']|'')*)'\s*,\s*(?:@filename1\s*=\s*)?N?'((?:[^']|'')*)'", RegexOptions.IgnoreCase | RegexOptions.Singleline);
    static readonly Regex RxDisk = new(@"^(BACKUP|RESTORE)\s+DATABASE\s+(?:\[((?:[^\]]|\]\])+)\]|(\S+))\s+(?:TO|FROM)\s+DISK\s*=\s*N?'((?:[^']|'')*)'", RegexOptions.IgnoreCase | RegexOptions.Singleline);
    static string Unq(string s) => s.Replace("''", "'");
    static string Name(Tok t) => t.Text;

    public void ExecStatement(string src, List<Tok> st, IDictionary<string, (SqlType type, object value)> prms, TdsWriter w, bool inProc)
    {
        string text = src.Substring(st[0].Start, st[^1].End - st[0].Start);
        _last = text;
        int doneTok = inProc ? 0xFF : 0xFD;
        void Done(long? count, int cmd = 0) => w.Done(doneTok, 0x01 | (count != null ? 0x10 : 0), cmd, count ?? 0);
        if (Program.Verbose) Program.Log($"spid {Spid} [{Database}] {text}" + (prms == null ? "" : "  -- " + string.Join(", ", prms.Select(p => $"{p.Key}={p.Value.value}"))));
        string w0 = st[0].Up, w1 = st.Count > 1 ? st[1].Up : "";
        switch (w0)
        {
            case "USE":
                if (_internal) return;
                Use(Name(st[1]), w); Done(null); return;
            case "EXEC": case "EXECUTE":
            {
                var m = RxAttach.Match(text);
                if (!m.Success) throw new TsqlError(2812, $"Could not find stored procedure '{(st.Count > 1 ? st[1].Text : "")}'.");
                Attach(Unq(m.Groups[1].Value), Unq(m.Groups[2].Value)); Done(null); return;
            }
            case "BACKUP": case "RESTORE":
            {
                var m = RxDisk.Match(text);
                if (!m.Success) throw new TsqlError(102, "Only BACKUP/RESTORE DATABASE [x] TO/FROM DISK='file' is supported by the stand-in.");
                string db = m.Groups[2].Success ? m.Groups[2].Value.Replace("]]", "]") : m.Groups[3].Value, file = Unq(m.Groups[4].Value);
                if (w0 == "BACKUP") BackupDb(db, file, w); else RestoreDb(db, file, w);
                Done(null); return;
            }
            case "KILL":
            {
                int id = int.Parse(st[1].Text);
                if (id == Spid) throw new TsqlError(6104, "Cannot use KILL to kill your own process.");
                if (!All.TryGetValue(id, out var s)) throw new TsqlError(6106, $"Process ID {id} is not an active process ID.");
                s.Kill(); Done(null); return;
            }
            case "BEGIN" when w1 is "TRAN" or "TRANSACTION": Begin(w); Done(null); return;
            case "COMMIT": Commit(w, false); Done(null); return;
            case "ROLLBACK": Rollback(w); Done(null); return;
            // SAVE creates no savepoint, and PRINT sends nothing back, whereas SQL Server returns
            // the printed text as an informational message.
            case "SAVE": case "PRINT": Done(null); return;
            case "SET":
                if (st.Count > 1 && st[1].Kind == K.Param) break;
                // Apart from variable assignment and isolation level, every SET option, such as
                // NOCOUNT, is accepted and ignored, so row counts are still sent after SET NOCOUNT
                // ON.
                if (w1 == "TRANSACTION") Store.Exec(_my, "SET TRANSACTION ISOLATION LEVEL " + (text.Contains("SNAPSHOT", StringComparison.OrdinalIgnoreCase) ? "REPEATABLE READ" : string.Join(" ", st.Skip(4).Select(t => t.Up))));
                Done(null); return;
            case "DECLARE":
                foreach (var part in SplitTop(st.Skip(1).ToList()))
                {
                    int eq = part.FindIndex(t => t.IsOp("="));
                    var tr = NewTranslator(eq < 0 ? new List<Tok>() : part.Skip(eq + 1).ToList(), prms);
                    // The declared type is dropped, and each variable becomes a MariaDB session
                    // variable, which keeps its value after the batch ends, unlike a T-SQL
                    // variable.
                    Store.Exec(_my, $"SET {part[0].Text} = " + (eq < 0 ? "NULL" : "(" + tr.Translate() + ")"), Params(prms).ToArray());
                }
                Done(null); return;
            case "CREATE" when w1 == "DATABASE":
            {
                string db = Name(st[2]);
                if (St.Canonical(_my, db) != null) throw new TsqlError(1801, $"Database '{db}' already exists. Choose a different database name.");
                NewDb(db, null); Done(null); return;
            }
            case "DROP" when w1 == "DATABASE": DropDb(Name(st[2])); Done(null); return;
            case "CREATE" when w1 == "TABLE":
            {
                var (my, name, _) = Store.CreateTable(st, ts => NewTranslator(ts, null).Translate());
                Store.Exec(_my, my);
                St.Register(_my, Database, name, "table", text);
                Done(null); return;
            }
            case "CREATE" when w1 == "VIEW": case "ALTER" when w1 == "VIEW":
            {
                int asAt = st.FindIndex(t => t.Is("AS"));
                string name = st[asAt - 1].Text;
                Store.Exec(_my, $"CREATE OR REPLACE VIEW `{name.Replace("`", "``")}` AS " + NewTranslator(st.Skip(asAt + 1).ToList(), null).Translate());
                St.Register(_my, Database, name, "view", text.Substring(0, 6).Equals("ALTER ", StringComparison.OrdinalIgnoreCase) ? "CREATE" + text.Substring(5) : text);
                Done(null); return;
            }
            case "DROP" when w1 is "TABLE" or "VIEW":
            {
                string name = st[^1].Text;
                Store.Exec(_my, $"DROP {w1} {(st.Any(t => t.Is("EXISTS")) ? "IF EXISTS " : "")}`{name.Replace("`", "``")}`");
                St.Register(_my, Database, name, null, null);
                Done(null); return;
            }
            case "IF": case "WHILE": case "RETURN":
                throw new TsqlError(50000, $"{w0} blocks are not supported by the SQL Server stand-in.");
        }
        // Any statement that names sysprocesses returns a single spid column. It is filtered only
        // by a db_id('name') found in the text, not by the real view's columns or other
        // conditions.
        if (st.Any(t => t.Is("sysprocesses"))) { SysProcesses(text, w, doneTok); return; }

        var trans = NewTranslator(st, prms);
        string sql = trans.Translate();
        if (Program.Verbose) Program.Log("   -> " + sql);
        if (_attn) throw new TsqlError(3617, "The statement was cancelled (attention).", 11);
        using var cmd = new MySqlCommand(sql, _my);
        foreach (var p in Params(prms)) cmd.Parameters.AddWithValue(p.Item1, p.Item2);
        _cur = cmd;
        try { Run(cmd, trans, w, doneTok, w0); } finally { _cur = null; }
    }

    void Run(MySqlCommand cmd, Translator trans, TdsWriter w, int doneTok, string w0)
    {
        void Done(long? count, int code = 0) => w.Done(doneTok, 0x01 | (count != null ? 0x10 : 0), code, count ?? 0);
        using var rd = cmd.ExecuteReader();
        int cmdCode = w0 switch { "INSERT" => 0xC3, "UPDATE" => 0xC5, "DELETE" => 0xC4, "SELECT" => 0xC1, _ => 0 };
        do
        {
            if (rd.FieldCount > 0)
            {
                var cols = Columns(rd, trans);
                w.ColMetadata(cols);
                long n = 0;
                var vals = new object[rd.FieldCount];
                // After an attention, rows stop being sent, and the rows already sent are still
                // reported as a finished result with their count.
                while (!_attn && rd.Read())
                {
                    w.U8(0xD1);
                    for (int i = 0; i < cols.Count; i++)
                    {
                        object v; try { v = rd.IsDBNull(i) ? null : rd.GetValue(i); } catch (InvalidCastException) { v = null; }
                        w.Value(cols[i].type, v);
                    }
                    n++;
                }
                Done(n, 0xC1);
            }
            else Done(rd.RecordsAffected < 0 ? null : rd.RecordsAffected, cmdCode);
        } while (rd.NextResult());
    }

    static List<List<Tok>> SplitTop(List<Tok> ts)
    {
        var r = new List<List<Tok>>(); var cur = new List<Tok>(); int d = 0;
        foreach (var t in ts)
        {
            if (t.Kind == K.LP) d++; else if (t.Kind == K.RP) d--;
            if (d == 0 && t.Kind == K.Comma) { r.Add(cur); cur = new(); } else cur.Add(t);
        }
        if (cur.Count > 0) r.Add(cur);
        return r;
    }

    static IEnumerable<(string, object)> Params(IDictionary<string, (SqlType type, object value)> prms)
        => prms == null ? Enumerable.Empty<(string, object)>() : prms.Select(p => (p.Key, p.Value.value switch
        {
            DBNull => null,
            DateTime d => new DateTime((d.Ticks + 5000) / 10000 * 10000), // the DATETIME(3) columns hold milliseconds
            var v => v
        }));

    Translator NewTranslator(List<Tok> toks, IDictionary<string, (SqlType type, object value)> prms)
    {
        string db = Database;
        var pt = prms?.ToDictionary(p => p.Key, p => p.Value.type, StringComparer.OrdinalIgnoreCase);
        return new Translator(toks, (t, c) => St.ColType(db, t, c), t => St.IsTable(db, t), pt)
        {
            Var = v => v switch { "@@SPID" => Spid.ToString(), "@@TRANCOUNT" => _tranCount.ToString(), "@@SERVERNAME" => $"'{ServerName}'", _ => null }
        };
    }

    List<(string name, SqlType type)> Columns(MySqlDataReader rd, Translator tr)
    {
        var schema = rd.GetColumnSchema();
        List<(SqlType type, string name)> inf = null;
        try { inf = tr.ResultColumns(); } catch { }
        bool pos = inf != null && inf.Count == rd.FieldCount && inf.All(x => x.name != "*");
        var r = new List<(string, SqlType)>();
        for (int i = 0; i < rd.FieldCount; i++)
        {
            var c = schema[i];
            SqlType t = pos ? inf[i].type : null;
            if (t == null && !string.IsNullOrEmpty(c.BaseTableName) && !string.IsNullOrEmpty(c.BaseColumnName))
                t = St.ColType(string.IsNullOrEmpty(c.BaseSchemaName) ? Database : c.BaseSchemaName, c.BaseTableName, c.BaseColumnName)
                    ?? St.ColType(Database, c.BaseTableName, c.BaseColumnName);
            t ??= FromMy(c);
            // Text, ntext and xml columns go to the client as nvarchar(max), and image columns as
            // varbinary(max), not as the legacy types SQL Server would send.
            if (t.Name is "ntext" or "text" or "xml") t = SqlType.NVarMax;
            if (t.Name == "image") t = SqlType.VarBinMax;
            r.Add((pos ? inf[i].name : rd.GetName(i), t));
        }
        return r;
    }

    static SqlType FromMy(System.Data.Common.DbColumn c)
    {
        var dt = c.DataType;
        if (dt == typeof(bool)) return SqlType.Bit;
        if (dt == typeof(sbyte) || dt == typeof(byte) || dt == typeof(short) || dt == typeof(ushort)) return new SqlType("smallint");
        if (dt == typeof(int) || dt == typeof(uint)) return SqlType.Int;
        if (dt == typeof(long) || dt == typeof(ulong)) return SqlType.BigInt;
        if (dt == typeof(decimal)) return new SqlType("decimal", 0, Math.Clamp(c.NumericPrecision ?? 38, 1, 38), Math.Min(c.NumericScale ?? 0, 38));
        if (dt == typeof(double)) return SqlType.Float;
        if (dt == typeof(float)) return new SqlType("real");
        if (dt == typeof(DateTime)) return SqlType.DateTime;
        if (dt == typeof(DateOnly)) return new SqlType("date");
        if (dt == typeof(TimeSpan)) return new SqlType("time");
        if (dt == typeof(Guid)) return new SqlType("uniqueidentifier");
        if (dt == typeof(byte[])) return SqlType.VarBinMax;
        return SqlType.NVarMax;
    }

    // ---------- administrative statements ----------

    void Use(string name, TdsWriter w)
    {
        string canon = St.Canonical(_my, name) ?? throw new TsqlError(911, $"Database '{name}' does not exist. Make sure that the name is entered correctly.");
        _my.ChangeDatabase(Store.My(canon));
        string old = Database; Database = canon;
        w.EnvChange(1, canon, old);
        w.Info(5701, $"Changed database context to '{canon}'.", ServerName);
    }

    string ClientCwd()
    {
        if (!_cwdLooked && _sock != null) { _cwdLooked = true; _clientCwd = Paths.PeerCwd(_sock); }
        return _clientCwd;
    }

    void NewDb(string db, string file)
    {
        Store.Exec(_my, $"CREATE DATABASE `{Store.My(db).Replace("`", "``")}` CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci");
        var id = Convert.ToInt32(Store.Scalar(_my, "SELECT GREATEST(IFNULL(MAX(dbid), 0), 4) + 1 FROM master.sysdatabases"));
        Store.Exec(_my, "INSERT INTO master.sysdatabases (name, dbid, crdate, filename) VALUES (@n, @i, NOW(3), @f)", ("@n", db), ("@i", id), ("@f", file));
        St.Forget(_my, db);
    }

    void RunScript(string db, string path)
    {
        using var s = Internal(St, db);
        foreach (var batch in Store.Batches(File.ReadAllText(path)))
            foreach (var stmt in Lexer.Split(Lexer.Tokenize(batch)))
                s.ExecStatement(batch, stmt, null, new TdsWriter(), false);
    }

    void Attach(string db, string file)
    {
        if (St.Canonical(_my, db) != null) throw new TsqlError(1801, $"Database '{db}' already exists. Choose a different database name.");
        // The attached file is run as a T-SQL script rather than read as a SQL Server data file.
        // If the script fails, the new database is dropped again and error 5172 is reported.
        string path = Paths.Resolve(file, false, ClientCwd());
        if (!File.Exists(path)) throw new TsqlError(5120, $"Unable to open the physical file \"{file}\". Operating system error 2: \"2(The system cannot find the file specified.)\".");
        NewDb(db, file);
        try { RunScript(db, path); }
        catch (Exception ex)
        {
            try { DropDb(db); } catch { }
            throw new TsqlError(5172, $"The header for file '{file}' is not a valid database file header ({ex.Message}).");
        }
    }

    void InUse(string db, int err, string msg)
    {
        if (All.Values.Any(s => s != this && s.Database.Equals(db, StringComparison.OrdinalIgnoreCase))) throw new TsqlError(err, msg);
    }

    void DropDb(string name)
    {
        string db = St.Canonical(_my, name) ?? throw new TsqlError(3701, $"Cannot drop the database '{name}', because it does not exist or you do not have permission.");
        if (db == "master") throw new TsqlError(3708, "Cannot drop the database 'master' because it is a system database.");
        if (!_internal) InUse(db, 3702, $"Cannot drop database \"{db}\" because it is currently in use.");
        if (Database.Equals(db, StringComparison.OrdinalIgnoreCase)) throw new TsqlError(3702, $"Cannot drop database \"{db}\" because it is currently in use.");
        Store.Exec(_my, $"DROP DATABASE IF EXISTS `{Store.My(db).Replace("`", "``")}`");
        Store.Exec(_my, "DELETE FROM master.sysdatabases WHERE name=@n", ("@n", db));
        St.Forget(_my, db);
    }

    void BackupDb(string name, string file, TdsWriter w)
    {
        string db = St.Canonical(_my, name) ?? throw new TsqlError(911, $"Database '{name}' does not exist. Make sure that the name is entered correctly.");
        string path = Paths.Resolve(file, true, ClientCwd());
        // The backup written here is a script that RestoreDb and Attach run back, not a SQL Server
        // backup file.
        try { St.Backup(db, path); }
        catch (IOException ex) { throw new TsqlError(3201, $"Cannot open backup device '{file}'. Operating system error ({ex.Message}).\nBACKUP DATABASE is terminating abnormally."); }
        w.Info(3014, $"BACKUP DATABASE successfully processed (stand-in script written to {path}).", ServerName);
    }

    void RestoreDb(string name, string file, TdsWriter w)
    {
        string path = Paths.Resolve(file, false, ClientCwd());
        if (!File.Exists(path)) throw new TsqlError(3201, $"Cannot open backup device '{file}'. Operating system error 2(The system cannot find the file specified.).\nRESTORE DATABASE is terminating abnormally.");
        string db = St.Canonical(_my, name);
        if (db != null)
        {
            InUse(db, 3101, "Exclusive access could not be obtained because the database is in use.\nRESTORE DATABASE is terminating abnormally.");
            if (Database.Equals(db, StringComparison.OrdinalIgnoreCase)) throw new TsqlError(3102, $"RESTORE cannot process database '{db}' because it is in use by this session.");
            string m = Store.My(db).Replace("`", "``");
            Store.Exec(_my, $"DROP DATABASE IF EXISTS `{m}`");
            Store.Exec(_my, $"CREATE DATABASE `{m}` CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci");
            St.Forget(_my, db);
        }
        else { db = name; NewDb(db, null); }
        // The backup file is executed as a script in the emptied or new database, so only files
        // written by BackupDb restore here.
        RunScript(db, path);
        w.Info(3014, "RESTORE DATABASE successfully processed.", ServerName);
    }

    void SysProcesses(string text, TdsWriter w, int doneTok)
    {
        var m = Regex.Match(text, @"db_id\s*\(\s*N?'((?:[^']|'')*)'\s*\)", RegexOptions.IgnoreCase);
        var list = All.Values.Where(s => !m.Success || s.Database.Equals(Unq(m.Groups[1].Value), StringComparison.OrdinalIgnoreCase)).OrderBy(s => s.Spid).ToList();
        var smallint = new SqlType("smallint");
        w.ColMetadata(new List<(string, SqlType)> { ("spid", smallint) });
        foreach (var s in list) { w.U8(0xD1); w.Value(smallint, s.Spid); }
        w.Done(doneTok, 0x11, 0xC1, list.Count);
    }
}
