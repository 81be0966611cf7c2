// SQL Server stand-in: one client connection, TDS 7.4 (PRELOGIN, LOGIN7, SQL batch, RPC, attention).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Numerics;
using System.Text;

public class TdsParam
{
    public string Name;
    public bool Output;
    public byte Type;
    public int MaxLen;
    public byte Scale;
    public byte[] TypeInfo;
    public object Value;
    public string DeclType;
    public int FixedLen;
}

public class TdsSession
{
    readonly TcpClient client;
    readonly NetworkStream stream;
    readonly Engine engine;
    int packetSize = 4096;

    public TdsSession(TcpClient client, Engine engine)
    {
        this.client = client;
        this.stream = client.GetStream();
        this.engine = engine;
    }

    public void Run()
    {
        try
        {
            while (true)
            {
                byte type;
                byte[] msg = ReadMessage(out type);
                if (msg == null) break;
                switch (type)
                {
                    case 0x12: Prelogin(); break;
                    case 0x10: Login(msg); break;
                    case 0x01: case 0x03:
                        try
                        {
                            if (type == 0x01) SqlBatch(msg); else Rpc(msg);
                        }
                        catch (Exception ex) when (!(ex is IOException))
                        {
                            var w = new TdsWriter();
                            w.Error(ex.Message);
                            w.Bytes(Done(0xFD, 0x02, 0, 0));
                            Send(w.ToArray());
                        }
                        break;
                    // Messages are read on this thread only after the running batch has finished,
                    // so an attention just gets its acknowledgement and cancels nothing, unlike
                    // SQL Server.
                    case 0x06: Send(Done(0xFD, 0x20, 0, 0)); break;
                    default: Send(Done(0xFD, 0, 0, 0)); break;
                }
            }
        }
        catch (IOException) { }
        catch (Exception ex) { Console.Error.WriteLine(ex); }
        finally { client.Close(); }
    }

    byte[] ReadMessage(out byte type)
    {
        type = 0;
        var body = new MemoryStream();
        var header = new byte[8];
        while (true)
        {
            if (!ReadExact(header, 8)) return null;
            type = header[0];
            int length = (header[2] << 8) | header[3];
            var part = new byte[length - 8];
            if (!ReadExact(part, part.Length)) return null;
            body.Write(part, 0, part.Length);
            if ((header[1] & 0x01) != 0) return body.ToArray();
        }
    }

    bool ReadExact(byte[] buffer, int count)
    {
        int read = 0;
        while (read < count)
        {
            int n = stream.Read(buffer, read, count - read);
            if (n <= 0) return false;
            read += n;
        }
        return true;
    }

    void Send(byte[] payload)
    {
        int max = packetSize - 8;
        int offset = 0;
        byte id = 1;
        do
        {
            int n = Math.Min(max, payload.Length - offset);
            var packet = new byte[n + 8];
            packet[0] = 0x04;
            packet[1] = (byte)(offset + n >= payload.Length ? 0x01 : 0x00);
            packet[2] = (byte)((n + 8) >> 8);
            packet[3] = (byte)(n + 8);
            packet[6] = id++;
            Buffer.BlockCopy(payload, offset, packet, 8, n);
            stream.Write(packet, 0, packet.Length);
            offset += n;
        } while (offset < payload.Length);
    }

    void Prelogin()
    {
        // options: VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS
        byte[][] data = { new byte[] { 16, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
        var ms = new MemoryStream();
        int offset = data.Length * 5 + 1;
        for (int i = 0; i < data.Length; i++)
        {
            ms.WriteByte((byte)i);
            ms.WriteByte((byte)(offset >> 8)); ms.WriteByte((byte)offset);
            ms.WriteByte((byte)(data[i].Length >> 8)); ms.WriteByte((byte)data[i].Length);
            offset += data[i].Length;
        }
        ms.WriteByte(0xFF);
        foreach (byte[] d in data) ms.Write(d, 0, d.Length);
        Send(ms.ToArray());
    }

    void Login(byte[] msg)
    {
        // No user name or password is checked and every login succeeds, where SQL Server
        // authenticates the login.
        int requested = BitConverter.ToInt32(msg, 8);
        string database = Encoding.Unicode.GetString(msg, BitConverter.ToUInt16(msg, 68), BitConverter.ToUInt16(msg, 70) * 2);
        if (database == "") database = "master";
        var w = new TdsWriter();
        // The requested database name is echoed back, but every name leads to the same SQLite
        // file.
        w.EnvChange(1, database, "master");
        var coll = new TdsWriter();
        coll.Byte(7); coll.Byte(5); coll.Bytes(TdsWriter.Collation); coll.Byte(0);
        w.Byte(0xE3); w.UShort(coll.Length); w.Bytes(coll.ToArray());
        var ack = new TdsWriter();
        ack.Byte(1); ack.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 }); ack.BVarChar("Microsoft SQL Server"); ack.Bytes(new byte[] { 16, 0, 0x07, 0xD0 });
        w.Byte(0xAD); w.UShort(ack.Length); w.Bytes(ack.ToArray());
        if (requested >= 512 && requested <= 32767) packetSize = requested;
        w.EnvChange(4, packetSize.ToString(), "4096");
        w.Bytes(Done(0xFD, 0, 0, 0));
        Send(w.ToArray());
    }

