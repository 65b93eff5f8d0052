// Stand-in for Microsoft SQL Server (TDS 7.4) in front of MariaDB: the protocol side. Packets,
// PRELOGIN/LOGIN7, requests (SQL batch, RPC, transaction manager) and the reply tokens.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn
{
    // A TDS type as it goes on the wire: code, length (value size or max bytes), precision, scale.
    public sealed class TdsType
    {
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        public byte Code;
        public int Length;
        public byte Precision, Scale;
        public byte[] Coll = Collation;

        public TdsType(byte code, int length = 0, byte precision = 0, byte scale = 0)
        {
            Code = code; Length = length; Precision = precision; Scale = scale;
        }

        bool IsUnicode => Code == 0xE7 || Code == 0xEF || Code == 0x63;
        bool IsShortLen => Code == 0xE7 || Code == 0xEF || Code == 0xA7 || Code == 0xAF || Code == 0xA5 || Code == 0xAD;
        bool IsPlp => IsShortLen && Length == 0xFFFF;
        bool IsLong => Code == 0x63 || Code == 0x23 || Code == 0x22;

        public static TdsType Read(TdsReader r)
        {
            var t = new TdsType(r.U8());
            switch (t.Code)
            {
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
                    t.Length = r.U8(); break;
                case 0x6A: case 0x6C:
                    t.Length = r.U8(); t.Precision = r.U8(); t.Scale = r.U8(); break;
                case 0x29: case 0x2A:
                    t.Scale = r.U8(); break;
                case 0xA5: case 0xAD:
                    t.Length = r.U16(); break;
                case 0xE7: case 0xEF: case 0xA7: case 0xAF:
                    t.Length = r.U16(); t.Coll = r.Bytes(5); break;
                case 0x63: case 0x23:
                    t.Length = r.I32(); t.Coll = r.Bytes(5); break;
                case 0x22:
                    t.Length = r.I32(); break;
                case 0x30: case 0x32: case 0x34: case 0x38: case 0x7F: case 0x3B: case 0x3E: case 0x3D: case 0x3C: case 0x3A: case 0x7A: case 0x28:
                    break;
                default:
                    throw new NotSupportedException("TDS type 0x" + t.Code.ToString("X2") + " is not supported by the stand-in");
            }
            return t;
        }

        public void Write(TdsWriter w)
        {
            w.U8(Code);
            switch (Code)
            {
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
                    w.U8((byte)Length); break;
                case 0x6A: case 0x6C:
                    // The decimal/numeric TYPE_INFO length is always written as 17 here, whatever
                    // the precision, while SQL Server sends 5, 9, 13 or 17 according to the
                    // precision.
                    w.U8(17); w.U8(Precision); w.U8(Scale); break;
                case 0x29: case 0x2A:
                    w.U8(Scale); break;
                case 0xA5: case 0xAD:
                    w.U16(Length); break;
                case 0xE7: case 0xEF: case 0xA7: case 0xAF:
                    w.U16(Length); w.Bytes(Coll); break;
                case 0x63: case 0x23:
                    w.I32(Length); w.Bytes(Coll); break;
                case 0x22:
                    w.I32(Length); break;
            }
        }

        static readonly DateTime SqlBase = new DateTime(1900, 1, 1);

        public object ReadValue(TdsReader r)
        {
            int len;
            switch (Code)
            {
                case 0x30: return r.U8();
                case 0x34: return (short)r.U16();
                case 0x38: return r.I32();
                case 0x7F: return r.I64();
                case 0x32: return r.U8() != 0;
                case 0x3B: return BitConverter.Int32BitsToSingle(r.I32());
                case 0x3E: return BitConverter.Int64BitsToDouble(r.I64());
                case 0x3D: return ReadDateTime(r, 8);
                case 0x3A: return ReadDateTime(r, 4);
                case 0x3C: return ReadMoney(r, 8);
                case 0x7A: return ReadMoney(r, 4);
                case 0x28: return r.U8() == 0 ? DBNull.Value : (object)new DateTime(r.U24() * TimeSpan.TicksPerDay);
            }
            if (IsPlp)
            {
                ulong total = r.U64();
                if (total == ulong.MaxValue) return DBNull.Value;
                var ms = new MemoryStream();
                for (int chunk = r.I32(); chunk != 0; chunk = r.I32()) ms.Write(r.Bytes(chunk));
                return FromBytes(ms.ToArray());
            }
            if (IsLong)
            {
                len = r.I32();
                return len < 0 ? DBNull.Value : FromBytes(r.Bytes(len));
            }
            if (IsShortLen)
            {
                len = r.U16();
                return len == 0xFFFF ? DBNull.Value : FromBytes(r.Bytes(len));
            }
            len = r.U8();
            if (len == 0) return DBNull.Value;
            switch (Code)
            {
                case 0x26: return len == 1 ? r.U8() : len == 2 ? (short)r.U16() : len == 4 ? r.I32() : (object)r.I64();
                case 0x68: return r.U8() != 0;
                case 0x6D: return len == 4 ? BitConverter.Int32BitsToSingle(r.I32()) : (object)BitConverter.Int64BitsToDouble(r.I64());
                case 0x6E: return ReadMoney(r, len);
                case 0x6F: return ReadDateTime(r, len);
                case 0x24: return new Guid(r.Bytes(16));
                case 0x6A: case 0x6C:
                    bool positive = r.U8() == 1;
                    var mag = new BigInteger(r.Bytes(len - 1), isUnsigned: true);
                    decimal d = decimal.Parse(mag.ToString(), System.Globalization.CultureInfo.InvariantCulture) / Pow10(Scale);
                    return positive ? d : -d;
                case 0x29: return new TimeSpan(ReadScaled(r, len));
                case 0x2A:
                    long time = ReadScaled(r, len - 3);
                    return new DateTime(r.U24() * TimeSpan.TicksPerDay + time);
            }
            throw new NotSupportedException("TDS type 0x" + Code.ToString("X2"));
        }

        object FromBytes(byte[] b)
        {
            if (Code == 0xA5 || Code == 0xAD || Code == 0x22) return b;
            // Non-Unicode text is always decoded with code page 1252, and the collation bytes read
            // with the type are ignored, whereas SQL Server picks the code page from the
            // collation.
            return IsUnicode ? Encoding.Unicode.GetString(b) : Encoding.GetEncoding(1252).GetString(b);
        }

        long ReadScaled(TdsReader r, int bytes)
        {
            long v = 0;
            for (int i = 0; i < bytes; i++) v |= (long)r.U8() << (8 * i);
            for (int s = Scale; s < 7; s++) v *= 10;
            return v;
        }

        static decimal Pow10(int n)
        {
            decimal p = 1;
            for (int i = 0; i < n; i++) p *= 10;
            return p;
        }

        static DateTime ReadDateTime(TdsReader r, int len)
        {
            if (len == 4)
            {
                int days4 = r.U16();
                return SqlBase.AddDays(days4).AddMinutes(r.U16());
            }
            int days = r.I32();
            uint time = (uint)r.I32();
            return SqlBase.AddDays(days).AddTicks((long)(time / 0.3 + 0.5) * TimeSpan.TicksPerMillisecond);
        }

        static decimal ReadMoney(TdsReader r, int len)
        {
            long v = len == 4 ? r.I32() : ((long)r.I32() << 32) | (uint)r.I32();
            return v / 10000m;
        }

        // Writes a value of this type; null or DBNull writes the type's NULL.
        public void WriteValue(TdsWriter w, object v)
        {
            var inv = System.Globalization.CultureInfo.InvariantCulture;
            bool isNull = v == null || v is DBNull;
            switch (Code)
            {
                case 0x30: w.U8(Convert.ToByte(v, inv)); return;
                case 0x34: w.U16((ushort)Convert.ToInt16(v, inv)); return;
                case 0x38: w.I32(Convert.ToInt32(v, inv)); return;
                case 0x7F: w.I64(Convert.ToInt64(v, inv)); return;
                case 0x32: w.U8(Convert.ToBoolean(v, inv) ? (byte)1 : (byte)0); return;
                case 0x3B: w.I32(BitConverter.SingleToInt32Bits(Convert.ToSingle(v, inv))); return;
                case 0x3E: w.I64(BitConverter.DoubleToInt64Bits(Convert.ToDouble(v, inv))); return;
                case 0x3D: WriteDateTime(w, Convert.ToDateTime(v, inv)); return;
                case 0x3C: WriteMoney(w, Convert.ToDecimal(v, inv)); return;
            }
            if (IsPlp || IsLong || IsShortLen)
            {
                byte[] b = isNull ? null : ToBytes(v);
                if (IsPlp)
                {
                    if (b == null)
                    {
                        w.I64(-1);
                        return;
                    }
                    w.I64(b.Length);
                    if (b.Length > 0)
                    {
                        w.I32(b.Length);
                        w.Bytes(b);
                    }
                    w.I32(0);
                }
                else if (IsLong)
                {
                    w.I32(b == null ? -1 : b.Length);
                    if (b != null) w.Bytes(b);
                }
                else
                {
                    w.U16(b == null ? 0xFFFF : b.Length);
                    if (b != null) w.Bytes(b);
                }
                return;
            }
            if (isNull)
            {
                w.U8(0);
                return;
            }
            switch (Code)
            {
                case 0x26:
                    w.U8((byte)Length);
                    if (Length == 1) w.U8(Convert.ToByte(v, inv));
                    else if (Length == 2) w.U16((ushort)Convert.ToInt16(v, inv));
                    else if (Length == 4) w.I32(Convert.ToInt32(v, inv));
                    else w.I64(Convert.ToInt64(v, inv));
                    return;
                case 0x68: w.U8(1); w.U8(Convert.ToBoolean(v, inv) ? (byte)1 : (byte)0); return;
                case 0x6D:
                    w.U8((byte)Length);
                    if (Length == 4) w.I32(BitConverter.SingleToInt32Bits(Convert.ToSingle(v, inv)));
                    else w.I64(BitConverter.DoubleToInt64Bits(Convert.ToDouble(v, inv)));
                    return;
                case 0x6E:
                    w.U8((byte)Length);
                    if (Length == 4) w.I32((int)(Convert.ToDecimal(v, inv) * 10000m));
                    else WriteMoney(w, Convert.ToDecimal(v, inv));
                    return;
                case 0x6F: w.U8(8); WriteDateTime(w, Convert.ToDateTime(v, inv)); return;
                case 0x24: w.U8(16); w.Bytes((v is Guid g ? g : Guid.Parse(Convert.ToString(v, inv))).ToByteArray()); return;
                case 0x28: w.U8(3); w.U24((int)(Convert.ToDateTime(v, inv).Date.Ticks / TimeSpan.TicksPerDay)); return;
                case 0x29:
                    w.U8(5);
                    long ticks = v is TimeSpan ts ? ts.Ticks : Convert.ToDateTime(v, inv).TimeOfDay.Ticks;
                    for (int i = 0; i < 5; i++) w.U8((byte)(ticks >> (8 * i)));
                    return;
                case 0x6A: case 0x6C:
                    decimal d = Math.Round(Convert.ToDecimal(v, inv), Math.Min((int)Scale, 28));
                    string digits = Math.Abs(d).ToString("F" + Scale, inv).Replace(".", "");
                    byte[] mag = BigInteger.Parse(digits, inv).ToByteArray(isUnsigned: true);
                    w.U8(17); w.U8(d < 0 ? (byte)0 : (byte)1);
                    w.Bytes(mag); w.Bytes(new byte[16 - mag.Length]);
                    return;
            }
            throw new NotSupportedException("TDS type 0x" + Code.ToString("X2"));
        }

        byte[] ToBytes(object v)
        {
            if (v is byte[] b) return Code == 0xA5 || Code == 0xAD || Code == 0x22 ? b : ToBytes(Encoding.UTF8.GetString(b));
            if (v is Guid g && (Code == 0xA5 || Code == 0xAD)) return g.ToByteArray();
            string s = v is DateTime dt ? dt.ToString("yyyy-MM-dd HH:mm:ss.fff") : Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture);
            return IsUnicode ? Encoding.Unicode.GetBytes(s) : Encoding.GetEncoding(1252).GetBytes(s);
        }

        // SQL Server datetime: days since 1900-01-01 and 1/300 s ticks, rounded as SqlDateTime does.
        static void WriteDateTime(TdsWriter w, DateTime v)
        {
            TimeSpan diff = v - SqlBase;
            int days = diff.Days;
            long ticks = diff.Ticks - days * TimeSpan.TicksPerDay;
            if (ticks < 0)
            {
                days--;
                ticks += TimeSpan.TicksPerDay;
            }
            int time = (int)(ticks / (double)TimeSpan.TicksPerMillisecond * 0.3 + 0.5);
            if (time > 25919999)
            {
                time = 0;
                days++;
            }
            w.I32(days);
            w.I32(time);
        }

        static void WriteMoney(TdsWriter w, decimal v)
        {
            long m = (long)Math.Round(v * 10000m);
            w.I32((int)(m >> 32));
            w.I32((int)m);
        }
    }

    public sealed class TdsReader
    {
        readonly byte[] b;
        public int Pos;

        public TdsReader(byte[] data, int pos = 0)
        {
            b = data; Pos = pos;
        }

        public bool End => Pos >= b.Length;
        public byte Peek() => b[Pos];
        public byte U8() => b[Pos++];
        public int U16() { int v = b[Pos] | b[Pos + 1] << 8; Pos += 2; return v; }
        public int U24() { int v = b[Pos] | b[Pos + 1] << 8 | b[Pos + 2] << 16; Pos += 3; return v; }
        public int I32() { int v = BitConverter.ToInt32(b, Pos); Pos += 4; return v; }
        public long I64() { long v = BitConverter.ToInt64(b, Pos); Pos += 8; return v; }
        public ulong U64() { ulong v = BitConverter.ToUInt64(b, Pos); Pos += 8; return v; }
        public byte[] Bytes(int n) { var r = new byte[n]; Array.Copy(b, Pos, r, 0, n); Pos += n; return r; }
        public string Chars(int n) { string s = Encoding.Unicode.GetString(b, Pos, n * 2); Pos += n * 2; return s; }
        public string BVarChar() => Chars(U8());
        public void SkipAllHeaders() => Pos += BitConverter.ToInt32(b, Pos);
    }

    // Builds one reply; Send frames it into packets.
    public sealed class TdsWriter
    {
        readonly MemoryStream ms = new MemoryStream();
        int lastDone = -1;

        public const ushort More = 0x01, Error = 0x02, Count = 0x10, Attn = 0x20;
        public const byte DoneToken = 0xFD, DoneProc = 0xFE, DoneInProc = 0xFF;

        public long Length => ms.Length;

        // Drops what was written from a position on (a statement that failed half-way).
        public void Truncate(long length)
        {
            ms.SetLength(length);
            if (lastDone >= length) lastDone = -1;
        }
        public void U8(byte v) => ms.WriteByte(v);
        public void U16(int v) { ms.WriteByte((byte)v); ms.WriteByte((byte)(v >> 8)); }
        public void U24(int v) { U16(v); ms.WriteByte((byte)(v >> 16)); }
        public void I32(int v) => ms.Write(BitConverter.GetBytes(v));
        public void I64(long v) => ms.Write(BitConverter.GetBytes(v));
        public void Bytes(byte[] v) => ms.Write(v);
        public void BVarChar(string s) { s ??= ""; if (s.Length > 255) s = s.Substring(0, 255); U8((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
        public void USVarChar(string s) { s ??= ""; U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

        // Writes a token whose body is length-prefixed (16 bits).
        public void Token(byte token, Action body)
        {
            U8(token);
            long at = ms.Position;
            U16(0);
            body();
            long end = ms.Position;
            ms.Position = at;
            U16((int)(end - at - 2));
            ms.Position = end;
        }

        public void Done(byte token, ushort status, ushort curCmd, long count)
        {
            U8(token);
            lastDone = (int)ms.Position;
            U16(status | More);
            U16(curCmd);
            I64(count);
        }

        // The last DONE of the reply says no more follows; a reply with none gets a plain DONE.
        public byte[] Finish()
        {
            if (lastDone < 0) Done(DoneToken, 0, 0, 0);
            byte[] b = ms.ToArray();
            b[lastDone] &= 0xFE;
            return b;
        }

        public void ErrorToken(int number, byte cls, string message)
        {
            Token(0xAA, () =>
            {
                I32(number); U8(1); U8(cls);
                USVarChar(message); BVarChar("CALBETRO-STANDIN"); BVarChar(""); I32(1);
            });
        }

        public void EnvChange(byte type, byte[] newValue, byte[] oldValue)
        {
            Token(0xE3, () =>
            {
                U8(type);
                U8((byte)newValue.Length); Bytes(newValue);
                U8((byte)oldValue.Length); Bytes(oldValue);
            });
        }

        public void EnvChange(byte type, string newValue, string oldValue)
        {
            Token(0xE3, () => { U8(type); BVarChar(newValue); BVarChar(oldValue); });
        }
    }

    public sealed class RpcParam
    {
        public string Name;
        public TdsType Type;
        public object Value;
    }

    public sealed class TdsConnection
    {
        readonly TcpClient client;
        readonly NetworkStream net;
        readonly int id;
        int packetSize = 4096;
        byte packetId;
        Session session;

        public TdsConnection(TcpClient client, int id)
        {
            this.client = client;
            this.id = id;
            net = client.GetStream();
        }

        public void Run()
        {
            try
            {
                while (true)
                {
                    byte type, status;
                    byte[] payload = ReadMessage(out type, out status);
                    if (payload == null) break;
                    var w = new TdsWriter();
                    switch (type)
                    {
                        case 0x12:
                            Send(Prelogin());
                            continue;
                        case 0x10:
                            bool ok = Login(payload, w, out int size);
                            Send(w.Finish());
                            if (!ok) return;
                            packetSize = size;
                            continue;
                        case 0x06:
                            w.Done(TdsWriter.DoneToken, TdsWriter.Attn, 0, 0);
                            break;
                        default:
                            if (session == null) return;
                            if ((status & 0x18) != 0) session.Reset(w, (status & 0x10) == 0);
                            Request(type, payload, w);
                            break;
                    }
                    Send(w.Finish());
                }
            }
            catch (Exception ex) when (ex is IOException || ex is SocketException || ex is ObjectDisposedException)
            {
            }
            catch (Exception ex)
            {
                Program.Log(id, "connection failed: " + ex);
            }
            finally
            {
                session?.Dispose();
                client.Close();
                if (session != null) Program.Log(id, "closed");
            }
        }

        void Request(byte type, byte[] payload, TdsWriter w)
        {
            var r = new TdsReader(payload);
            try
            {
                r.SkipAllHeaders();
                if (type == 0x01)
                {
                    string sql = r.Chars((payload.Length - r.Pos) / 2);
                    Program.Log(id, "batch: " + sql);
                    session.Batch(sql, w);
                }
                else if (type == 0x03)
                {
                    while (!r.End)
                    {
                        int nameLen = r.U16();
                        // Of the numeric procedure IDs, only 10 gets a name; every other
                        // well-known ID such as sp_prepare or sp_execute collapses to "sp_#",
                        // whereas SQL Server runs each as its own procedure.
                        string proc = nameLen == 0xFFFF ? (r.U16() == 10 ? "sp_executesql" : "sp_#") : r.Chars(nameLen);
                        r.U16();
                        var ps = new List<RpcParam>();
                        while (!r.End && r.Peek() != 0xFF && r.Peek() != 0x80)
                        {
                            var p = new RpcParam { Name = r.BVarChar() };
                            // The parameter status flags are read and dropped, so the session
                            // never learns which parameters are OUTPUT, while SQL Server returns
                            // their values.
                            r.U8();
                            p.Type = TdsType.Read(r);
                            p.Value = p.Type.ReadValue(r);
                            ps.Add(p);
                        }
                        if (!r.End) r.U8();
                        Program.Log(id, "rpc " + proc + ": " + string.Join(", ", ps.Select(p => (p.Name == "" ? "" : p.Name + "=") + Show(p.Value))));
                        session.Rpc(proc, ps, w, !r.End);
                    }
                }
                else if (type == 0x0E)
                {
                    int req = r.U16();
                    byte[] raw;
                    switch (req)
                    {
                        case 5:
                            // The isolation level byte of a begin request is skipped and the
                            // transaction name after it is not read, unlike SQL Server, which
                            // applies both.
                            r.U8();
                            Program.Log(id, "tm begin");
                            session.Begin(w);
                            break;
                        case 7:
                        case 8:
                            raw = r.Bytes(r.U8());
                            string name = Encoding.Unicode.GetString(raw);
                            bool beginNew = !r.End && (r.U8() & 1) != 0;
                            Program.Log(id, (req == 7 ? "tm commit " : "tm rollback ") + name);
                            if (req == 7 ? session.Commit(w, true) : session.Rollback(w))
                            {
                                if (beginNew) session.Begin(w);
                            }
                            break;
                        default:
                            // Only begin, commit and rollback are handled; other transaction
                            // manager requests, such as save, fail with this exception where SQL
                            // Server would carry them out.
                            throw new NotSupportedException("transaction manager request " + req);
                    }
                    w.Done(TdsWriter.DoneToken, 0, 0, 0);
                }
                else
                {
                    throw new NotSupportedException("TDS packet type 0x" + type.ToString("X2"));
                }
            }
            catch (Exception ex) when (!(ex is IOException))
            {
                Program.Log(id, "! " + ex);
                // Every failure is reported as error 50000 with class 16, so clients never see the
                // error numbers SQL Server would give for the same fault.
                w.ErrorToken(50000, 16, "SQL Server stand-in: " + ex.Message);
                w.Done(TdsWriter.DoneToken, TdsWriter.Error, 0, 0);
            }
        }

        static string Show(object v)
        {
            if (v is DBNull) return "NULL";
            if (v is string s) return "'" + (s.Length > 200 ? s.Substring(0, 200) + "...(" + s.Length + ")" : s) + "'";
            if (v is byte[] b) return "0x(" + b.Length + " bytes)";
            if (v is DateTime d) return d.ToString("yyyy-MM-dd HH:mm:ss.fff");
            return Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture);
        }

        byte[] Prelogin()
        {
            // VERSION 11.0.7001, ENCRYPT_NOT_SUP, INSTOPT "", THREADID empty, MARS off.
            var b = new List<byte>();
            // The client's PRELOGIN payload is never read; this fixed reply goes back whatever
            // encryption or MARS setting the client asks for, unlike SQL Server, which negotiates
            // them.
            byte[][] options = { new byte[] { 0x0B, 0x00, 0x1B, 0x59, 0x00, 0x00 }, new byte[] { 0x02 }, new byte[] { 0x00 }, new byte[0], new byte[] { 0x00 } };
            int offset = options.Length * 5 + 1;
            for (int i = 0; i < options.Length; i++)
            {
                b.AddRange(new[] { (byte)i, (byte)(offset >> 8), (byte)offset, (byte)0, (byte)options[i].Length });
                offset += options[i].Length;
            }
            b.Add(0xFF);
            foreach (byte[] o in options) b.AddRange(o);
            return b.ToArray();
        }

        bool Login(byte[] p, TdsWriter w, out int size)
        {
            // The password field of LOGIN7 is never read, so any user and password are accepted,
            // unlike SQL Server, which authenticates; login fails only when opening the session
            // throws.
            int requested = BitConverter.ToInt32(p, 8);
            string Field(int at) => Encoding.Unicode.GetString(p, BitConverter.ToUInt16(p, at), BitConverter.ToUInt16(p, at + 2) * 2);
            string user = Field(40), app = Field(48), db = Field(68);
            Program.Log(id, "login user=" + user + " app=" + app + " database=" + db);
            try
            {
                session = new Session(db, id);
            }
            catch (Exception ex)
            {
                Program.Log(id, "! MariaDB: " + ex.Message);
                w.ErrorToken(4060, 11, "Cannot open database \"" + db + "\" requested by the login. The login failed. (MariaDB: " + ex.Message + ")");
                w.Done(TdsWriter.DoneToken, TdsWriter.Error, 0, 0);
                size = 0;
                return false;
            }
            size = requested >= 512 && requested <= 32767 ? requested : 4096;
            w.EnvChange(1, db, "master");
            w.EnvChange(7, TdsType.Collation, new byte[0]);
            w.Token(0xAD, () =>
            {
                w.U8(1);
                w.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
                w.BVarChar("Microsoft SQL Server");
                w.Bytes(new byte[] { 11, 0, 0x1B, 0x59 });
            });
            w.EnvChange(4, size.ToString(), "4096");
            w.Done(TdsWriter.DoneToken, 0, 0, 0);
            return true;
        }

        byte[] ReadMessage(out byte type, out byte status)
        {
            var data = new MemoryStream();
            var header = new byte[8];
            type = status = 0;
            bool first = true;
            while (true)
            {
                if (!ReadFully(header, 8)) return null;
                if (first)
                {
                    type = header[0];
                    status = header[1];
                    first = false;
                }
                int len = header[2] << 8 | header[3];
                var body = new byte[len - 8];
                if (!ReadFully(body, body.Length)) return null;
                if (Program.Verbose) Program.Log(id, "<< " + Convert.ToHexString(header) + " " + Convert.ToHexString(body));
                data.Write(body);
                if ((header[1] & 0x01) != 0) return data.ToArray();
            }
        }

        bool ReadFully(byte[] buf, int n)
        {
            int got = 0;
            while (got < n)
            {
                int k = net.Read(buf, got, n - got);
                if (k <= 0) return false;
                got += k;
            }
            return true;
        }

        void Send(byte[] payload)
        {
            if (payload.Length == 0) return;
            int max = packetSize - 8;
            for (int at = 0; at < payload.Length; at += max)
            {
                int n = Math.Min(max, payload.Length - at);
                bool last = at + n >= payload.Length;
                var packet = new byte[n + 8];
                packet[0] = 0x04;
                packet[1] = (byte)(last ? 1 : 0);
                packet[2] = (byte)((n + 8) >> 8);
                packet[3] = (byte)(n + 8);
                packet[5] = (byte)(50 + id % 200);
                packet[6] = ++packetId;
                Array.Copy(payload, at, packet, 8, n);
                if (Program.Verbose) Program.Log(id, ">> " + Convert.ToHexString(packet));
                net.Write(packet);
            }
        }
    }
}
