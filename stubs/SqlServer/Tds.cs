// Stand-in for Microsoft SQL Server: the TDS wire format (packets, PRELOGIN/LOGIN7 parsing,
// RPC parameter values, result tokens) as far as SqlClient and LINQ to SQL use it.
using System.Buffers.Binary;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn;

/// <summary>A T-SQL type as declared ("int", "decimal", p 18, s 2, "nvarchar" len 256 / -1 for max).</summary>
public sealed record SqlType(string Name, int Len = 0, int Prec = 0, int Scale = 0)
{
    public static readonly SqlType Int = new("int"), BigInt = new("bigint"), Bit = new("bit"), Float = new("float"),
        DateTime = new("datetime"), NVarMax = new("nvarchar", -1), VarBinMax = new("varbinary", -1), Money = new("money");

    public bool IsString => Name is "nvarchar" or "varchar" or "nchar" or "char" or "ntext" or "text" or "xml";
    public bool IsInteger => Name is "int" or "bigint" or "smallint" or "tinyint";

    /// <summary>Parses "decimal(18,2)", "NVarChar(MAX)", "Int NOT NULL" (only the leading type part counts).</summary>
    public static SqlType Parse(string text)
    {
        if (string.IsNullOrWhiteSpace(text)) return null;
        var m = System.Text.RegularExpressions.Regex.Match(text.Trim().Replace("[", "").Replace("]", ""),
            @"^(\w+)\s*(?:\(\s*(max|\d+)\s*(?:,\s*(\d+)\s*)?\))?", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
        if (!m.Success) return null;
        string n = m.Groups[1].Value.ToLowerInvariant();
        string a = m.Groups[2].Value.ToLowerInvariant();
        int a1 = a == "max" ? -1 : a == "" ? 0 : int.Parse(a);
        int a2 = m.Groups[3].Value == "" ? 0 : int.Parse(m.Groups[3].Value);
        switch (n)
        {
            case "numeric": case "decimal": case "dec": return new SqlType("decimal", 0, a == "" ? 18 : a1, a2);
            case "nvarchar": case "varchar": case "nchar": case "char": case "varbinary": case "binary":
                return new SqlType(n, a == "" ? (n.EndsWith("binary") ? 8000 : 30) : a1);
            case "sysname": return new SqlType("nvarchar", 128);
            case "integer": return Int;
            case "real": return new SqlType("real");
            case "double": return Float;
            case "rowversion": case "timestamp": return new SqlType("binary", 8);
            case "smalldatetime": return DateTime;
            default: return new SqlType(n);
        }
    }

    public override string ToString() => Name is "decimal" ? $"decimal({Prec},{Scale})"
        : Len != 0 ? $"{Name}({(Len < 0 ? "max" : Len.ToString())})" : Name;
}

/// <summary>Reads one TDS message (several packets) and writes responses as packets.</summary>
public sealed class TdsStream
{
    readonly Stream _s;
    public int PacketSize = 4096;
    public TdsStream(Stream s) { _s = s; }

    /// <summary>Returns the message type and its payload, or null at end of stream. Status carries the first packet's status.</summary>
    public (byte type, byte status, byte[] data)? ReadMessage()
    {
        var ms = new MemoryStream();
        byte type = 0, status0 = 0; bool first = true;
        var hdr = new byte[8];
        while (true)
        {
            if (!ReadFull(hdr, 8)) return null;
            int len = BinaryPrimitives.ReadUInt16BigEndian(hdr.AsSpan(2));
            var body = new byte[len - 8];
            if (!ReadFull(body, body.Length)) return null;
            if (first) { type = hdr[0]; status0 = hdr[1]; first = false; }
            ms.Write(body);
            if ((hdr[1] & 1) != 0) return (type, status0, ms.ToArray());
        }
    }

    bool ReadFull(byte[] b, int n)
    {
        int o = 0;
        while (o < n) { int r = _s.Read(b, o, n - o); if (r <= 0) return false; o += r; }
        return true;
    }

