// Stand-in for Microsoft SQL Server (TDS 7.4) in front of MariaDB: the program's SqlClient talks to
// it unchanged, and it hands every statement to MariaDB. Start, options and logging.
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServerStandIn
{
    public static class Program
    {
        public const string DefaultMariaDb = "Server=127.0.0.1;Port=3307;User ID=tds;Password=tds;AllowUserVariables=true;ConvertZeroDateTime=true";

        public static string MariaDb = Environment.GetEnvironmentVariable("STANDIN_MARIADB") ?? DefaultMariaDb;
        public static bool Verbose = Environment.GetEnvironmentVariable("STANDIN_VERBOSE") == "1";
        static readonly object logLock = new object();

        public static int Main(string[] args)
        {
            int port = int.TryParse(Environment.GetEnvironmentVariable("STANDIN_PORT"), out int p) ? p : 1433;
            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[++i]); break;
                    case "--mariadb": MariaDb = args[++i]; break;
                    case "--verbose": Verbose = true; break;
                    default:
                        Console.Error.WriteLine("usage: SqlServerStandIn [--port N] [--mariadb \"connection string\"] [--verbose]\n"
                            + "  environment: STANDIN_PORT, STANDIN_MARIADB, STANDIN_VERBOSE=1; the database is the one the login names");
                        return 2;
                }
            }
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            // Listens on the loopback address only, whereas SQL Server with TCP/IP enabled listens
            // on all addresses by default.
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            var target = new MySqlConnector.MySqlConnectionStringBuilder(MariaDb);
            Log(0, "SQL Server stand-in listening on 127.0.0.1:" + port + ", MariaDB " + target.Server + ":" + target.Port + " as " + target.UserID);
            int next = 0;
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                int id = Interlocked.Increment(ref next);
                new Thread(() => new TdsConnection(client, id).Run()) { IsBackground = true }.Start();
            }
        }

        public static void Log(int conn, string text)
        {
            lock (logLock)
            {
                Console.Error.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " [" + conn + "] " + text);
            }
        }
    }
}
