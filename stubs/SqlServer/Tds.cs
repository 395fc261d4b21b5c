// Stand-in for Microsoft SQL Server (the site's database server), which speaks TDS and hands the SQL to SQLite:
// this file is the TDS 7.3 side: PRELOGIN, LOGIN7, SQL batches, RPC sp_executesql, transaction requests, attention.
using System.Globalization;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn
{
    sealed class TdsConnection
    {
        const int PacketSize = 4096;
        static long tranIds;
        readonly TcpClient client;
        readonly NetworkStream ns;
        readonly string db;
        Session s;
        byte packetId;
        long tranId;

        public TdsConnection(TcpClient client, string db)
        {
            this.client = client;
            this.db = db;
            ns = client.GetStream();
        }

        public void Run()
        {
            try
            {
                while (true)
                {
                    var msg = Read(out byte type, out byte status);
                    if (msg == null) break;
                    // RESETCONNECTION here only rolls back the session. SQL Server resets the
                    // whole session state, such as temporary tables and SET options.
                    if ((status & 0x08) != 0) s?.Rollback();   // RESETCONNECTION: a pooled connection is reused
                    switch (type)
                    {
                        case 0x12: PreLogin(); break;
                        case 0x10: Login(); break;
                        case 0x01: Batch(msg); break;
                        case 0x03: Rpc(msg); break;
                        case 0x0E: Tm(msg); break;
                        case 0x06: var w = new W(); w.Done(0xFD, 0x20, 0, 0); Send(w); break;
                        default: return;
                    }
                }
            }
            catch (IOException) { }
            catch (Exception e) { Console.Error.WriteLine(e); }
            finally
            {
                s?.Dispose();
                client.Dispose();
            }
        }

        #region Packets

        byte[] Read(out byte type, out byte status)
        {
            var ms = new MemoryStream();
            var h = new byte[8];
            type = status = 0;
            while (true)
            {
                if (!ReadExact(h)) return null;
                if (ms.Length == 0) status = h[1];
                type = h[0];
                var body = new byte[(h[2] << 8 | h[3]) - 8];
                if (!ReadExact(body)) return null;
                ms.Write(body);
                if ((h[1] & 1) != 0) return ms.ToArray();
            }
        }

        bool ReadExact(byte[] b)
        {
            for (int o = 0, n; o < b.Length; o += n)
                if ((n = ns.Read(b, o, b.Length - o)) <= 0) return false;
            return true;
        }

        void Send(W w)
        {
            var data = w.ToArray();
            int o = 0;
            do
            {
                int n = Math.Min(PacketSize - 8, data.Length - o);
                var p = new byte[n + 8];
                p[0] = 0x04;
                p[1] = (byte)(o + n == data.Length ? 1 : 0);
                p[2] = (byte)((n + 8) >> 8);
                p[3] = (byte)(n + 8);
                // Every packet carries the same fixed SPID, where SQL Server sends each session's
                // own.
                p[5] = 0x33;
                p[6] = ++packetId;
                Buffer.BlockCopy(data, o, p, 8, n);
                ns.Write(p);
                o += n;
            } while (o < data.Length);
        }

        #endregion

        #region Requests

        void PreLogin()
        {
            var w = new W();
            // option headers (token, offset, length) then data: VERSION, ENCRYPTION = NOT_SUP, INSTOPT, MARS
            byte[] hdr = { 0x00, 0, 21, 0, 6, 0x01, 0, 27, 0, 1, 0x02, 0, 28, 0, 1, 0x04, 0, 29, 0, 1, 0xFF };
            w.Write(hdr);
            w.Write(new byte[] { 10, 50, 0x06, 0x40, 0, 0, 0x02, 0x00, 0x00 });
            Send(w);
        }

        void Login()
        {
            // The LOGIN7 body is never read, so any login and password succeed and the session
            // always opens db with a 4096-byte packet size. SQL Server authenticates the login,
            // switches to the requested database and uses the requested packet size.
            s = new Session(db);
            var w = new W();
            w.EnvChange(1, "Apex", "master");
            w.U8(0xE3); w.U16(1 + 1 + W.Collation.Length + 1); w.U8(7); w.U8((byte)W.Collation.Length); w.Write(W.Collation); w.U8(0);
            w.EnvChange(4, PacketSize.ToString(), PacketSize.ToString());
            var ack = new W();
            ack.U8(1);
            ack.Write(new byte[] { 0x73, 0x0B, 0x00, 0x03 });   // TDS 7.3B
            ack.BVarChar("Microsoft SQL Server");
            ack.Write(new byte[] { 10, 50, 0x06, 0x40 });       // 10.50.1600
            w.U8(0xAD); w.U16((int)ack.Length); w.Write(ack.ToArray());
            w.Done(0xFD, 0, 0, 0);
            Send(w);
        }

        void Batch(byte[] msg)
        {
            int hdr = BitConverter.ToInt32(msg, 0);
            Respond(Encoding.Unicode.GetString(msg, hdr, msg.Length - hdr), new Dictionary<string, (object, string)>(StringComparer.OrdinalIgnoreCase), false);
        }

        void Rpc(byte[] msg)
        {
            var r = new R(msg, BitConverter.ToInt32(msg, 0));
            // The call is assumed to be sp_executesql, so neither the procedure ID nor a procedure
            // given by name is checked. Only the first RPC in the message is read and no output
            // parameters are returned, whereas SQL Server runs any procedure and every batched
            // RPC.
            r.U16(); r.U16(); r.U16();   // 0xFFFF, ProcID 10 (sp_executesql), option flags
            var ps = new List<(string name, object v, string type)>();
            while (r.Pos < msg.Length && msg[r.Pos] != 0x80 && msg[r.Pos] != 0xFF)
            {
                string name = r.Str(r.U8());
                r.U8();
                var v = r.Value(out string type);
                ps.Add((name, v, type));
            }
            var prms = new Dictionary<string, (object, string)>(StringComparer.OrdinalIgnoreCase);
            foreach (var p in ps.Skip(2)) prms[p.name] = (p.v, p.type);
            Respond(System.Convert.ToString(ps[0].v), prms, true);
        }

        void Respond(string sql, Dictionary<string, (object, string)> prms, bool rpc)
        {
            var results = new List<Result>();
            SqlError err = null;
            try { s.Execute(sql, prms, results); }
            catch (SqlError e) { err = e; }
            catch (Exception e) { err = new SqlError(e.Message, 50000); Console.Error.WriteLine(e); }
            var w = new W();
            byte tok = rpc ? (byte)0xFF : (byte)0xFD;
            long last = -1;
            foreach (var r in results)
            {
                if (r.Names != null)
                {
                    w.ColMetadata(r);
                    foreach (var row in r.Rows) w.Row(r.Types, row);
                }
                last = w.Position;
                w.Done(tok, 0x11, r.CurCmd, r.Names != null ? r.Rows.Count : r.Count);
            }
            if (err != null)
            {
                w.Error(err);
                if (!rpc) w.Done(0xFD, 0x02, 0, 0);
            }
            if (rpc)
            {
                w.U8(0x79); w.I32(0);
                w.Done(0xFE, err != null ? 0x02 : 0, 0xE0, 0);
            }
            else if (err == null && last < 0) w.Done(0xFD, 0, 0, 0);
            else if (err == null) { var b = w.GetBuffer(); b[last + 1] &= 0xFE; }
            Send(w);
        }

        // Transaction-manager request: begin / commit / rollback with the transaction descriptor SqlClient tracks.
        void Tm(byte[] msg)
        {
            var r = new R(msg, BitConverter.ToInt32(msg, 0));
            int req = r.U16();
            var w = new W();
            try
            {
                // Only begin, commit and rollback requests act here. Any other transaction-manager
                // request gets a plain DONE, and the isolation level and name sent with a begin
                // are ignored, unlike SQL Server.
                if (req == 5)
                {
                    s.Begin();
                    tranId = Interlocked.Increment(ref tranIds);
                    w.TranEnv(8, tranId, 0);
                }
                else if (req == 7 || req == 8)
                {
                    if (req == 7) s.Commit(); else s.Rollback();
                    w.TranEnv(req == 7 ? (byte)9 : (byte)10, 0, tranId);
                    tranId = 0;
                }
            }
            catch (Exception e)
            {
                w.Error(new SqlError(e.Message, 50000));
                w.Done(0xFD, 0x02, 0, 0);
                Send(w);
                return;
            }
            w.Done(0xFD, 0, 0, 0);
            Send(w);
        }

        #endregion
    }

    // Reads values the client sends (RPC parameters).
    sealed class R
    {
        readonly byte[] b;
        public int Pos;
        public R(byte[] b, int pos) { this.b = b; Pos = pos; }
        public byte U8() => b[Pos++];
        public int U16() { int v = b[Pos] | b[Pos + 1] << 8; Pos += 2; return v; }
        public int I32() { int v = BitConverter.ToInt32(b, Pos); Pos += 4; return v; }
        public long I64() { long v = BitConverter.ToInt64(b, Pos); Pos += 8; return v; }
        public byte[] Bytes(int n) { var v = new byte[n]; Buffer.BlockCopy(b, Pos, v, 0, n); Pos += n; return v; }
        public string Str(int chars) { var v = Encoding.Unicode.GetString(b, Pos, chars * 2); Pos += chars * 2; return v; }

        public object Value(out string type)
        {
            byte t = U8();
            int len;
            switch (t)
            {
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F:   // INTN BITN FLTN MONEYN DATETIMN
                {
                    int max = U8();
                    len = U8();
                    type = t == 0x26 ? (max == 8 ? "bigint" : "int") : t == 0x68 ? "bit" : t == 0x6D ? "float" : t == 0x6E ? "money" : "datetime";
                    if (len == 0) return null;
                    switch (t)
                    {
                        case 0x26: return len == 1 ? U8() : len == 2 ? (short)U16() : len == 4 ? I32() : I64();
                        case 0x68: return U8() != 0;
                        case 0x6D: return len == 4 ? BitConverter.ToSingle(Bytes(4), 0) : BitConverter.ToDouble(Bytes(8), 0);
                        case 0x6E: return len == 4 ? I32() / 10000m : ((long)I32() << 32 | (uint)I32()) / 10000m;
                        default:
                            if (len == 4) { int d = U16(), m = U16(); return W.Base1900.AddDays(d).AddMinutes(m); }
                            int days = I32(); uint ticks = (uint)I32();
                            return W.Base1900.AddDays(days).AddTicks((long)Math.Round(ticks * (10_000_000.0 / 300)));
                    }
                }
                case 0x6A: case 0x6C:   // DECIMALN NUMERICN
                {
                    U8(); U8(); int scale = U8();
                    // DECIMAL and NUMERIC parameters are typed money here, losing their precision
                    // and scale. Only 96 bits of the value are kept, whereas SQL Server keeps
                    // decimals up to 38 digits.
                    type = "money";
                    len = U8();
                    if (len == 0) return null;
                    bool pos = U8() == 1;
                    var m = new byte[16];
                    Buffer.BlockCopy(Bytes(len - 1), 0, m, 0, Math.Min(len - 1, 12));
                    return new decimal(BitConverter.ToInt32(m, 0), BitConverter.ToInt32(m, 4), BitConverter.ToInt32(m, 8), !pos, (byte)scale);
                }
                case 0xA7: case 0xAF: case 0xE7: case 0xEF: case 0xA5: case 0xAD:   // (N)VARCHAR (N)CHAR VARBINARY BINARY
                {
                    int max = U16();
                    bool bin = t == 0xA5 || t == 0xAD, uni = t == 0xE7 || t == 0xEF;
                    if (!bin) Pos += 5;
                    type = bin ? "varbinary" : "nvarchar";
                    byte[] data;
                    if (max == 0xFFFF)
                    {
                        long total = I64();
                        if (total == -1) return null;
                        var ms = new MemoryStream();
                        for (int n; (n = I32()) != 0;) ms.Write(Bytes(n));
                        data = ms.ToArray();
                    }
                    else
                    {
                        len = U16();
                        if (len == 0xFFFF) return null;
                        data = Bytes(len);
                    }
                    return bin ? data : uni ? Encoding.Unicode.GetString(data) : Encoding.GetEncoding(1252).GetString(data);
                }
                case 0x23: case 0x63: case 0x22:   // TEXT NTEXT IMAGE
                {
                    I32();
                    if (t != 0x22) Pos += 5;
                    type = t == 0x22 ? "varbinary" : "nvarchar";
                    len = I32();
                    if (len == -1) return null;
                    var data = Bytes(len);
                    return t == 0x22 ? data : t == 0x63 ? Encoding.Unicode.GetString(data) : (object)Encoding.GetEncoding(1252).GetString(data);
                }
                default:
                    // GUID, DATE, TIME, DATETIME2, DATETIMEOFFSET, XML and other types not listed
                    // above fail here, whereas SQL Server accepts them as parameters.
                    throw new SqlError("Unsupported parameter type 0x" + t.ToString("X2"), 50000);
            }
        }
    }

    // Builds a token stream for the client.
    sealed class W : MemoryStream
    {
        public static readonly DateTime Base1900 = new DateTime(1900, 1, 1);
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };   // SQL_Latin1_General_CP1_CI_AS

        public void U8(byte v) => WriteByte(v);
        public void U16(int v) { WriteByte((byte)v); WriteByte((byte)(v >> 8)); }
        public void I32(int v) => Write(BitConverter.GetBytes(v));
        public void I64(long v) => Write(BitConverter.GetBytes(v));
        public void BVarChar(string s) { U8((byte)s.Length); Write(Encoding.Unicode.GetBytes(s)); }
        public void UsVarChar(string s) { U16(s.Length); Write(Encoding.Unicode.GetBytes(s)); }

        public void Done(byte tok, int status, int curCmd, long count)
        {
            U8(tok); U16(status); U16(curCmd); I64(count);
        }

        public void EnvChange(byte type, string nv, string ov)
        {
            U8(0xE3); U16(1 + 1 + nv.Length * 2 + 1 + ov.Length * 2); U8(type); BVarChar(nv); BVarChar(ov);
        }

        public void TranEnv(byte type, long nv, long ov)
        {
            U8(0xE3); U16(1 + 1 + (nv != 0 ? 8 : 0) + 1 + (ov != 0 ? 8 : 0)); U8(type);
            if (nv != 0) { U8(8); I64(nv); } else U8(0);
            if (ov != 0) { U8(8); I64(ov); } else U8(0);
        }

        public void Error(SqlError e)
        {
            string msg = e.Message.Length > 2000 ? e.Message.Substring(0, 2000) : e.Message;
            const string server = "localhost";
            U8(0xAA);
            U16(4 + 1 + 1 + 2 + msg.Length * 2 + 1 + server.Length * 2 + 1 + 4);
            I32(e.Number); U8(1); U8(16);
            UsVarChar(msg); BVarChar(server); BVarChar(""); I32(1);
        }

        public void ColMetadata(Result r)
        {
            U8(0x81); U16(r.Names.Length);
            for (int i = 0; i < r.Names.Length; i++)
            {
                I32(0); U16(0x0001);
                switch (r.Types[i])
                {
                    case "int": U8(0x26); U8(4); break;
                    case "bigint": U8(0x26); U8(8); break;
                    case "float": U8(0x6D); U8(8); break;
                    case "money": U8(0x6E); U8(8); break;
                    case "bit": U8(0x68); U8(1); break;
                    case "datetime": U8(0x6F); U8(8); break;
                    // Binary and string columns are always declared as varbinary(max) and
                    // nvarchar(max). SQL Server reports each column's declared type and length.
                    case "varbinary": U8(0xA5); U16(0xFFFF); break;
                    default: U8(0xE7); U16(0xFFFF); Write(Collation); break;
                }
                BVarChar(r.Names[i]);
            }
        }

        public void Row(string[] types, object[] row)
        {
            U8(0xD1);
            for (int i = 0; i < types.Length; i++) Value(types[i], row[i]);
        }

        void Value(string type, object v)
        {
            try
            {
                switch (type)
                {
                    case "int": if (v == null) U8(0); else { int n = checked((int)Long(v)); U8(4); I32(n); } return;
                    case "bigint": if (v == null) U8(0); else { long n = Long(v); U8(8); I64(n); } return;
                    case "float": if (v == null) U8(0); else { double d = Dbl(v); U8(8); Write(BitConverter.GetBytes(d)); } return;
                    case "money":
                        if (v == null) { U8(0); return; }
                        long m = (long)decimal.Round((v is long l ? l : (decimal)Dbl(v)) * 10000m);
                        U8(8); I32((int)(m >> 32)); I32((int)m);
                        return;
                    case "bit": if (v == null) U8(0); else { bool b = Long(v) != 0; U8(1); U8(b ? (byte)1 : (byte)0); } return;
                    case "datetime":
                        if (v == null || !DateTime.TryParse(Convert.ToString(v, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture, DateTimeStyles.None, out var dt))
                        { U8(0); return; }
                        int days = (dt.Date - Base1900).Days;
                        long t300 = (long)Math.Round((dt - dt.Date).Ticks * (300 / 10_000_000.0));
                        if (t300 >= 25920000) { days++; t300 = 0; }
                        U8(8); I32(days); I32((int)t300);
                        return;
                }
            }
            catch (Exception e) when (e is FormatException || e is OverflowException || e is InvalidCastException)
            {
                U8(0);
                return;
            }
            if (v == null) { I64(-1); return; }
            var data = type == "varbinary" ? (v as byte[] ?? Encoding.UTF8.GetBytes(Str(v)))
                     : Encoding.Unicode.GetBytes(v is byte[] b2 ? Encoding.UTF8.GetString(b2) : Str(v));
            I64(data.Length);
            if (data.Length > 0) { I32(data.Length); Write(data); }
            I32(0);
        }

        static string Str(object v) => v is double d ? d.ToString("R", CultureInfo.InvariantCulture) : Convert.ToString(v, CultureInfo.InvariantCulture);
        static long Long(object v) => v is long l ? l : v is double d ? (long)d : long.Parse(Str(v).Trim(), CultureInfo.InvariantCulture);
        static double Dbl(object v) => v is double d ? d : v is long l ? l : double.Parse(Str(v).Trim(), CultureInfo.InvariantCulture);
    }
}
