// Stands in for SQL Server: listens for TDS clients on 127.0.0.1 and hands every call on to PostgreSQL.
// Usage: SqlServer [port=1433] [pg-port] [pg-user] [pg-password]; otherwise PGHOST, PGPORT, PGUSER, PGPASSWORD.
using System.Net;
using System.Net.Sockets;
using System.Text;
using Npgsql;
using SqlServer;

Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
string Setting(int index, string variable, string fallback) =>
    args.Length > index ? args[index] : Environment.GetEnvironmentVariable(variable) ?? fallback;
int port = int.Parse(Setting(0, "SQLSERVER_PORT", "1433"));
var pg = new NpgsqlConnectionStringBuilder
{
    Host = Environment.GetEnvironmentVariable("PGHOST") ?? "127.0.0.1",
    Port = int.Parse(Setting(1, "PGPORT", "5432")),
    Username = Setting(2, "PGUSER", "postgres"),
    Password = Setting(3, "PGPASSWORD", "postgres"),
    Pooling = false, // one PostgreSQL connection per client connection, closed with it
};
var listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port}, PostgreSQL {pg.Username}@{pg.Host}:{pg.Port}");
while (true)
{
    var client = listener.AcceptTcpClient();
    client.NoDelay = true;
    new Thread(new Session(client, pg.ConnectionString).Run) { IsBackground = true }.Start();
}
