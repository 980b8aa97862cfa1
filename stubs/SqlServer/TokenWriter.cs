// Writes the TDS token stream of a reply: LOGINACK, ENVCHANGE, COLMETADATA, TABNAME/COLINFO,
// ROW, DONE, DONEINPROC, DONEPROC, RETURNSTATUS and ERROR.
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>
    /// Builds a TDS reply in memory. Each public method appends one token to a single buffer in the
    /// order it is called, and ToArray flushes and returns the bytes. Sized tokens are built in a
    /// scratch stream first, so that their USHORT length can come before the body. Result carries
    /// the column descriptions that ColMetadata, BrowseInfo and Row must all read in the same
    /// order, and each row's values are indexed like Columns.
    /// </summary>
    public enum ColumnKind { Int, BigInt, SmallInt, Bit, Float, Decimal, DateTime, NVarChar, VarBinary, Guid }

    public class ColumnInfo
    {
        public string Name;
        public ColumnKind Kind;
        public bool Max;
        public byte Scale = 4;
        public bool Nullable = true;
        public bool Identity;
        public bool Key;
        public string BaseTable;
        public string BaseColumn;
    }

    public class Result
    {
        public List<ColumnInfo> Columns;
        public List<object[]> Rows = new List<object[]>();
        public int RowCount = -1;
        public ushort Command;
        public bool BrowseInfo;
    }

    public class TokenWriter
    {
        internal static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        readonly MemoryStream s = new MemoryStream();
        readonly BinaryWriter w;

        public TokenWriter() { w = new BinaryWriter(s, Encoding.Unicode); }
        public byte[] ToArray() { w.Flush(); return s.ToArray(); }

        void BVarChar(string text) { w.Write((byte)text.Length); w.Write(Encoding.Unicode.GetBytes(text)); }
        void UsVarChar(string text) { w.Write((ushort)text.Length); w.Write(Encoding.Unicode.GetBytes(text)); }

        /// <summary>A token whose body is preceded by its USHORT length.</summary>
        void Sized(byte token, Action<BinaryWriter> body)
        {
            var inner = new MemoryStream();
            var iw = new BinaryWriter(inner, Encoding.Unicode);
            body(iw);
            iw.Flush();
            w.Write(token);
            w.Write((ushort)inner.Length);
            w.Write(inner.ToArray());
        }

        public void EnvChange(byte type, string newValue, string oldValue)
        {
            Sized(0xE3, b =>
            {
                b.Write(type);
                b.Write((byte)newValue.Length); b.Write(Encoding.Unicode.GetBytes(newValue));
                b.Write((byte)oldValue.Length); b.Write(Encoding.Unicode.GetBytes(oldValue));
            });
        }

        public void EnvChangeBytes(byte type, byte[] newValue, byte[] oldValue)
        {
            Sized(0xE3, b =>
            {
                b.Write(type);
                b.Write((byte)newValue.Length); b.Write(newValue);
                b.Write((byte)oldValue.Length); b.Write(oldValue);
            });
        }

        public void LoginAck()
        {
            Sized(0xAD, b =>
            {
                // The acknowledgement always reports the same interface and version bytes and the
                // same product name, whatever the client asked for, whereas SQL Server reports its
                // own.
                b.Write((byte)1);
                b.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
                string name = "Microsoft SQL Server";
                b.Write((byte)name.Length); b.Write(Encoding.Unicode.GetBytes(name));
                b.Write(new byte[] { 16, 0, 0x07, 0xD0 });
            });
        }

        public void Error(int number, byte severity, string message)
        {
            Sized(0xAA, b =>
            {
                b.Write(number);
                b.Write((byte)1);
                b.Write(severity);
                b.Write((ushort)message.Length); b.Write(Encoding.Unicode.GetBytes(message));
                // The error's state is fixed at 1, the server name is a constant, the procedure
                // name is empty and the line is 1, whereas SQL Server fills these from the place
                // where the error arose.
                string server = "LOGOURETIM";
                b.Write((byte)server.Length); b.Write(Encoding.Unicode.GetBytes(server));
                b.Write((byte)0);
                b.Write(1);
            });
        }

        public void Done(ushort status, ushort command, long rows, bool inProc = false)
        {
            w.Write(inProc ? (byte)0xFF : (byte)0xFD);
            w.Write(status);
            w.Write(command);
            w.Write(rows);
        }

        public void DoneProc(ushort status)
        {
            w.Write((byte)0xFE);
            w.Write(status);
            w.Write((ushort)0xE0);
            w.Write(0L);
        }

        public void ReturnStatus(int value) { w.Write((byte)0x79); w.Write(value); }

        public void ColMetadata(Result result)
        {
            w.Write((byte)0x81);
            w.Write((ushort)result.Columns.Count);
            foreach (ColumnInfo c in result.Columns)
            {
                w.Write(0u);
                ushort flags = (ushort)((c.Nullable ? 0x0001 : 0) | (c.Identity ? 0x0010 : 0x0008));
                w.Write(flags);
                switch (c.Kind)
                {
                    case ColumnKind.Int: w.Write((byte)0x26); w.Write((byte)4); break;
                    case ColumnKind.BigInt: w.Write((byte)0x26); w.Write((byte)8); break;
                    case ColumnKind.SmallInt: w.Write((byte)0x26); w.Write((byte)2); break;
                    case ColumnKind.Bit: w.Write((byte)0x68); w.Write((byte)1); break;
                    case ColumnKind.Float: w.Write((byte)0x6D); w.Write((byte)8); break;
                    // Precision is always written as 38, whatever the column was declared with,
                    // and only the scale comes from ColumnInfo; SQL Server reports the column's
                    // own precision.
                    case ColumnKind.Decimal: w.Write((byte)0x6A); w.Write((byte)17); w.Write((byte)38); w.Write(c.Scale); break;
                    case ColumnKind.DateTime: w.Write((byte)0x6F); w.Write((byte)8); break;
                    case ColumnKind.Guid: w.Write((byte)0x24); w.Write((byte)16); break;
                    case ColumnKind.NVarChar: w.Write((byte)0xE7); w.Write(c.Max ? (ushort)0xFFFF : (ushort)8000); w.Write(Collation); break;
                    case ColumnKind.VarBinary: w.Write((byte)0xA5); w.Write(c.Max ? (ushort)0xFFFF : (ushort)8000); break;
                }
                BVarChar(c.Name ?? "");
            }
        }

        /// <summary>The base tables and columns behind the result, for key-info and browse mode reads.</summary>
        public void BrowseInfo(Result result)
        {
            var tables = result.Columns.Where(c => c.BaseTable != null).Select(c => c.BaseTable).Distinct(StringComparer.OrdinalIgnoreCase).ToList();
            Sized(0xA4, b =>
            {
                foreach (string table in tables)
                {
                    b.Write((byte)1);
                    b.Write((ushort)table.Length); b.Write(Encoding.Unicode.GetBytes(table));
                }
            });
            Sized(0xA5, b =>
            {
                for (int i = 0; i < result.Columns.Count; i++)
                {
                    ColumnInfo c = result.Columns[i];
                    int table = c.BaseTable == null ? 0 : tables.FindIndex(t => t.Equals(c.BaseTable, StringComparison.OrdinalIgnoreCase)) + 1;
                    bool differentName = c.BaseColumn != null && c.BaseColumn != c.Name;
                    b.Write((byte)(i + 1));
                    b.Write((byte)table);
                    b.Write((byte)((table == 0 ? 0x04 : 0) | (c.Key ? 0x08 : 0) | (differentName ? 0x20 : 0)));
                    if (differentName) { b.Write((byte)c.BaseColumn.Length); b.Write(Encoding.Unicode.GetBytes(c.BaseColumn)); }
                }
            });
        }

        public void Row(Result result, object[] row)
        {
            w.Write((byte)0xD1);
            for (int i = 0; i < result.Columns.Count; i++)
            {
                ColumnInfo c = result.Columns[i];
                object v = row[i];
                bool isNull = v == null || v is DBNull;
                switch (c.Kind)
                {
                    case ColumnKind.Int: case ColumnKind.BigInt: case ColumnKind.SmallInt:
                        if (isNull) { w.Write((byte)0); break; }
                        long n = Convert.ToInt64(v);
                        if (c.Kind == ColumnKind.Int) { w.Write((byte)4); w.Write((int)n); }
                        else if (c.Kind == ColumnKind.SmallInt) { w.Write((byte)2); w.Write((short)n); }
                        else { w.Write((byte)8); w.Write(n); }
                        break;
                    case ColumnKind.Bit:
                        if (isNull) { w.Write((byte)0); break; }
                        w.Write((byte)1); w.Write((byte)(Convert.ToInt64(v) != 0 ? 1 : 0));
                        break;
                    case ColumnKind.Float:
                        if (isNull) { w.Write((byte)0); break; }
                        w.Write((byte)8); w.Write(Convert.ToDouble(v));
                        break;
                    case ColumnKind.Decimal:
                        if (isNull) { w.Write((byte)0); break; }
                        {
                            decimal d = Math.Round(Convert.ToDecimal(v), c.Scale);
                            decimal scaled = Math.Abs(d);
                            for (int k = 0; k < c.Scale; k++) scaled *= 10;
                            int[] bits = decimal.GetBits(decimal.Truncate(scaled));
                            w.Write((byte)17); w.Write((byte)(d < 0 ? 0 : 1));
                            w.Write(bits[0]); w.Write(bits[1]); w.Write(bits[2]); w.Write(0);
                        }
                        break;
                    case ColumnKind.DateTime:
                        if (isNull) { w.Write((byte)0); break; }
                        {
                            DateTime t = (DateTime)v;
                            TimeSpan since = t - new DateTime(1900, 1, 1);
                            w.Write((byte)8); w.Write((int)Math.Floor(since.TotalDays));
                            w.Write((uint)Math.Round(t.TimeOfDay.TotalMilliseconds * 0.3));
                        }
                        break;
                    case ColumnKind.Guid:
                        if (isNull) { w.Write((byte)0); break; }
                        w.Write((byte)16); w.Write(((Guid)v).ToByteArray());
                        break;
                    case ColumnKind.NVarChar:
                        {
                            byte[] text = isNull ? null : Encoding.Unicode.GetBytes(Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture));
                            Variable(c.Max, text);
                        }
                        break;
                    case ColumnKind.VarBinary:
                        Variable(c.Max, isNull ? null : (byte[])v);
                        break;
                }
            }
        }

        void Variable(bool max, byte[] data)
        {
            if (!max)
            {
                if (data == null) w.Write((ushort)0xFFFF);
                else { w.Write((ushort)data.Length); w.Write(data); }
                return;
            }
            if (data == null) { w.Write(ulong.MaxValue); return; }
            w.Write((ulong)data.Length);
            if (data.Length > 0) { w.Write(data.Length); w.Write(data); }
            w.Write(0);
        }
    }

    public class SqlError : Exception
    {
        public SqlError(int number, string message) : base(message) { Number = number; }
        public int Number { get; }
    }
}
