// Stand-in for Microsoft SQL Server (the site's database server): listens on 127.0.0.1, speaks the part of
// TDS 7.x that SqlClient uses, rewrites the T-SQL it receives and hands it to SQLite.
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn
{
    static class Program
    {
        static int Main(string[] args)
        {
            // The default port is 14330, not SQL Server's usual 1433, and the listener binds only
            // the loopback address, so no remote client can reach it.
            int port = 14330;
            string db = Path.Combine("data", "Apex.db"), schema = Path.Combine("Database", "Apex.sql");
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[i + 1]); break;
                    default: Console.Error.WriteLine("usage: SqlServer [--port n]"); return 2;
                }
            }
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            db = Path.GetFullPath(db);
            if (!File.Exists(db))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(db));
                try
                {
                    using var s = new Session(db);
                    s.RunScript(File.ReadAllText(schema));
                }
                catch (Exception e)
                {
                    Microsoft.Data.Sqlite.SqliteConnection.ClearAllPools();
                    foreach (var f in new[] { db, db + "-wal", db + "-shm" }) File.Delete(f);
                    Console.Error.WriteLine("schema failed: " + e.Message);
                    return 1;
                }
            }
            Catalog.Load(db);

            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("listening on 127.0.0.1:" + port);
            while (true)
            {
                var client = listener.AcceptTcpClient();
                client.NoDelay = true;
                new Thread(() => new TdsConnection(client, db).Run()) { IsBackground = true }.Start();
            }
        }
    }
}
