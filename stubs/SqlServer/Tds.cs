// Stand-in for Microsoft SQL Server: the TDS wire format (packets, tokens, data types) as SqlClient speaks it.
using System.Buffers.Binary;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn;

/// <summary>Reads whole TDS messages (packets joined up to the one marked end-of-message).</summary>
sealed class TdsReader
{
    readonly Stream s;
    public TdsReader(Stream s) { this.s = s; }

    /// <summary>Returns false when the client has gone.</summary>
    public bool Read(out byte type, out byte status, out byte[] payload)
    {
        var data = new MemoryStream();
        var head = new byte[8];
        type = 0; status = 0; payload = null;
        while (true)
        {
            if (!Fill(head)) return false;
            if (data.Length == 0) { type = head[0]; status = head[1]; }
            var body = new byte[BinaryPrimitives.ReadUInt16BigEndian(head.AsSpan(2)) - 8];
            if (!Fill(body)) return false;
            data.Write(body);
            if ((head[1] & 1) != 0) break;
        }
        payload = data.ToArray();
        return true;
    }

    bool Fill(byte[] b)
    {
        int n = 0;
        while (n < b.Length)
        {
            int k;
            try { k = s.Read(b, n, b.Length - n); } catch (IOException) { return false; }
            if (k <= 0) return false;
            n += k;
        }
        return true;
    }
}

/// <summary>A little-endian cursor over a request payload.</summary>
sealed class Buf
{
    public readonly byte[] B;
    public int Pos;
    public Buf(byte[] b, int pos = 0) { B = b; Pos = pos; }
    public bool End => Pos >= B.Length;
    public byte U8() => B[Pos++];
    public ushort U16() { var v = BinaryPrimitives.ReadUInt16LittleEndian(B.AsSpan(Pos)); Pos += 2; return v; }
    public int I32() { var v = BinaryPrimitives.ReadInt32LittleEndian(B.AsSpan(Pos)); Pos += 4; return v; }
    public uint U32() => (uint)I32();
    public long I64() { var v = BinaryPrimitives.ReadInt64LittleEndian(B.AsSpan(Pos)); Pos += 8; return v; }
    public byte[] Bytes(int n) { var v = B.AsSpan(Pos, n).ToArray(); Pos += n; return v; }
    public string Unicode(int chars) { var v = Encoding.Unicode.GetString(B, Pos, chars * 2); Pos += chars * 2; return v; }
    public string BVarChar() => Unicode(U8());
    public string UsVarChar() => Unicode(U16());
    /// <summary>
    /// Only the length of ALL_HEADERS is used to jump past it, so the transaction descriptor and
    /// outstanding-request count it carries are ignored, unlike SQL Server, which applies them to
    /// the request.
    /// </summary>
    public void SkipAllHeaders() { if (B.Length >= 4) Pos += BinaryPrimitives.ReadInt32LittleEndian(B); }
}

/// <summary>Builds a response and sends it as tabular-result packets.</summary>
sealed class TdsWriter
{
    public MemoryStream M = new();
    int lastDone = -1;
    public bool HasDone => lastDone >= 0;

