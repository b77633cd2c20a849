// Stand-in for Microsoft SQL Server: one client connection (login, batches, RPC, transactions) run against PostgreSQL.
using System.Collections.Concurrent;
using System.Data;
using System.Diagnostics;
using System.Net.Sockets;
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using Npgsql;
using NpgsqlTypes;

namespace SqlServerStandIn;

/// <summary>An error as SQL Server raises it: number, severity class and message reach SqlClient as an ERROR token.</summary>
sealed class SqlError : Exception
{
    public readonly int Number, Class;
    public SqlError(int number, string message, int cls = 16) : base(message) { Number = number; Class = cls; }
}

sealed class Session
{
    const string ServerName = "STANDIN";
    static readonly ConcurrentDictionary<string, NpgsqlDataSource> sources = new();
    static readonly ConcurrentDictionary<string, ConcurrentDictionary<string, string>> names = new();

    readonly TcpClient client;
    readonly Stream net;
    readonly Options opt;
    readonly TdsWriter w = new();
    int packetSize = 4096;
    NpgsqlConnection pg;
    NpgsqlTransaction tx;
    long txId;
    string database, loginDatabase;
    Dictionary<string, object> vars = new();
    Dictionary<string, string> types = new();
    bool nocount, inProc, fmtOnly, browse;
    long rowCount;
    int lastError;
    // @@SPID: each connection gets its own session id, numbered from 51 as SQL Server numbers user sessions
    static int lastSpid = 50;
    readonly int spid = Interlocked.Increment(ref lastSpid);

    public Session(TcpClient client, Options opt) { this.client = client; net = client.GetStream(); this.opt = opt; }

    public void Run()
    {
        var reader = new TdsReader(net);
        try
        {
            while (reader.Read(out var type, out var status, out var payload))
            {
                if ((status & 0x18) != 0 && pg != null) ResetConnection();
                bool keep = true;
                switch (type)
                {
                    case 18: PreLogin(); break;
                    case 16: keep = Login(payload); break;
                    case 1: Request(() => RunBatch(Encoding.Unicode.GetString(payload, AllHeaders(payload), payload.Length - AllHeaders(payload))), 0xFD); break;
                    case 3: Rpc(payload); break;
                    case 14: Request(() => TransactionManager(payload), 0xFD); break;
                    case 6: w.Done(0xFD, TdsWriter.DoneAttn, 0, 0); break;
                    default: Request(() => throw new SqlError(50000, $"The stand-in does not handle TDS request type {type}."), 0xFD); break;
                }
                w.Send(net, packetSize);
                if (!keep) break;
            }
        }
        catch (Exception e) { Console.Error.WriteLine(e); }
        finally { tx?.Dispose(); pg?.Dispose(); client.Dispose(); }
    }

    static int AllHeaders(byte[] p) => BitConverter.ToInt32(p, 0);

    // ---- prelogin and login ----

