// Stands in for SQL Server: one client connection (login, SQL batches, RPCs, transactions), each call handed on
// to PostgreSQL over one Npgsql connection; stored procedure spX is the PostgreSQL function spX.
using System.Net.Sockets;
using System.Text;
using Npgsql;

namespace SqlServer;

/// <summary>An error answered as a TDS ERROR token with a SQL Server error number.</summary>
sealed class TdsException(int number, string message) : Exception(message)
{
    public int Number { get; } = number;
}

sealed class Session(TcpClient client, string pgConnection)
{
    sealed record Arg(string Name, char Mode, uint Oid, string TypeName);
    sealed record Function(string Name, bool ReturnsSet, uint ReturnOid, Arg[] Args);

    const byte DoneToken = 0xFD, DoneProc = 0xFE, DoneInProc = 0xFF;
    readonly Stream net = client.GetStream();
    NpgsqlConnection pg;
    int packetSize = 4096;
    long transactionId;
    bool inTransaction, transactionFailed;

    public void Run()
    {
        try
        {
            if (Login())
                while (Read() is var (type, status, data)) Answer(type, status, data);
        }
        catch (Exception e) when (e is IOException or EndOfStreamException or SocketException or ObjectDisposedException) { }
        catch (Exception e) { Console.WriteLine($"connection ended: {e}"); }
        finally
        {
            if (inTransaction) try { Execute("ROLLBACK"); } catch (Exception) { }
            pg?.Dispose();
            client.Dispose();
        }
    }

    /// <summary>Reads one message (reassembled from its packets); null when the client has gone.</summary>
    (byte Type, byte Status, byte[] Data)? Read()
    {
        var body = new MemoryStream();
        var header = new byte[8];
        byte type = 0, status = 0;
        for (bool first = true; ;)
        {
            try { net.ReadExactly(header); }
            catch (EndOfStreamException) { return null; }
            if (first) (type, status, first) = (header[0], header[1], false);
            var payload = new byte[(header[2] << 8 | header[3]) - 8];
            net.ReadExactly(payload);
            body.Write(payload);
            if ((header[1] & 0x01) == 0) continue;
            if ((header[1] & 0x02) == 0) return (type, status, body.ToArray());
            body.SetLength(0); first = true; // IGNORE: the client dropped this message
        }
    }

    bool Login()
    {
        Read();
        var w = new TdsWriter(); // PRELOGIN answer: version 15.0.2000, encryption NOT_SUP, no MARS
        w.Bytes(0x00, 0x00, 0x10, 0x00, 0x06, 0x01, 0x00, 0x16, 0x00, 0x01, 0x04, 0x00, 0x17, 0x00, 0x01, 0xFF,
                0x0F, 0x00, 0x07, 0xD0, 0x00, 0x00, 0x02, 0x00);
        w.Send(net, packetSize);

        if (Read() is not (0x10, _, var d)) return false;
        string Field(int at) => Encoding.Unicode.GetString(d, BitConverter.ToUInt16(d, at), 2 * BitConverter.ToUInt16(d, at + 2));
        packetSize = Math.Clamp(BitConverter.ToInt32(d, 8), 512, 32767);
        // Only the user name and database are read from the login record, and the user name is
        // only logged. PostgreSQL is reached with the credentials in pgConnection, whereas SQL
        // Server authenticates the login itself.
        string user = Field(40), database = Field(68);
        if (database == "") database = "postgres";
        w = new TdsWriter();
        try
        {
            pg = Connect(database);
        }
        catch (Exception e)
        {
            Console.WriteLine($"login of {user} to {database} failed: {e.Message}");
            if (e is PostgresException { SqlState: "3D000" })
                w.ErrorToken(4060, 11, $"Cannot open database \"{database}\" requested by the login. The login failed.", "");
            else
                w.ErrorToken(18456, 14, e.Message, "");
            w.ErrorToken(18456, 14, $"Login failed for user '{user}'.", "");
            w.Done(DoneToken, TdsWriter.Error, 0, 0);
            w.Send(net, packetSize);
            return false;
        }
        w.EnvChange(1, database, "master");
        w.EnvChange(7, TdsWriter.Collation, []);
        w.LoginAck();
        w.EnvChange(4, packetSize.ToString(), "4096");
        w.Done(DoneToken, 0, 0, 0);
        w.Send(net, packetSize);
        return true;
    }

    NpgsqlConnection Connect(string database)
    {
        var builder = new NpgsqlConnectionStringBuilder(pgConnection) { Database = database };
        try
        {
            var c = new NpgsqlConnection(builder.ConnectionString);
            c.Open();
            return c;
        }
        catch (PostgresException e) when (e.SqlState == "3D000" && database != database.ToLowerInvariant())
        {
            return Connect(database.ToLowerInvariant()); // SQL Server database names ignore case
        }
    }

