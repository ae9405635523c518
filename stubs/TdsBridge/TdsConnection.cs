// TdsBridge: a small SQL Server stand-in for this project's development and tests (it is not Microsoft SQL Server).
// It speaks just enough TDS for System.Data.SqlClient and forwards each batch to MariaDB.
// This file: one client connection (PRELOGIN, LOGIN7, SQLBatch), the T-SQL `exec` translation and the reply tokens.

using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace TdsBridge
{
    public class TdsConnection
    {
        // Packet types.
        private const byte PacketSqlBatch = 0x01;
        private const byte PacketRpc = 0x03;
        private const byte PacketReply = 0x04;
        private const byte PacketAttention = 0x06;
        private const byte PacketLogin7 = 0x10;
        private const byte PacketPrelogin = 0x12;

        // DONE status bits.
        private const ushort DoneFinal = 0x0000;
        private const ushort DoneMore = 0x0001;
        private const ushort DoneError = 0x0002;
        private const ushort DoneCount = 0x0010;
        private const ushort DoneAttention = 0x0020;

        // Replies are split at this size; SqlClient reads packets of any size up to the one it asked for.
        private const int ReplyPacketSize = 4096;

        // Most characters an nvarchar value carries (8000 bytes of UCS-2).
        private const int MaxTextChars = 4000;

        /// <summary>
        /// This is sent as the server collation at login and as the collation of every text column,
        /// whatever MariaDB's columns use. SQL Server reports each column's own collation instead.
        /// </summary>
        private static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        private static readonly DateTime SqlEpoch = new DateTime(1900, 1, 1);
        private static readonly DateTime SqlMinDate = new DateTime(1753, 1, 1);

        private static readonly Regex ExecPattern = new Regex(
            @"^\s*exec(ute)?\s+(?<name>[\w.$#@\[\]]+)(?<args>.*?)[\s;]*$",
            RegexOptions.IgnoreCase | RegexOptions.Singleline);

        private static readonly Regex NumberPattern = new Regex(@"^[+-]?(\d+(\.\d*)?|\.\d+)$");

        private enum ColumnKind
        {
            Bit,
            Int,
            BigInt,
            Float,
            DateTime,
            Text
        }

        private readonly TcpClient client;
        private readonly NetworkStream stream;
        private readonly Settings settings;
        private readonly int id;
        private MySqlConnection mariaDb;
        private byte packetId;

        public TdsConnection(TcpClient client, Settings settings, int id)
        {
            this.client = client;
            this.stream = client.GetStream();
            this.settings = settings;
            this.id = id;
        }

        public void Run()
        {
            try
            {
                while (true)
                {
                    byte type;
                    byte[] message = ReadMessage(out type);
                    if (message == null)
                    {
                        break;
                    }
                    if (!Handle(type, message))
                    {
                        break;
                    }
                }
            }
            catch (IOException)
            {
                // The client went away.
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("[" + id + "] " + ex);
            }
            finally
            {
                if (mariaDb != null)
                {
                    mariaDb.Dispose();
                }
                client.Close();
            }
        }

        // Returns false when the connection should be closed.
        private bool Handle(byte type, byte[] message)
        {
            switch (type)
            {
                case PacketPrelogin:
                    SendPreloginReply();
                    return true;
                case PacketLogin7:
                    return HandleLogin(message);
                case PacketSqlBatch:
                    HandleBatch(message);
                    return true;
                // Each batch runs to completion before the next message is read, so an attention
                // only gets an acknowledgement. It never cancels running work the way it does in
                // SQL Server.
                case PacketAttention:
                    MemoryStream done = new MemoryStream();
                    WriteDone(done, DoneAttention, 0);
                    SendReply(done.ToArray());
                    return true;
                // SQL Server executes RPC requests, but here they and every other unlisted packet
                // type get error 50000, and the connection stays open.
                default:
                    Console.Error.WriteLine("[" + id + "] unsupported packet type 0x" + type.ToString("X2"));
                    MemoryStream reply = new MemoryStream();
                    string what = type == PacketRpc ? "RPC requests (commands with parameters)" : "packet type 0x" + type.ToString("X2");
                    WriteError(reply, 50000, 16, "TdsBridge does not support " + what + ".");
                    WriteDone(reply, DoneError, 0);
                    SendReply(reply.ToArray());
                    return true;
            }
        }

        // ---- Reading ----

        // Reads packets until the one with the end-of-message bit (0x01); returns the joined payloads, or null at end of stream.
        private byte[] ReadMessage(out byte type)
        {
            type = 0;
            MemoryStream payload = new MemoryStream();
            byte[] header = new byte[8];
            while (true)
            {
                try
                {
                    stream.ReadExactly(header, 0, 8);
                }
                catch (EndOfStreamException)
                {
                    return null;
                }
                int length = (header[2] << 8) | header[3];
                if (length < 8)
                {
                    throw new IOException("bad packet length " + length);
                }
                byte[] body = new byte[length - 8];
                stream.ReadExactly(body, 0, body.Length);
                payload.Write(body, 0, body.Length);
                type = header[0];
                if ((header[1] & 0x01) != 0)
                {
                    return payload.ToArray();
                }
            }
        }

        private static string ReadUcs2(byte[] data, int offset, int chars)
        {
            if (chars <= 0 || offset + chars * 2 > data.Length)
            {
                return "";
            }
            return Encoding.Unicode.GetString(data, offset, chars * 2);
        }

        // ---- PRELOGIN and LOGIN7 ----

        private void SendPreloginReply()
        {
            // Options: VERSION (6 bytes), ENCRYPTION (1), INSTOPT (1), THREADID (0), MARS (1), then the terminator.
            byte[] tokens = { 0x00, 0x01, 0x02, 0x03, 0x04 };
            // The reply is the same fixed bytes every time. The client's own PRELOGIN options are
            // never read, unlike in SQL Server, which answers them.
            byte[][] values =
            {
                new byte[] { 0x0B, 0x00, 0x08, 0x34, 0x00, 0x00 },
                new byte[] { 0x02 },
                new byte[] { 0x00 },
                new byte[0],
                new byte[] { 0x00 }
            };
            MemoryStream reply = new MemoryStream();
            int offset = tokens.Length * 5 + 1;
            for (int i = 0; i < tokens.Length; i++)
            {
                reply.WriteByte(tokens[i]);
                reply.WriteByte((byte)(offset >> 8));
                reply.WriteByte((byte)offset);
                reply.WriteByte((byte)(values[i].Length >> 8));
                reply.WriteByte((byte)values[i].Length);
                offset += values[i].Length;
            }
            reply.WriteByte(0xFF);
            foreach (byte[] value in values)
            {
                reply.Write(value, 0, value.Length);
            }
            SendReply(reply.ToArray());
        }

        private bool HandleLogin(byte[] login)
        {
            // There is no login check here. User, password and database from LOGIN7 go straight to
            // MariaDB, so MariaDB accounts decide, not SQL Server logins.
            string user = ReadUcs2(login, BitConverter.ToUInt16(login, 40), BitConverter.ToUInt16(login, 42));
            string database = ReadUcs2(login, BitConverter.ToUInt16(login, 68), BitConverter.ToUInt16(login, 70));
            int passwordOffset = BitConverter.ToUInt16(login, 44);
            int passwordChars = BitConverter.ToUInt16(login, 46);
            byte[] passwordBytes = new byte[passwordChars * 2];
            for (int i = 0; i < passwordBytes.Length && passwordOffset + i < login.Length; i++)
            {
                // The client swapped the nibbles and then XORed with 0xA5; undo it in reverse order.
                byte b = (byte)(login[passwordOffset + i] ^ 0xA5);
                passwordBytes[i] = (byte)(((b & 0x0F) << 4) | (b >> 4));
            }
            string password = Encoding.Unicode.GetString(passwordBytes);

            MySqlConnectionStringBuilder builder = new MySqlConnectionStringBuilder();
            builder.Server = settings.MariaDbHost;
            builder.Port = (uint)settings.MariaDbPort;
            builder.UserID = user;
            builder.Password = password;
            builder.Database = database;
            builder.SslMode = MySqlSslMode.None;
            builder.AllowUserVariables = true;
            // SqlClient already pools its connections; a MariaDB connection lives exactly as long as its TDS connection.
            builder.Pooling = false;
            builder.GuidFormat = MySqlGuidFormat.None;
            builder.ConvertZeroDateTime = true;

            MySqlConnection connection = new MySqlConnection(builder.ConnectionString);
            try
            {
                connection.Open();
            }
            catch (Exception ex)
            {
                connection.Dispose();
                Console.Error.WriteLine("[" + id + "] login failed for '" + user + "' to '" + database + "': " + ex.Message);
                MySqlException mex = ex as MySqlException;
                string text = "Login failed for user '" + user + "'. MariaDB said: " + ex.Message;
                MemoryStream failure = new MemoryStream();
                // When there is a MariaDB error number, it replaces SQL Server's usual
                // login-failure number 18456, which is used only for other exceptions.
                WriteError(failure, mex != null ? mex.Number : 18456, 14, text);
                WriteDone(failure, DoneError, 0);
                SendReply(failure.ToArray());
                return false;
            }

            mariaDb = connection;
            Console.WriteLine("[" + id + "] login '" + user + "' database '" + database + "'");

            // Only the collation ENVCHANGE and a fixed LOGINACK follow. SQL Server also reports
            // the database, language and packet size at this point.
            MemoryStream reply = new MemoryStream();
            // ENVCHANGE 7, the SQL collation (LCID 0x0409): SqlClient looks up column names case-insensitively with it
            reply.Write(new byte[] { 0xE3, 0x08, 0x00, 0x07, 0x05 }, 0, 5);
            reply.Write(Collation, 0, Collation.Length);
            reply.WriteByte(0x00);
            byte[] program = Encoding.Unicode.GetBytes("TdsBridge");
            reply.WriteByte(0xAD);
            WriteUInt16(reply, (ushort)(1 + 4 + 1 + program.Length + 4));
            reply.WriteByte(0x01);
            reply.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 }, 0, 4);
            reply.WriteByte((byte)(program.Length / 2));
            reply.Write(program, 0, program.Length);
            reply.Write(new byte[] { 0x0B, 0x00, 0x08, 0x34 }, 0, 4);
            WriteDone(reply, DoneFinal, 0);
            SendReply(reply.ToArray());
            return true;
        }

        // ---- SQLBatch ----

        private void HandleBatch(byte[] message)
        {
            int start = 0;
            if (message.Length >= 4)
            {
                // ALL_HEADERS: its total length (including these 4 bytes) comes first.
                int headersLength = BitConverter.ToInt32(message, 0);
                if (headersLength >= 4 && headersLength <= message.Length)
                {
                    start = headersLength;
                }
            }
            // Any batch that is not a leading exec goes to MariaDB unchanged, so T-SQL that
            // MariaDB cannot parse fails with MariaDB's error.
            string tsql = Encoding.Unicode.GetString(message, start, message.Length - start);
            string sql = Translate(tsql);
            Console.WriteLine("[" + id + "] " + Shorten(sql));

            MemoryStream reply = new MemoryStream();
            if (mariaDb == null)
            {
                WriteError(reply, 50000, 16, "Not logged in.");
                WriteDone(reply, DoneError, 0);
                SendReply(reply.ToArray());
                return;
            }

            try
            {
                RunQuery(sql, reply);
            }
            catch (MySqlException ex)
            {
                Console.Error.WriteLine("[" + id + "] MariaDB error " + ex.Number + ": " + ex.Message);
                reply = new MemoryStream();
                WriteError(reply, ex.Number, 16, ex.Message);
                WriteDone(reply, DoneError, 0);
            }
            SendReply(reply.ToArray());
        }

        private void RunQuery(string sql, MemoryStream reply)
        {
            using (MySqlCommand command = new MySqlCommand(sql, mariaDb))
            using (MySqlDataReader reader = command.ExecuteReader())
            {
                // The DONE of a result set is written once we know whether another set follows.
                bool pendingDone = false;
                long pendingRows = 0;
                do
                {
                    // Statements that return no columns get no DONE of their own, unlike in SQL
                    // Server, which ends each statement with one.
                    if (reader.FieldCount == 0)
                    {
                        continue;
                    }
                    if (pendingDone)
                    {
                        WriteDone(reply, DoneMore | DoneCount, pendingRows);
                    }
                    pendingRows = WriteResultSet(reader, reply);
                    pendingDone = true;
                }
                while (reader.NextResult());

                if (pendingDone)
                {
                    WriteDone(reply, DoneCount, pendingRows);
                }
                else
                {
                    WriteDone(reply, DoneCount, Math.Max(reader.RecordsAffected, 0));
                }
            }
        }

        private static long WriteResultSet(MySqlDataReader reader, MemoryStream reply)
        {
            int count = reader.FieldCount;
            ColumnKind[] kinds = new ColumnKind[count];

            reply.WriteByte(0x81);
            WriteUInt16(reply, (ushort)count);
            for (int i = 0; i < count; i++)
            {
                kinds[i] = KindOf(reader.GetFieldType(i));
                WriteUInt32(reply, 0);
                // Every column gets the same user type 0 and the same flags, whatever nullability
                // or key MariaDB reports for it.
                WriteUInt16(reply, 0x0009);
                switch (kinds[i])
                {
                    case ColumnKind.Bit:
                        reply.Write(new byte[] { 0x68, 0x01 }, 0, 2);
                        break;
                    case ColumnKind.Int:
                        reply.Write(new byte[] { 0x26, 0x04 }, 0, 2);
                        break;
                    case ColumnKind.BigInt:
                        reply.Write(new byte[] { 0x26, 0x08 }, 0, 2);
                        break;
                    case ColumnKind.Float:
                        reply.Write(new byte[] { 0x6D, 0x08 }, 0, 2);
                        break;
                    case ColumnKind.DateTime:
                        reply.Write(new byte[] { 0x6F, 0x08 }, 0, 2);
                        break;
                    default:
                        reply.WriteByte(0xE7);
                        WriteUInt16(reply, MaxTextChars * 2);
                        reply.Write(Collation, 0, Collation.Length);
                        break;
                }
                string name = reader.GetName(i);
                if (name.Length > 255)
                {
                    name = name.Substring(0, 255);
                }
                reply.WriteByte((byte)name.Length);
                byte[] nameBytes = Encoding.Unicode.GetBytes(name);
                reply.Write(nameBytes, 0, nameBytes.Length);
            }

            long rows = 0;
            while (reader.Read())
            {
                reply.WriteByte(0xD1);
                for (int i = 0; i < count; i++)
                {
                    WriteValue(reply, kinds[i], reader.IsDBNull(i) ? null : reader.GetValue(i));
                }
                rows++;
            }
            return rows;
        }

        private static ColumnKind KindOf(Type type)
        {
            // Only six wire types are used. decimal becomes float, so exact decimals lose
            // precision, and uint widens to bigint. Any other type, binary included, is sent as
            // nvarchar.
            if (type == typeof(bool))
            {
                return ColumnKind.Bit;
            }
            if (type == typeof(sbyte) || type == typeof(byte) || type == typeof(short) || type == typeof(ushort) || type == typeof(int))
            {
                return ColumnKind.Int;
            }
            if (type == typeof(uint) || type == typeof(long) || type == typeof(ulong))
            {
                return ColumnKind.BigInt;
            }
            if (type == typeof(float) || type == typeof(double) || type == typeof(decimal))
            {
                return ColumnKind.Float;
            }
            if (type == typeof(DateTime))
            {
                return ColumnKind.DateTime;
            }
            return ColumnKind.Text;
        }

        private static void WriteValue(MemoryStream reply, ColumnKind kind, object value)
        {
            if (kind == ColumnKind.DateTime && value != null && (DateTime)value < SqlMinDate)
            {
                // datetime cannot hold dates before 1753 (a zero date arrives as DateTime.MinValue).
                value = null;
            }
            if (value == null)
            {
                if (kind == ColumnKind.Text)
                {
                    WriteUInt16(reply, 0xFFFF);
                }
                else
                {
                    reply.WriteByte(0x00);
                }
                return;
            }
            switch (kind)
            {
                case ColumnKind.Bit:
                    reply.WriteByte(0x01);
                    reply.WriteByte((bool)value ? (byte)1 : (byte)0);
                    break;
                case ColumnKind.Int:
                    reply.WriteByte(0x04);
                    WriteUInt32(reply, (uint)Convert.ToInt32(value));
                    break;
                case ColumnKind.BigInt:
                    reply.WriteByte(0x08);
                    long number = value is ulong ? unchecked((long)(ulong)value) : Convert.ToInt64(value);
                    reply.Write(BitConverter.GetBytes(number), 0, 8);
                    break;
                case ColumnKind.Float:
                    reply.WriteByte(0x08);
                    reply.Write(BitConverter.GetBytes(Convert.ToDouble(value)), 0, 8);
                    break;
                case ColumnKind.DateTime:
                    DateTime date = (DateTime)value;
                    int days = (int)(date.Date - SqlEpoch).TotalDays;
                    long ticks = (long)Math.Round(date.TimeOfDay.TotalMilliseconds * 0.3);
                    if (ticks >= 300L * 60 * 60 * 24)
                    {
                        days++;
                        ticks = 0;
                    }
                    reply.WriteByte(0x08);
                    WriteUInt32(reply, (uint)days);
                    WriteUInt32(reply, (uint)ticks);
                    break;
                default:
                    string text = ToText(value);
                    // Text is cut at 4000 characters, where SQL Server's nvarchar(max) would keep
                    // the whole value. Byte arrays arrive as UTF-8-decoded text rather than
                    // binary.
                    if (text.Length > MaxTextChars)
                    {
                        text = text.Substring(0, MaxTextChars);
                    }
                    byte[] bytes = Encoding.Unicode.GetBytes(text);
                    WriteUInt16(reply, (ushort)bytes.Length);
                    reply.Write(bytes, 0, bytes.Length);
                    break;
            }
        }

        private static string ToText(object value)
        {
            byte[] bytes = value as byte[];
            if (bytes != null)
            {
                return Encoding.UTF8.GetString(bytes);
            }
            if (value is TimeSpan)
            {
                return ((TimeSpan)value).ToString("c");
            }
            return Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
        }

        // ---- exec translation ----

        // `exec NAME args` becomes `CALL NAME(args)`; anything else is passed on unchanged.
        public static string Translate(string tsql)
        {
            Match match = ExecPattern.Match(tsql);
            if (!match.Success)
            {
                return tsql;
            }
            List<string> args = ParseArgs(match.Groups["args"].Value);
            if (args == null)
            {
                // Not an argument list this bridge understands: let MariaDB report the error.
                return tsql;
            }
            string name = match.Groups["name"].Value.Replace("[", "").Replace("]", "");
            return "CALL " + name + "(" + string.Join(", ", args) + ")";
        }

        // Parses `'text', -1, 2.5, word` into MariaDB literals; returns null when the text does not fit that form.
        private static List<string> ParseArgs(string text)
        {
            List<string> args = new List<string>();
            int pos = 0;
            SkipSpace(text, ref pos);
            if (pos >= text.Length)
            {
                return args;
            }
            while (true)
            {
                SkipSpace(text, ref pos);
                if (pos < text.Length - 1 && (text[pos] == 'N' || text[pos] == 'n') && text[pos + 1] == '\'')
                {
                    pos++;
                }
                if (pos < text.Length && text[pos] == '\'')
                {
                    StringBuilder value = new StringBuilder();
                    pos++;
                    while (true)
                    {
                        if (pos >= text.Length)
                        {
                            return null;
                        }
                        if (text[pos] == '\'')
                        {
                            if (pos + 1 < text.Length && text[pos + 1] == '\'')
                            {
                                value.Append('\'');
                                pos += 2;
                                continue;
                            }
                            pos++;
                            break;
                        }
                        value.Append(text[pos]);
                        pos++;
                    }
                    args.Add(Quote(value.ToString()));
                }
                else
                {
                    int end = text.IndexOf(',', pos);
                    if (end < 0)
                    {
                        end = text.Length;
                    }
                    string word = text.Substring(pos, end - pos).Trim();
                    pos = end;
                    if (word.Length == 0 || word.IndexOfAny(new[] { '\'', '@', '=', '(', ')', ';' }) >= 0)
                    {
                        return null;
                    }
                    if (NumberPattern.IsMatch(word) || word.Equals("null", StringComparison.OrdinalIgnoreCase))
                    {
                        args.Add(word);
                    }
                    else
                    {
                        args.Add(Quote(word));
                    }
                }
                SkipSpace(text, ref pos);
                if (pos >= text.Length)
                {
                    return args;
                }
                if (text[pos] != ',')
                {
                    return null;
                }
                pos++;
            }
        }

        private static void SkipSpace(string text, ref int pos)
        {
            while (pos < text.Length && char.IsWhiteSpace(text[pos]))
            {
                pos++;
            }
        }

        private static string Quote(string value)
        {
            return "'" + value.Replace("\\", "\\\\").Replace("'", "''").Replace("\0", "\\0") + "'";
        }

        private static string Shorten(string sql)
        {
            string line = sql.Replace("\r", " ").Replace("\n", " ").Trim();
            return line.Length > 200 ? line.Substring(0, 200) + "..." : line;
        }

        // ---- Tokens and packets ----

        private static void WriteDone(MemoryStream reply, ushort status, long rows)
        {
            reply.WriteByte(0xFD);
            WriteUInt16(reply, status);
            WriteUInt16(reply, 0);
            reply.Write(BitConverter.GetBytes(rows), 0, 8);
        }

        private static void WriteError(MemoryStream reply, int number, byte severity, string message)
        {
            if (message.Length > MaxTextChars)
            {
                message = message.Substring(0, MaxTextChars);
            }
            byte[] text = Encoding.Unicode.GetBytes(message);
            byte[] server = Encoding.Unicode.GetBytes("TdsBridge");
            int length = 4 + 1 + 1 + 2 + text.Length + 1 + server.Length + 1 + 4;
            reply.WriteByte(0xAA);
            WriteUInt16(reply, (ushort)length);
            WriteUInt32(reply, (uint)number);
            // Every error reports state 1, line number 1 and the server name TdsBridge, whatever
            // the failing statement was.
            reply.WriteByte(1);
            reply.WriteByte(severity);
            WriteUInt16(reply, (ushort)(text.Length / 2));
            reply.Write(text, 0, text.Length);
            reply.WriteByte((byte)(server.Length / 2));
            reply.Write(server, 0, server.Length);
            reply.WriteByte(0);
            WriteUInt32(reply, 1);
        }

        private static void WriteUInt16(MemoryStream stream, ushort value)
        {
            stream.WriteByte((byte)value);
            stream.WriteByte((byte)(value >> 8));
        }

        private static void WriteUInt32(MemoryStream stream, uint value)
        {
            stream.Write(BitConverter.GetBytes(value), 0, 4);
        }

        // Sends a reply message as type 0x04 packets; only the last one carries the end-of-message status.
        private void SendReply(byte[] data)
        {
            int maxBody = ReplyPacketSize - 8;
            int offset = 0;
            do
            {
                int size = Math.Min(maxBody, data.Length - offset);
                bool last = offset + size >= data.Length;
                byte[] packet = new byte[size + 8];
                packet[0] = PacketReply;
                packet[1] = last ? (byte)0x01 : (byte)0x00;
                packet[2] = (byte)((size + 8) >> 8);
                packet[3] = (byte)(size + 8);
                packet[4] = (byte)(id >> 8);
                packet[5] = (byte)id;
                packet[6] = ++packetId;
                packet[7] = 0;
                Buffer.BlockCopy(data, offset, packet, 8, size);
                stream.Write(packet, 0, packet.Length);
                offset += size;
            }
            while (offset < data.Length);
        }
    }
}