    static int SkipAllHeaders(byte[] msg)
    {
        int total = BitConverter.ToInt32(msg, 0);
        return total >= 4 && total <= msg.Length ? total : 0;
    }

    void SqlBatch(byte[] msg)
    {
        int start = SkipAllHeaders(msg);
        string sql = Encoding.Unicode.GetString(msg, start, msg.Length - start);
        ExecResult result = engine.ExecuteBatch(sql, new List<TdsParam>());
        var w = new TdsWriter();
        WriteResults(w, result, 0xFD);
        w.Bytes(Done(0xFD, result.RecordsAffected >= 0 ? 0x10 : 0, 0xC3, result.RecordsAffected));
        Send(w.ToArray());
    }

    void WriteResults(TdsWriter w, ExecResult result, byte doneToken)
    {
        foreach (ResultSet set in result.Sets)
        {
            w.ColMetadata(set);
            foreach (object[] row in set.Rows) w.Row(set, row);
            w.Bytes(Done(doneToken, 0x11, 0xC1, set.Rows.Count));
        }
    }

    void Rpc(byte[] msg)
    {
        var r = new TdsReader(msg, SkipAllHeaders(msg));
        var w = new TdsWriter();
        while (r.Remaining > 0)
        {
            string name;
            int nameLen = r.UShort();
            if (nameLen == 0xFFFF)
            {
                int procId = r.UShort();
                // Any procedure id other than 10 becomes a name of the form sp_ plus the id and is
                // journaled like a named procedure, instead of being run as SQL Server's built-in
                // procedure.
                name = procId == 10 ? "sp_executesql" : "sp_" + procId;
            }
            else name = r.Utf16(nameLen);
            r.UShort();
            var ps = new List<TdsParam>();
            while (r.Remaining > 0 && r.Peek() != 0x80 && r.Peek() != 0xFF && r.Peek() != 0xFE)
                ps.Add(r.Param());
            RunRpc(w, name, ps);
            if (r.Remaining > 0) r.Byte();
        }
        Send(w.ToArray());
    }

    void RunRpc(TdsWriter w, string name, List<TdsParam> ps)
    {
        try
        {
            ExecResult result;
            long id = 0;
            string bare = Engine.ProcName(name);
            if (bare.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                result = engine.ExecuteBatch(Convert.ToString(ps[0].Value), ps.Skip(2).ToList());
            else if (bare.Equals("retselectquery", StringComparison.OrdinalIgnoreCase))
                result = engine.ExecuteBatch(Convert.ToString(ps.First(p => p.Name.Equals("@QUERY", StringComparison.OrdinalIgnoreCase)).Value), new List<TdsParam>());
            else
                result = engine.CallProcedure(bare, ps, out id);
            WriteResults(w, result, 0xFF);
            if (result.RecordsAffected >= 0) w.Bytes(Done(0xFF, 0x11, 0xC3, result.RecordsAffected));
            // The return status is always 0, whatever SQL Server's procedure would return.
            w.Byte(0x79); w.Int(0);
            for (int i = 0; i < ps.Count; i++)
                if (ps[i].Output) w.ReturnValue(i, ps[i], id);
            w.Bytes(Done(0xFE, 0, 0xE0, 0));
        }
        catch (Exception ex)
        {
            w.Error(ex.Message);
            w.Bytes(Done(0xFE, 0x02, 0xE0, 0));
        }
    }

    public static byte[] Done(byte token, int status, int curCmd, long count)
    {
        var w = new TdsWriter();
        w.Byte(token); w.UShort(status); w.UShort(curCmd); w.Long(count < 0 ? 0 : count);
        return w.ToArray();
    }
}

public class TdsReader
{
    readonly byte[] b;
    int pos;

