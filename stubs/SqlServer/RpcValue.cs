// Part of the SQL Server stand-in: reads one typed RPC parameter value (TYPE_INFO, then the value)
// as System.Data.SqlClient sends it.
using System;
using System.IO;
using System.Text;

namespace SqlServer
{
    public static class RpcValue
    {
        public static object Read(byte[] data, ref int position)
        {
            byte type = data[position++];
            switch (type)
            {
                case 0x26: // INTN
                case 0x68: // BITN
                case 0x6D: // FLTN
                case 0x6F: // DATETIMN
                case 0x24: // GUIDN
                {
                    position++;
                    int length = data[position++];
                    int start = position;
                    position += length;
                    return length == 0 ? null : Fixed(type, data, start, length);
                }
                case 0x6A: // DECIMALN
                case 0x6C: // NUMERICN
                {
                    position += 2;
                    byte scale = data[position++];
                    int length = data[position++];
                    int start = position;
                    position += length;
                    if (length == 0)
                    {
                        return null;
                    }
                    var magnitude = new byte[16];
                    Array.Copy(data, start + 1, magnitude, 0, length - 1);
                    var value = new decimal(BitConverter.ToInt32(magnitude, 0), BitConverter.ToInt32(magnitude, 4), BitConverter.ToInt32(magnitude, 8), data[start] == 0, scale);
                    return value;
                }
                case 0x28: // DATE
                case 0x2A: // DATETIME2
                {
                    byte scale = type == 0x2A ? data[position++] : (byte)0;
                    int length = data[position++];
                    int start = position;
                    position += length;
                    if (length == 0)
                    {
                        return null;
                    }
                    int timeLength = length - 3;
                    long time = 0;
                    for (int i = timeLength - 1; i >= 0; i--)
                    {
                        time = (time << 8) | data[start + i];
                    }
                    int days = data[start + timeLength] | (data[start + timeLength + 1] << 8) | (data[start + timeLength + 2] << 16);
                    return new DateTime(1, 1, 1).AddDays(days).AddTicks(time * (long)Math.Pow(10, 7 - scale));
                }
                case 0xE7: // NVARCHAR
                case 0xEF: // NCHAR
                case 0xA7: // VARCHAR
                case 0xAF: // CHAR
                case 0xA5: // VARBINARY
                case 0xAD: // BINARY
                {
                    ushort maxLength = BitConverter.ToUInt16(data, position);
                    position += 2;
                    bool text = type != 0xA5 && type != 0xAD;
                    if (text)
                    {
                        // The five collation bytes are skipped, and non-Unicode text is then
                        // decoded as Latin-1 below. SQL Server instead uses the code page of the
                        // collation that was sent.
                        position += 5;
                    }
                    byte[] bytes = maxLength == 0xFFFF ? ReadPlp(data, ref position) : ReadShort(data, ref position);
                    if (bytes == null || !text)
                    {
                        return bytes;
                    }
                    return type == 0xE7 || type == 0xEF ? Encoding.Unicode.GetString(bytes) : Encoding.Latin1.GetString(bytes);
                }
                default:
                    // Any other type code throws here, money or datetimeoffset for example,
                    // whereas SQL Server accepts those RPC parameter types.
                    throw new NotSupportedException("RPC parameter type 0x" + type.ToString("X2") + " is not supported.");
            }
        }

        private static object Fixed(byte type, byte[] data, int start, int length)
        {
            switch (type)
            {
                case 0x26:
                    return length == 1 ? data[start] : length == 2 ? BitConverter.ToInt16(data, start) : length == 4 ? BitConverter.ToInt32(data, start) : (object)BitConverter.ToInt64(data, start);
                case 0x68:
                    return data[start] != 0;
                case 0x6D:
                    return length == 4 ? BitConverter.ToSingle(data, start) : BitConverter.ToDouble(data, start);
                case 0x6F:
                    if (length == 4)
                    {
                        return new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(data, start)).AddMinutes(BitConverter.ToUInt16(data, start + 2));
                    }
                    return new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(data, start)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(data, start + 4) / 0.3));
                default:
                    var guid = new byte[16];
                    Array.Copy(data, start, guid, 0, 16);
                    return new Guid(guid);
            }
        }

        private static byte[] ReadShort(byte[] data, ref int position)
        {
            ushort length = BitConverter.ToUInt16(data, position);
            position += 2;
            if (length == 0xFFFF)
            {
                return null;
            }
            var bytes = new byte[length];
            Array.Copy(data, position, bytes, 0, length);
            position += length;
            return bytes;
        }

        private static byte[] ReadPlp(byte[] data, ref int position)
        {
            ulong total = BitConverter.ToUInt64(data, position);
            position += 8;
            if (total == ulong.MaxValue)
            {
                return null;
            }
            var bytes = new MemoryStream();
            uint chunk;
            while ((chunk = BitConverter.ToUInt32(data, position)) != 0)
            {
                bytes.Write(data, position + 4, (int)chunk);
                position += 4 + (int)chunk;
            }
            position += 4;
            return bytes.ToArray();
        }
    }
}
