using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Silverlight.Hosting;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IxteVel.Tests
{
    /// <summary>
    /// A private MariaDB with the schema, and the four services hosted in-process on the port the
    /// client configuration names, for the whole test run.
    /// </summary>
    public sealed class Backend : IDisposable
    {
        public static readonly string Root = FindRoot();
        private readonly string dir = Path.Combine(Path.GetTempPath(), "ixtevel-tests-" + Process.GetCurrentProcess().Id);
        private readonly IDisposable services;

        public Backend()
        {
            int port = FreePort();
            Shell("bash", Path.Combine(Root, "db", "mariadb.sh") + " start " + dir + " " + port);
            services = IxteVel.Web.Server.Start("Server=127.0.0.1;Port=" + port + ";User ID=root;Database=METADATA;Character Set=utf8mb4", 8731);
        }

        /// <summary>The seed data again, and no session.</summary>
        public void Reset()
        {
            Shell("bash", "-c \"mariadb --no-defaults --socket=" + dir + "/mysqld.sock -uroot -e 'DROP DATABASE IF EXISTS USERMANAGE; DROP DATABASE IF EXISTS METADATA;'"
                + " && mariadb --no-defaults --socket=" + dir + "/mysqld.sock -uroot --default-character-set=utf8mb4 < " + Path.Combine(Root, "db", "schema.sql") + "\"");
            new IxteVel.Web.NHSessionService().clearsessions();
        }

        /// <summary>Runs a query on the database and returns its tab-separated rows.</summary>
        public string Query(string sql)
        {
            return Shell("mariadb", "--no-defaults --socket=" + dir + "/mysqld.sock -uroot -N --default-character-set=utf8mb4 -e \"SET sql_mode='ORACLE'; " + sql.Replace("\"", "\\\"") + "\"").Trim();
        }

        public void Dispose()
        {
            services.Dispose();
            Shell("bash", Path.Combine(Root, "db", "mariadb.sh") + " stop " + dir);
            Directory.Delete(dir, true);
        }

        private static string Shell(string file, string args)
        {
            var psi = new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            using (var p = Process.Start(psi))
            {
                string output = p.StandardOutput.ReadToEnd();
                string error = p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0)
                    throw new InvalidOperationException(file + " " + args + " failed: " + error);
                return output;
            }
        }

        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private static string FindRoot()
        {
            string d = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(d, "db", "schema.sql")))
                d = Path.GetDirectoryName(d.TrimEnd('/'));
            return d;
        }
    }

    [CollectionDefinition("page")]
    public class PageCollection : ICollectionFixture<Backend> { }

    /// <summary>
    /// Each test opens the page afresh on the seed data, through App as the plug-in host does,
    /// and drives it with the host's commands.
    /// </summary>
    [Collection("page")]
    public abstract class PageTest : IDisposable
    {
        protected readonly Backend Db;
        private readonly PluginProcess host;
        protected readonly string Opened;

        protected PageTest(Backend backend)
        {
            Db = backend;
            Db.Reset();
            host = OpenPage();
            Opened = host.StartOutput;
        }

        /// <summary>Opens the page in another host process (another browser window on the same services).</summary>
        protected static PluginProcess OpenPage()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            return PluginProcess.Start(Path.Combine(dir, "SilverlightHost.exe"), Path.Combine(dir, "ServiceReferences.ClientConfig"));
        }

        /// <summary>Runs the commands one after the other and returns all they wrote.</summary>
        protected string Do(params string[] commands)
        {
            string output = "";
            foreach (string command in commands)
                output += host.Run(command);
            return output;
        }

        protected string LogIn(string name = "admin", string password = "admin123")
        {
            return Do("type textBox1 " + name, "type textBox2 " + password, "click button6");
        }

        public void Dispose()
        {
            host.Dispose();
        }
    }
}