    public TdsReader(byte[] b, int pos) { this.b = b; this.pos = pos; }
    public int Remaining { get { return b.Length - pos; } }
    public byte Peek() { return b[pos]; }
    public byte Byte() { return b[pos++]; }
    public int UShort() { int v = BitConverter.ToUInt16(b, pos); pos += 2; return v; }
    public int Int() { int v = BitConverter.ToInt32(b, pos); pos += 4; return v; }
    public byte[] Take(int n) { var v = new byte[n]; Buffer.BlockCopy(b, pos, v, 0, n); pos += n; return v; }
    public string Utf16(int chars) { return Encoding.Unicode.GetString(Take(chars * 2)); }
    public string BVarChar() { return Utf16(Byte()); }

    byte[] Plp()
    {
        ulong total = BitConverter.ToUInt64(b, pos); pos += 8;
        if (total == ulong.MaxValue) return null;
        var ms = new MemoryStream();
        while (true)
        {
            int n = Int();
            if (n == 0) break;
            ms.Write(b, pos, n); pos += n;
        }
        return ms.ToArray();
    }

    public TdsParam Param()
    {
        var p = new TdsParam();
        p.Name = BVarChar();
        p.Output = (Byte() & 0x01) != 0;
        if (Remaining == 0) { p.DeclType = "nvarchar"; return p; }
        p.Type = Byte();
        if (p.Type == 0xF3) { p.DeclType = "nvarchar"; p.Value = Tvp(); return p; }
        TypeInfo(p);
        p.Value = ReadValue(p);
        return p;
    }

    // TYPE_INFO after the type byte; fixed-length types are turned into their nullable forms
    void TypeInfo(TdsParam p)
    {
        int start = pos - 1;
        switch (p.Type)
        {
            case 0x30: case 0x34: case 0x38: case 0x7F: p.FixedLen = p.Type == 0x30 ? 1 : p.Type == 0x34 ? 2 : p.Type == 0x38 ? 4 : 8; p.MaxLen = p.FixedLen; p.Type = 0x26; break;
            case 0x32: p.FixedLen = p.MaxLen = 1; p.Type = 0x68; break;
            case 0x3B: case 0x3E: p.FixedLen = p.MaxLen = p.Type == 0x3B ? 4 : 8; p.Type = 0x6D; break;
            case 0x3A: case 0x3D: p.FixedLen = p.MaxLen = p.Type == 0x3A ? 4 : 8; p.Type = 0x6F; break;
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: p.MaxLen = Byte(); break;
            case 0x6A: case 0x6C: p.MaxLen = Byte(); Byte(); p.Scale = Byte(); break;
            case 0x28: break;
            case 0x29: case 0x2A: case 0x2B: p.Scale = Byte(); break;
            case 0xE7: case 0xA7: case 0xEF: case 0xAF: p.MaxLen = UShort(); Take(5); break;
            case 0xA5: case 0xAD: p.MaxLen = UShort(); break;
            default: throw new NotSupportedException("parameter type 0x" + p.Type.ToString("X2"));
        }
        if (p.FixedLen > 0) p.TypeInfo = new byte[] { p.Type, (byte)p.MaxLen };
        else { p.TypeInfo = new byte[pos - start]; Buffer.BlockCopy(b, start, p.TypeInfo, 0, p.TypeInfo.Length); }
        switch (p.Type)
        {
            case 0x26: p.DeclType = p.MaxLen == 8 ? "bigint" : "int"; break;
            case 0x68: p.DeclType = "bit"; break;
            case 0x6D: p.DeclType = "float"; break;
            case 0x6E: p.DeclType = "money"; break;
            case 0x6A: case 0x6C: p.DeclType = "decimal(38," + p.Scale + ")"; break;
            case 0x28: p.DeclType = "date"; break;
            case 0x29: p.DeclType = "time"; break;
            case 0x6F: case 0x2A: case 0x2B: p.DeclType = "datetime"; break;
            case 0xA5: case 0xAD: p.DeclType = "varbinary"; break;
            default: p.DeclType = "nvarchar"; break;
        }
    }