    public void WriteMessage(byte type, byte[] data)
    {
        int max = PacketSize - 8, off = 0; byte id = 1;
        do
        {
            int n = Math.Min(max, data.Length - off);
            var p = new byte[n + 8];
            p[0] = type; p[1] = (byte)(off + n >= data.Length ? 1 : 0);
            BinaryPrimitives.WriteUInt16BigEndian(p.AsSpan(2), (ushort)(n + 8));
            // The SPID bytes (4 and 5) and the window byte stay 0 in this stub, whereas SQL Server
            // puts the session's SPID in every packet it sends.
            p[6] = id++;
            Buffer.BlockCopy(data, off, p, 8, n);
            _s.Write(p);
            off += n;
        } while (off < data.Length);
        _s.Flush();
    }
}

/// <summary>Little-endian reader over a message payload.</summary>
public sealed class TdsReader
{
    public readonly byte[] B; public int Pos;
    public TdsReader(byte[] b, int pos = 0) { B = b; Pos = pos; }
    public bool End => Pos >= B.Length;
    public byte U8() => B[Pos++];
    public ushort U16() { var v = BinaryPrimitives.ReadUInt16LittleEndian(B.AsSpan(Pos)); Pos += 2; return v; }
    public int I32() { var v = BinaryPrimitives.ReadInt32LittleEndian(B.AsSpan(Pos)); Pos += 4; return v; }
    public uint U32() { var v = BinaryPrimitives.ReadUInt32LittleEndian(B.AsSpan(Pos)); Pos += 4; return v; }
    public long I64() { var v = BinaryPrimitives.ReadInt64LittleEndian(B.AsSpan(Pos)); Pos += 8; return v; }
    public byte[] Bytes(int n) { var r = B.AsSpan(Pos, n).ToArray(); Pos += n; return r; }
    public string Ucs2(int chars) { var s = Encoding.Unicode.GetString(B, Pos, chars * 2); Pos += chars * 2; return s; }
    public string BVarChar() => Ucs2(U8());
    public void SkipAllHeaders() { if (B.Length - Pos >= 4) { int total = BinaryPrimitives.ReadInt32LittleEndian(B.AsSpan(Pos)); if (total >= 4 && total <= B.Length - Pos) Pos += total; } }

