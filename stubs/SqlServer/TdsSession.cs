// Part of the SQL Server stand-in: one client connection. It answers PRELOGIN (no encryption), LOGIN7,
// SQL batches, RPCs (sp_executesql, or a procedure kept from CREATE PROCEDURE) and the transaction
// manager requests, running every statement on this session's own SQLite connection.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServer
{
    public class TdsSession
    {
        private readonly TcpClient client;
        private readonly string connectionString;
        private readonly ConcurrentDictionary<string, StoredProcedure> procedures;
        private readonly int sessionId;
        private NetworkStream stream;
        private SqliteConnection database;
        private int packetSize = 4096;
        private long transaction;

        public TdsSession(TcpClient client, string connectionString, ConcurrentDictionary<string, StoredProcedure> procedures, int sessionId)
        {
            this.client = client;
            this.connectionString = connectionString;
            this.procedures = procedures;
            this.sessionId = sessionId;
        }

        public void Run()
        {
            try
            {
                stream = client.GetStream();
                database = new SqliteConnection(connectionString);
                database.Open();
                RunText("PRAGMA foreign_keys = ON");
                byte type;
                byte[] payload;
                while ((payload = ReadMessage(out type)) != null)
                {
                    var response = new TdsWriter();
                    try
                    {
                        switch (type)
                        {
                            case 18: PreLogin(response); break;
                            case 16: Login(payload, response); break;
                            case 1: Batch(payload, response); break;
                            case 3: Rpc(payload, response); break;
                            case 14: TransactionRequest(payload, response); break;
                            case 6: response.Done(TdsWriter.DoneToken, TdsWriter.DoneAttention, 0); break;
                            default: throw new NotSupportedException("Packet type " + type + " is not supported.");
                        }
                    }
                    catch (NotSupportedException e)
                    {
                        response.Error(e.Message);
                        response.Done(TdsWriter.DoneToken, TdsWriter.DoneError, 0);
                    }
                    response.Send(stream, 4, packetSize, sessionId);
                }
            }
            catch (IOException)
            {
            }
            finally
            {
                database?.Dispose();
                client.Close();
            }
        }

        private byte[] ReadMessage(out byte type)
        {
            type = 0;
            var message = new MemoryStream();
            byte status;
            do
            {
                byte[] header = ReadExactly(8);
                if (header == null)
                {
                    return null;
                }
                type = header[0];
                status = header[1];
                byte[] body = ReadExactly(((header[2] << 8) | header[3]) - 8);
                if (body == null)
                {
                    return null;
                }
                message.Write(body, 0, body.Length);
            }
            while ((status & 1) == 0);
            return message.ToArray();
        }

        private byte[] ReadExactly(int count)
        {
            byte[] data = new byte[count];
            int read = 0;
            while (read < count)
            {
                int n = stream.Read(data, read, count - read);
                if (n == 0)
                {
                    return null;
                }
                read += n;
            }
            return data;
        }

        private void PreLogin(TdsWriter response)
        {
            // VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS, then the terminator.
            response.Bytes(
                0x00, 0, 26, 0, 6,
                0x01, 0, 32, 0, 1,
                0x02, 0, 33, 0, 1,
                0x03, 0, 34, 0, 0,
                0x04, 0, 34, 0, 1,
                0xFF,
                15, 0, 0x07, 0xD0, 0, 0,
                0x02,
                0x00,
                0x00);
        }

        private void Login(byte[] payload, TdsWriter response)
        {
            // Any login is accepted: the user name and password in LOGIN7 are never read, where
            // SQL Server checks them. The database named is echoed back without a check that it
            // exists.
            packetSize = BitConverter.ToInt32(payload, 8);
            string databaseName = Encoding.Unicode.GetString(payload, BitConverter.ToUInt16(payload, 68), BitConverter.ToUInt16(payload, 70) * 2);
            response.EnvChange(1, databaseName.Length > 0 ? databaseName : "master", "master");
            response.EnvChangeCollation();
            response.LoginAck();
            response.EnvChange(4, packetSize.ToString(CultureInfo.InvariantCulture), packetSize.ToString(CultureInfo.InvariantCulture));
            response.Done(TdsWriter.DoneToken, 0, 0);
        }

        private void Batch(byte[] payload, TdsWriter response)
        {
            int start = BitConverter.ToInt32(payload, 0);
            string batch = Encoding.Unicode.GetString(payload, start, payload.Length - start);
            Execute(batch, new Dictionary<string, object>(), TdsWriter.DoneToken, response);
        }

        private void Rpc(byte[] payload, TdsWriter response)
        {
            int position = BitConverter.ToInt32(payload, 0);
            ushort nameLength = BitConverter.ToUInt16(payload, position);
            position += 2;
            string name;
            if (nameLength == 0xFFFF)
            {
                // Only procedure ID 10 is recognised as sp_executesql. Any other special ID, such
                // as sp_prepare's, becomes a "#" name that goes to the procedure lookup and,
                // failing it, gets error 2812, where SQL Server runs those procedures.
                name = BitConverter.ToUInt16(payload, position) == 10 ? "sp_executesql" : "#" + BitConverter.ToUInt16(payload, position);
                position += 2;
            }
            else
            {
                name = Encoding.Unicode.GetString(payload, position, nameLength * 2);
                position += nameLength * 2;
            }
            position += 2;
            var values = new List<KeyValuePair<string, object>>();
            while (position < payload.Length && payload[position] != 0xFF && payload[position] != 0x80)
            {
                int length = payload[position++];
                string parameterName = Encoding.Unicode.GetString(payload, position, length * 2);
                position += length * 2 + 1;
                if (parameterName.Length > 0 && !parameterName.StartsWith("@"))
                {
                    parameterName = "@" + parameterName;
                }
                values.Add(new KeyValuePair<string, object>(parameterName, RpcValue.Read(payload, ref position)));
            }

            var parameters = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            string batch;
            StoredProcedure procedure;
            if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) && values.Count > 0)
            {
                batch = Convert.ToString(values[0].Value);
                // The loop starts at 2, so the parameter declarations in the second argument are
                // never read. Values are not checked against them as SQL Server would check them.
                for (int i = 2; i < values.Count; i++)
                {
                    parameters[values[i].Key] = values[i].Value;
                }
            }
            else if (procedures.TryGetValue(StoredProcedure.Normalize(name), out procedure))
            {
                batch = procedure.Body;
                // A parameter the call leaves out is bound as NULL, where SQL Server uses the
                // procedure's declared default or fails for the missing parameter.
                foreach (string parameterName in procedure.ParameterNames)
                {
                    parameters[parameterName] = null;
                }
                foreach (var value in values)
                {
                    parameters[value.Key] = value.Value;
                }
            }
            else
            {
                response.Error("Could not find stored procedure '" + name + "'.", 2812);
                response.Done(TdsWriter.DoneProcToken, TdsWriter.DoneError, 0);
                return;
            }
            bool succeeded = Execute(batch, parameters, TdsWriter.DoneInProcToken, response);
            response.ReturnStatus(succeeded ? 0 : -6);
            response.Done(TdsWriter.DoneProcToken, succeeded ? (ushort)0 : TdsWriter.DoneError, 0);
        }

        private void TransactionRequest(byte[] payload, TdsWriter response)
        {
            int position = BitConverter.ToInt32(payload, 0);
            byte[] descriptor = BitConverter.GetBytes(transaction);
            try
            {
                // Only begin, commit and rollback act; any other request, such as a save point,
                // gets a plain DONE. The isolation level sent with a begin is ignored. A second
                // begin before a commit fails in SQLite, while SQL Server nests it.
                switch (BitConverter.ToUInt16(payload, position))
                {
                    case 5:
                        RunText("BEGIN");
                        descriptor = BitConverter.GetBytes(++transaction);
                        response.EnvChange(8, descriptor, new byte[0]);
                        break;
                    case 7:
                        RunText("COMMIT");
                        response.EnvChange(9, new byte[0], descriptor);
                        break;
                    case 8:
                        RunText("ROLLBACK");
                        response.EnvChange(10, new byte[0], descriptor);
                        break;
                }
                response.Done(TdsWriter.DoneToken, 0, 0);
            }
            catch (SqliteException e)
            {
                response.Error(e.Message);
                response.Done(TdsWriter.DoneToken, TdsWriter.DoneError, 0);
            }
        }

        private void RunText(string sql)
        {
            using (var command = database.CreateCommand())
            {
                command.CommandText = sql;
                command.ExecuteNonQuery();
            }
        }

        // Runs a batch statement by statement, a result (or a row count) each; false when one fails.
        private bool Execute(string batch, Dictionary<string, object> parameters, byte doneToken, TdsWriter response)
        {
            StoredProcedure procedure = StoredProcedure.Parse(batch);
            if (procedure != null)
            {
                // Procedures kept here live only in this process's memory, shared by every
                // session, and are not written to the database file as SQL Server would store
                // them.
                procedures[procedure.Name] = procedure;
                response.Done(doneToken, 0, 0);
                return true;
            }
            List<string> statements = SqlDialect.Split(batch);
            if (statements.Count == 0)
            {
                response.Done(doneToken, 0, 0);
            }
            foreach (string statement in statements)
            {
                try
                {
                    RunStatement(SqlDialect.Rewrite(statement), parameters, doneToken, response);
                }
                catch (Exception e) when (e is SqliteException || e is FormatException || e is InvalidOperationException)
                {
                    Console.Error.WriteLine(e.Message + Environment.NewLine + "  in: " + statement);
                    response.Error(e.Message);
                    response.Done(doneToken, TdsWriter.DoneError, 0);
                    return false;
                }
            }
            return true;
        }

        private void RunStatement(string sql, Dictionary<string, object> parameters, byte doneToken, TdsWriter response)
        {
            using (var command = database.CreateCommand())
            {
                command.CommandText = sql;
                foreach (var parameter in parameters)
                {
                    if (Regex.IsMatch(sql, Regex.Escape(parameter.Key) + @"\b", RegexOptions.IgnoreCase))
                    {
                        command.Parameters.AddWithValue(parameter.Key, ToSqlite(parameter.Value));
                    }
                }
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    if (reader.FieldCount == 0)
                    {
                        int affected = reader.RecordsAffected;
                        response.Done(doneToken, affected >= 0 ? TdsWriter.DoneCount : (ushort)0, Math.Max(affected, 0));
                        return;
                    }
                    var names = new string[reader.FieldCount];
                    var declared = new string[reader.FieldCount];
                    for (int i = 0; i < names.Length; i++)
                    {
                        names[i] = reader.GetName(i);
                        declared[i] = DeclaredType(reader, i);
                    }
                    var rows = new List<object[]>();
                    while (reader.Read())
                    {
                        var row = new object[names.Length];
                        reader.GetValues(row);
                        rows.Add(row);
                    }
                    var types = new SqlType[names.Length];
                    for (int i = 0; i < types.Length; i++)
                    {
                        types[i] = ColumnType(declared[i], rows, i);
                    }
                    response.ColumnMetadata(names, types);
                    foreach (object[] row in rows)
                    {
                        response.Row(types, row);
                    }
                    response.Done(doneToken, TdsWriter.DoneCount, rows.Count);
                }
            }
        }

        private static string DeclaredType(SqliteDataReader reader, int ordinal)
        {
            try
            {
                return reader.GetDataTypeName(ordinal).ToLowerInvariant();
            }
            catch (InvalidOperationException)
            {
                return "";
            }
        }

        // A column's type follows its declared type; an expression's (SQLite names only a storage class) its values.
        private static SqlType ColumnType(string declared, List<object[]> rows, int ordinal)
        {
            if (declared == "" || declared == "integer" || declared == "real" || declared == "text" || declared == "blob")
            {
                SqlType type = declared == "text" ? SqlType.NVarChar : SqlType.Int;
                foreach (object[] row in rows)
                {
                    object value = row[ordinal];
                    if (value is string || value is byte[])
                    {
                        return SqlType.NVarChar;
                    }
                    if (value is double)
                    {
                        type = SqlType.Float;
                    }
                    else if (value is long number && (number > int.MaxValue || number < int.MinValue) && type == SqlType.Int)
                    {
                        type = SqlType.BigInt;
                    }
                }
                return type;
            }
            if (declared.Contains("bigint"))
            {
                return SqlType.BigInt;
            }
            if (declared.Contains("int"))
            {
                return SqlType.Int;
            }
            if (declared.Contains("bit"))
            {
                return SqlType.Bit;
            }
            if (declared.Contains("date") || declared.Contains("time"))
            {
                return SqlType.DateTime;
            }
            // Decimal, numeric and money columns go out as float, so clients read doubles, where
            // SQL Server sends exact decimals.
            if (declared.Contains("float") || declared.Contains("real") || declared.Contains("decimal") || declared.Contains("numeric") || declared.Contains("money"))
            {
                return SqlType.Float;
            }
            return SqlType.NVarChar;
        }

        private static object ToSqlite(object value)
        {
            if (value == null)
            {
                return DBNull.Value;
            }
            if (value is bool flag)
            {
                return flag ? 1L : 0L;
            }
            if (value is DateTime date)
            {
                return date.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
            }
            if (value is decimal number)
            {
                return (double)number;
            }
            if (value is Guid guid)
            {
                return guid.ToString();
            }
            return value;
        }
    }
}
