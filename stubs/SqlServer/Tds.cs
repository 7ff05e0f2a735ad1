// Stands in for SQL Server: the TDS 7.4 wire format (packets, tokens and data types) as SqlClient speaks it.
using System.Buffers.Binary;
using System.Globalization;
using System.Numerics;
using System.Text;

namespace SqlServer;

enum Kind { TinyInt, SmallInt, Int, BigInt, Bit, Real, Float, Decimal, Money, NVarChar, VarBinary, DateTime, Date, Time, DateTimeOffset, Guid }

/// <summary>The SQL Server type of a column, parameter or output value.</summary>
sealed record SqlType(Kind Kind, byte Precision = 0, byte Scale = 0, bool Max = false)
{
    static readonly DateTime Day0 = new(1900, 1, 1);

    /// <summary>SqlDbType number, as sp_procedure_params_100_managed reports it.</summary>
    public short DbType => Kind switch
    {
        Kind.BigInt => 0, Kind.Bit => 2, Kind.DateTime => 4, Kind.Decimal => 5, Kind.Float => 6, Kind.Int => 8,
        Kind.Money => 9, Kind.NVarChar => 12, Kind.Real => 13, Kind.Guid => 14, Kind.SmallInt => 16, Kind.TinyInt => 20,
        Kind.VarBinary => 21, Kind.Date => 31, Kind.Time => 32, _ => 34,
    };

    /// <summary>The type of a PostgreSQL type (by OID), sized for the given values.</summary>
    public static SqlType FromPg(uint oid, IEnumerable<object> values = null)
    {
        values ??= [];
        return oid switch
        {
            21 => new(Kind.SmallInt),
            23 => new(Kind.Int),
            20 or 26 or 28 => new(Kind.BigInt),
            16 => new(Kind.Bit),
            700 => new(Kind.Real),
            701 => new(Kind.Float),
            790 => new(Kind.Money),
            1700 => new(Kind.Decimal, 38, (byte)Math.Min(20, values.OfType<decimal>().Select(d => (int)d.Scale).DefaultIfEmpty(4).Max())),
            1114 or 1184 => new(Kind.DateTime),
            1082 => new(Kind.Date),
            1083 => new(Kind.Time, 0, 7),
            17 => new(Kind.VarBinary, Max: true),
            2950 => new(Kind.Guid),
            _ => new(Kind.NVarChar, Max: values.Any(v => v is not DBNull && Text(v).Length > 4000)),
        };
    }

    static string Text(object v) => v switch
    {
        string s => s,
        Array a and not byte[] => "{" + string.Join(",", a.Cast<object>().Select(Text)) + "}",
        _ => Convert.ToString(v, CultureInfo.InvariantCulture),
    };

    public void WriteTypeInfo(TdsWriter w)
    {
        switch (Kind)
        {
            case Kind.TinyInt: w.Bytes(0x26, 1); break;
            case Kind.SmallInt: w.Bytes(0x26, 2); break;
            case Kind.Int: w.Bytes(0x26, 4); break;
            case Kind.BigInt: w.Bytes(0x26, 8); break;
            case Kind.Bit: w.Bytes(0x68, 1); break;
            case Kind.Real: w.Bytes(0x6D, 4); break;
            case Kind.Float: w.Bytes(0x6D, 8); break;
            case Kind.Money: w.Bytes(0x6E, 8); break;
            case Kind.Decimal: w.Bytes(0x6A, 17, Precision, Scale); break;
            // Every NVarChar column and value carries this one fixed collation in this stub,
            // whereas SQL Server sends the collation of the actual column, parameter or
            // expression.
            case Kind.NVarChar: w.Byte(0xE7); w.UShort(Max ? (ushort)0xFFFF : (ushort)8000); w.Bytes(TdsWriter.Collation); break;
            case Kind.VarBinary: w.Bytes(0xA5, 0xFF, 0xFF); break;
            case Kind.DateTime: w.Bytes(0x6F, 8); break;
            case Kind.Date: w.Byte(0x28); break;
            case Kind.Time: w.Bytes(0x29, 7); break;
            case Kind.DateTimeOffset: w.Bytes(0x2B, 7); break;
            case Kind.Guid: w.Bytes(0x24, 16); break;
        }
    }

