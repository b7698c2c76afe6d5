/*
 * The constructor finds the solution root, launches the server through dotnet and waits for its
 * first output line before any test connects; Dispose kills that process and waits for it to exit.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;

namespace QuanLyThuocMoi.Tests
{
    // Starts the SQL Server stand-in of stubs/SqlServer on the port that App.config names, on a fresh
    // database made from the Model's schema, and stops it when the tests are done.
    public class DatabaseFixture : IDisposable
    {
        private readonly Process server;

        public DatabaseFixture()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "QuanLyThuocMoi.sln")))
            {
                // BaseDirectory ends in a separator, and GetDirectoryName would return that same
                // directory, so the trim makes each pass climb.
                root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            }
            ConnectionString = ConfigurationManager.AppSettings["ConnectionString"];
            // Takes the text after the comma in Data Source, so "localhost,14330" gives "14330"; a
            // Data Source without a comma makes this throw.
            string port = new SqlConnectionStringBuilder(ConnectionString).DataSource.Split(',')[1];
            string program = Path.Combine(root, "stubs", "SqlServer", "bin", "Debug", "net10.0", "SqlServer.dll");
            string schema = Path.Combine(root, "002_Model", "src", "Model", "Model", "ApplicationConnect.sql");
            server = Process.Start(new ProcessStartInfo("dotnet", "\"" + program + "\" " + port + " \"" + schema + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            // ReadLine blocks until the server writes its first line; null means it exited first,
            // and the constructor then throws.
            string started = server.StandardOutput.ReadLine();
            if (started == null || !started.StartsWith("listening"))
            {
                throw new InvalidOperationException("The SQL Server stand-in did not start: " + started);
            }
        }

        public string ConnectionString { get; private set; }

        public void Dispose()
        {
            server.Kill();
            server.WaitForExit();
        }
    }
}