    /// <summary>Reads one RPC parameter value with its TYPE_INFO; returns the T-SQL type and the CLR value (DBNull for NULL).</summary>
    public (SqlType type, object value) TypedValue()
    {
        byte t = U8();
        switch (t)
        {
            case 0x1F: return (SqlType.Int, DBNull.Value);
            case 0x30: return (new SqlType("tinyint"), (long)U8());
            case 0x34: return (new SqlType("smallint"), (long)(short)U16());
            case 0x38: return (SqlType.Int, (long)I32());
            case 0x7F: return (SqlType.BigInt, I64());
            case 0x32: return (SqlType.Bit, U8() != 0);
            case 0x3B: return (new SqlType("real"), (double)BitConverter.Int32BitsToSingle(I32()));
            case 0x3E: return (SqlType.Float, BitConverter.Int64BitsToDouble(I64()));
            case 0x3C: return (SqlType.Money, Money8());
            case 0x7A: return (new SqlType("smallmoney"), I32() / 10000m);
            case 0x3D: return (SqlType.DateTime, DateTime8());
            case 0x3A: { int d = U16(), m = U16(); return (SqlType.DateTime, new DateTime(1900, 1, 1).AddDays(d).AddMinutes(m)); }
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
            {
                U8(); int n = U8();
                if (n == 0) return (t switch { 0x68 => SqlType.Bit, 0x6D => SqlType.Float, 0x6E => SqlType.Money, 0x6F => SqlType.DateTime, 0x24 => new SqlType("uniqueidentifier"), _ => SqlType.Int }, DBNull.Value);
                switch (t)
                {
                    case 0x26: return n switch { 1 => (new SqlType("tinyint"), (object)(long)U8()), 2 => (new SqlType("smallint"), (long)(short)U16()), 4 => (SqlType.Int, (long)I32()), _ => (SqlType.BigInt, I64()) };
                    case 0x68: return (SqlType.Bit, U8() != 0);
                    case 0x6D: return n == 4 ? (new SqlType("real"), (double)BitConverter.Int32BitsToSingle(I32())) : (SqlType.Float, BitConverter.Int64BitsToDouble(I64()));
                    case 0x6E: return n == 4 ? (new SqlType("smallmoney"), I32() / 10000m) : (SqlType.Money, Money8());
                    case 0x6F:
                        if (n == 4) { int d = U16(), m = U16(); return (SqlType.DateTime, new DateTime(1900, 1, 1).AddDays(d).AddMinutes(m)); }
                        return (SqlType.DateTime, DateTime8());
                    default: return (new SqlType("uniqueidentifier"), new Guid(Bytes(16)));
                }
            }
            case 0x6A: case 0x6C:
            {
                U8(); int p = U8(), s = U8(); int n = U8();
                var ty = new SqlType("decimal", 0, p, s);
                if (n == 0) return (ty, DBNull.Value);
                bool pos = U8() == 1;
                var mag = new BigInteger(Bytes(n - 1), isUnsigned: true, isBigEndian: false);
                decimal v = (decimal)mag / Pow10(s);
                return (ty, pos ? v : -v);
            }
            case 0x28: { int n = U8(); if (n == 0) return (new SqlType("date"), DBNull.Value); return (new SqlType("date"), Date3()); }
            case 0x29: case 0x2A: case 0x2B:
            {
                int scale = U8(); int n = U8();
                var ty = t == 0x29 ? new SqlType("time") : new SqlType("datetime2");
                if (n == 0) return (ty, DBNull.Value);
                int tl = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                var tb = Bytes(tl); var tb8 = new byte[8]; tb.CopyTo(tb8, 0);
                long units = BitConverter.ToInt64(tb8); long ticks = units * (long)Math.Pow(10, 7 - scale);
                if (t == 0x29) return (ty, new TimeSpan(ticks));
                var d = Date3().AddTicks(ticks);
                if (t == 0x2B) { short off = (short)U16(); d = d.AddMinutes(off); }
                return (ty, d);
            }
            case 0xA7: case 0xAF: case 0xE7: case 0xEF: case 0xA5: case 0xAD:
            {
                int max = U16();
                bool bin = t == 0xA5 || t == 0xAD, uni = t == 0xE7 || t == 0xEF;
                int lcid = 0;
                if (!bin) { lcid = I32() & 0xFFFFF; U8(); }
                var ty = new SqlType(bin ? "varbinary" : uni ? "nvarchar" : "varchar", max == 0xFFFF ? -1 : uni ? max / 2 : max);
                byte[] raw;
                if (max == 0xFFFF) { raw = Plp(); }
                else { int n = U16(); raw = n == 0xFFFF ? null : Bytes(n); }
                if (raw == null) return (ty, DBNull.Value);
                return (ty, bin ? raw : uni ? Encoding.Unicode.GetString(raw) : CodePage(lcid).GetString(raw));
            }
            case 0x63: case 0x23: case 0x22:
            {
                I32();
                int lcid = 0;
                if (t != 0x22) { lcid = I32() & 0xFFFFF; U8(); }
                var ty = t == 0x63 ? new SqlType("ntext") : t == 0x23 ? new SqlType("text") : new SqlType("image");
                int n = I32();
                if (n == -1) return (ty, DBNull.Value);
                var raw = Bytes(n);
                return (ty, t == 0x22 ? raw : t == 0x63 ? Encoding.Unicode.GetString(raw) : CodePage(lcid).GetString(raw));
            }
            default: throw new NotSupportedException($"TDS parameter type 0x{t:X2} is not supported by the stand-in");
        }
    }

    byte[] Plp()
    {
        ulong total = (ulong)I64();
        if (total == ulong.MaxValue) return null;
        var ms = new MemoryStream();
        while (true) { int n = I32(); if (n == 0) break; ms.Write(B, Pos, n); Pos += n; }
        return ms.ToArray();
    }