    public void WriteValue(TdsWriter w, object v)
    {
        v = v switch { DateOnly d => d.ToDateTime(TimeOnly.MinValue), TimeOnly t => t.ToTimeSpan(), _ => v };
        bool isNull = v is null or DBNull;
        if (Max)
        {
            if (isNull) { w.Long(-1); return; }
            byte[] b = v as byte[] ?? Encoding.Unicode.GetBytes(Text(v));
            w.Long(b.Length);
            if (b.Length > 0) { w.Int(b.Length); w.Bytes(b); }
            w.Int(0);
            return;
        }
        if (Kind == Kind.NVarChar)
        {
            if (isNull) { w.UShort(0xFFFF); return; }
            byte[] b = Encoding.Unicode.GetBytes(Text(v));
            w.UShort((ushort)b.Length); w.Bytes(b);
            return;
        }
        if (isNull) { w.Byte(0); return; }
        var inv = CultureInfo.InvariantCulture;
        switch (Kind)
        {
            case Kind.TinyInt: w.Bytes(1, Convert.ToByte(v, inv)); break;
            case Kind.SmallInt: w.Byte(2); w.UShort((ushort)Convert.ToInt16(v, inv)); break;
            case Kind.Int: w.Byte(4); w.Int(Convert.ToInt32(v, inv)); break;
            case Kind.BigInt: w.Byte(8); w.Long(Convert.ToInt64(v, inv)); break;
            case Kind.Bit: w.Bytes(1, Convert.ToBoolean(v, inv) ? (byte)1 : (byte)0); break;
            case Kind.Real: w.Byte(4); w.Int(BitConverter.SingleToInt32Bits(Convert.ToSingle(v, inv))); break;
            case Kind.Float: w.Byte(8); w.Long(BitConverter.DoubleToInt64Bits(Convert.ToDouble(v, inv))); break;
            case Kind.Money:
                long m = (long)Math.Round(Convert.ToDecimal(v, inv) * 10000m);
                w.Byte(8); w.Int((int)(m >> 32)); w.Int((int)m);
                break;
            case Kind.Decimal:
                decimal d = Convert.ToDecimal(v, inv);
                var mag = BigInteger.Parse(Math.Abs(d).ToString("F" + Scale, inv).Replace(".", ""), inv).ToByteArray(isUnsigned: true);
                w.Bytes(17, d < 0 ? (byte)0 : (byte)1);
                w.Bytes(mag); w.Bytes(new byte[16 - mag.Length]);
                break;
            case Kind.DateTime:
                var dt = Convert.ToDateTime(v, inv);
                int days = (dt.Date - Day0).Days;
                long ticks = (long)Math.Round(dt.TimeOfDay.Ticks / 1e7 * 300);
                if (ticks >= 300L * 86400) { days++; ticks = 0; }
                w.Byte(8); w.Int(days); w.Int((int)ticks);
                break;
            case Kind.Date: w.Byte(3); Date3(w, Convert.ToDateTime(v, inv)); break;
            case Kind.Time: w.Byte(5); Time5(w, v is TimeSpan ts ? ts.Ticks : Convert.ToDateTime(v, inv).TimeOfDay.Ticks); break;
            case Kind.DateTimeOffset:
                var o = v is DateTimeOffset dto ? dto : new DateTimeOffset(Convert.ToDateTime(v, inv).ToUniversalTime());
                w.Byte(10); Time5(w, o.UtcDateTime.TimeOfDay.Ticks); Date3(w, o.UtcDateTime); w.UShort((ushort)(short)o.Offset.TotalMinutes);
                break;
            case Kind.Guid: w.Byte(16); w.Bytes(v is Guid g ? g.ToByteArray() : Guid.Parse(Text(v)).ToByteArray()); break;
        }
    }

    static void Date3(TdsWriter w, DateTime d) { int n = (d.Date - DateTime.MinValue).Days; w.Bytes((byte)n, (byte)(n >> 8), (byte)(n >> 16)); }

    static void Time5(TdsWriter w, long ticks) { for (int i = 0; i < 5; i++) w.Byte((byte)(ticks >> (8 * i))); }
}

/// <summary>Builds a server response (a stream of tokens) and sends it as packets.</summary>
sealed class TdsWriter
{
    public static readonly byte[] Collation = [0x09, 0x04, 0xD0, 0x00, 0x34]; // SQL_Latin1_General_CP1_CI_AS
    public const ushort More = 0x01, Error = 0x02, Count = 0x10;
    readonly MemoryStream ms = new();

