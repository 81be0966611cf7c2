// SQL Server stand-in: the tokens of a TDS 7.4 response.
using System;
using System.IO;
using System.Numerics;
using System.Text;

public class TdsWriter
{
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    readonly MemoryStream ms = new MemoryStream();

    public int Length { get { return (int)ms.Length; } }
    public byte[] ToArray() { return ms.ToArray(); }
    public void Byte(int v) { ms.WriteByte((byte)v); }
    public void UShort(int v) { Byte(v); Byte(v >> 8); }
    public void Int(int v) { ms.Write(BitConverter.GetBytes(v)); }
    public void Long(long v) { ms.Write(BitConverter.GetBytes(v)); }
    public void Bytes(byte[] v) { ms.Write(v, 0, v.Length); }
    public void BVarChar(string s) { Byte(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public void USVarChar(string s) { UShort(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

    public void EnvChange(int type, string newValue, string oldValue)
    {
        var w = new TdsWriter();
        w.Byte(type); w.BVarChar(newValue); w.BVarChar(oldValue);
        Byte(0xE3); UShort(w.Length); Bytes(w.ToArray());
    }

    public void Error(string message)
    {
        var w = new TdsWriter();
        w.Int(50000); w.Byte(1); w.Byte(16); w.USVarChar(message); w.BVarChar("standin"); w.BVarChar(""); w.Int(1);
        Byte(0xAA); UShort(w.Length); Bytes(w.ToArray());
    }

    void TypeInfo(ResultSet set, int i)
    {
        switch (set.Kinds[i])
        {
            case Kind.Int: Byte(0x26); Byte(4); break;
            case Kind.BigInt: Byte(0x26); Byte(8); break;
            case Kind.Bit: Byte(0x68); Byte(1); break;
            case Kind.Float: Byte(0x6D); Byte(8); break;
            // Decimal columns are always declared with precision 38, where SQL Server declares
            // each column's own precision.
            case Kind.Decimal: Byte(0x6A); Byte(17); Byte(38); Byte(set.Scales[i]); break;
            case Kind.DateTime: Byte(0x6F); Byte(8); break;
            case Kind.VarBinary: Byte(0xA5); UShort(set.Max[i] ? 0xFFFF : 8000); break;
            default: Byte(0xE7); UShort(set.Max[i] ? 0xFFFF : 8000); Bytes(Collation); break;
        }
    }

    public void ColMetadata(ResultSet set)
    {
        Byte(0x81); UShort(set.Names.Count);
        for (int i = 0; i < set.Names.Count; i++)
        {
            // Every column goes out with user type 0 and only the nullable flag set, whatever it
            // holds, where SQL Server sends each column's own flags.
            Int(0); UShort(0x0001);
            TypeInfo(set, i);
            BVarChar(set.Names[i]);
        }
    }

    public void Row(ResultSet set, object[] row)
    {
        Byte(0xD1);
        for (int i = 0; i < row.Length; i++) Value(set.Kinds[i], set.Scales[i], set.Max[i], row[i]);
    }

    void Value(Kind kind, int scale, bool max, object v)
    {
        switch (kind)
        {
            case Kind.Int: if (v == null) Byte(0); else { Byte(4); Int((int)v); } break;
            case Kind.BigInt: if (v == null) Byte(0); else { Byte(8); Long((long)v); } break;
            case Kind.Bit: if (v == null) Byte(0); else { Byte(1); Byte((bool)v ? 1 : 0); } break;
            case Kind.Float: if (v == null) Byte(0); else { Byte(8); ms.Write(BitConverter.GetBytes((double)v)); } break;
            case Kind.Decimal:
                if (v == null) { Byte(0); break; }
                {
                    decimal d = Math.Round((decimal)v, scale);
                    var mag = new BigInteger(Math.Abs(d) * (decimal)Math.Pow(10, scale));
                    var bytes = new byte[16];
                    byte[] m = mag.ToByteArray();
                    Buffer.BlockCopy(m, 0, bytes, 0, Math.Min(16, m.Length));
                    Byte(17); Byte(d < 0 ? 0 : 1); Bytes(bytes);
                }
                break;
            case Kind.DateTime:
                if (v == null) { Byte(0); break; }
                {
                    var d = (DateTime)v;
                    Byte(8);
                    Int((d.Date - new DateTime(1900, 1, 1)).Days);
                    Int((int)Math.Round(d.TimeOfDay.TotalMilliseconds * 0.3));
                }
                break;
            default:
                {
                    byte[] data = v == null ? null : v is byte[] raw ? raw : Encoding.Unicode.GetBytes((string)v);
                    if (max)
                    {
                        if (data == null) { Long(-1); break; }
                        Long(data.Length);
                        if (data.Length > 0) { Int(data.Length); Bytes(data); }
                        Int(0);
                    }
                    else if (data == null) UShort(0xFFFF);
                    else { UShort(data.Length); Bytes(data); }
                }
                break;
        }
    }

    // an output parameter answers the id of the journal row, in the parameter's own type
    public void ReturnValue(int ordinal, TdsParam p, long id)
    {
        Byte(0xAC); UShort(ordinal); BVarChar(p.Name); Byte(0x01); Int(0); UShort(0);
        Bytes(p.TypeInfo);
        switch (p.Type)
        {
            case 0x26: if (p.MaxLen == 8) { Byte(8); Long(id); } else { Byte(4); Int((int)id); } break;
            case 0x6D: Byte(8); ms.Write(BitConverter.GetBytes((double)id)); break;
            case 0x6A: case 0x6C: Value(Kind.Decimal, p.Scale, false, (decimal)id); break;
            case 0xE7: case 0xEF: Value(Kind.NVarChar, 0, p.MaxLen == 0xFFFF, id.ToString()); break;
            case 0xA7: case 0xAF:
                {
                    byte[] data = Encoding.ASCII.GetBytes(id.ToString());
                    if (p.MaxLen == 0xFFFF) { Long(data.Length); Int(data.Length); Bytes(data); Int(0); }
                    else { UShort(data.Length); Bytes(data); }
                }
                break;
            case 0xA5: case 0xAD: if (p.MaxLen == 0xFFFF) Long(-1); else UShort(0xFFFF); break;
            default: Byte(0); break;
        }
    }
}