    decimal Money8() { long hi = I32(); uint lo = U32(); return ((hi << 32) | lo) / 10000m; }
    DateTime DateTime8() { int d = I32(); uint t = U32(); return new DateTime(1900, 1, 1).AddDays(d).AddTicks((long)Math.Round(t * 10000000.0 / 300)); }
    DateTime Date3() { int d = B[Pos] | B[Pos + 1] << 8 | B[Pos + 2] << 16; Pos += 3; return new DateTime(1, 1, 1).AddDays(d); }
    public static decimal Pow10(int n) { decimal r = 1; for (int i = 0; i < n; i++) r *= 10; return r; }
    public static Encoding CodePage(int lcid) => lcid switch
    {
        0x0804 or 0x1004 => Encoding.GetEncoding(936), 0x0404 or 0x0C04 or 0x1404 => Encoding.GetEncoding(950),
        0x0411 => Encoding.GetEncoding(932), 0x0412 => Encoding.GetEncoding(949), _ => Encoding.GetEncoding(1252)
    };
}

/// <summary>Builds a tabular-result payload (tokens).</summary>
public sealed class TdsWriter
{
    public readonly MemoryStream Ms = new();
    /// <summary>
    /// Every character column is sent with this one collation, whereas SQL Server sends each
    /// column's own collation.
    /// </summary>
    public static readonly byte[] Collation = { 0x04, 0x08, 0xD0, 0x00, 0x00 }; // Chinese_PRC_CI_AS
    public bool HasData => Ms.Length > 0;
    public void U8(int v) => Ms.WriteByte((byte)v);
    public void U16(int v) { Span<byte> b = stackalloc byte[2]; BinaryPrimitives.WriteUInt16LittleEndian(b, (ushort)v); Ms.Write(b); }
    public void I32(int v) { Span<byte> b = stackalloc byte[4]; BinaryPrimitives.WriteInt32LittleEndian(b, v); Ms.Write(b); }
    public void I64(long v) { Span<byte> b = stackalloc byte[8]; BinaryPrimitives.WriteInt64LittleEndian(b, v); Ms.Write(b); }
    public void Bytes(byte[] b) => Ms.Write(b);
    public void BVarChar(string s) { U8(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public void UsVarChar(string s) { U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public byte[] ToArray() => Ms.ToArray();

    public void EnvChange(int type, string newV, string oldV)
    {
        var n = Encoding.Unicode.GetBytes(newV); var o = Encoding.Unicode.GetBytes(oldV);
        U8(0xE3); U16(3 + n.Length + o.Length); U8(type); U8(newV.Length); Bytes(n); U8(oldV.Length); Bytes(o);
    }
    public void EnvChangeBytes(int type, byte[] newV, byte[] oldV)
    {
        U8(0xE3); U16(3 + newV.Length + oldV.Length); U8(type); U8(newV.Length); Bytes(newV); U8(oldV.Length); Bytes(oldV);
    }
    public void Done(int token, int status, int curCmd, long count) { U8(token); U16(status); U16(curCmd); I64(count); }
    public void Error(int number, int state, int cls, string msg, string server, int line = 1)
    {
        var body = new TdsWriter();
        body.I32(number); body.U8(state); body.U8(cls); body.UsVarChar(msg); body.BVarChar(server); body.BVarChar(""); body.I32(line);
        var b = body.ToArray(); U8(0xAA); U16(b.Length); Bytes(b);
    }
    public void Info(int number, string msg, string server)
    {
        var body = new TdsWriter();
        body.I32(number); body.U8(1); body.U8(0); body.UsVarChar(msg); body.BVarChar(server); body.BVarChar(""); body.I32(1);
        var b = body.ToArray(); U8(0xAB); U16(b.Length); Bytes(b);
    }
    public void LoginAck(string prog)
    {
        var body = new TdsWriter();
        body.U8(1); body.Bytes(new byte[] { 0x73, 0x0B, 0x00, 0x03 }); body.BVarChar(prog); body.Bytes(new byte[] { 10, 50, 0x0F, 0xA0 }); // 10.50.4000
        var b = body.ToArray(); U8(0xAD); U16(b.Length); Bytes(b);
    }

    public void ColMetadata(IList<(string name, SqlType type)> cols)
    {
        U8(0x81); U16(cols.Count);
        foreach (var (name, t) in cols)
        {
            // UserType is always 0 and every column is flagged nullable, whereas SQL Server
            // reports each column's real nullability.
            I32(0); U16(0x0001 | 0x0008); // nullable, updateable-unknown
            switch (t.Name)
            {
                case "int": U8(0x26); U8(4); break;
                case "bigint": U8(0x26); U8(8); break;
                case "smallint": U8(0x26); U8(2); break;
                case "tinyint": U8(0x26); U8(1); break;
                case "bit": U8(0x68); U8(1); break;
                // MaxLength is always 17 here, whereas SQL Server uses 5, 9, 13 or 17 depending on
                // the precision.
                case "decimal": U8(0x6A); U8(17); U8(Math.Clamp(t.Prec, 1, 38)); U8(t.Scale); break;
                case "money": case "smallmoney": U8(0x6E); U8(8); break;
                case "float": U8(0x6D); U8(8); break;
                case "real": U8(0x6D); U8(4); break;
                case "datetime": case "smalldatetime": U8(0x6F); U8(8); break;
                case "date": U8(0x28); break;
                case "datetime2": U8(0x2A); U8(7); break;
                case "time": U8(0x29); U8(7); break;
                case "uniqueidentifier": U8(0x24); U8(16); break;
                // image and timestamp columns go out as varbinary here, whereas SQL Server sends
                // image with its own text-pointer type and timestamp as binary(8).
                case "varbinary": case "binary": case "image": case "timestamp":
                    U8(0xA5); U16(t.Len > 0 && t.Len <= 8000 ? t.Len : 0xFFFF); break;
                // varchar and char lose their single-byte type, and text and ntext travel as
                // nvarchar(max) PLP data instead of the text-pointer layout SQL Server uses for
                // them.
                default: // every character type goes out as nvarchar
                    U8(0xE7); U16(t.Len > 0 && t.Len <= 4000 ? t.Len * 2 : 0xFFFF); Bytes(Collation); break;
            }
            BVarChar(name);
        }
    }

    /// <summary>Writes one ROW value for a column declared by ColMetadata.</summary>
    public void Value(SqlType t, object v)
    {
        bool nul = v == null || v is DBNull;
        var inv = System.Globalization.CultureInfo.InvariantCulture;
        switch (t.Name)
        {
            case "int": case "bigint": case "smallint": case "tinyint":
            {
                int n = t.Name switch { "int" => 4, "bigint" => 8, "smallint" => 2, _ => 1 };
                if (nul) { U8(0); return; }
                long x = v is bool bb ? (bb ? 1 : 0) : Convert.ToInt64(v is string str ? decimal.Parse(str, inv) : v, inv);
                U8(n); if (n == 8) I64(x); else if (n == 4) I32(checked((int)x)); else if (n == 2) U16((short)x); else U8((byte)x);
                return;
            }
            case "bit": if (nul) U8(0); else { U8(1); U8(ToBool(v) ? 1 : 0); } return;
            case "decimal":
            {
                if (nul) { U8(0); return; }
                decimal d = ToDec(v);
                var mag = new BigInteger(Math.Round(Math.Abs(d) * TdsReader.Pow10(t.Scale)));
                var raw = new byte[16]; mag.TryWriteBytes(raw, out _, isUnsigned: true);
                // Always 16 magnitude bytes whatever the precision, whereas SQL Server sends the
                // shorter form for smaller precisions.
                U8(17); U8(d < 0 ? 0 : 1); Bytes(raw); return;
            }
            case "money": case "smallmoney":
            {
                if (nul) { U8(0); return; }
                long x = (long)Math.Round(ToDec(v) * 10000m);
                U8(8); I32((int)(x >> 32)); I32((int)(x & 0xFFFFFFFF)); return;
            }
            case "float": if (nul) U8(0); else { U8(8); I64(BitConverter.DoubleToInt64Bits(Convert.ToDouble(v, inv))); } return;
            case "real": if (nul) U8(0); else { U8(4); I32(BitConverter.SingleToInt32Bits(Convert.ToSingle(v, inv))); } return;
            case "datetime": case "smalldatetime":
            {
                if (nul) { U8(0); return; }
                var d = ToDate(v);
                // Dates before 1753 are clamped to 1753-01-01, since SQL Server's datetime cannot
                // hold anything earlier.
                if (d < new DateTime(1753, 1, 1)) d = new DateTime(1753, 1, 1);
                int days = (int)(d.Date - new DateTime(1900, 1, 1)).TotalDays;
                U8(8); I32(days); I32((int)Math.Round(d.TimeOfDay.Ticks * 300.0 / 10000000)); return;
            }
            case "date": if (nul) U8(0); else { U8(3); Date3(ToDate(v)); } return;
            case "datetime2":
            {
                if (nul) { U8(0); return; }
                var d = ToDate(v); U8(8);
                long u = d.TimeOfDay.Ticks; Bytes(BitConverter.GetBytes(u).AsSpan(0, 5).ToArray()); Date3(d); return;
            }
            case "time":
            {
                if (nul) { U8(0); return; }
                long u = v is TimeSpan ts ? ts.Ticks : ToDate(v).TimeOfDay.Ticks;
                U8(5); Bytes(BitConverter.GetBytes(u).AsSpan(0, 5).ToArray()); return;
            }
            case "uniqueidentifier": if (nul) U8(0); else { U8(16); Bytes(v is Guid g ? g.ToByteArray() : Guid.Parse(v.ToString()).ToByteArray()); } return;
            case "varbinary": case "binary": case "image": case "timestamp":
            {
                byte[] b = nul ? null : v as byte[] ?? Encoding.UTF8.GetBytes(Convert.ToString(v, inv));
                if (t.Len > 0 && t.Len <= 8000) { if (b == null) U16(0xFFFF); else { U16(b.Length); Bytes(b); } }
                else Plp(b);
                return;
            }
            default:
            {
                string s = nul ? null : v switch { byte[] bs => Encoding.UTF8.GetString(bs), DateTime dt => dt.ToString("yyyy-MM-dd HH:mm:ss.fff", inv), bool bo => bo ? "1" : "0", _ => Convert.ToString(v, inv) };
                byte[] b = s == null ? null : Encoding.Unicode.GetBytes(s);
                if (t.Len > 0 && t.Len <= 4000) { if (b == null) U16(0xFFFF); else { U16(b.Length); Bytes(b); } }
                else Plp(b);
                return;
            }
        }
    }

    void Plp(byte[] b)
    {
        if (b == null) { I64(-1); return; }
        I64(b.Length); if (b.Length > 0) { I32(b.Length); Bytes(b); } I32(0);
    }
    void Date3(DateTime d) { int n = (int)(d.Date - DateTime.MinValue).TotalDays; U8(n & 0xFF); U8(n >> 8 & 0xFF); U8(n >> 16 & 0xFF); }
    static bool ToBool(object v) => v switch { bool b => b, string s => s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase), byte[] a => a.Length > 0 && a[^1] != 0, _ => Convert.ToDecimal(v) != 0 };
    static decimal ToDec(object v) => v switch { bool b => b ? 1 : 0, string s => decimal.Parse(s, System.Globalization.CultureInfo.InvariantCulture), double d => (decimal)d, float f => (decimal)f, _ => Convert.ToDecimal(v) };
    static DateTime ToDate(object v) => v switch { DateTime d => d, DateTimeOffset o => o.DateTime, string s => DateTime.Parse(s, System.Globalization.CultureInfo.InvariantCulture), _ => Convert.ToDateTime(v) };
}