    void Answer(byte type, byte status, byte[] data)
    {
        var w = new TdsWriter();
        try
        {
            if ((status & 0x08) != 0) Reset();
            switch (type)
            {
                case 0x01: // SQL batch
                    var r = new TdsReader(data);
                    r.SkipAllHeaders();
                    RunSql(w, r.Rest(), [], false);
                    break;
                case 0x03: Rpc(w, data); break;
                case 0x0E: TransactionRequest(w, data); break;
                // Each request runs to completion before the next message is read, so an attention
                // only gets its acknowledging DONE here. SQL Server would cancel the request that
                // is running.
                case 0x06: w.Done(DoneToken, 0x20, 0, 0); break; // ATTENTION
                default: throw new NotSupportedException($"TDS message type 0x{type:X2} is not supported");
            }
        }
        catch (Exception e) when (e is not IOException)
        {
            // Any PostgreSQL error inside a transaction marks it to be rolled back at COMMIT. SQL
            // Server, without XACT_ABORT, keeps the transaction open after most statement errors.
            if (e is PostgresException && inTransaction) transactionFailed = true;
            Console.WriteLine($"error: {e.Message}");
            w = new TdsWriter();
            var message = e is PostgresException p ? p.MessageText + (p.Detail is { } detail ? " " + detail : "") : e.Message;
            // Errors not raised as TdsException all carry number 50000 here, whereas SQL Server
            // gives each error its own number.
            w.ErrorToken(e is TdsException t ? t.Number : 50000, pg.FullState.HasFlag(System.Data.ConnectionState.Broken) ? (byte)20 : (byte)16, message, "");
            w.Done(type == 0x03 ? DoneProc : DoneToken, TdsWriter.Error, 0, 0);
        }
        w.Send(net, packetSize);
        if (pg.FullState.HasFlag(System.Data.ConnectionState.Broken)) throw new IOException("PostgreSQL connection lost");
    }

    /// <summary>A pooled connection taken up again: what the previous user left open is discarded.</summary>
    void Reset()
    {
        if (inTransaction) Execute("ROLLBACK");
        inTransaction = false;
        Execute("DISCARD ALL");
    }

    void Execute(string sql)
    {
        using var cmd = new NpgsqlCommand(sql, pg);
        cmd.ExecuteNonQuery();
    }

    void TransactionRequest(TdsWriter w, byte[] data)
    {
        var r = new TdsReader(data);
        r.SkipAllHeaders();
        var id = BitConverter.GetBytes(transactionId);
        switch (r.UShort())
        {
            case 5: // BEGIN
                // Level 0, which asks SQL Server to keep the current isolation level, starts a
                // READ COMMITTED transaction here. Snapshot (5) becomes REPEATABLE READ.
                string level = r.Byte() switch
                {
                    1 => "READ UNCOMMITTED", 3 or 5 => "REPEATABLE READ", 4 => "SERIALIZABLE", _ => "READ COMMITTED",
                };
                Execute("BEGIN ISOLATION LEVEL " + level);
                (inTransaction, transactionFailed) = (true, false);
                w.EnvChange(8, BitConverter.GetBytes(++transactionId), []);
                break;
            case 7: // COMMIT
                bool failed = transactionFailed;
                Execute(failed ? "ROLLBACK" : "COMMIT");
                inTransaction = false;
                w.EnvChange(failed ? (byte)10 : (byte)9, [], id);
                if (failed)
                {
                    w.ErrorToken(3902, 16, "The transaction was aborted by an earlier error and has been rolled back.", "");
                    w.Done(DoneToken, TdsWriter.Error, 0, 0);
                    return;
                }
                break;
            case 8: // ROLLBACK
                Execute("ROLLBACK");
                inTransaction = false;
                w.EnvChange(10, [], id);
                break;
            default:
                throw new NotSupportedException("This transaction request is not supported");
        }
        w.Done(DoneToken, 0, 0, 0);
    }

    /// <summary>Runs SQL text as it is: its result sets, then the rows its statements changed.</summary>
    void RunSql(TdsWriter w, string sql, List<NpgsqlParameter> parameters, bool inProc)
    {
        byte done = inProc ? DoneInProc : DoneToken;
        using (var cmd = new NpgsqlCommand(sql, pg))
        {
            cmd.Parameters.AddRange(parameters.ToArray());
            using var reader = cmd.ExecuteReader();
            do
            {
                if (reader.FieldCount > 0) ResultSet(w, reader, done);
            } while (reader.NextResult());
            if (reader.RecordsAffected >= 0) w.Done(done, TdsWriter.More | TdsWriter.Count, 0xC5, reader.RecordsAffected);
        }
        if (inProc) { w.ReturnStatus(0); w.Done(DoneProc, 0, 0xE0, 0); }
        else w.Done(DoneToken, 0, 0, 0);
    }

