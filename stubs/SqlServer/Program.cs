// Stand-in for Microsoft SQL Server (2008 R2 as the project's SqlClient and LINQ to SQL see it):
// listens for TDS on 127.0.0.1:1433 and hands every statement to a private MariaDB (started by ./start).
//
// Settings (command-line --name=value or environment SQLSTUB_NAME):
//   port    (SQLSTUB_PORT,   default 1433)            TDS port on 127.0.0.1
//   socket  (SQLSTUB_SOCKET, default .data/mysqld.sock) the private MariaDB's socket
//   root    (SQLSTUB_ROOT,   default .data/files)      where Windows paths map: D:\x\y -> <root>/D/x/y
//   logins  (SQLSTUB_LOGINS, default "sa:")            login:password pairs separated by ';'
//   verbose (SQLSTUB_VERBOSE=1)                        log every statement and its translation
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn;

public static class Program
{
    public static Dictionary<string, string> Logins = new(StringComparer.OrdinalIgnoreCase);
    public static string Root;
    public static bool Verbose;
    static readonly object _logLock = new();

    public static void Log(string s) { lock (_logLock) Console.WriteLine($"{DateTime.Now:HH:mm:ss.fff} {s}"); }

    static string Setting(string[] args, string name, string def)
    {
        var a = args.FirstOrDefault(x => x.StartsWith("--" + name + "=", StringComparison.OrdinalIgnoreCase));
        if (a != null) return a.Substring(name.Length + 3);
        return Environment.GetEnvironmentVariable("SQLSTUB_" + name.ToUpperInvariant()) is { Length: > 0 } e ? e : def;
    }

    public static int Main(string[] args)
    {
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        string here = AppContext.BaseDirectory;
        string data = Path.GetFullPath(Path.Combine(here, "../../../.data"));
        int port = int.Parse(Setting(args, "port", "1433"));
        string socket = Setting(args, "socket", Path.Combine(data, "mysqld.sock"));
        Root = Path.GetFullPath(Setting(args, "root", Path.Combine(data, "files")));
        Verbose = Setting(args, "verbose", "0") == "1";
        foreach (var pair in Setting(args, "logins", "sa:").Split(';', StringSplitOptions.RemoveEmptyEntries))
        {
            int c = pair.IndexOf(':');
            Logins[c < 0 ? pair : pair[..c]] = c < 0 ? "" : pair[(c + 1)..];
        }
        var store = new Store(socket);
        store.Init();
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start(100);
        Log($"SQL Server stand-in: TDS on 127.0.0.1:{port}, MariaDB socket {socket}, path root {Root}");
        while (true)
        {
            var sock = listener.AcceptSocket();
            sock.NoDelay = true;
            var s = new Session(store, sock);
            new Thread(s.Run) { IsBackground = true, Name = "spid" + s.Spid }.Start();
        }
    }
}

/// <summary>Maps the Windows file names in BACKUP/RESTORE/sp_attach_db to files here.</summary>
public static class Paths
{
    /// <summary>
    /// An absolute Unix path is taken as is. Otherwise the candidates are, in order: the name as Mono 6.8 leaves it
    /// for the client process (it ignores MONO_IOMAP: File.Copy to "D:\ERP_Db\x" needs the folder
    /// "&lt;client cwd&gt;/D:/ERP_Db" but creates the file "&lt;client cwd&gt;/D:\ERP_Db\x", backslashes kept),
    /// then "&lt;client cwd&gt;/D:/ERP_Db/x", then &lt;root&gt;/D/ERP_Db/x.
    /// Reading takes the first that exists; writing the second if its folder exists, else the last (folders made).
    /// </summary>
    public static string Resolve(string win, bool forWrite, string clientCwd)
    {
        string p = win.Replace('\\', '/');
        if (p.StartsWith('/')) return p;
        var cands = new List<string>();
        if (clientCwd != null && !forWrite) cands.Add(Path.Combine(clientCwd, win));
        if (clientCwd != null) cands.Add(Path.Combine(clientCwd, p));
        var m = System.Text.RegularExpressions.Regex.Match(p, "^([A-Za-z]):/*(.*)$");
        cands.Add(m.Success ? Path.Combine(Program.Root, m.Groups[1].Value.ToUpperInvariant(), m.Groups[2].Value) : Path.Combine(Program.Root, p));
        if (!forWrite) return cands.FirstOrDefault(File.Exists) ?? cands[^1];
        var dir = cands.FirstOrDefault(c => Directory.Exists(Path.GetDirectoryName(c)));
        if (dir != null) return dir;
        Directory.CreateDirectory(Path.GetDirectoryName(cands[^1]));
        return cands[^1];
    }

    /// <summary>The working folder of the local process at the other end of a loopback TCP connection (Linux /proc), or null.</summary>
    public static string PeerCwd(Socket sock)
    {
        try
        {
            if (sock.RemoteEndPoint is not IPEndPoint rep || sock.LocalEndPoint is not IPEndPoint lep) return null;
            string want = $":{rep.Port:X4}", peer = $":{lep.Port:X4}";
            string inode = null;
            foreach (var f in new[] { "/proc/net/tcp", "/proc/net/tcp6" })
                foreach (var line in File.Exists(f) ? File.ReadLines(f).Skip(1) : Enumerable.Empty<string>())
                {
                    var c = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                    if (c.Length > 9 && c[1].EndsWith(want) && c[2].EndsWith(peer)) { inode = c[9]; break; }
                }
            if (inode == null) return null;
            string target = $"socket:[{inode}]";
            foreach (var pd in Directory.EnumerateDirectories("/proc"))
            {
                if (!int.TryParse(Path.GetFileName(pd), out int pid) || pid == Environment.ProcessId) continue;
                try
                {
                    foreach (var fd in Directory.EnumerateFiles(pd + "/fd"))
                        if (new FileInfo(fd).LinkTarget == target) return new DirectoryInfo(pd + "/cwd").LinkTarget;
                }
                catch { }
            }
        }
        catch { }
        return null;
    }
}
