// Stand-in for SQL Server: a TDS 7.4 server on 127.0.0.1 that does the work on MariaDB through MySqlConnector.
// Usage: SqlServerStandIn --port 14330 --mysql "<MySqlConnector connection string without Database>"
using System.Net;
using System.Net.Sockets;

namespace SqlServerStandIn;

static class Program
{
    static int Main(string[] args)
    {
        int port = 14330;
        string mysql = "Server=127.0.0.1;Port=13306;User ID=root;Password=;";
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            if (args[i] == "--port") port = int.Parse(args[i + 1]);
            else if (args[i] == "--mysql") mysql = args[i + 1];
            else { Console.Error.WriteLine($"unknown option {args[i]}"); return 2; }
        }
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port}");
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            client.NoDelay = true;
            new Thread(new Session(client, mysql).Run) { IsBackground = true }.Start();
        }
    }
}