    object ReadValue(TdsParam p)
    {
        switch (p.Type)
        {
            case 0xE7: case 0xA7: case 0xEF: case 0xAF: case 0xA5: case 0xAD:
                {
                    byte[] raw;
                    if (p.MaxLen == 0xFFFF) raw = Plp();
                    else { int n = UShort(); raw = n == 0xFFFF ? null : Take(n); }
                    if (raw == null || p.Type == 0xA5 || p.Type == 0xAD) return raw;
                    return p.Type == 0xE7 || p.Type == 0xEF ? Encoding.Unicode.GetString(raw) : Encoding.Latin1.GetString(raw);
                }
        }
        int len = p.FixedLen > 0 ? p.FixedLen : Byte();
        if (len == 0) return null;
        byte[] v = Take(len);
        switch (p.Type)
        {
            case 0x26: return len == 1 ? v[0] : len == 2 ? BitConverter.ToInt16(v, 0) : len == 4 ? BitConverter.ToInt32(v, 0) : BitConverter.ToInt64(v, 0);
            case 0x68: return v[0] != 0 ? 1L : 0L;
            case 0x6D: return len == 4 ? BitConverter.ToSingle(v, 0) : BitConverter.ToDouble(v, 0);
            case 0x6E:
                // Money arrives as a double, so it can lose the exact four-decimal value SQL
                // Server keeps.
                if (len == 4) return BitConverter.ToInt32(v, 0) / 10000.0;
                return (((long)BitConverter.ToInt32(v, 0) << 32) | BitConverter.ToUInt32(v, 4)) / 10000.0;
            case 0x6F:
                if (len == 4) return Stamp(new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(v, 0)).AddMinutes(BitConverter.ToUInt16(v, 2)));
                return Stamp(new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(v, 0)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(v, 4) / 0.3)));
            case 0x24: return new Guid(v).ToString();
            case 0x6A: case 0x6C:
                {
                    decimal d = (decimal)new BigInteger(v.Skip(1).Concat(new byte[] { 0 }).ToArray()) / (decimal)Math.Pow(10, p.Scale);
                    // Decimal parameters become doubles and keep only about 15 to 17 significant
                    // digits, where SQL Server keeps up to 38 digits exactly.
                    return (double)(v[0] == 1 ? d : -d);
                }
            case 0x28: return DateFromDays(v, 0).ToString("yyyy-MM-dd");
            default:
                {
                    int timeLen = p.Scale <= 2 ? 3 : p.Scale <= 4 ? 4 : 5;
                    var t = new byte[8];
                    Buffer.BlockCopy(v, 0, t, 0, timeLen);
                    long ticks = (long)(BitConverter.ToUInt64(t, 0) * Math.Pow(10, 7 - p.Scale));
                    // Time parameters are cut to whole seconds, unlike SQL Server's time type,
                    // which keeps fractional seconds.
                    if (p.Type == 0x29) return new TimeSpan(ticks).ToString(@"hh\:mm\:ss");
                    // For datetimeoffset the trailing offset bytes are not read, so the value
                    // loses its offset.
                    return Stamp(DateFromDays(v, timeLen).AddTicks(ticks));
                }
        }
    }

    static DateTime DateFromDays(byte[] v, int at)
    {
        return new DateTime(1, 1, 1).AddDays(v[at] | (v[at + 1] << 8) | (v[at + 2] << 16));
    }

    public static string Stamp(DateTime d)
    {
        return d.ToString(d.Millisecond == 0 ? "yyyy-MM-dd HH:mm:ss" : "yyyy-MM-dd HH:mm:ss.fff");
    }

    // a table-valued parameter, journaled as JSON text of its rows
    string Tvp()
    {
        BVarChar(); BVarChar(); BVarChar();
        int count = UShort();
        if (count == 0xFFFF) { Byte(); Byte(); return null; }
        var cols = new List<TdsParam>();
        for (int i = 0; i < count; i++)
        {
            Int(); UShort();
            var c = new TdsParam { Type = Byte() };
            TypeInfo(c);
            BVarChar();
            cols.Add(c);
        }
        while (Peek() != 0x00) { byte token = Byte(); int n = UShort(); Take(token == 0x10 ? n * 2 : n * 3); }
        Byte();
        var rows = new List<object[]>();
        while (Byte() == 0x01)
        {
            var row = new object[count];
            for (int i = 0; i < count; i++)
            {
                object v = ReadValue(cols[i]);
                row[i] = v is byte[] bytes ? Convert.ToBase64String(bytes) : v;
            }
            rows.Add(row);
        }
        return System.Text.Json.JsonSerializer.Serialize(rows, new System.Text.Json.JsonSerializerOptions { Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping });
    }
}
