// Stand-in for SQL Server (none can be had here): a small server speaking TDS on 127.0.0.1 that the
// program's own System.Data.SqlClient connects to. Each database is one SQLite file under the data
// folder; the T-SQL forms the project sends are rewritten for SQLite (TsqlRewriter), and what can't
// be run comes back as a SQL Server error. The ERP's tables (erp-schema.sql) are created in the
// ERP's database at start.
//   dotnet SqlServer.dll [--port N] [--data DIR] [--erp-db NAME]
// The port defaults to the LOGOURETIM_SQL_PORT setting (environment), else 14330.
using System.Net;
using System.Net.Sockets;

namespace SqlServerStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string port = Environment.GetEnvironmentVariable("LOGOURETIM_SQL_PORT") ?? "14330";
            string data = Path.Combine(Path.GetTempPath(), "logouretim-sql");
            string erpDb = "TIGER3";
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port") port = args[i + 1];
                else if (args[i] == "--data") data = args[i + 1];
                else if (args[i] == "--erp-db") erpDb = args[i + 1];
            }
            var server = new Databases(data, erpDb);
            server.CreateErpSchema(erpDb, Path.Combine(AppContext.BaseDirectory, "erp-schema.sql"));
            var listener = new TcpListener(IPAddress.Loopback, int.Parse(port));
            listener.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + port + ", data in " + data);
            Console.Out.Flush();
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                client.NoDelay = true;
                var thread = new Thread(() => new TdsSession(client, server).Run()) { IsBackground = true };
                thread.Start();
            }
        }
    }
}
