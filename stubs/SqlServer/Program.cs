// Stand-in for Microsoft SQL Server, used because a real server can't be had on this machine.
// A small server speaking TDS (the SQL Server wire protocol, MS-TDS) on a loopback port, enough
// for System.Data.SqlClient: pre-login without encryption, login, SQL batches, RPC sp_executesql
// with parameters, result sets, row counts and errors. The statements run on SQLite (Engine.cs),
// whose data lives in the one file named on the command line.
//
//   dotnet SqlServer.dll --port 14330 --db transportdb.mdb [--schema transportdb.sql]
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServer
{
    static class Program
    {
        static string dbFile;

        static int Main(string[] args)
        {
            int port = 14330;
            string schema = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port") port = int.Parse(args[i + 1]);
                else if (args[i] == "--db") dbFile = args[i + 1];
                else if (args[i] == "--schema") schema = args[i + 1];
                else { Console.Error.WriteLine("unknown option " + args[i]); return 2; }
            }
            if (dbFile == null)
            {
                Console.Error.WriteLine("usage: SqlServer --port <port> --db <file> [--schema <script.sql>]");
                return 2;
            }
            dbFile = Path.GetFullPath(dbFile);

            if (schema != null && (!File.Exists(dbFile) || new FileInfo(dbFile).Length == 0))
            {
                try
                {
                    using (var engine = new Engine(dbFile))
                    {
                        engine.Run("BEGIN", null);
                        engine.Run(File.ReadAllText(schema), null);
                        engine.Run("COMMIT", null);
                    }
                }
                catch (Exception e)
                {
                    File.Delete(dbFile);
                    Console.Error.WriteLine("schema script failed: " + e.Message);
                    return 1;
                }
            }

            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("listening on 127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => new Session(client, dbFile).Serve()) { IsBackground = true }.Start();
            }
        }
    }

    /// <summary>One client connection, on its own thread, with its own SQLite connection.</summary>
    class Session
    {
        // Packet types (MS-TDS 2.2.3.1.1)
        const byte SqlBatch = 1, Rpc = 3, Reply = 4, Attention = 6, TransactionManager = 14, Login7 = 16, PreLogin = 18;
        // Token types (MS-TDS 2.2.7)
        const byte ColMetadata = 0x81, Row = 0xD1, Done = 0xFD, DoneProc = 0xFE, DoneInProc = 0xFF,
            ErrorToken = 0xAA, EnvChange = 0xE3, LoginAck = 0xAD, ReturnStatus = 0x79;
        const ushort DoneMore = 0x1, DoneError = 0x2, DoneCount = 0x10, DoneAttn = 0x20;
        // SQL_Latin1_General_CP1_CI_AS
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        readonly TcpClient client;
        readonly NetworkStream stream;
        readonly string dbFile;
        Engine engine;
        int packetSize = 4096;
        byte packetId;
        string database = "master";

        public Session(TcpClient client, string dbFile)
        {
            this.client = client;
            this.dbFile = dbFile;
            client.NoDelay = true;
            stream = client.GetStream();
        }

        public void Serve()
        {
            try
            {
                engine = new Engine(dbFile);
                byte type, status;
                byte[] message;
                while ((message = ReadMessage(out type, out status)) != null)
                {
                    var reply = new MemoryStream();
                    var w = new BinaryWriter(reply, Encoding.Unicode);
                    if ((status & 0x18) != 0 && (type == SqlBatch || type == Rpc || type == TransactionManager))
                    {
                        // Reset-connection bit: a pooled connection is taken again.
                        engine.Reset();
                        w.Write(EnvChange); w.Write((ushort)3); w.Write((byte)18); w.Write((byte)0); w.Write((byte)0);
                    }
                    switch (type)
                    {
                        case PreLogin: WritePreLogin(w); break;
                        case Login7: WriteLogin(w, message); break;
                        case SqlBatch: RunBatch(w, Encoding.Unicode.GetString(message, HeadersLength(message), message.Length - HeadersLength(message))); break;
                        case Rpc: RunRpc(w, message); break;
                        // The attention is only acknowledged, and nothing is cancelled. Each
                        // request is answered in full before the next packet is read, whereas SQL
                        // Server stops the request that is still running.
                        case Attention: WriteDone(w, Done, DoneAttn, 0, 0); break;
                        // Other packet types get error 40000 and a DONE with the error bit. These
                        // include transaction manager requests (type 14), which SqlClient sends
                        // for BeginTransaction, Commit and Rollback. SQL Server carries those
                        // requests out.
                        default:
                            WriteError(w, 40000, "This stand-in does not support TDS message type " + type + ".");
                            WriteDone(w, Done, DoneError, 0, 0);
                            break;
                    }
                    w.Flush();
                    Send(reply.ToArray());
                }
            }
            catch (IOException) { }
            catch (Exception e) { Console.Error.WriteLine("connection ended: " + e); }
            finally
            {
                if (engine != null) engine.Dispose();
                client.Close();
            }
        }

        byte[] ReadMessage(out byte type, out byte status)
        {
            var data = new MemoryStream();
            var header = new byte[8];
            type = 0; status = 0;
            bool first = true;
            while (true)
            {
                if (!ReadFully(header, 8)) return null;
                if (first) { type = header[0]; status = header[1]; first = false; }
                int length = (header[2] << 8) | header[3];
                var body = new byte[length - 8];
                if (!ReadFully(body, body.Length)) return null;
                data.Write(body, 0, body.Length);
                if ((header[1] & 0x01) != 0) return data.ToArray();
            }
        }

        bool ReadFully(byte[] buffer, int count)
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

        void Send(byte[] data)
        {
            int max = packetSize - 8, offset = 0;
            do
            {
                int n = Math.Min(max, data.Length - offset);
                var packet = new byte[n + 8];
                packet[0] = Reply;
                packet[1] = (byte)(offset + n >= data.Length ? 1 : 0);
                packet[2] = (byte)((n + 8) >> 8); packet[3] = (byte)(n + 8);
                packet[4] = 0; packet[5] = 0x35;
                packet[6] = ++packetId;
                Buffer.BlockCopy(data, offset, packet, 8, n);
                stream.Write(packet, 0, packet.Length);
                offset += n;
            } while (offset < data.Length);
        }

        // ---- pre-login and login ----

        static void WritePreLogin(BinaryWriter w)
        {
            // Options: VERSION (6 bytes), ENCRYPTION (1: ENCRYPT_NOT_SUP), INSTOPT (1), THREADID (0), MARS (1: off).
            byte[][] values = { new byte[] { 11, 0, 0, 0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
            // The client's pre-login packet is never read, and every client gets this same fixed
            // reply. Encryption is therefore never negotiated, where SQL Server answers the
            // client's encryption request and can switch the connection to TLS.
            int offset = values.Length * 5 + 1;
            for (int i = 0; i < values.Length; i++)
            {
                w.Write((byte)i);
                w.Write((byte)(offset >> 8)); w.Write((byte)offset);
                w.Write((byte)(values[i].Length >> 8)); w.Write((byte)values[i].Length);
                offset += values[i].Length;
            }
            w.Write((byte)0xFF);
            foreach (byte[] v in values) w.Write(v);
        }

        /// <summary>
        /// Only the packet size and database name are read from the login record. User name and
        /// password are ignored, so every login succeeds and any database name is accepted and
        /// echoed back. SQL Server rejects wrong credentials and databases that do not exist.
        /// </summary>
        void WriteLogin(BinaryWriter w, byte[] login)
        {
            int requested = BitConverter.ToInt32(login, 8);
            if (requested >= 512 && requested <= 32767) packetSize = requested;
            int dbOffset = BitConverter.ToUInt16(login, 68), dbLength = BitConverter.ToUInt16(login, 70);
            if (dbLength > 0) database = Encoding.Unicode.GetString(login, dbOffset, dbLength * 2);

            WriteEnvChange(w, 1, database, "master");
            w.Write(EnvChange); w.Write((ushort)(1 + 1 + Collation.Length + 1)); w.Write((byte)7);
            w.Write((byte)Collation.Length); w.Write(Collation); w.Write((byte)0);
            WriteEnvChange(w, 2, "us_english", "");

            const string name = "Microsoft SQL Server";
            w.Write(LoginAck);
            w.Write((ushort)(1 + 4 + 1 + name.Length * 2 + 4));
            w.Write((byte)1);                                           // SQL_TSQL
            w.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });             // TDS 7.4
            w.Write((byte)name.Length); w.Write(Encoding.Unicode.GetBytes(name));
            w.Write(new byte[] { 11, 0, 0x0C, 0x38 });                  // 11.0.3128

            WriteEnvChange(w, 4, packetSize.ToString(), "4096");
            WriteDone(w, Done, 0, 0, 0);
        }

        static void WriteEnvChange(BinaryWriter w, byte type, string newValue, string oldValue)
        {
            w.Write(EnvChange);
            w.Write((ushort)(1 + 1 + newValue.Length * 2 + 1 + oldValue.Length * 2));
            w.Write(type);
            w.Write((byte)newValue.Length); w.Write(Encoding.Unicode.GetBytes(newValue));
            w.Write((byte)oldValue.Length); w.Write(Encoding.Unicode.GetBytes(oldValue));
        }

        // ---- requests ----

        static int HeadersLength(byte[] message)
        {
            // ALL_HEADERS (TDS 7.2+): a total length, then the headers; skipped.
            return message.Length >= 4 ? BitConverter.ToInt32(message, 0) : 0;
        }

        void RunBatch(BinaryWriter w, string sql)
        {
            var results = new List<StatementResult>();
            try
            {
                engine.Run(sql, null, results);
                WriteResults(w, results, Done, true);
            }
            catch (SqlServerError e)
            {
                WriteResults(w, results, Done, false);
                WriteError(w, e.Number, e.Message);
                WriteDone(w, Done, DoneError, 0, 0);
            }
        }

        void RunRpc(BinaryWriter w, byte[] message)
        {
            var r = new BinaryReader(new MemoryStream(message), Encoding.Unicode);
            r.BaseStream.Position = HeadersLength(message);
            int nameLength = r.ReadUInt16();
            // Of the numbered procedures, only id 10 is taken, as sp_executesql. Any other id
            // becomes the text "procedure id" and ends in error 2812, whereas SQL Server runs its
            // other numbered system procedures too.
            string proc = nameLength == 0xFFFF ? (r.ReadUInt16() == 10 ? "sp_executesql" : "procedure id") : ReadChars(r, nameLength);
            r.ReadUInt16();                                              // option flags
            var parameters = new List<KeyValuePair<string, object>>();
            while (r.BaseStream.Position < r.BaseStream.Length)
            {
                string name = ReadChars(r, r.ReadByte());
                // The status flags are discarded, so output parameters never come back: no
                // RETURNVALUE token is written, unlike SQL Server.
                r.ReadByte();                                            // status flags
                parameters.Add(new KeyValuePair<string, object>(name, Parameters.Read(r)));
            }

            var results = new List<StatementResult>();
            try
            {
                if (proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) && parameters.Count > 0)
                {
                    var values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                    for (int i = 2; i < parameters.Count; i++) values[parameters[i].Key] = parameters[i].Value;
                    engine.Run(Convert.ToString(parameters[0].Value), values, results);
                }
                else if (!proc.Equals("sp_reset_connection", StringComparison.OrdinalIgnoreCase))
                    throw new SqlServerError(2812, "Could not find stored procedure '" + proc + "'.");
                WriteResults(w, results, DoneInProc, false);
                w.Write(ReturnStatus); w.Write(0);
                WriteDone(w, DoneProc, 0, 0, 0);
            }
            catch (SqlServerError e)
            {
                WriteResults(w, results, DoneInProc, false);
                WriteError(w, e.Number, e.Message);
                WriteDone(w, DoneProc, DoneError, 0, 0);
            }
        }

        static string ReadChars(BinaryReader r, int count)
        {
            return Encoding.Unicode.GetString(r.ReadBytes(count * 2));
        }

        // ---- responses ----

        static void WriteResults(BinaryWriter w, List<StatementResult> results, byte doneToken, bool lastIsFinal)
        {
            if (results.Count == 0 && lastIsFinal) { WriteDone(w, doneToken, 0, 0, 0); return; }
            for (int i = 0; i < results.Count; i++)
            {
                StatementResult s = results[i];
                if (s.Names != null) WriteResultSet(w, s);
                ushort status = (ushort)((s.Count >= 0 ? DoneCount : 0) | (lastIsFinal && i == results.Count - 1 ? 0 : DoneMore));
                WriteDone(w, doneToken, status, s.CurCmd, Math.Max(0, s.Count));
            }
        }

        static void WriteResultSet(BinaryWriter w, StatementResult s)
        {
            int columns = s.Names.Length;
            var plp = new bool[columns];
            w.Write(ColMetadata);
            w.Write((ushort)columns);
            for (int c = 0; c < columns; c++)
            {
                w.Write(0);                                              // user type
                w.Write((ushort)0x0001);                                 // flags: nullable
                switch (s.Types[c])
                {
                    case ColType.Int: w.Write((byte)0x26); w.Write((byte)4); break;         // INTN(4)
                    case ColType.BigInt: w.Write((byte)0x26); w.Write((byte)8); break;      // INTN(8)
                    case ColType.Float: w.Write((byte)0x6D); w.Write((byte)8); break;       // FLTN(8)
                    case ColType.VarBinary: w.Write((byte)0xA5); w.Write((ushort)8000); break;
                    default:                                                                  // NVARCHAR
                        foreach (object[] row in s.Rows)
                            if (row[c] != null && ((string)row[c]).Length > 4000) plp[c] = true;
                        w.Write((byte)0xE7); w.Write((ushort)(plp[c] ? 0xFFFF : 8000)); w.Write(Collation);
                        break;
                }
                w.Write((byte)s.Names[c].Length); w.Write(Encoding.Unicode.GetBytes(s.Names[c]));
            }
            foreach (object[] row in s.Rows)
            {
                w.Write(Row);
                for (int c = 0; c < columns; c++)
                {
                    object v = row[c];
                    switch (s.Types[c])
                    {
                        case ColType.Int: if (v == null) w.Write((byte)0); else { w.Write((byte)4); w.Write((int)v); } break;
                        case ColType.BigInt: if (v == null) w.Write((byte)0); else { w.Write((byte)8); w.Write((long)v); } break;
                        case ColType.Float: if (v == null) w.Write((byte)0); else { w.Write((byte)8); w.Write((double)v); } break;
                        case ColType.VarBinary:
                            if (v == null) w.Write((ushort)0xFFFF); else { w.Write((ushort)((byte[])v).Length); w.Write((byte[])v); }
                            break;
                        default:
                            byte[] text = v == null ? null : Encoding.Unicode.GetBytes((string)v);
                            if (!plp[c]) { if (text == null) w.Write((ushort)0xFFFF); else { w.Write((ushort)text.Length); w.Write(text); } }
                            else if (text == null) w.Write(ulong.MaxValue);
                            else { w.Write((ulong)text.Length); if (text.Length > 0) { w.Write(text.Length); w.Write(text); } w.Write(0); }
                            break;
                    }
                }
            }
        }

        static void WriteDone(BinaryWriter w, byte token, ushort status, ushort curCmd, long count)
        {
            w.Write(token); w.Write(status); w.Write(curCmd); w.Write(count);
        }

        static void WriteError(BinaryWriter w, int number, string message)
        {
            const string server = "127.0.0.1";
            w.Write(ErrorToken);
            w.Write((ushort)(4 + 1 + 1 + 2 + message.Length * 2 + 1 + server.Length * 2 + 1 + 4));
            w.Write(number);
            w.Write((byte)1);                                            // state
            w.Write((byte)16);                                           // class: user error
            w.Write((ushort)message.Length); w.Write(Encoding.Unicode.GetBytes(message));
            w.Write((byte)server.Length); w.Write(Encoding.Unicode.GetBytes(server));
            w.Write((byte)0);                                            // procedure name
            w.Write(1);                                                  // line number
        }
    }

    /// <summary>Values of RPC parameters (MS-TDS 2.2.5.4-2.2.5.6 TYPE_INFO and data), as the
    /// long/double/string/byte[]/null that SQLite binds.</summary>
    static class Parameters
    {
        public static object Read(BinaryReader r)
        {
            byte type = r.ReadByte();
            switch (type)
            {
                // fixed length
                case 0x1F: return null;                                              // NULLTYPE
                case 0x30: return (long)r.ReadByte();                                // TINYINT
                case 0x32: return (long)r.ReadByte();                                // BIT
                case 0x34: return (long)r.ReadInt16();                               // SMALLINT
                case 0x38: return (long)r.ReadInt32();                               // INT
                case 0x7F: return r.ReadInt64();                                     // BIGINT
                case 0x3B: return (double)r.ReadSingle();                            // REAL
                case 0x3E: return r.ReadDouble();                                    // FLOAT
                case 0x3C: return Money(r, 8);                                       // MONEY
                case 0x7A: return Money(r, 4);                                       // SMALLMONEY
                case 0x3D: return DateTime(r, 8);                                    // DATETIME
                case 0x3A: return DateTime(r, 4);                                    // SMALLDATETIME
                // byte length
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
                {
                    r.ReadByte();                                                    // max length
                    int n = r.ReadByte();
                    if (n == 0) return null;
                    switch (type)
                    {
                        case 0x26: return n == 1 ? r.ReadByte() : n == 2 ? r.ReadInt16() : n == 4 ? r.ReadInt32() : r.ReadInt64();
                        case 0x68: return (long)r.ReadByte();
                        case 0x6D: return n == 4 ? r.ReadSingle() : r.ReadDouble();
                        case 0x6E: return Money(r, n);
                        case 0x6F: return DateTime(r, n);
                        default: return new Guid(r.ReadBytes(16)).ToString().ToUpperInvariant();
                    }
                }
                case 0x6A: case 0x6C:                                                // DECIMAL, NUMERIC
                {
                    r.ReadByte(); r.ReadByte();                                      // max length, precision
                    int scale = r.ReadByte();
                    int n = r.ReadByte();
                    if (n == 0) return null;
                    bool positive = r.ReadByte() == 1;
                    var magnitude = new System.Numerics.BigInteger(r.ReadBytes(n - 1), isUnsigned: true);
                    if (!positive) magnitude = -magnitude;
                    if (scale == 0 && magnitude >= long.MinValue && magnitude <= long.MaxValue) return (long)magnitude;
                    return (double)magnitude / Math.Pow(10, scale);
                }
                // unsigned short length
                case 0xA5: case 0xAD: case 0xA7: case 0xAF: case 0xE7: case 0xEF:
                {
                    int max = r.ReadUInt16();
                    bool text = type != 0xA5 && type != 0xAD;
                    if (text) r.ReadBytes(5);                                        // collation
                    byte[] data;
                    if (max == 0xFFFF)
                    {
                        ulong total = r.ReadUInt64();                                // PLP (varchar(max))
                        if (total == ulong.MaxValue) return null;
                        var ms = new MemoryStream();
                        int chunk;
                        while ((chunk = r.ReadInt32()) > 0) ms.Write(r.ReadBytes(chunk), 0, chunk);
                        data = ms.ToArray();
                    }
                    else
                    {
                        int n = r.ReadUInt16();
                        if (n == 0xFFFF) return null;
                        data = r.ReadBytes(n);
                    }
                    return Decode(type, data);
                }
                // long length
                case 0x22: case 0x23: case 0x63:                                     // IMAGE, TEXT, NTEXT
                {
                    r.ReadInt32();
                    if (type != 0x22) r.ReadBytes(5);
                    int n = r.ReadInt32();
                    if (n == -1) return null;
                    return Decode(type, r.ReadBytes(n));
                }
                default:
                    // Types not handled here throw, for example DATE, TIME, DATETIME2,
                    // DATETIMEOFFSET and XML, which SQL Server accepts. The exception is not a
                    // SqlServerError and is raised outside RunRpc's try. It leaves Serve, which
                    // logs it and closes the connection without sending an error token.
                    throw new InvalidDataException("parameter type 0x" + type.ToString("X2") + " is not supported by this stand-in");
            }
        }

        static object Decode(byte type, byte[] data)
        {
            if (type == 0xE7 || type == 0xEF || type == 0x63) return Encoding.Unicode.GetString(data);
            if (type == 0xA7 || type == 0xAF || type == 0x23) return Encoding.Latin1.GetString(data);
            return data;
        }

        static object Money(BinaryReader r, int n)
        {
            long value = n == 4 ? r.ReadInt32() : ((long)r.ReadInt32() << 32) | r.ReadUInt32();
            return value % 10000 == 0 ? (object)(value / 10000) : value / 10000.0;
        }

        static object DateTime(BinaryReader r, int n)
        {
            var start = new System.DateTime(1900, 1, 1);
            System.DateTime value = n == 4
                ? start.AddDays(r.ReadUInt16()).AddMinutes(r.ReadUInt16())
                : start.AddDays(r.ReadInt32()).AddMilliseconds(r.ReadUInt32() * 10 / 3.0);
            return value.ToString("yyyy-MM-dd HH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
