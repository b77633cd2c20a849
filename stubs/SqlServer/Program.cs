// Stand-in for Microsoft SQL Server: a TDS listener on a loopback port that hands each T-SQL statement on to PostgreSQL
// (one PostgreSQL database per catalog). start.sh starts PostgreSQL and this program; stop.sh stops both.
using System.Net;
using System.Net.Sockets;
using Npgsql;

namespace SqlServerStandIn;

sealed class Options
{
    public int Port = 14330;
    public bool Log = Environment.GetEnvironmentVariable("SQLSERVER_LOG") == "1";
    public string User = "sa", Password = "", Postgres = "Host=127.0.0.1;Port=14331;Username=postgres";
    // the cluster's bin folder, where BACKUP DATABASE finds pg_dump (empty: on the PATH)
    public string PgBin = "";
}

static class Program
{
    static void Main(string[] args)
    {
        var opt = new Options();
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            switch (args[i])
            {
                case "--port": opt.Port = int.Parse(args[i + 1]); break;
                case "--user": opt.User = args[i + 1]; break;
                case "--password": opt.Password = args[i + 1]; break;
                case "--postgres": opt.Postgres = args[i + 1]; break;
                case "--pgbin": opt.PgBin = args[i + 1]; break;
            }
        }
        Prepare(opt.Postgres);
        var listener = new TcpListener(IPAddress.Loopback, opt.Port);
        listener.Start();
        Console.WriteLine($"listening on 127.0.0.1:{opt.Port}");
        while (true)
        {
            var client = listener.AcceptTcpClient();
            client.NoDelay = true;
            new Thread(new Session(client, opt).Run) { IsBackground = true }.Start();
        }
    }

    /// <summary>First start of a cluster: the T-SQL compatibility objects go into template1, then the system catalogs (master, tempdb, model, msdb) are made from it.</summary>
    static void Prepare(string postgres)
    {
        using var c = new NpgsqlConnection(new NpgsqlConnectionStringBuilder(postgres) { Database = "postgres", Pooling = false }.ConnectionString);
        c.Open();
        if (new NpgsqlCommand("SELECT 1 FROM pg_database WHERE datname = 'master'", c).ExecuteScalar() != null) return;
        using (var t = new NpgsqlConnection(new NpgsqlConnectionStringBuilder(postgres) { Database = "template1", Pooling = false }.ConnectionString))
        {
            t.Open();
            if (new NpgsqlCommand("SELECT 1 FROM pg_namespace WHERE nspname = 'sys'", t).ExecuteScalar() == null)
            {
                using var sql = typeof(Program).Assembly.GetManifestResourceStream("compat.sql");
                new NpgsqlCommand(new StreamReader(sql).ReadToEnd(), t).ExecuteNonQuery();
            }
        }
        foreach (var db in new[] { "tempdb", "model", "msdb", "master" })
        {
            new NpgsqlCommand($"CREATE DATABASE {db}", c).ExecuteNonQuery();
            new NpgsqlCommand($"COMMENT ON DATABASE {db} IS '{db}'", c).ExecuteNonQuery();
        }
    }
}