    static void ResultSet(TdsWriter w, NpgsqlDataReader reader, byte done)
    {
        var rows = new List<object[]>();
        while (reader.Read())
        {
            var row = new object[reader.FieldCount];
            reader.GetValues(row);
            rows.Add(row);
        }
        var columns = Enumerable.Range(0, reader.FieldCount)
            .Select(i => (reader.GetName(i), SqlType.FromPg(reader.GetDataTypeOID(i), rows.Select(r => r[i])))).ToList();
        w.Table(columns, rows);
        w.Done(done, TdsWriter.More | TdsWriter.Count, 0xC1, rows.Count);
    }

    void Rpc(TdsWriter w, byte[] data)
    {
        var r = new TdsReader(data);
        r.SkipAllHeaders();
        int length = r.UShort();
        string name = length != 0xFFFF ? r.UString(length)
            : r.UShort() == 10 ? "sp_executesql" : throw new NotSupportedException("Only sp_executesql is supported by id");
        r.UShort(); // option flags
        var parameters = new List<(string Name, byte Status, object Value)>();
        while (!r.End && r.Peek != 0xFF) parameters.Add(r.Parameter());

        string procedure = BaseName(name);
        if (procedure.Equals("sp_procedure_params_100_managed", StringComparison.OrdinalIgnoreCase))
            ProcedureParameters(w, parameters);
        else if (procedure.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            RunSql(w, (string)parameters[0].Value, parameters.Skip(2).Select(p => new NpgsqlParameter(p.Name, ToPg(p.Value))).ToList(), true);
        else
            Call(w, procedure, parameters);
    }

    /// <summary>The procedure part of a multipart name: "[db].[dbo].[spX];1" gives spX.</summary>
    static string BaseName(string name)
    {
        int start = 0, depth = 0;
        for (int i = 0; i < name.Length; i++)
        {
            if (name[i] == '[') depth++;
            else if (name[i] == ']') depth = 0;
            else if (name[i] == '.' && depth == 0) start = i + 1;
        }
        var last = name[start..].Trim();
        int group = last.LastIndexOf(';');
        if (group > last.LastIndexOf(']')) last = last[..group];
        return last.Trim().Trim('[', ']', '"');
    }

    Function Find(string name)
    {
        using var cmd = new NpgsqlCommand(
            """
            SELECT p.proname, p.proretset, p.prorettype, coalesce(p.proallargtypes, p.proargtypes::oid[]),
                   coalesce(p.proargmodes::text[], array_fill('i'::text, array[p.pronargs::int])), p.proargnames,
                   array(SELECT format_type(t, NULL) FROM unnest(coalesce(p.proallargtypes, p.proargtypes::oid[])) WITH ORDINALITY u(t, i) ORDER BY i)
            FROM pg_proc p
            WHERE lower(p.proname) = lower($1) AND p.prokind = 'f' AND pg_function_is_visible(p.oid)
            ORDER BY p.oid LIMIT 1
            """, pg);
        cmd.Parameters.Add(new NpgsqlParameter { Value = name });
        using var r = cmd.ExecuteReader();
        if (!r.Read()) return null;
        var oids = (uint[])r.GetValue(3);
        var modes = (string[])r.GetValue(4);
        var names = r.IsDBNull(5) ? [] : (string[])r.GetValue(5);
        var types = (string[])r.GetValue(6);
        var args = oids.Select((oid, i) => new Arg(i < names.Length && names[i] != "" ? names[i] : "p" + (i + 1), modes[i][0], oid, types[i]));
        // A procedure with more values than a PostgreSQL function may take (100): its function ends in
        // "VARIADIC p_name_N varchar[]", which stands for the last N parameters, each a varchar.
        args = args.SelectMany(a => a.Mode != 'v' ? [a] : Enumerable.Range(1, int.Parse(a.Name[(a.Name.LastIndexOf('_') + 1)..]))
            .Select(k => new Arg(a.Name + "_" + k, 'v', 1043, "varchar")));
        return new Function(r.GetString(0), r.GetBoolean(1), r.GetFieldValue<uint>(2), args.ToArray());
    }

    /// <summary>DeriveParameters: @RETURN_VALUE, then each argument of the function, in order.</summary>
    void ProcedureParameters(TdsWriter w, List<(string Name, byte Status, object Value)> parameters)
    {
        var name = (string)parameters.First(p => p.Name.Equals("@procedure_name", StringComparison.OrdinalIgnoreCase)).Value;
        var f = Find(BaseName(name));
        var rows = new List<object[]>();
        if (f != null)
        {
            rows.Add(["@RETURN_VALUE", (short)4, (short)8, null, (short)10, (short)0, null]);
            foreach (var a in f.Args.Where(a => a.Mode != 't'))
            {
                var t = SqlType.FromPg(a.Oid);
                // Strings always report length -1 and decimals precision 18 and scale 4, whatever
                // the function declares. SQL Server gives each parameter's declared size.
                rows.Add([
                    "@" + a.Name, a.Mode is 'b' or 'o' ? (short)2 : (short)1, t.DbType,
                    t.Kind is Kind.NVarChar or Kind.VarBinary ? -1 : null,
                    t.Kind == Kind.Decimal ? (short)18 : null, t.Kind == Kind.Decimal ? (short)4 : null,
                    t.Kind == Kind.Time ? 7 : null,
                ]);
            }
        }
        SqlType text = new(Kind.NVarChar), small = new(Kind.SmallInt), integer = new(Kind.Int);
        w.Table([
            ("PARAMETER_NAME", text), ("PARAMETER_TYPE", small), ("MANAGED_DATA_TYPE", small), ("CHARACTER_MAXIMUM_LENGTH", integer),
            ("NUMERIC_PRECISION", small), ("NUMERIC_SCALE", small), ("SS_DATETIME_PRECISION", integer),
        ], rows);
        w.Done(DoneInProc, TdsWriter.More | TdsWriter.Count, 0xC1, rows.Count);
        w.ReturnStatus(0);
        w.Done(DoneProc, 0, 0xE0, 0);
    }

    /// <summary>Runs function spX with the values by position and answers as procedure spX would.</summary>
    void Call(TdsWriter w, string procedure, List<(string Name, byte Status, object Value)> parameters)
    {
        var f = Find(procedure) ?? throw new TdsException(2812, $"Could not find stored procedure '{procedure}'.");
        var sql = new StringBuilder("SELECT * FROM \"").Append(f.Name.Replace("\"", "\"\"")).Append("\"(");
        using var cmd = new NpgsqlCommand { Connection = pg };
        var outputs = new List<(Arg Arg, int Parameter)>();
        int k = 0;
        foreach (var a in f.Args.Where(a => a.Mode != 't'))
        {
            int i = k++;
            if (a.Mode is 'b' or 'o') outputs.Add((a, i));
            if (a.Mode == 'o') continue;
            if (a.Mode == 'v')
            {
                var resto = f.Args.Where(v => v.Mode == 'v').Select((_, j) => i + j < parameters.Count ? parameters[i + j].Value?.ToString() : null).ToArray();
                cmd.Parameters.Add(new NpgsqlParameter { Value = resto });
                sql.Append(cmd.Parameters.Count > 1 ? ", " : "").Append("VARIADIC $").Append(cmd.Parameters.Count).Append("::varchar[]");
                break;
            }
            if (cmd.Parameters.Count > 0) sql.Append(", ");
            // Values are bound by position and the parameter names the client sent are ignored,
            // whereas SQL Server matches named parameters by name.
            cmd.Parameters.Add(new NpgsqlParameter { Value = ToPg(i < parameters.Count ? parameters[i].Value : null) });
            sql.Append('$').Append(cmd.Parameters.Count).Append("::").Append(a.TypeName);
        }
        cmd.CommandText = sql.Append(')').ToString();
        using (var reader = cmd.ExecuteReader())
        {
            if (outputs.Count > 0 && !f.ReturnsSet)
            {
                reader.Read();
                // The return status is always 0 here, unlike SQL Server, which passes on the value
                // given by the procedure's RETURN.
                w.ReturnStatus(0);
                for (int j = 0; j < outputs.Count; j++)
                {
                    var (a, i) = outputs[j];
                    if (i >= parameters.Count || (parameters[i].Status & 0x01) == 0) continue;
                    var value = reader.GetValue(j);
                    w.ReturnValue(parameters[i].Name, SqlType.FromPg(a.Oid, [value]), value);
                }
            }
            else if (!f.ReturnsSet && f.ReturnOid is 20 or 21 or 23) // RETURNS integer: the rows affected
            {
                reader.Read();
                if (!reader.IsDBNull(0)) w.Done(DoneInProc, TdsWriter.More | TdsWriter.Count, 0xC5, Convert.ToInt64(reader.GetValue(0)));
                w.ReturnStatus(0);
            }
            else
            {
                if (f.ReturnOid != 2278) ResultSet(w, reader, DoneInProc); // 2278: void
                w.ReturnStatus(0);
            }
        }
        w.Done(DoneProc, 0, 0xE0, 0);
    }

    static object ToPg(object v) => v switch
    {
        null => DBNull.Value,
        DateTimeOffset o => o.UtcDateTime,
        _ => v,
    };
}
