// One client connection of the SQL Server stand-in: TDS 7.4 messages in (PRELOGIN, LOGIN7, SQL
// batch, RPC sp_executesql, transaction manager requests, attention) and token streams out.
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn
{
    public class TdsSession
    {
        const byte PacketSqlBatch = 1, PacketRpc = 3, PacketReply = 4, PacketAttention = 6, PacketTransaction = 14, PacketLogin7 = 16, PacketPrelogin = 18;

        readonly TcpClient client;
        readonly NetworkStream stream;
        readonly Databases databases;
        Connection connection;
        int packetSize = 4096;
        long transactionId;

        public TdsSession(TcpClient client, Databases databases)
        {
            this.client = client;
            this.databases = databases;
            stream = client.GetStream();
        }

        public void Run()
        {
            try
            {
                while (true)
                {
                    byte type;
                    byte[] message = ReadMessage(out type);
                    if (message == null) break;
                    var output = new TokenWriter();
                    switch (type)
                    {
                        case PacketPrelogin: Send(Prelogin()); continue;
                        case PacketLogin7: Login(message, output); break;
                        case PacketSqlBatch: Batch(message, output); break;
                        case PacketRpc: Rpc(message, output); break;
                        case PacketTransaction: Transaction(message, output); break;
                        // The acknowledgement is sent at once and nothing is cancelled; requests
                        // run to completion before the next message is read, so nothing is still
                        // running.
                        case PacketAttention: output.Done(0x0020, 0, 0); break;
                        default: output.Error(4002, 16, "Unsupported TDS packet type " + type); output.Done(0x0002, 0, 0); break;
                    }
                    Send(output.ToArray());
                }
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
            catch (Exception ex)
            {
                // Whatever else went wrong ends this connection only, as SQL Server would.
                Console.Error.WriteLine("Connection closed: " + ex);
            }
            finally
            {
                connection?.Dispose();
                client.Close();
            }
        }

        byte[] ReadMessage(out byte type)
        {
            type = 0;
            var message = new MemoryStream();
            var header = new byte[8];
            while (true)
            {
                if (!ReadExactly(header)) return null;
                type = header[0];
                int length = (header[2] << 8) | header[3];
                var body = new byte[length - 8];
                if (!ReadExactly(body)) return null;
                message.Write(body, 0, body.Length);
                if ((header[1] & 0x01) != 0) return message.ToArray();
            }
        }

        bool ReadExactly(byte[] buffer)
        {
            int read = 0;
            while (read < buffer.Length)
            {
                int n = stream.Read(buffer, read, buffer.Length - read);
                if (n == 0) return false;
                read += n;
            }
            return true;
        }

        void Send(byte[] data)
        {
            int max = packetSize - 8, offset = 0, id = 1;
            do
            {
                int length = Math.Min(max, data.Length - offset);
                bool last = offset + length >= data.Length;
                var packet = new byte[length + 8];
                packet[0] = PacketReply;
                packet[1] = (byte)(last ? 1 : 0);
                packet[2] = (byte)((length + 8) >> 8);
                packet[3] = (byte)(length + 8);
                // Header bytes 4 and 5 stay zero here; SQL Server puts the session's SPID there.
                packet[6] = (byte)id++;
                Buffer.BlockCopy(data, offset, packet, 8, length);
                stream.Write(packet, 0, packet.Length);
                offset += length;
            } while (offset < data.Length);
        }

        /// <summary>VERSION, no encryption, no MARS.</summary>
        static byte[] Prelogin()
        {
            byte[][] options = { new byte[] { 16, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
            var result = new MemoryStream();
            int offset = options.Length * 5 + 1;
            for (int i = 0; i < options.Length; i++)
            {
                result.WriteByte((byte)i);
                result.WriteByte((byte)(offset >> 8)); result.WriteByte((byte)offset);
                result.WriteByte((byte)(options[i].Length >> 8)); result.WriteByte((byte)options[i].Length);
                offset += options[i].Length;
            }
            result.WriteByte(0xFF);
            foreach (byte[] option in options) result.Write(option, 0, option.Length);
            return result.ToArray();
        }

        void Login(byte[] m, TokenWriter output)
        {
            // Credentials in the login record are never read and every login succeeds, whereas SQL
            // Server authenticates the user and refuses a bad login with error 18456.
            packetSize = Math.Max(512, Math.Min(32767, BitConverter.ToInt32(m, 8)));
            string database = LoginString(m, 68);
            if (database.Length == 0) database = "master";
            connection = databases.Open(database);
            output.EnvChange(1, database, "master");
            output.EnvChangeBytes(7, TokenWriter.Collation, new byte[0]);
            output.LoginAck();
            output.EnvChange(4, packetSize.ToString(), "4096");
            output.Done(0, 0, 0);
        }

        static string LoginString(byte[] m, int at)
        {
            int offset = BitConverter.ToUInt16(m, at), length = BitConverter.ToUInt16(m, at + 2);
            return Encoding.Unicode.GetString(m, offset, length * 2);
        }

        static int SkipAllHeaders(byte[] m)
        {
            return BitConverter.ToInt32(m, 0);
        }

        void Batch(byte[] m, TokenWriter output)
        {
            int start = SkipAllHeaders(m);
            string sql = Encoding.Unicode.GetString(m, start, m.Length - start);
            Execute(sql, new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase), output, false);
        }

        void Rpc(byte[] m, TokenWriter output)
        {
            var reader = new TdsReader(m, SkipAllHeaders(m));
            int nameLength = reader.UShort();
            string procedure = nameLength == 0xFFFF ? "#" + reader.UShort() : reader.Unicode(nameLength);
            reader.UShort();
            var values = new List<KeyValuePair<string, object>>();
            while (!reader.End)
            {
                string name = reader.Unicode(reader.Byte());
                reader.Byte();
                values.Add(new KeyValuePair<string, object>(name, reader.TypedValue()));
            }
            // Only sp_executesql, by name or as procedure id 10, is run; SQL Server runs any
            // stored procedure, but here every other name gets error 2812.
            if ((procedure == "#10" || procedure.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase)) && values.Count > 0)
            {
                var parameters = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                foreach (var value in values.Skip(2)) parameters[value.Key] = value.Value;
                Execute(Convert.ToString(values[0].Value), parameters, output, true);
            }
            else
            {
                output.Error(2812, 16, "Could not find stored procedure '" + procedure + "'.");
                output.Done(0x0002, 0, 0);
            }
        }

        void Transaction(byte[] m, TokenWriter output)
        {
            var reader = new TdsReader(m, SkipAllHeaders(m));
            int request = reader.UShort();
            byte[] descriptor = BitConverter.GetBytes(transactionId);
            try
            {
                // Only begin, commit and rollback act; any other request type, such as a save
                // point, is answered with a plain DONE and does nothing, unlike SQL Server. The
                // isolation level and name sent with a begin are ignored.
                if (request == 5)
                {
                    connection.Begin();
                    descriptor = BitConverter.GetBytes(++transactionId);
                    output.EnvChangeBytes(8, descriptor, new byte[0]);
                }
                else if (request == 7) { connection.Commit(); output.EnvChangeBytes(9, new byte[0], descriptor); }
                else if (request == 8) { connection.Rollback(); output.EnvChangeBytes(10, new byte[0], descriptor); }
                output.Done(0, 0, 0);
            }
            catch (Exception ex)
            {
                // Every failure is reported as error 3902 with the exception's message, whatever
                // the cause, while SQL Server gives each failure its own number.
                output.Error(3902, 16, ex.Message);
                output.Done(0x0002, 0, 0);
            }
        }

        void Execute(string sql, Dictionary<string, object> parameters, TokenWriter output, bool rpc)
        {
            try
            {
                foreach (Result result in connection.Execute(sql, parameters))
                {
                    if (result.Columns != null)
                    {
                        output.ColMetadata(result);
                        if (result.BrowseInfo) output.BrowseInfo(result);
                        foreach (object[] row in result.Rows) output.Row(result, row);
                        output.Done(0x0011, 0xC1, result.Rows.Count, rpc);
                    }
                    else output.Done(result.RowCount >= 0 ? (ushort)0x0011 : (ushort)0x0001, result.Command, Math.Max(0, result.RowCount), rpc);
                }
                if (rpc) { output.ReturnStatus(0); output.DoneProc(0); }
                else output.Done(0, 0, 0);
            }
            catch (Exception ex) when (ex is SqlError || !(ex is IOException))
            {
                SqlError error = ex as SqlError ?? new SqlError(50000, "The SQL Server stand-in could not run this batch: " + ex.Message);
                Connection.Log?.WriteLine("  failed: " + ex);
                // Severity is always 16 here, where SQL Server sends each error's own severity.
                output.Error(error.Number, 16, error.Message);
                if (rpc) { output.ReturnStatus(0); output.DoneProc(0x0002); }
                else output.Done(0x0002, 0, 0);
            }
        }
    }

    /// <summary>Reads the typed values an RPC request carries.</summary>
    class TdsReader
    {
        readonly byte[] m;
        int at;
        public TdsReader(byte[] m, int at) { this.m = m; this.at = at; }
        public bool End { get { return at >= m.Length; } }
        public byte Byte() { return m[at++]; }
        public int UShort() { int v = BitConverter.ToUInt16(m, at); at += 2; return v; }
        public int Int() { int v = BitConverter.ToInt32(m, at); at += 4; return v; }
        public string Unicode(int chars) { string s = Encoding.Unicode.GetString(m, at, chars * 2); at += chars * 2; return s; }
        byte[] Bytes(int n) { var b = new byte[n]; Buffer.BlockCopy(m, at, b, 0, n); at += n; return b; }

        byte[] Plp()
        {
            ulong total = BitConverter.ToUInt64(m, at);
            at += 8;
            if (total == ulong.MaxValue) return null;
            var data = new MemoryStream();
            while (true)
            {
                int chunk = Int();
                if (chunk == 0) break;
                data.Write(m, at, chunk);
                at += chunk;
            }
            return data.ToArray();
        }

        byte[] Variable(bool plp)
        {
            if (plp) return Plp();
            int length = UShort();
            return length == 0xFFFF ? null : Bytes(length);
        }

        public object TypedValue()
        {
            byte type = Byte();
            switch (type)
            {
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
                    {
                        Byte();
                        int length = Byte();
                        if (length == 0) return null;
                        byte[] v = Bytes(length);
                        if (type == 0x68) return v[0] != 0;
                        if (type == 0x24) return new Guid(v);
                        if (type == 0x6D) return length == 4 ? (double)BitConverter.ToSingle(v, 0) : BitConverter.ToDouble(v, 0);
                        if (type == 0x6E)
                            return length == 4 ? BitConverter.ToInt32(v, 0) / 10000m : (((long)BitConverter.ToInt32(v, 0) << 32) | BitConverter.ToUInt32(v, 4)) / 10000m;
                        if (type == 0x6F)
                            return length == 4 ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(v, 0)).AddMinutes(BitConverter.ToUInt16(v, 2))
                                : new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(v, 0)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(v, 4) * 10 / 3.0));
                        if (length == 1) return (long)v[0];
                        if (length == 2) return (long)BitConverter.ToInt16(v, 0);
                        if (length == 4) return (long)BitConverter.ToInt32(v, 0);
                        return BitConverter.ToInt64(v, 0);
                    }
                case 0x6A: case 0x6C:
                    {
                        Byte(); Byte();
                        int scale = Byte();
                        int length = Byte();
                        if (length == 0) return null;
                        byte[] v = Bytes(length);
                        var bits = new int[4];
                        for (int i = 0; i < 3 && 1 + i * 4 < length; i++) bits[i] = BitConverter.ToInt32(v, 1 + i * 4);
                        return new decimal(bits[0], bits[1], bits[2], v[0] == 0, (byte)scale);
                    }
                case 0x2A:
                    {
                        int scale = Byte();
                        int length = Byte();
                        if (length == 0) return null;
                        byte[] v = Bytes(length);
                        long ticks = 0;
                        for (int i = length - 4; i >= 0; i--) ticks = (ticks << 8) | v[i];
                        int days = v[length - 3] | (v[length - 2] << 8) | (v[length - 1] << 16);
                        for (int i = scale; i < 7; i++) ticks *= 10;
                        return new DateTime(1, 1, 1).AddDays(days).AddTicks(ticks);
                    }
                case 0xE7: case 0xEF: case 0xA7: case 0xAF:
                    {
                        int max = UShort();
                        Bytes(5);
                        byte[] v = Variable(max == 0xFFFF);
                        if (v == null) return null;
                        return type == 0xE7 || type == 0xEF ? Encoding.Unicode.GetString(v) : Encoding.Latin1.GetString(v);
                    }
                case 0xA5: case 0xAD:
                    {
                        int max = UShort();
                        return Variable(max == 0xFFFF);
                    }
                case 0x63: case 0x23: case 0x22:
                    {
                        Int();
                        if (type != 0x22) Bytes(5);
                        int size = Int();
                        if (size == -1) return null;
                        byte[] v = Bytes(size);
                        return type == 0x63 ? Encoding.Unicode.GetString(v) : type == 0x23 ? Encoding.Latin1.GetString(v) : (object)v;
                    }
                default:
                    // Types not handled above, which SQL Server accepts as parameters, fail here
                    // with error 8016.
                    throw new SqlError(8016, "Unsupported parameter type 0x" + type.ToString("X2"));
            }
        }
    }
}