    void PreLogin()
    {
        var options = new (byte token, byte[] data)[] { (0, new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }), (3, new byte[0]), (4, new byte[] { 0 }) };
        int off = options.Length * 5 + 1;
        foreach (var (token, data) in options)
        {
            w.U8(token); w.U8(off >> 8); w.U8(off); w.U8(data.Length >> 8); w.U8(data.Length);
            off += data.Length;
        }
        w.U8(0xFF);
        foreach (var (_, data) in options) w.Bytes(data);
    }

    bool Login(byte[] p)
    {
        var b = new Buf(p, 4);
        uint version = b.U32();
        int requested = b.I32();
        string Field(int at) => Encoding.Unicode.GetString(p, BitConverter.ToUInt16(p, at), BitConverter.ToUInt16(p, at + 2) * 2);
        var user = Field(40);
        var pw = new byte[BitConverter.ToUInt16(p, 46) * 2];
        Array.Copy(p, BitConverter.ToUInt16(p, 44), pw, 0, pw.Length);
        for (int i = 0; i < pw.Length; i++) { int x = pw[i] ^ 0xA5; pw[i] = (byte)(((x & 0x0F) << 4) | (x >> 4)); }
        var db = Field(68);
        if (db.Length == 0) db = "master";
        try
        {
            if (user != opt.User || Encoding.Unicode.GetString(pw) != opt.Password) throw new SqlError(18456, $"Login failed for user '{user}'.", 14);
            try { pg = Open(db); }
            catch (PostgresException e) when (e.SqlState == "3D000")
            {
                w.Message(true, 4060, 1, 11, $"Cannot open database \"{db}\" requested by the login. The login failed.", ServerName);
                throw new SqlError(18456, $"Login failed for user '{user}'.", 14);
            }
        }
        catch (SqlError e)
        {
            w.Message(true, e.Number, 1, e.Class, e.Message, ServerName);
            w.Done(0xFD, TdsWriter.DoneError, 0, 0);
            return false;
        }
        database = loginDatabase = db;
        packetSize = Math.Clamp(requested, 512, 32767);
        w.EnvChange(1, db, "master");
        w.Message(false, 5701, 2, 0, $"Changed database context to '{db}'.", ServerName);
        w.EnvChange(7, TdsTypes.Collation, Array.Empty<byte>());
        w.EnvChange(2, "us_english", "");
        w.Message(false, 5703, 1, 0, "Changed language setting to us_english.", ServerName);
        w.Token(0xAD, () =>
        {
            w.U8(1);
            w.U8((int)(version >> 24)); w.U8((int)(version >> 16)); w.U8((int)(version >> 8)); w.U8((int)version);
            w.BVarChar("Microsoft SQL Server");
            w.U8(15); w.U8(0); w.U8(0x07); w.U8(0xD0);
        });
        w.EnvChange(4, packetSize.ToString(), "4096");
        w.Done(0xFD, 0, 0, 0);
        return true;
    }

    void ResetConnection()
    {
        tx?.Rollback(); tx = null;
        if (!string.Equals(database, loginDatabase, StringComparison.OrdinalIgnoreCase)) { pg.Dispose(); pg = Open(loginDatabase); database = loginDatabase; }
        else new NpgsqlCommand("DISCARD ALL", pg).ExecuteNonQuery();
        vars = new(); types = new(); nocount = false;
        w.Token(0xE3, () => { w.U8(18); w.U8(0); w.U8(0); });
    }

    NpgsqlConnection Open(string db)
    {
        var key = db.ToLowerInvariant();
        var source = sources.GetOrAdd(key, k => NpgsqlDataSource.Create(new NpgsqlConnectionStringBuilder(opt.Postgres) { Database = k, SearchPath = "public,sys", CommandTimeout = 0 }.ConnectionString));
        var c = source.OpenConnection();
        names.GetOrAdd(key, _ =>
        {
            var d = new ConcurrentDictionary<string, string>();
            using var r = new NpgsqlCommand("SELECT lname, name FROM sys.tds_names", c).ExecuteReader();
            while (r.Read()) d[r.GetString(0)] = r.GetString(1);
            return d;
        });
        return c;
    }

    // ---- requests ----

    /// <summary>Runs a request; an error goes to the client as ERROR plus a final DONE, as SQL Server ends a failed batch.</summary>
    void Request(Action run, int doneToken)
    {
        try { run(); }
        catch (Exception e) when (Reported(e))
        {
            Error(e);
            w.Done(doneToken, TdsWriter.DoneError, 0, 0);
        }
        if (!w.HasDone) w.Done(doneToken, 0, 0, 0);
    }

    /// <summary>Errors that go back to the client; a broken socket ends the session instead.</summary>
    static bool Reported(Exception e) => e is not IOException and not SocketException;

    void Error(Exception e)
    {
        int number = 50000, cls = 16;
        string text = e.Message;
        if (e is SqlError s) { number = s.Number; cls = s.Class; }
        else if (e is PostgresException p)
        {
            text = p.MessageText;
            number = p.SqlState switch
            {
                "42P01" => 208, "42703" => 207, "23505" => 2627, "23503" => 547, "23502" => 515, "42601" => 102,
                "22001" => 8152, "42P07" => 2714, "42P04" => 1801, "3D000" => 911, "42883" => 195, "22P02" => 245, "22012" => 8134,
                _ => 50000
            };
        }
        lastError = number;
        w.Message(true, number, 1, cls, text, ServerName);
    }

    /// <summary>
    /// Any error stops the rest of the request here, whereas SQL Server with XACT_ABORT off goes on
    /// after statement-level errors such as a key violation.
    /// </summary>
    void RunBatch(string text)
    {
        var script = Rewriter.Parse(text, out var errors);
        if (errors.Count > 0) throw new SqlError(102, errors[0].Message, 15);
        // Variables stay set for later batches and later requests on the connection, unlike SQL
        // Server, where a variable's scope ends with its batch.
        foreach (var batch in ((TSqlScript)script).Batches)
            foreach (var st in batch.Statements) Exec(st, text);
    }

    void Rpc(byte[] p)
    {
        var b = new Buf(p);
        b.SkipAllHeaders();
        while (!b.End)
        {
            int len = b.U16();
            // by number SqlClient only sends sp_executesql (10); the prepared-statement procedures are not kept here
            string proc = len != 0xFFFF ? b.Unicode(len) : b.U16() is var id && id == 10 ? "sp_executesql" : "system procedure #" + id;
            b.U16();
            var args = new List<(string name, object value)>();
            while (!b.End && b.B[b.Pos] != 0xFF && b.B[b.Pos] != 0x80)
            {
                var name = b.BVarChar().ToLowerInvariant();
                b.U8();
                args.Add((name, TdsTypes.ReadParamValue(b)));
            }
            if (!b.End) b.U8();
            bool failed = false;
            inProc = true;
            try
            {
                if (proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                {
                    vars = new(); types = new();
                    // The parameter declaration string, the second argument, is skipped, so values
                    // keep the types they arrived with, whereas SQL Server converts them to the
                    // declared types.
                    foreach (var a in args.Skip(2)) vars[a.name] = a.value;
                    RunBatch((string)args[0].value);
                }
                else CallProcedure(proc, args);
            }
            catch (Exception e) when (Reported(e))
            {
                Error(e); failed = true;
            }
            inProc = false;
            // The return status depends only on success or failure, and no RETURNVALUE tokens
            // follow, so OUTPUT parameters and a procedure's RETURN value never reach the client,
            // unlike SQL Server.
            w.U8(0x79); w.I32(failed ? -6 : 0);
            w.Done(0xFE, TdsWriter.DoneMore | (failed ? TdsWriter.DoneError : 0), 0, 0);
        }
    }

    void TransactionManager(byte[] p)
    {
        var b = new Buf(p);
        b.SkipAllHeaders();
        switch (b.U16())
        {
            case 5: Begin(); break;
            case 7: Commit(); break;
            case 8: Rollback(); break;
            default: throw new SqlError(50000, "The stand-in does not handle this transaction request.");
        }
        w.Done(0xFD, 0, 0, 0);
    }

    byte[] TxDescriptor => BitConverter.GetBytes(txId);

    void Begin()
    {
        // Transactions do not nest: a second BEGIN does nothing and the first COMMIT ends the
        // transaction, whereas SQL Server counts nested BEGINs in @@TRANCOUNT and commits only at
        // the outermost COMMIT.
        if (tx != null) return;
        tx = pg.BeginTransaction(); txId++;
        w.EnvChange(8, TxDescriptor, Array.Empty<byte>());
    }

    void Commit()
    {
        if (tx == null) throw new SqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        tx.Commit(); tx = null;
        w.EnvChange(9, Array.Empty<byte>(), TxDescriptor);
    }

    void Rollback()
    {
        if (tx == null) throw new SqlError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        tx.Rollback(); tx = null;
        w.EnvChange(10, Array.Empty<byte>(), TxDescriptor);
    }

    // ---- statements ----

    Rewriter NewRewriter(string script) => new(script, Global);

    string Global(string name) => name switch
    {
        "@@ROWCOUNT" => rowCount.ToString(),
        "@@ERROR" => lastError.ToString(),
        "@@TRANCOUNT" => tx == null ? "0" : "1",
        "@@SPID" => spid.ToString(),
        "@@VERSION" => "E'Microsoft SQL Server (stand-in on PostgreSQL)\\n\\tStand-in'",
        _ => throw new SqlError(50000, $"The stand-in does not know {name}.")
    };

    void Exec(TSqlStatement st, string script)
    {
        switch (st)
        {
            case BeginEndBlockStatement block:
                foreach (var s in block.StatementList.Statements) Exec(s, script);
                break;
            case IfStatement i:
                if (Convert.ToInt32(Scalar(i.Predicate, script, "CASE WHEN {0} THEN 1 ELSE 0 END")) == 1) Exec(i.ThenStatement, script);
                else if (i.ElseStatement != null) Exec(i.ElseStatement, script);
                break;
            case DeclareVariableStatement d:
                foreach (var e in d.Declarations)
                {
                    var name = e.VariableName.Value.ToLowerInvariant();
                    types[name] = Rewriter.MapType(e.DataType);
                    vars[name] = e.Value == null ? DBNull.Value : Scalar(e.Value, script, $"CAST({{0}} AS {types[name]})");
                }
                break;
            case SetVariableStatement s:
                {
                    var name = s.Variable.Name.ToLowerInvariant();
                    if (!vars.ContainsKey(name)) throw new SqlError(137, $"Must declare the scalar variable \"{s.Variable.Name}\".", 15);
                    vars[name] = Scalar(s.Expression, script, types.TryGetValue(name, out var t) ? $"CAST({{0}} AS {t})" : "{0}");
                }
                break;
            case PredicateSetStatement p:
                if (p.Options.HasFlag(SetOptions.NoCount)) nocount = p.IsOn;
                // SqlCommandBuilder and FillSchema ask for metadata only (FMTONLY) with base tables and keys (NO_BROWSETABLE)
                if (p.Options.HasFlag(SetOptions.FmtOnly)) fmtOnly = p.IsOn;
                if (p.Options.HasFlag(SetOptions.NoBrowsetable)) browse = p.IsOn;
                break;
            // These SET statements are accepted and change nothing: SET ROWCOUNT limits no rows,
            // SET TRANSACTION ISOLATION LEVEL leaves PostgreSQL's level as it is, and SET
            // IDENTITY_INSERT has no effect, unlike in SQL Server.
            case SetTransactionIsolationLevelStatement or SetIdentityInsertStatement or SetCommandStatement or SetRowCountStatement or SetOffsetsStatement or SetStatisticsStatement:
                break;
            case UseStatement u:
                Use(u.DatabaseName.Value);
                break;
            case CreateDatabaseStatement c:
                CreateDatabase(c.DatabaseName.Value);
                break;
            case DropDatabaseStatement d:
                foreach (var db in d.Databases) DropDatabase(db.Value);
                break;
            case BackupDatabaseStatement b:
                Backup(b, script);
                break;
            case BeginTransactionStatement: Begin(); break;
            case CommitTransactionStatement: Commit(); break;
            case RollbackTransactionStatement: Rollback(); break;
            case ExecuteStatement e:
                Execute(e.ExecuteSpecification, script);
                break;
            case CreateProcedureStatement or CreateOrAlterProcedureStatement or AlterProcedureStatement:
                StoreProcedure((ProcedureStatementBody)st, script);
                break;
            case FunctionStatementBody f:
                CreateFunction(f, script);
                break;
            default:
                Run(st, script);
                break;
        }
    }

    /// <summary>Evaluates an expression or predicate in PostgreSQL (format places it in the SELECT).</summary>
    object Scalar(TSqlFragment f, string script, string format)
    {
        var rw = NewRewriter(script);
        var text = rw.Text(f);
        using var cmd = Command("SELECT " + string.Format(format, text), rw);
        return cmd.ExecuteScalar() ?? DBNull.Value;
    }

    NpgsqlCommand Command(string sql, Rewriter rw)
    {
        if (opt.Log) Console.WriteLine(sql);
        var cmd = new NpgsqlCommand(sql, pg);
        foreach (var v in rw.Vars)
        {
            if (!vars.TryGetValue(v, out var value)) throw new SqlError(137, $"Must declare the scalar variable \"{v}\".", 15);
            var p = new NpgsqlParameter { Value = value };
            // Strings go untyped so PostgreSQL reads them as the column or operator wants them, as SQL Server converts.
            if (value is string || value is DBNull) p.NpgsqlDbType = NpgsqlDbType.Unknown;
            cmd.Parameters.Add(p);
        }
        return cmd;
    }

    void Run(TSqlStatement st, string script)
    {
        var rw = NewRewriter(script);
        var sql = rw.Text(st);
        if (st is CreateTableStatement or AlterTableStatement or CreateViewStatement) RememberNames(rw.Names);
        if (fmtOnly && st is not SelectStatement) return;
        using var cmd = Command(sql, rw);
        using var r = cmd.ExecuteReader((browse ? CommandBehavior.KeyInfo : 0) | (fmtOnly ? CommandBehavior.SchemaOnly : 0));
        if (rw.Assigned.Count > 0)
        {
            long n = 0;
            while (r.Read())
            {
                n++;
                for (int i = 0; i < rw.Assigned.Count; i++) vars[rw.Assigned[i]] = r.GetValue(i);
            }
            Done(n, 0xC1);
        }
        else if (r.FieldCount > 0) SendRows(r, Rewriter.SelectNames(st), rw.Names);
        else Done(r.RecordsAffected, 0);
    }

    void Done(long rows, int curCmd)
    {
        if (rows >= 0) rowCount = rows;
        lastError = 0;
        w.Done(inProc ? 0xFF : 0xFD, TdsWriter.DoneMore | (rows >= 0 && !nocount ? TdsWriter.DoneCount : 0), curCmd, Math.Max(rows, 0));
    }

    void RememberNames(Dictionary<string, string> written)
    {
        var known = names[database.ToLowerInvariant()];
        foreach (var (lower, name) in written)
        {
            if (lower == name || known.TryGetValue(lower, out var n) && n == name) continue;
            using var cmd = new NpgsqlCommand("INSERT INTO sys.tds_names (lname, name) VALUES ($1, $2) ON CONFLICT (lname) DO UPDATE SET name = $2", pg);
            cmd.Parameters.Add(new NpgsqlParameter { Value = lower }); cmd.Parameters.Add(new NpgsqlParameter { Value = name });
            cmd.ExecuteNonQuery();
            known[lower] = name;
        }
    }

    void SendRows(NpgsqlDataReader r, List<string> selectNames, Dictionary<string, string> written)
    {
        var rows = new List<object[]>();
        while (r.Read())
        {
            var a = new object[r.FieldCount];
            r.GetValues(a);
            rows.Add(a);
        }
        var known = names[database.ToLowerInvariant()];
        string Known(string pgName) => known.TryGetValue(pgName, out var n) ? n : pgName;
        var schema = browse ? r.GetColumnSchema() : null;
        var cols = new List<TdsTypes.Column>();
        for (int i = 0; i < r.FieldCount; i++)
        {
            var pgName = r.GetName(i);
            var c = Describe(r.GetDataTypeOID(i), r.GetDataTypeName(i), rows, i);
            c.Name = selectNames != null && selectNames.Count == r.FieldCount ? selectNames[i]
                : written.TryGetValue(pgName, out var n) || known.TryGetValue(pgName, out n) ? n
                : pgName == "?column?" ? "" : pgName;
            c.Identity = schema?[i].IsAutoIncrement == true;
            cols.Add(c);
        }
        TdsTypes.WriteColumnMetadata(w, cols);
        if (schema != null)
        {
            // TABNAME and COLINFO: each column's base table, base name and whether it is part of the key
            var tables = schema.Where(c => c.BaseTableName != null).Select(c => c.BaseTableName).Distinct().ToList();
            w.Token(0xA4, () => { foreach (var t in tables) { w.U8(1); w.UsVarChar(Known(t)); } });
            w.Token(0xA5, () =>
            {
                for (int i = 0; i < cols.Count; i++)
                {
                    var c = schema[i];
                    var baseName = c.BaseColumnName == null ? null : Known(c.BaseColumnName);
                    int status = c.BaseTableName == null ? 0x04 : (c.IsKey == true ? 0x08 : 0) | (string.Equals(baseName, cols[i].Name, StringComparison.OrdinalIgnoreCase) ? 0 : 0x20);
                    w.U8(i + 1); w.U8(tables.IndexOf(c.BaseTableName) + 1); w.U8(status);
                    if ((status & 0x20) != 0) w.BVarChar(baseName);
                }
            });
        }
        foreach (var row in rows)
        {
            w.U8(0xD1);
            for (int i = 0; i < cols.Count; i++) TdsTypes.WriteValue(w, cols[i], row[i]);
        }
        Done(rows.Count, 0xC1);
    }

    /// <summary>The TDS column type for a PostgreSQL result column.</summary>
    static TdsTypes.Column Describe(uint oid, string typeName, List<object[]> rows, int i)
    {
        var facets = typeName.Contains('(') ? typeName[(typeName.IndexOf('(') + 1)..typeName.IndexOf(')')].Split(',') : null;
        switch (oid)
        {
            case 16: return new() { Kind = TdsTypes.Kind.Bit };
            // A tinyint column is stored as smallint, so it comes back as a two-byte integer
            // rather than SQL Server's one-byte tinyint.
            case 21: return new() { Kind = TdsTypes.Kind.Int, Size = 2 };
            case 23: return new() { Kind = TdsTypes.Kind.Int, Size = 4 };
            case 20: case 26: return new() { Kind = TdsTypes.Kind.Int, Size = 8 };
            case 700: return new() { Kind = TdsTypes.Kind.Float, Size = 4 };
            case 701: return new() { Kind = TdsTypes.Kind.Float, Size = 8 };
            case 790: return new() { Kind = TdsTypes.Kind.Decimal, Precision = 19, Scale = 4 };
            case 1700:
                if (facets != null) return new() { Kind = TdsTypes.Kind.Decimal, Precision = int.Parse(facets[0]), Scale = facets.Length > 1 ? int.Parse(facets[1]) : 0 };
                int scale = rows.Select(row => row[i] is decimal d ? TdsTypes.ScaleOf(d) : 0).DefaultIfEmpty(0).Max();
                return new() { Kind = TdsTypes.Kind.Decimal, Precision = 38, Scale = scale };
            // Both timestamp kinds go out as datetime2, so a datetime column is typed datetime2
            // and a datetimeoffset value loses its offset, whereas SQL Server sends each column
            // with its declared type.
            case 1114: case 1184: return new() { Kind = TdsTypes.Kind.DateTime2 };
            case 1082: return new() { Kind = TdsTypes.Kind.Date };
            case 2950: return new() { Kind = TdsTypes.Kind.Guid };
            case 17: return new() { Kind = TdsTypes.Kind.VarBinary };
            case 1042: case 1043:
                int size = facets != null ? int.Parse(facets[0]) : -1;
                return new() { Kind = TdsTypes.Kind.NVarChar, Size = size > 0 && size <= 4000 ? size : -1 };
            // Types without a case of their own, time among them, go out as nvarchar(max) text,
            // whereas SQL Server sends the column's own type.
            default: return new() { Kind = TdsTypes.Kind.NVarChar, Size = -1 };
        }
    }

    // ---- catalogs ----

    void Use(string db)
    {
        NpgsqlConnection c;
        try { c = Open(db); }
        catch (PostgresException e) when (e.SqlState == "3D000")
        {
            throw new SqlError(911, $"Database '{db}' does not exist. Make sure that the name is entered correctly.");
        }
        // An open transaction is dropped when the database changes, whereas SQL Server keeps it
        // open across USE.
        tx?.Dispose(); tx = null;
        pg.Dispose(); pg = c;
        w.EnvChange(1, db, database);
        w.Message(false, 5701, 1, 0, $"Changed database context to '{db}'.", ServerName);
        database = db;
    }

    void CreateDatabase(string db)
    {
        new NpgsqlCommand($"CREATE DATABASE {Rewriter.Quote(db)}", pg).ExecuteNonQuery();
        new NpgsqlCommand($"COMMENT ON DATABASE {Rewriter.Quote(db)} IS '{db.Replace("'", "''")}'", pg).ExecuteNonQuery();
        Done(-1, 0);
    }

    /// <summary>DROP DATABASE: this listener's idle connections to the catalog go first (SQL Server refuses only while a client uses it).</summary>
    void DropDatabase(string db)
    {
        var key = db.ToLowerInvariant();
        if (sources.TryRemove(key, out var source)) source.Dispose();
        names.TryRemove(key, out _);
        new NpgsqlCommand($"DROP DATABASE {Rewriter.Quote(db)}", pg).ExecuteNonQuery();
        Done(-1, 0);
    }

    /// <summary>BACKUP DATABASE … TO DISK = file: PostgreSQL's pg_dump writes the whole catalog into the file as SQL (the WITH options are taken and not applied).</summary>
    void Backup(BackupDatabaseStatement b, string script)
    {
        var db = b.DatabaseName.Value;
        using (var cmd = new NpgsqlCommand("SELECT 1 FROM pg_database WHERE datname = $1", pg))
        {
            cmd.Parameters.Add(new NpgsqlParameter { Value = db.ToLowerInvariant() });
            if (cmd.ExecuteScalar() == null) throw new SqlError(911, $"Database '{db}' does not exist. Make sure that the name is entered correctly.");
        }
        var file = Convert.ToString(Scalar(b.Devices[0].PhysicalDevice, script, "{0}"));
        var c = new NpgsqlConnectionStringBuilder(opt.Postgres);
        var dump = new ProcessStartInfo(Path.Combine(opt.PgBin, "pg_dump")) { RedirectStandardError = true };
        foreach (var a in new[] { "-h", c.Host, "-p", c.Port.ToString(), "-U", c.Username, "-d", db.ToLowerInvariant(), "-f", file }) dump.ArgumentList.Add(a);
        using var p = Process.Start(dump);
        var error = p.StandardError.ReadToEnd();
        p.WaitForExit();
        if (p.ExitCode != 0) throw new SqlError(3013, $"BACKUP DATABASE is terminating abnormally. {error.Trim()}");
        Done(-1, 0);
    }

    // ---- functions: a scalar one that RETURNs one expression, an inline table one (RETURNS TABLE AS RETURN SELECT) ----

    void CreateFunction(FunctionStatementBody f, string script)
    {
        var rw = NewRewriter(script);
        // the parameters become $1, $2 … in their declared order
        foreach (var prm in f.Parameters) rw.Vars.Add(prm.VariableName.Value.ToLowerInvariant());
        var body = f.StatementList?.Statements.ToList();
        if (body?.Count == 1 && body[0] is BeginEndBlockStatement b) body = b.StatementList.Statements.ToList();
        string returns, select;
        if (f.ReturnType is ScalarFunctionReturnType s && body?.Count == 1 && body[0] is ReturnStatement { Expression: not null } r)
        {
            returns = Rewriter.MapType(s.DataType);
            select = "SELECT " + rw.Text(r.Expression);
        }
        else if (f.ReturnType is SelectFunctionReturnType t)
        {
            select = rw.Text(t.SelectStatement);
            // PostgreSQL wants the columns of the table it returns: described from the SELECT with typed parameters
            using var cmd = new NpgsqlCommand(select, pg);
            foreach (var prm in f.Parameters) cmd.Parameters.Add(new NpgsqlParameter { DataTypeName = Rewriter.MapType(prm.DataType).Split('(')[0], Value = DBNull.Value });
            using var cols = cmd.ExecuteReader(CommandBehavior.SchemaOnly);
            returns = "TABLE (" + string.Join(", ", Enumerable.Range(0, cols.FieldCount).Select(i => Rewriter.Quote(cols.GetName(i)) + " " + cols.GetDataTypeName(i))) + ")";
        }
        else throw new SqlError(50000, "The stand-in keeps scalar functions that RETURN one expression and inline table functions only.");
        RememberNames(rw.Names);
        var args = string.Join(", ", f.Parameters.Select(prm => Rewriter.MapType(prm.DataType)));
        var create = f is CreateFunctionStatement ? "CREATE" : "CREATE OR REPLACE";
        new NpgsqlCommand($"{create} FUNCTION {Rewriter.Quote(f.Name.BaseIdentifier.Value)}({args}) RETURNS {returns} LANGUAGE sql AS $tds$ {select} $tds$", pg).ExecuteNonQuery();
        Done(-1, 0);
    }

    // ---- stored procedures (kept as their T-SQL text, run by this interpreter) ----

    void StoreProcedure(ProcedureStatementBody p, string script)
    {
        var source = script.Substring(p.StartOffset, p.FragmentLength);
        // CREATE replaces a procedure that already exists, and ALTER creates one that is missing,
        // whereas SQL Server raises an error in both cases.
        using var cmd = new NpgsqlCommand("INSERT INTO sys.tds_procedures (lname, source) VALUES ($1, $2) ON CONFLICT (lname) DO UPDATE SET source = $2", pg);
        cmd.Parameters.Add(new NpgsqlParameter { Value = p.ProcedureReference.Name.BaseIdentifier.Value.ToLowerInvariant() });
        cmd.Parameters.Add(new NpgsqlParameter { Value = source });
        cmd.ExecuteNonQuery();
        Done(-1, 0);
    }

    void Execute(ExecuteSpecification spec, string script)
    {
        var args = new List<(string name, object value)>();
        switch (spec.ExecutableEntity)
        {
            case ExecutableProcedureReference pr:
                foreach (var a in pr.Parameters)
                    args.Add((a.Variable?.Name.ToLowerInvariant(), Scalar(a.ParameterValue, script, "{0}")));
                CallProcedure(pr.ProcedureReference.ProcedureReference.Name.BaseIdentifier.Value, args);
                break;
            case ExecutableStringList list:
                var text = string.Concat(list.Strings.Select(s => Convert.ToString(Scalar(s, script, "{0}"))));
                var saved = (vars, types);
                vars = new(); types = new();
                try { RunBatch(text); } finally { (vars, types) = saved; }
                break;
        }
    }

    void CallProcedure(string name, List<(string name, object value)> args)
    {
        string source;
        using (var cmd = new NpgsqlCommand("SELECT source FROM sys.tds_procedures WHERE lname = $1", pg))
        {
            cmd.Parameters.Add(new NpgsqlParameter { Value = name.ToLowerInvariant() });
            source = cmd.ExecuteScalar() as string;
        }
        if (source == null) throw new SqlError(2812, $"Could not find stored procedure '{name}'.");
        var script = (TSqlScript)Rewriter.Parse(source, out _);
        var proc = (ProcedureStatementBody)script.Batches[0].Statements[0];
        var saved = (vars, types);
        vars = new(); types = new();
        try
        {
            for (int i = 0; i < proc.Parameters.Count; i++)
            {
                var prm = proc.Parameters[i];
                var pname = prm.VariableName.Value.ToLowerInvariant();
                types[pname] = Rewriter.MapType(prm.DataType);
                // Arguments with names the procedure does not declare, and extra positional
                // arguments, are ignored here, whereas SQL Server rejects them with an error.
                var given = args.FindIndex(a => a.name == pname);
                if (given < 0 && i < args.Count && args[i].name == null) given = i;
                vars[pname] = given >= 0 ? args[given].value : prm.Value != null ? Scalar(prm.Value, source, "{0}") : throw new SqlError(201, $"Procedure or function '{name}' expects parameter '{prm.VariableName.Value}', which was not supplied.");
            }
            foreach (var st in proc.StatementList.Statements) Exec(st, source);
        }
        finally { (vars, types) = saved; }
    }
}