    public void Byte(byte b) => ms.WriteByte(b);
    public void Bytes(params byte[] b) => ms.Write(b);
    public void UShort(ushort v) { Span<byte> s = stackalloc byte[2]; BinaryPrimitives.WriteUInt16LittleEndian(s, v); ms.Write(s); }
    public void Int(int v) { Span<byte> s = stackalloc byte[4]; BinaryPrimitives.WriteInt32LittleEndian(s, v); ms.Write(s); }
    public void Long(long v) { Span<byte> s = stackalloc byte[8]; BinaryPrimitives.WriteInt64LittleEndian(s, v); ms.Write(s); }
    public void BVarChar(string s) { Byte((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public void USVarChar(string s) { UShort((ushort)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

    public void EnvChange(byte type, string now, string old)
    {
        Byte(0xE3); UShort((ushort)(3 + 2 * (now.Length + old.Length))); Byte(type); BVarChar(now); BVarChar(old);
    }

    public void EnvChange(byte type, byte[] now, byte[] old)
    {
        Byte(0xE3); UShort((ushort)(3 + now.Length + old.Length)); Byte(type);
        Byte((byte)now.Length); Bytes(now); Byte((byte)old.Length); Bytes(old);
    }

    public void LoginAck()
    {
        Bytes(0xAD, 0x32, 0x00, 0x01, 0x74, 0x00, 0x00, 0x04); BVarChar("Microsoft SQL Server"); Bytes(0x0F, 0x00, 0x07, 0xD0);
    }

    /// <summary>DONE (0xFD), DONEPROC (0xFE) or DONEINPROC (0xFF).</summary>
    public void Done(byte token, ushort status, ushort command, long count)
    {
        Byte(token); UShort(status); UShort(command); Long(count);
    }

    public void ErrorToken(int number, byte @class, string message, string procedure)
    {
        if (message.Length > 4000) message = message[..4000];
        procedure ??= "";
        Byte(0xAA); UShort((ushort)(4 + 1 + 1 + 2 + 2 * message.Length + 1 + 1 + 2 * procedure.Length + 4));
        // The state byte is always 1, the server name is always empty and the line number is
        // always 1 in this stub, whereas SQL Server reports the error's real state, its own server
        // name and the line of the failing statement.
        Int(number); Byte(1); Byte(@class); USVarChar(message); BVarChar(""); BVarChar(procedure); Int(1);
    }

    public void ReturnStatus(int status) { Byte(0x79); Int(status); }

    public void ReturnValue(string name, SqlType type, object value)
    {
        // The parameter ordinal and the user type are always 0 here, whereas SQL Server sends each
        // output parameter's own ordinal in the RETURNVALUE token.
        Byte(0xAC); UShort(0); BVarChar(name); Byte(1); Int(0); UShort(0);
        type.WriteTypeInfo(this); type.WriteValue(this, value);
    }

    public void Table(IReadOnlyList<(string Name, SqlType Type)> columns, IEnumerable<object[]> rows)
    {
        Byte(0x81); UShort((ushort)columns.Count);
        foreach (var (name, type) in columns)
        {
            // Every column gets user type 0 and the same flags word 0x0009 whatever its real
            // nullability, whereas SQL Server sets the nullable and other flag bits for each
            // column from its definition.
            Int(0); UShort(0x0009); type.WriteTypeInfo(this); BVarChar(name.Length > 128 ? name[..128] : name);
        }
        foreach (var row in rows)
        {
            Byte(0xD1);
            for (int i = 0; i < columns.Count; i++) columns[i].Type.WriteValue(this, row[i]);
        }
    }

    /// <summary>Sends the response as packets of type 4 no longer than the negotiated size.</summary>
    public void Send(Stream s, int packetSize)
    {
        var data = ms.GetBuffer().AsSpan(0, (int)ms.Length);
        byte id = 1;
        do
        {
            int n = Math.Min(packetSize - 8, data.Length);
            var p = new byte[n + 8];
            p[0] = 0x04; p[1] = (byte)(n == data.Length ? 1 : 0);
            // The SPID bytes at offsets 4 and 5 of each header stay zero in this stub, whereas SQL
            // Server writes the session's process id into every packet it sends.
            BinaryPrimitives.WriteUInt16BigEndian(p.AsSpan(2), (ushort)(n + 8)); p[6] = id++;
            data[..n].CopyTo(p.AsSpan(8));
            s.Write(p);
            data = data[n..];
        } while (data.Length > 0);
        s.Flush();
    }
}

/// <summary>Reads a client message: ALL_HEADERS, names, RPC parameters and their values.</summary>
sealed class TdsReader(byte[] data)
{
    static readonly Encoding Latin1252 = Encoding.GetEncoding(1252);
    int pos;

    public bool End => pos >= data.Length;
    public byte Peek => data[pos];
    public byte Byte() => data[pos++];
    public ushort UShort() { var v = BinaryPrimitives.ReadUInt16LittleEndian(data.AsSpan(pos)); pos += 2; return v; }
    public int Int() { var v = BinaryPrimitives.ReadInt32LittleEndian(data.AsSpan(pos)); pos += 4; return v; }
    public long Long() { var v = BinaryPrimitives.ReadInt64LittleEndian(data.AsSpan(pos)); pos += 8; return v; }
    public byte[] Bytes(int n) { var v = data.AsSpan(pos, n).ToArray(); pos += n; return v; }
    public string UString(int chars) => Encoding.Unicode.GetString(Bytes(2 * chars));
    public string Rest() => Encoding.Unicode.GetString(Bytes(data.Length - pos));
    public void SkipAllHeaders() => pos += BinaryPrimitives.ReadInt32LittleEndian(data.AsSpan(pos));

    /// <summary>One RPC parameter: name, status flags (0x01 output, 0x02 default) and value.</summary>
    public (string Name, byte Status, object Value) Parameter()
    {
        string name = UString(Byte());
        byte status = Byte();
        return (name, status, Value());
    }

    object Value()
    {
        byte t = Byte();
        switch (t)
        {
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
            {
                Byte();
                int n = Byte();
                if (n == 0) return null;
                var b = Bytes(n);
                return t switch
                {
                    0x26 => n switch { 1 => (short)b[0], 2 => BitConverter.ToInt16(b), 4 => BitConverter.ToInt32(b), _ => BitConverter.ToInt64(b) },
                    0x68 => b[0] != 0,
                    0x6D => n == 4 ? BitConverter.ToSingle(b) : BitConverter.ToDouble(b),
                    0x6E => (n == 4 ? BitConverter.ToInt32(b) : (long)BitConverter.ToInt32(b) << 32 | BitConverter.ToUInt32(b, 4)) / 10000m,
                    0x6F => n == 4
                        ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(b)).AddMinutes(BitConverter.ToUInt16(b, 2))
                        : new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(b)).AddTicks((long)Math.Round(BitConverter.ToUInt32(b, 4) * 1e7 / 300)),
                    _ => new Guid(b),
                };
            }
            case 0x6A: case 0x6C:
            {
                Byte(); Byte(); int scale = Byte();
                int n = Byte();
                if (n == 0) return null;
                bool positive = Byte() == 1;
                var digits = new BigInteger(Bytes(n - 1), isUnsigned: true).ToString().PadLeft(scale + 1, '0');
                var d = decimal.Parse(digits.Insert(digits.Length - scale, "."), CultureInfo.InvariantCulture);
                return positive ? d : -d;
            }
            case 0x28:
            {
                int n = Byte();
                return n == 0 ? null : Date(Bytes(3));
            }
            case 0x29: case 0x2A: case 0x2B:
            {
                int scale = Byte(), n = Byte();
                if (n == 0) return null;
                int timeLen = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                var b = Bytes(n);
                long units = 0;
                for (int i = timeLen - 1; i >= 0; i--) units = units << 8 | b[i];
                var time = TimeSpan.FromTicks(units * (long)Math.Pow(10, 7 - scale));
                if (t == 0x29) return time;
                var dt = Date(b[timeLen..(timeLen + 3)]) + time;
                return t == 0x2A ? dt : new DateTimeOffset(dt, TimeSpan.Zero).ToOffset(TimeSpan.FromMinutes(BitConverter.ToInt16(b, timeLen + 3)));
            }
            case 0xE7: case 0xA7: case 0xAF: case 0xEF: case 0xA5: case 0xAD:
            {
                bool text = t is not (0xA5 or 0xAD);
                ushort max = UShort();
                if (text) Bytes(5);
                byte[] b;
                if (max == 0xFFFF) b = Plp();
                else { int n = UShort(); b = n == 0xFFFF ? null : Bytes(n); }
                if (b == null || !text) return b;
                return t is 0xE7 or 0xEF ? Encoding.Unicode.GetString(b) : Latin1252.GetString(b);
            }
            case 0x23: case 0x63: case 0x22:
            {
                Int();
                if (t != 0x22) Bytes(5);
                int n = Int();
                if (n == -1) return null;
                var b = Bytes(n);
                return t switch { 0x22 => b, 0x63 => Encoding.Unicode.GetString(b), _ => Latin1252.GetString(b) };
            }
            default:
                throw new NotSupportedException($"TDS parameter type 0x{t:X2} is not supported");
        }
    }

    byte[] Plp()
    {
        if (Long() == -1) return null;
        var ms = new MemoryStream();
        for (int n; (n = Int()) != 0;) ms.Write(Bytes(n));
        return ms.ToArray();
    }

    static DateTime Date(byte[] b) => DateTime.MinValue.AddDays(b[0] | b[1] << 8 | b[2] << 16);
}
