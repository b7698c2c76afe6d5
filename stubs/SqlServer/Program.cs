// Stand-in for Microsoft SQL Server (none can be had here). It listens on 127.0.0.1 at the given port,
// speaks the part of TDS 7.4 that System.Data.SqlClient uses, and hands every statement to SQLite,
// on a database file made fresh at start from the given T-SQL schema.
// Usage: dotnet SqlServer.dll <port> <schema.sql> [database file]
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Microsoft.Data.Sqlite;

namespace SqlServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: SqlServer <port> <schema.sql> [database file]");
                return 2;
            }
            int port = int.Parse(args[0]);
            string databaseFile = args.Length > 2 ? args[2] : Path.Combine(Path.GetTempPath(), "QuanLyThuocMoi-" + port + ".db");
            foreach (string file in new[] { databaseFile, databaseFile + "-wal", databaseFile + "-shm" })
            {
                File.Delete(file);
            }
            string connectionString = new SqliteConnectionStringBuilder { DataSource = databaseFile }.ToString();
            using (var connection = new SqliteConnection(connectionString))
            {
                connection.Open();
                using (var command = connection.CreateCommand())
                {
                    command.CommandText = "PRAGMA journal_mode=WAL;" + SqlDialect.Rewrite(File.ReadAllText(args[1]));
                    command.ExecuteNonQuery();
                }
            }

            var procedures = new ConcurrentDictionary<string, StoredProcedure>(StringComparer.OrdinalIgnoreCase);
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("listening on 127.0.0.1:" + port + ", database " + databaseFile);
            int sessionId = 50;
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                var session = new TdsSession(client, connectionString, procedures, Interlocked.Increment(ref sessionId));
                new Thread(session.Run) { IsBackground = true }.Start();
            }
        }
    }
}
