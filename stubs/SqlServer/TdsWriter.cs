// Part of the SQL Server stand-in: writes the tokens of one TDS response and sends them as packets.
using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace SqlServer
{
    public class TdsWriter
    {
        public const byte DoneToken = 0xFD;
        public const byte DoneProcToken = 0xFE;
        public const byte DoneInProcToken = 0xFF;
        public const ushort DoneError = 0x02;
        public const ushort DoneCount = 0x10;
        public const ushort DoneAttention = 0x20;
        private const ushort DoneMore = 0x01;
        private static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        private static readonly DateTime Epoch = new DateTime(1900, 1, 1);
        private static readonly string[] DateFormats =
        {
            "yyyyMMdd HH:mm:ss", "M/d/yyyy H:m:s", "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy-MM-dd"
        };

        private readonly MemoryStream buffer = new MemoryStream();
        private readonly BinaryWriter writer;
        private long lastDone = -1;

        public TdsWriter()
        {
            writer = new BinaryWriter(buffer, Encoding.Unicode);
        }

        public void Bytes(params byte[] bytes)
        {
            writer.Write(bytes);
        }

        public void Done(byte token, ushort status, long rowCount)
        {
            lastDone = buffer.Position;
            writer.Write(token);
            writer.Write((ushort)(status | DoneMore));
            writer.Write((ushort)0);
            writer.Write(rowCount);
        }

        public void Error(string message, int number = 50000)
        {
            byte[] body = Token(w =>
            {
                w.Write(number);
                w.Write((byte)1);
                w.Write((byte)16);
                w.Write((ushort)message.Length);
                w.Write(Encoding.Unicode.GetBytes(message));
                BVarChar(w, "SqlServer");
                BVarChar(w, "");
                w.Write(1);
            });
            writer.Write((byte)0xAA);
            writer.Write((ushort)body.Length);
            writer.Write(body);
        }

        public void EnvChange(byte type, byte[] newValue, byte[] oldValue)
        {
            writer.Write((byte)0xE3);
            writer.Write((ushort)(3 + newValue.Length + oldValue.Length));
            writer.Write(type);
            writer.Write((byte)newValue.Length);
            writer.Write(newValue);
            writer.Write((byte)oldValue.Length);
            writer.Write(oldValue);
        }

        public void EnvChange(byte type, string newValue, string oldValue)
        {
            byte[] body = Token(w =>
            {
                w.Write(type);
                BVarChar(w, newValue);
                BVarChar(w, oldValue);
            });
            writer.Write((byte)0xE3);
            writer.Write((ushort)body.Length);
            writer.Write(body);
        }

        public void EnvChangeCollation()
        {
            EnvChange(7, Collation, new byte[0]);
        }

        /// <summary>
        /// The program name and version bytes are fixed, whereas SQL Server reports its own build.
        /// </summary>
        public void LoginAck()
        {
            byte[] body = Token(w =>
            {
                w.Write((byte)1);
                w.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
                BVarChar(w, "Microsoft SQL Server");
                w.Write(new byte[] { 15, 0, 0x07, 0xD0 });
            });
            writer.Write((byte)0xAD);
            writer.Write((ushort)body.Length);
            writer.Write(body);
        }

        public void ReturnStatus(int value)
        {
            writer.Write((byte)0x79);
            writer.Write(value);
        }

        public void ColumnMetadata(string[] names, SqlType[] types)
        {
            writer.Write((byte)0x81);
            writer.Write((ushort)names.Length);
            for (int i = 0; i < names.Length; i++)
            {
                writer.Write(0);
                writer.Write((ushort)0x0009);
                // Only int, bigint, float, bit and datetime are described as such, and any other
                // type goes out as nvarchar(max). SQL Server instead describes each column's
                // declared type.
                switch (types[i])
                {
                    case SqlType.Int: writer.Write(new byte[] { 0x26, 4 }); break;
                    case SqlType.BigInt: writer.Write(new byte[] { 0x26, 8 }); break;
                    case SqlType.Float: writer.Write(new byte[] { 0x6D, 8 }); break;
                    case SqlType.Bit: writer.Write(new byte[] { 0x68, 1 }); break;
                    case SqlType.DateTime: writer.Write(new byte[] { 0x6F, 8 }); break;
                    default:
                        writer.Write(new byte[] { 0xE7, 0xFF, 0xFF });
                        writer.Write(Collation);
                        break;
                }
                BVarChar(writer, names[i]);
            }
        }

        public void Row(SqlType[] types, object[] values)
        {
            writer.Write((byte)0xD1);
            for (int i = 0; i < values.Length; i++)
            {
                object value = values[i];
                if (value == null || value is DBNull)
                {
                    if (types[i] == SqlType.NVarChar)
                    {
                        writer.Write(ulong.MaxValue);
                    }
                    else
                    {
                        writer.Write((byte)0);
                    }
                    continue;
                }
                switch (types[i])
                {
                    case SqlType.Int:
                        writer.Write((byte)4);
                        writer.Write(Convert.ToInt32(value, CultureInfo.InvariantCulture));
                        break;
                    case SqlType.BigInt:
                        writer.Write((byte)8);
                        writer.Write(Convert.ToInt64(value, CultureInfo.InvariantCulture));
                        break;
                    case SqlType.Float:
                        writer.Write((byte)8);
                        writer.Write(Convert.ToDouble(value, CultureInfo.InvariantCulture));
                        break;
                    case SqlType.Bit:
                        writer.Write((byte)1);
                        writer.Write((byte)(Convert.ToDouble(value, CultureInfo.InvariantCulture) != 0 ? 1 : 0));
                        break;
                    case SqlType.DateTime:
                        DateTime date = ToDateTime(value);
                        writer.Write((byte)8);
                        writer.Write((int)(date.Date - Epoch).TotalDays);
                        writer.Write((uint)Math.Round(date.TimeOfDay.TotalMilliseconds * 0.3));
                        break;
                    default:
                        byte[] text = Encoding.Unicode.GetBytes(Convert.ToString(value, CultureInfo.InvariantCulture));
                        writer.Write((ulong)text.Length);
                        if (text.Length > 0)
                        {
                            writer.Write((uint)text.Length);
                            writer.Write(text);
                        }
                        writer.Write(0u);
                        break;
                }
            }
        }

        public static DateTime ToDateTime(object value)
        {
            if (value is string text)
            {
                return DateTime.ParseExact(text.Trim(), DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces);
            }
            return Epoch.AddDays(Convert.ToDouble(value, CultureInfo.InvariantCulture));
        }

        // Sends what was written as packets of the given type; the last DONE closes the response.
        public void Send(Stream stream, byte type, int packetSize, int sessionId)
        {
            byte[] data = buffer.ToArray();
            if (lastDone >= 0)
            {
                data[lastDone + 1] &= unchecked((byte)~DoneMore);
            }
            int offset = 0;
            byte packetId = 1;
            do
            {
                int length = Math.Min(packetSize - 8, data.Length - offset);
                bool last = offset + length == data.Length;
                int total = length + 8;
                stream.Write(new byte[] { type, (byte)(last ? 1 : 0), (byte)(total >> 8), (byte)total, (byte)(sessionId >> 8), (byte)sessionId, packetId++, 0 }, 0, 8);
                stream.Write(data, offset, length);
                offset += length;
            }
            while (offset < data.Length);
            stream.Flush();
        }

        private static void BVarChar(BinaryWriter w, string value)
        {
            w.Write((byte)value.Length);
            w.Write(Encoding.Unicode.GetBytes(value));
        }

        private static byte[] Token(Action<BinaryWriter> write)
        {
            using (var stream = new MemoryStream())
            using (var w = new BinaryWriter(stream, Encoding.Unicode))
            {
                write(w);
                w.Flush();
                return stream.ToArray();
            }
        }
    }
}