    public void U8(int v) => M.WriteByte((byte)v);
    public void U16(int v) { Span<byte> b = stackalloc byte[2]; BinaryPrimitives.WriteUInt16LittleEndian(b, (ushort)v); M.Write(b); }
    public void I32(int v) { Span<byte> b = stackalloc byte[4]; BinaryPrimitives.WriteInt32LittleEndian(b, v); M.Write(b); }
    public void I64(long v) { Span<byte> b = stackalloc byte[8]; BinaryPrimitives.WriteInt64LittleEndian(b, v); M.Write(b); }
    public void Bytes(byte[] b) => M.Write(b);
    public void BVarChar(string s) { s ??= ""; U8(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public void UsVarChar(string s) { s ??= ""; U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

    /// <summary>Writes a token whose body is preceded by its 2-byte length.</summary>
    public void Token(int token, Action body)
    {
        U8(token);
        var at = M.Position; U16(0);
        body();
        var end = M.Position; M.Position = at; U16((int)(end - at - 2)); M.Position = end;
    }

    public const int DoneMore = 1, DoneError = 2, DoneCount = 0x10, DoneAttn = 0x20;
    public void Done(int token, int status, int curCmd, long rows)
    {
        lastDone = (int)M.Position + 1;
        U8(token); U16(status); U16(curCmd); I64(rows);
    }

    public void Message(bool error, int number, int state, int cls, string text, string server)
    {
        // Every message reports line number 1 and an empty procedure name, unlike SQL Server,
        // which gives the line and procedure where the message arose.
        Token(error ? 0xAA : 0xAB, () => { I32(number); U8(state); U8(cls); UsVarChar(text); BVarChar(server); BVarChar(""); I32(1); });
    }

    public void EnvChange(int type, string newValue, string oldValue)
        => Token(0xE3, () => { U8(type); BVarChar(newValue); BVarChar(oldValue); });
    public void EnvChange(int type, byte[] newValue, byte[] oldValue)
        => Token(0xE3, () => { U8(type); U8(newValue.Length); Bytes(newValue); U8(oldValue.Length); Bytes(oldValue); });

    /// <summary>Sends what was written, with the last DONE marked final, split into packets of the agreed size.</summary>
    public void Send(Stream s, int packetSize, byte type = 4)
    {
        var data = M.ToArray();
        if (lastDone >= 0) data[lastDone] = (byte)(data[lastDone] & ~DoneMore);
        int chunk = packetSize - 8, off = 0;
        byte id = 1;
        var outBuf = new MemoryStream();
        do
        {
            int n = Math.Min(chunk, data.Length - off);
            outBuf.WriteByte(type);
            outBuf.WriteByte((byte)(off + n >= data.Length ? 1 : 0));
            outBuf.WriteByte((byte)((n + 8) >> 8)); outBuf.WriteByte((byte)(n + 8));
            // The SPID field of every packet header is this one fixed value for every connection,
            // unlike SQL Server, which puts the session's own SPID there.
            outBuf.WriteByte(0); outBuf.WriteByte(0x33);
            outBuf.WriteByte(id++); outBuf.WriteByte(0);
            outBuf.Write(data, off, n);
            off += n;
        } while (off < data.Length);
        s.Write(outBuf.ToArray());
        s.Flush();
        M = new MemoryStream(); lastDone = -1;
    }
}

/// <summary>TDS data types: the column types sent for PostgreSQL results and the parameter values read from RPC requests.</summary>
static class TdsTypes
{
    // SQL_Latin1_General_CP1_CI_AS, the default collation SqlClient encodes varchar parameters with
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    static readonly DateTime Base1900 = new(1900, 1, 1);

    public enum Kind { Int, Bit, Decimal, Float, NVarChar, DateTime2, Date, Guid, VarBinary }

    public sealed class Column
    {
        public string Name;
        public Kind Kind;
        public int Size;        // byte length for Int/Float, chars for NVarChar (-1 = max)
        public int Precision, Scale;
        public bool Identity;
    }

    public static void WriteColumnMetadata(TdsWriter w, IList<Column> cols)
    {
        w.U8(0x81); w.U16(cols.Count);
        foreach (var c in cols)
        {
            w.I32(0); w.U16(c.Identity ? 0x0019 : 0x0009); // nullable, updateable unknown, identity
            switch (c.Kind)
            {
                case Kind.Int: w.U8(0x26); w.U8(c.Size); break;
                case Kind.Bit: w.U8(0x68); w.U8(1); break;
                // Decimal columns always announce the 17-byte maximum length whatever the
                // precision, unlike SQL Server, which sends 5, 9, 13 or 17 depending on precision.
                case Kind.Decimal: w.U8(0x6A); w.U8(17); w.U8(c.Precision); w.U8(c.Scale); break;
                case Kind.Float: w.U8(0x6D); w.U8(c.Size); break;
                case Kind.DateTime2: w.U8(0x2A); w.U8(7); break;
                case Kind.Date: w.U8(0x28); break;
                case Kind.Guid: w.U8(0x24); w.U8(16); break;
                case Kind.NVarChar: w.U8(0xE7); w.U16(c.Size < 0 ? 0xFFFF : c.Size * 2); w.Bytes(Collation); break;
                case Kind.VarBinary: w.U8(0xA5); w.U16(0xFFFF); break;
            }
            w.BVarChar(c.Name);
        }
    }

    public static void WriteValue(TdsWriter w, Column c, object v)
    {
        bool isNull = v == null || v is DBNull;
        switch (c.Kind)
        {
            case Kind.Int:
                if (isNull) { w.U8(0); break; }
                w.U8(c.Size);
                switch (c.Size) { case 2: w.U16((short)Convert.ToInt64(v)); break; case 4: w.I32(Convert.ToInt32(v)); break; default: w.I64(Convert.ToInt64(v)); break; }
                break;
            case Kind.Bit:
                if (isNull) { w.U8(0); break; }
                w.U8(1); w.U8(Convert.ToBoolean(v) ? 1 : 0); break;
            case Kind.Decimal:
                if (isNull) { w.U8(0); break; }
                {
                    var d = Convert.ToDecimal(v);
                    var m = Mantissa(d, c.Scale);
                    w.U8(17); w.U8(d < 0 ? 0 : 1);
                    var b = new byte[16]; BigInteger.Abs(m).TryWriteBytes(b, out _, isUnsigned: true);
                    w.Bytes(b);
                }
                break;
            case Kind.Float:
                if (isNull) { w.U8(0); break; }
                w.U8(c.Size);
                if (c.Size == 4) w.I32(BitConverter.SingleToInt32Bits(Convert.ToSingle(v)));
                else w.I64(BitConverter.DoubleToInt64Bits(Convert.ToDouble(v)));
                break;
            case Kind.DateTime2:
                // datetime2(7) rather than datetime: the value goes out exactly, so a row read and sent back compares equal
                if (isNull) { w.U8(0); break; }
                {
                    var t = ToDateTime(v);
                    long units = t.TimeOfDay.Ticks;
                    w.U8(8);
                    for (int i = 0; i < 5; i++) w.U8((int)(units >> (8 * i)));
                    int days = (int)(t.Date.Ticks / TimeSpan.TicksPerDay);
                    w.U8(days); w.U8(days >> 8); w.U8(days >> 16);
                }
                break;
            case Kind.Date:
                if (isNull) { w.U8(0); break; }
                {
                    int days = (int)(ToDateTime(v).Date.Ticks / TimeSpan.TicksPerDay);
                    w.U8(3); w.U8(days); w.U8(days >> 8); w.U8(days >> 16);
                }
                break;
            case Kind.Guid:
                if (isNull) { w.U8(0); break; }
                w.U8(16); w.Bytes(((Guid)v).ToByteArray()); break;
            case Kind.NVarChar:
                {
                    var bytes = isNull ? null : Encoding.Unicode.GetBytes(ToText(v));
                    if (c.Size < 0) Plp(w, bytes);
                    else if (bytes == null) w.U16(0xFFFF);
                    else { w.U16(bytes.Length); w.Bytes(bytes); }
                }
                break;
            case Kind.VarBinary:
                Plp(w, isNull ? null : (byte[])v); break;
        }
    }

    static void Plp(TdsWriter w, byte[] b)
    {
        if (b == null) { w.I64(-1); return; }
        w.I64(b.Length);
        if (b.Length > 0) { w.I32(b.Length); w.Bytes(b); }
        w.I32(0);
    }

    static DateTime ToDateTime(object v) => v switch
    {
        DateTime d => d,
        DateOnly d => d.ToDateTime(TimeOnly.MinValue),
        DateTimeOffset o => o.LocalDateTime,
        _ => Convert.ToDateTime(v)
    };

    static string ToText(object v) => v switch
    {
        string s => s,
        IFormattable f => f.ToString(null, System.Globalization.CultureInfo.InvariantCulture),
        _ => v.ToString()
    };

    /// <summary>The value times 10^scale as an integer.</summary>
    public static BigInteger Mantissa(decimal d, int scale)
    {
        var bits = decimal.GetBits(d);
        var m = ((BigInteger)(uint)bits[2] << 64) | ((BigInteger)(uint)bits[1] << 32) | (uint)bits[0];
        int s = (bits[3] >> 16) & 0xFF;
        if (scale >= s) m *= BigInteger.Pow(10, scale - s);
        else m /= BigInteger.Pow(10, s - scale);
        return d < 0 ? -m : m;
    }

    public static int ScaleOf(decimal d) => (decimal.GetBits(d)[3] >> 16) & 0xFF;

    /// <summary>Reads one RPC parameter value: its TYPE_INFO, then the value (null as DBNull).</summary>
    public static object ReadParamValue(Buf b)
    {
        byte t = b.U8();
        switch (t)
        {
            case 0x26: // INTN
                {
                    b.U8(); int n = b.U8();
                    return n switch { 0 => DBNull.Value, 1 => (short)b.U8(), 2 => (short)b.U16(), 4 => b.I32(), _ => (object)b.I64() };
                }
            case 0x30: return (short)b.U8();
            case 0x34: return (short)b.U16();
            case 0x38: return b.I32();
            case 0x7F: return b.I64();
            case 0x32: return b.U8() != 0;
            case 0x68: { b.U8(); int n = b.U8(); return n == 0 ? DBNull.Value : b.U8() != 0; }
            case 0x6A: case 0x6C: // DECIMALN / NUMERICN
                {
                    b.U8(); b.U8(); int scale = b.U8(); int n = b.U8();
                    if (n == 0) return DBNull.Value;
                    bool pos = b.U8() == 1;
                    var m = new BigInteger(b.Bytes(n - 1), isUnsigned: true);
                    var d = (decimal)m / Pow10(scale);
                    return pos ? d : -d;
                }
            case 0x6D: case 0x3E: case 0x3B:
                {
                    int n = t == 0x3E ? 8 : t == 0x3B ? 4 : SkipThenU8(b);
                   
                    return n switch { 0 => DBNull.Value, 4 => BitConverter.Int32BitsToSingle(b.I32()), _ => (object)BitConverter.Int64BitsToDouble(b.I64()) };
                }
            case 0x6E: case 0x3C: case 0x7A: // MONEYN / MONEY / SMALLMONEY
                {
                    int n = t == 0x6E ? SkipThenU8(b) : t == 0x3C ? 8 : 4;
                   
                    if (n == 0) return DBNull.Value;
                    long raw = n == 4 ? b.I32() : ((long)b.I32() << 32) | b.U32();
                    return raw / 10000m;
                }
            case 0x6F: case 0x3D: case 0x3A: // DATETIMN / DATETIME / SMALLDATETIME
                {
                    int n = t == 0x6F ? SkipThenU8(b) : t == 0x3D ? 8 : 4;
                   
                    if (n == 0) return DBNull.Value;
                    if (n == 4) { int days = b.U16(), mins = b.U16(); return Base1900.AddDays(days).AddMinutes(mins); }
                    // to whole milliseconds, as timestamp(3) keeps them, so a value read and sent back compares equal
                    int d = b.I32(); uint ticks = b.U32();
                    return Base1900.AddDays(d).AddMilliseconds(Math.Round(ticks * 10 / 3.0));
                }
            case 0x28: // DATEN
                {
                    int n = b.U8();
                    if (n == 0) return DBNull.Value;
                    int days = b.U8() | (b.U8() << 8) | (b.U8() << 16);
                    return new DateTime(days * TimeSpan.TicksPerDay);
                }
            case 0x29: case 0x2A: case 0x2B: // TIMEN / DATETIME2N / DATETIMEOFFSETN
                {
                    int scale = b.U8(); int n = b.U8();
                   
                    if (n == 0) return DBNull.Value;
                    int tl = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                    long units = 0;
                    for (int i = 0; i < tl; i++) units |= (long)b.U8() << (8 * i);
                    var time = new TimeSpan(units * (long)Math.Pow(10, 7 - scale));
                    if (t == 0x29) return time;
                    int days = b.U8() | (b.U8() << 8) | (b.U8() << 16);
                    var dt = new DateTime(days * TimeSpan.TicksPerDay) + time;
                    // The stored time is UTC, so adding the offset gives local clock time, and the
                    // offset itself is dropped from the returned DateTime, unlike SQL Server,
                    // which keeps it as part of the datetimeoffset value.
                    if (t == 0x2B) { short off = (short)b.U16(); return dt.AddMinutes(off); }
                    return dt;
                }
            case 0x24: // GUID
                {
                    b.U8(); int n = b.U8();
                    return n == 0 ? DBNull.Value : new Guid(b.Bytes(16));
                }
            case 0xE7: case 0xEF: // NVARCHAR / NCHAR
                {
                    int max = b.U16(); b.Bytes(5);
                    var bytes = max == 0xFFFF ? ReadPlp(b) : ReadShortLen(b);
                    return bytes == null ? DBNull.Value : Encoding.Unicode.GetString(bytes);
                }
            case 0xA7: case 0xAF: // BIGVARCHAR / BIGCHAR
                {
                    int max = b.U16(); b.Bytes(5);
                    var bytes = max == 0xFFFF ? ReadPlp(b) : ReadShortLen(b);
                    return bytes == null ? DBNull.Value : Ansi.GetString(bytes);
                }
            case 0xA5: case 0xAD: // BIGVARBINARY / BIGBINARY
                {
                    int max = b.U16();
                    var bytes = max == 0xFFFF ? ReadPlp(b) : ReadShortLen(b);
                    return bytes == null ? DBNull.Value : bytes;
                }
            case 0x63: case 0x23: case 0x22: // NTEXT / TEXT / IMAGE
                {
                    b.I32(); if (t != 0x22) b.Bytes(5);
                    int n = b.I32();
                   
                    if (n == -1) return DBNull.Value;
                    var bytes = b.Bytes(n);
                    return t == 0x22 ? bytes : t == 0x63 ? Encoding.Unicode.GetString(bytes) : Ansi.GetString(bytes);
                }
            case 0xF1: // XML
                {
                    if (b.U8() != 0) { b.BVarChar(); b.BVarChar(); b.UsVarChar(); }
                   
                    var bytes = ReadPlp(b);
                    return bytes == null ? DBNull.Value : Encoding.Unicode.GetString(bytes);
                }
            default:
                // Types with no case here, such as sql_variant, user-defined types and
                // table-valued parameters, make the request fail, unlike SQL Server, which accepts
                // them.
                throw new NotSupportedException($"parameter type 0x{t:X2} is not handled by the stand-in");
        }
    }

    /// <summary>Skips the maximum length of a TYPE_INFO and reads the value's length.</summary>
    static int SkipThenU8(Buf b) { b.U8(); return b.U8(); }

    static decimal Pow10(int n) { decimal r = 1; for (int i = 0; i < n; i++) r *= 10; return r; }

    static Encoding ansi;
    static Encoding Ansi
    {
        get
        {
            if (ansi == null) { Encoding.RegisterProvider(CodePagesEncodingProvider.Instance); ansi = Encoding.GetEncoding(1252); }
            return ansi;
        }
    }

    static byte[] ReadShortLen(Buf b)
    {
        int n = b.U16();
        return n == 0xFFFF ? null : b.Bytes(n);
    }

    static byte[] ReadPlp(Buf b)
    {
        long total = b.I64();
        if (total == -1) return null;
        var m = new MemoryStream();
        while (true)
        {
            int n = b.I32();
            if (n == 0) break;
            m.Write(b.B, b.Pos, n); b.Pos += n;
        }
        return m.ToArray();
    }
}
