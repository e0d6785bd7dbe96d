// SqlServerStandIn: a STAND-IN for the Evdalor SQL Server database, for running and testing the product on
// machines without SQL Server. It is a small TDS 7.4 server on 127.0.0.1 that Mono's managed
// System.Data.SqlClient logs into (PRELOGIN without encryption, LOGIN7 checked against --user/--password) and
// that hands each SQL batch, as written, to a SQLite database file through Mono.Data.Sqlite. Every column comes
// back as NVARCHAR(MAX) text (NULL as NULL); a SQLite error comes back as a TDS ERROR token (SqlException).
// SQL batches only: RPC (parameterised commands) and transaction-manager requests get an error.
// Usage: mono SqlServerStandIn.exe --port 14330 --user evdalor --password 'Sq1P4ss!' --db /path/evdalor.db

using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    public class Program
    {
        internal static string User, Password, DbPath;
        static readonly object consoleLock = new object();

        public static int Main(string[] args)
        {
            int port = 14330;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[i + 1]); break;
                    case "--user": User = args[i + 1]; break;
                    case "--password": Password = args[i + 1]; break;
                    case "--db": DbPath = args[i + 1]; break;
                }
            }
            if (User == null || Password == null || DbPath == null || !File.Exists(DbPath))
            {
                Console.Error.WriteLine("usage: mono SqlServerStandIn.exe --port 14330 --user <user> --password <password> --db <existing SQLite file>");
                return 2;
            }

            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Log("SqlServerStandIn (stand-in for SQL Server) listening on 127.0.0.1:{0}, SQLite database {1}", port, DbPath);
            int spid = 51;
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                TdsSession session = new TdsSession(client, spid++);
                Thread thread = new Thread(session.Run);
                thread.IsBackground = true;
                thread.Start();
            }
        }

        internal static void Log(string format, params object[] args)
        {
            lock (consoleLock)
            {
                Console.WriteLine(format, args);
                Console.Out.Flush();
            }
        }
    }

    // One client connection: TDS packets in, SQLite work, TDS token stream out (MS-TDS 2.2).
    class TdsSession
    {
        // packet types
        const byte SqlBatch = 0x01, TabularResult = 0x04, Attention = 0x06, Login7 = 0x10, PreLogin = 0x12;
        // packet status bits
        const byte EndOfMessage = 0x01, ResetConnection = 0x08;
        // tokens
        const byte ColMetadata = 0x81, Error = 0xAA, LoginAck = 0xAD, Row = 0xD1, EnvChange = 0xE3, Done = 0xFD;
        const ushort DoneFinal = 0x00, DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttn = 0x20;
        const ushort CmdSelect = 0xC1;
        const uint Tds74 = 0x74000004;
        // SQL_Latin1_General_CP1_CI_AS: LCID 0x0409, compare flags, sort id 52
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        readonly TcpClient client;
        readonly NetworkStream stream;
        readonly int spid;
        int packetSize = 4096;
        SqliteConnection db;

        public TdsSession(TcpClient client, int spid)
        {
            this.client = client;
            this.stream = client.GetStream();
            this.spid = spid;
        }

        public void Run()
        {
            try
            {
                byte type, status;
                byte[] message;
                while ((message = ReadMessage(out type, out status)) != null)
                {
                    if (type == PreLogin)
                    {
                        Send(PreLoginResponse());
                    }
                    else if (type == Login7)
                    {
                        if (!Login(message))
                        {
                            return;
                        }
                    }
                    else if (db == null)
                    {
                        return;
                    }
                    else if (type == SqlBatch)
                    {
                        // A reset request is only logged here, so state left by the previous user
                        // of the pooled connection, such as SQLite temporary tables, is still
                        // there for the next batch. SQL Server, by contrast, resets the session
                        // before running the batch.
                        if ((status & ResetConnection) != 0)
                        {
                            Program.Log("spid {0}: connection reset (pooled connection reused)", spid);
                        }
                        RunBatch(message);
                    }
                    else if (type == Attention)
                    {
                        Send(Tokens(w => WriteDone(w, DoneAttn, 0, 0)));
                    }
                    else
                    {
                        Program.Log("spid {0}: packet type 0x{1:X2} not supported", spid, type);
                        Send(Tokens(w =>
                        {
                            WriteError(w, 50000, 16, string.Format("The SQL Server stand-in serves SQL batches only (packet type 0x{0:X2}).", type));
                            WriteDone(w, DoneError, 0, 0);
                        }));
                    }
                }
            }
            catch (IOException)
            {
            }
            catch (Exception e)
            {
                Program.Log("spid {0}: {1}", spid, e);
            }
            finally
            {
                if (db != null)
                {
                    db.Dispose();
                }
                client.Close();
            }
        }

        // PRELOGIN answer: version, encryption not supported (so no TLS at all), no instance, no MARS.
        byte[] PreLoginResponse()
        {
            byte[][] options =
            {
                new byte[] { 11, 0, 0x0B, 0xB8, 0, 0 }, // VERSION 11.0.3000
                new byte[] { 0x02 },                    // ENCRYPTION: ENCRYPT_NOT_SUP
                new byte[] { 0x00 },                    // INSTOPT: ok
                new byte[] { 0x00 },                    // MARS: off
            };
            byte[] ids = { 0x00, 0x01, 0x02, 0x04 };
            MemoryStream ms = new MemoryStream();
            int offset = options.Length * 5 + 1;
            for (int i = 0; i < options.Length; i++)
            {
                ms.WriteByte(ids[i]);
                ms.WriteByte((byte)(offset >> 8));
                ms.WriteByte((byte)offset);
                ms.WriteByte(0);
                ms.WriteByte((byte)options[i].Length);
                offset += options[i].Length;
            }
            ms.WriteByte(0xFF);
            foreach (byte[] option in options)
            {
                ms.Write(option, 0, option.Length);
            }
            return ms.ToArray();
        }

        bool Login(byte[] login)
        {
            uint tdsVersion = BitConverter.ToUInt32(login, 4);
            int requestedSize = BitConverter.ToInt32(login, 8);
            string userName = LoginField(login, 40, false);
            string password = LoginField(login, 44, true);
            string database = LoginField(login, 68, false);
            Program.Log("spid {0}: LOGIN7 user '{1}', database '{2}', TDS version 0x{3:X8}, packet size {4}", spid, userName, database, tdsVersion, requestedSize);

            if (userName != Program.User || password != Program.Password)
            {
                Program.Log("spid {0}: login failed for user '{1}'", spid, userName);
                Send(Tokens(w =>
                {
                    WriteError(w, 18456, 14, string.Format("Login failed for user '{0}'.", userName));
                    WriteDone(w, DoneError, 0, 0);
                }));
                return false;
            }

            db = new SqliteConnection("Data Source=" + Program.DbPath);
            db.Open();
            // Any database name is accepted and echoed in the ENVCHANGE, and the work always goes
            // to the one SQLite file, unlike SQL Server, which fails the login for a database it
            // lacks. An empty name becomes master here, where SQL Server would take the login's
            // default database.
            if (database.Length == 0)
            {
                database = "master";
            }
            string oldSize = packetSize.ToString(CultureInfo.InvariantCulture);
            if (requestedSize >= 512 && requestedSize <= 32767)
            {
                packetSize = requestedSize;
            }
            Send(Tokens(w =>
            {
                // The client's TDS version is only logged; LOGINACK always claims 7.4, unlike SQL
                // Server, which answers with the version both sides support.
                WriteToken(w, LoginAck, t =>
                {
                    t.Write((byte)1); // SQL_TSQL
                    t.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 }); // TDS 7.4, high byte first
                    WriteBVarChar(t, "Microsoft SQL Server");
                    t.Write(new byte[] { 11, 0, 0x0B, 0xB8 });
                });
                WriteToken(w, EnvChange, t => { t.Write((byte)1); WriteBVarChar(t, database); WriteBVarChar(t, "master"); });
                // The announced collation is case-insensitive, but SQLite's = compares text
                // case-sensitively by default. So WHERE name = 'abc' matches a row holding 'ABC'
                // on SQL Server and not here.
                WriteToken(w, EnvChange, t => { t.Write((byte)7); t.Write((byte)Collation.Length); t.Write(Collation); t.Write((byte)0); });
                WriteToken(w, EnvChange, t => { t.Write((byte)4); WriteBVarChar(t, packetSize.ToString(CultureInfo.InvariantCulture)); WriteBVarChar(t, oldSize); });
                WriteDone(w, DoneFinal, 0, 0);
            }));
            return true;
        }

        // LOGIN7 offset/length pairs point at UCS-2 text; the password is scrambled (nibbles swapped, XOR 0xA5).
        static string LoginField(byte[] login, int at, bool isPassword)
        {
            int offset = BitConverter.ToUInt16(login, at);
            int length = BitConverter.ToUInt16(login, at + 2) * 2;
            byte[] text = new byte[length];
            Array.Copy(login, offset, text, 0, length);
            if (isPassword)
            {
                for (int i = 0; i < length; i++)
                {
                    int b = text[i] ^ 0xA5;
                    text[i] = (byte)(((b << 4) | (b >> 4)) & 0xFF);
                }
            }
            return Encoding.Unicode.GetString(text);
        }

        void RunBatch(byte[] batch)
        {
            int headers = BitConverter.ToInt32(batch, 0); // ALL_HEADERS (TDS 7.2+): total length comes first
            string sql = Encoding.Unicode.GetString(batch, headers, batch.Length - headers);
            Program.Log("spid {0}: batch: {1}", spid, sql);
            byte[] response;
            try
            {
                response = Tokens(w =>
                {
                    using (SqliteCommand cmd = new SqliteCommand(sql, db))
                    using (SqliteDataReader reader = cmd.ExecuteReader())
                    {
                        do
                        {
                            if (reader.FieldCount > 0)
                            {
                                WriteResultSet(w, reader);
                            }
                        }
                        while (reader.NextResult());
                        int affected = reader.RecordsAffected;
                        // One DONE closes the whole batch with SQLite's total of changed rows,
                        // unlike SQL Server, which sends a DONE with its own count for each
                        // statement.
                        WriteDone(w, affected >= 0 ? DoneCount : DoneFinal, 0, Math.Max(affected, 0));
                    }
                });
            }
            catch (Exception e)
            {
                string message = e is SqliteException ? e.Message.Replace("\r", "").Replace('\n', ' ') : e.GetType().Name + ": " + e.Message;
                Program.Log("spid {0}: error: {1}", spid, message);
                response = Tokens(w =>
                {
                    // Every SQLite failure becomes error 50000, severity 16, so
                    // SqlException.Number is always 50000 here. SQL Server, by contrast, gives
                    // each error its own number, such as 208 for an unknown object name.
                    WriteError(w, 50000, 16, message);
                    WriteDone(w, DoneError, 0, 0);
                });
            }
            Send(response);
        }

        static void WriteResultSet(BinaryWriter w, SqliteDataReader reader)
        {
            w.Write(ColMetadata);
            w.Write((ushort)reader.FieldCount);
            for (int i = 0; i < reader.FieldCount; i++)
            {
                w.Write(0u);              // user type
                w.Write((ushort)0x0001);  // flags: nullable
                w.Write((byte)0xE7);      // NVARCHAR
                w.Write((ushort)0xFFFF);  // (MAX): values go as PLP
                w.Write(Collation);
                WriteBVarChar(w, reader.GetName(i));
            }
            long rows = 0;
            while (reader.Read())
            {
                w.Write(Row);
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    if (reader.IsDBNull(i))
                    {
                        w.Write(ulong.MaxValue); // PLP_NULL
                        continue;
                    }
                    byte[] text = Encoding.Unicode.GetBytes(Convert.ToString(reader.GetValue(i), CultureInfo.InvariantCulture));
                    w.Write((ulong)text.Length);
                    if (text.Length > 0)
                    {
                        w.Write(text.Length); // one chunk
                        w.Write(text);
                    }
                    w.Write(0); // PLP terminator
                }
                rows++;
            }
            WriteDone(w, DoneMore | DoneCount, CmdSelect, rows);
        }

        static byte[] Tokens(Action<BinaryWriter> write)
        {
            MemoryStream ms = new MemoryStream();
            BinaryWriter w = new BinaryWriter(ms, Encoding.Unicode);
            write(w);
            w.Flush();
            return ms.ToArray();
        }

        static void WriteToken(BinaryWriter w, byte token, Action<BinaryWriter> body)
        {
            byte[] data = Tokens(body);
            w.Write(token);
            w.Write((ushort)data.Length);
            w.Write(data);
        }

        static void WriteDone(BinaryWriter w, ushort status, ushort command, long rowCount)
        {
            w.Write(Done);
            w.Write(status);
            w.Write(command);
            w.Write((ulong)rowCount);
        }

        static void WriteError(BinaryWriter w, int number, byte severity, string message)
        {
            WriteToken(w, Error, t =>
            {
                t.Write(number);
                t.Write((byte)1); // state
                t.Write(severity);
                t.Write((ushort)message.Length);
                t.Write(Encoding.Unicode.GetBytes(message));
                WriteBVarChar(t, "SqlServerStandIn");
                WriteBVarChar(t, "");
                t.Write(1); // line number
            });
        }

        static void WriteBVarChar(BinaryWriter w, string s)
        {
            if (s.Length > 255)
            {
                s = s.Substring(0, 255);
            }
            w.Write((byte)s.Length);
            w.Write(Encoding.Unicode.GetBytes(s));
        }

        // A message is one or more packets: 8-byte header (type, status, length big-endian, spid, packet id, window).
        byte[] ReadMessage(out byte type, out byte status)
        {
            MemoryStream message = new MemoryStream();
            byte[] header = new byte[8];
            type = 0;
            status = 0;
            bool first = true;
            while (true)
            {
                if (!ReadFully(header, 8))
                {
                    return null;
                }
                if (first)
                {
                    type = header[0];
                    status = header[1];
                    first = false;
                }
                int length = (header[2] << 8) | header[3];
                byte[] body = new byte[length - 8];
                if (!ReadFully(body, body.Length))
                {
                    return null;
                }
                message.Write(body, 0, body.Length);
                if ((header[1] & EndOfMessage) != 0)
                {
                    return message.ToArray();
                }
            }
        }

        bool ReadFully(byte[] buffer, int count)
        {
            int done = 0;
            while (done < count)
            {
                int n = stream.Read(buffer, done, count - done);
                if (n <= 0)
                {
                    return false;
                }
                done += n;
            }
            return true;
        }

        void Send(byte[] payload)
        {
            int chunk = packetSize - 8;
            byte packetId = 1;
            int sent = 0;
            do
            {
                int length = Math.Min(chunk, payload.Length - sent);
                bool last = sent + length == payload.Length;
                byte[] packet = new byte[length + 8];
                packet[0] = TabularResult;
                packet[1] = last ? EndOfMessage : (byte)0;
                packet[2] = (byte)((length + 8) >> 8);
                packet[3] = (byte)(length + 8);
                packet[4] = (byte)(spid >> 8);
                packet[5] = (byte)spid;
                packet[6] = packetId++;
                Array.Copy(payload, sent, packet, 8, length);
                stream.Write(packet, 0, packet.Length);
                sent += length;
            }
            while (sent < payload.Length);
        }
    }
}
