// Stand-in for SQL Server: one client session, its requests carried out on its own MariaDB connection.
using System.Collections.Concurrent;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace SqlServerStandIn;

/// <summary>An error that goes back to the client as an ERROR token.</summary>
sealed class SqlError : Exception
{
    public readonly int Number;
    public SqlError(int number, string message) : base(message) { Number = number; }
}

sealed class Session
{
    record Message(byte Type, byte Status, byte[] Data);
    record Param(string Name, bool Output, TdsType Type, object Value);
    record ProcParam(string Name, string Mode, string DataType);

    const byte SqlBatch = 0x01, Rpc = 0x03, Attention = 0x06, TransactionManager = 0x0E, Login7 = 0x10, PreLogin = 0x12;
    const int ProcIdExecuteSql = 10;
    static readonly ConcurrentDictionary<string, List<ProcParam>> procCache = new();
    static readonly Regex Backup = new(@"^\s*BACKUP\s+DATABASE\s+(@\w+)\s+TO\s+DISK\s*=\s*(@\w+)(\s+WITH\b[^;]*)?;?\s*$", RegexOptions.IgnoreCase);
    static readonly Regex Restore = new(@"^\s*RESTORE\s+DATABASE\s+(@\w+)\s+FROM\s+DISK\s*=\s*(@\w+)(\s+WITH\b[^;]*)?;?\s*$", RegexOptions.IgnoreCase);

    readonly TcpClient client;
    readonly Stream net;
    readonly string mysql;
    readonly BlockingCollection<Message> inbox = new();
    MySqlConnection db;
    string database = "";
    int packetSize = 4096;
    long transaction;
    volatile bool cancel;
    volatile MySqlCommand running;

    public Session(TcpClient client, string mysql)
    {
        this.client = client;
        this.mysql = mysql;
        net = client.GetStream();
    }

    public void Run()
    {
        try
        {
            new Thread(ReadLoop) { IsBackground = true }.Start();
            foreach (Message m in inbox.GetConsumingEnumerable()) Handle(m);
        }
        catch (Exception e) when (e is IOException or SocketException or ObjectDisposedException) { }
        catch (Exception e) { Console.Error.WriteLine("session: " + e); }
        finally
        {
            db?.Dispose();
            client.Close();
        }
    }

    /// <summary>Reads the client's messages; an ATTENTION cancels what runs now and is answered in turn.</summary>
    void ReadLoop()
    {
        try
        {
            for (Message m = ReadMessage(); m != null; m = ReadMessage())
            {
                if (m.Type == Attention)
                {
                    cancel = true;
                    try { running?.Cancel(); } catch (Exception) { }
                }
                inbox.Add(m);
            }
        }
        catch (Exception) { }
        finally
        {
            inbox.CompleteAdding();
            try { running?.Cancel(); } catch (Exception) { } // the client is gone (Mono's client drops the connection on a timeout)
        }
    }

    Message ReadMessage()
    {
        var data = new MemoryStream();
        byte[] header = new byte[8];
        byte type = 0, status = 0;
        for (bool first = true; ; first = false)
        {
            if (!ReadFull(header, 8)) return null;
            if (first) { type = header[0]; status = header[1]; }
            byte[] body = new byte[((header[2] << 8) | header[3]) - 8];
            if (!ReadFull(body, body.Length)) return null;
            data.Write(body);
            if ((header[1] & 0x01) != 0) return new Message(type, status, data.ToArray());
        }
    }

    bool ReadFull(byte[] b, int n)
    {
        for (int at = 0, r; at < n; at += r)
            if ((r = net.Read(b, at, n - at)) == 0) return false;
        return true;
    }

    void Handle(Message m)
    {
        var o = new TdsWriter(net, packetSize);
        if (m.Type == PreLogin) PreLoginAnswer(o);
        else if (m.Type == Login7) Login(m.Data, o);
        else if (m.Type == Attention)
        {
            cancel = false;
            o.DoneToken(TdsWriter.Done, TdsWriter.DoneAttn);
        }
        else
        {
            bool rpc = m.Type == Rpc;
            try
            {
                if ((m.Status & 0x08) != 0) ResetConnection(o);
                if (m.Type == SqlBatch) Batch(m.Data, o);
                else if (rpc) RpcRequest(m.Data, o);
                else if (m.Type == TransactionManager) TransactionRequest(m.Data, o);
                else throw new SqlError(50000, $"TDS message type {m.Type} is not supported.");
            }
            catch (Exception e) when (e is not IOException and not SocketException and not ObjectDisposedException)
            {
                o.Message(true, e is SqlError se ? se.Number : e is MySqlException me ? me.Number : 50000, 16, e.Message);
                o.DoneToken(rpc ? TdsWriter.DoneProc : TdsWriter.Done, TdsWriter.DoneError);
            }
        }
        o.End();
    }

    void PreLoginAnswer(TdsWriter o)
    {
        // VERSION 11.0.2100, ENCRYPTION = ENCRYPT_NOT_SUP, INSTOPT, THREADID, MARS off.
        var options = new (byte, byte[])[] { (0, new byte[] { 11, 0, 0x08, 0x34, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }), (3, Array.Empty<byte>()), (4, new byte[] { 0 }) };
        int offset = options.Length * 5 + 1;
        foreach (var (token, value) in options)
        {
            o.U8(token);
            o.U8(offset >> 8); o.U8(offset);
            o.U8(value.Length >> 8); o.U8(value.Length);
            offset += value.Length;
        }
        o.U8(0xFF);
        foreach (var (_, value) in options) o.Bytes(value);
    }

    void Login(byte[] d, TdsWriter o)
    {
        // The login's user name and password are never read in this stub, so any login succeeds
        // once MariaDB opens; SQL Server rejects a login it cannot authenticate.
        packetSize = Math.Clamp(BitConverter.ToInt32(d, 8), 512, 32767);
        database = Encoding.Unicode.GetString(d, BitConverter.ToUInt16(d, 68), BitConverter.ToUInt16(d, 70) * 2);
        var csb = new MySqlConnectionStringBuilder(mysql)
        {
            Database = database.Equals("master", StringComparison.OrdinalIgnoreCase) ? "" : database, AllowUserVariables = true, ConvertZeroDateTime = true,
            GuidFormat = MySqlGuidFormat.None, Pooling = false, DefaultCommandTimeout = 0,
        };
        try
        {
            db = new MySqlConnection(csb.ConnectionString);
            db.Open();
        }
        catch (MySqlException e)
        {
            o.Message(true, 4060, 11, $"Cannot open database \"{database}\" requested by the login. {e.Message}");
            o.DoneToken(TdsWriter.Done, TdsWriter.DoneError);
            return;
        }
        o.EnvChange(1, t => { t.BVarChar(database); t.BVarChar("master"); });
        o.EnvChange(7, t => { t.U8(TdsWriter.Collation.Length); t.Bytes(TdsWriter.Collation); t.U8(0); });
        o.EnvChange(2, t => { t.BVarChar("us_english"); t.BVarChar(""); });
        o.EnvChange(4, t => { t.BVarChar(packetSize.ToString(CultureInfo.InvariantCulture)); t.BVarChar("4096"); });
        o.LengthToken(0xAD, t =>
        {
            t.U8(1); t.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 }); // TDS 7.4
            t.BVarChar("Microsoft SQL Server"); t.Bytes(new byte[] { 11, 0, 0x08, 0x34 });
        });
        o.DoneToken(TdsWriter.Done, 0);
    }

    /// <summary>A pooled connection taken again: what the last user left open is rolled back.</summary>
    void ResetConnection(TdsWriter o)
    {
        // A reset here only rolls back an open transaction; SQL Server's reset also drops the
        // session's temporary tables and restores its SET options.
        if (transaction != 0) { Run("ROLLBACK"); transaction = 0; }
        o.EnvChange(18, t => { t.U8(0); t.U8(0); });
    }

    void Batch(byte[] d, TdsWriter o)
    {
        var r = new TdsReader(d);
        r.SkipAllHeaders();
        string sql = r.UStr((d.Length - r.Pos) / 2);
        long count = Text(sql, new List<Param>(), o, TdsWriter.Done);
        o.DoneToken(TdsWriter.Done, count >= 0 ? TdsWriter.DoneCount : 0, 0, Math.Max(count, 0));
    }

    void RpcRequest(byte[] d, TdsWriter o)
    {
        var r = new TdsReader(d);
        r.SkipAllHeaders();
        while (r.More)
        {
            int nameLen = r.U16(), procId = 0;
            string name = "";
            if (nameLen == 0xFFFF) procId = r.U16(); else name = r.UStr(nameLen);
            r.U16();
            var ps = new List<Param>();
            while (r.More && r.Peek != 0x80 && r.Peek != 0xFE && r.Peek != 0xFF)
            {
                string pname = r.BVarChar();
                bool output = (r.U8() & 0x01) != 0;
                TdsType type = r.TypeInfo();
                ps.Add(new Param(pname, output, type, r.Value(type)));
            }
            if (r.More) r.U8();
            name = Regex.Replace(name, @"[\[\]]", "");
            name = name[(name.LastIndexOf('.') + 1)..];
            long count;
            if (procId == ProcIdExecuteSql || name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                if (ps.Count == 0 || ps[0].Value is not string stmt) throw new SqlError(8144, "sp_executesql expects a statement.");
                // The second sp_executesql argument, the parameter definition list, is skipped
                // unchecked here; SQL Server requires each passed parameter to be declared in it.
                count = Text(stmt, ps.Skip(2).ToList(), o, TdsWriter.DoneInProc);
                o.U8(0x79); o.I32(0);
            }
            else if (procId != 0) throw new SqlError(2812, $"System procedure {procId} is not supported.");
            else count = CallProcedure(name, ps, o);
            o.DoneToken(TdsWriter.DoneProc, (r.More ? TdsWriter.DoneMore : 0) | (count >= 0 ? TdsWriter.DoneCount : 0), 0, Math.Max(count, 0));
        }
    }

    /// <summary>Runs SQL text (rewritten for MariaDB) with its @parameters; BACKUP and RESTORE DATABASE @name TO/FROM DISK = @file are done with the MariaDB tools.</summary>
    long Text(string sql, List<Param> ps, TdsWriter o, byte doneToken)
    {
        Match b = Backup.Match(sql), rs = Restore.Match(sql);
        if (b.Success) { BackupDatabase(Name(ps, b.Groups[1].Value), Arg(ps, b.Groups[2].Value)); return -1; }
        if (rs.Success) { RestoreDatabase(Name(ps, rs.Groups[1].Value), Arg(ps, rs.Groups[2].Value)); return -1; }
        if (sql.Contains("PROCEDURE", StringComparison.OrdinalIgnoreCase)) procCache.Clear();
        using var cmd = new MySqlCommand(SqlRewrite.Rewrite(sql), db);
        foreach (Param p in ps) cmd.Parameters.AddWithValue(p.Name.StartsWith('@') ? p.Name : "@" + p.Name, p.Value);
        return Stream(cmd, o, doneToken);
    }

    /// <summary>Calls a MariaDB procedure: @X goes to its parameter p_X, in the order it declares; OUT parameters through session variables.</summary>
    long CallProcedure(string name, List<Param> ps, TdsWriter o)
    {
        List<ProcParam> declared = ProcedureParameters(name);
        var args = Enumerable.Repeat("NULL", declared.Count).ToArray();
        var outs = new Dictionary<string, string>(); // session variable of each OUT/INOUT parameter, and the value it starts with
        var given = new int[ps.Count];
        using var set = new MySqlCommand("", db);
        using var call = new MySqlCommand("", db);
        for (int i = 0; i < declared.Count; i++)
            if (declared[i].Mode != "IN") outs[args[i] = "@" + declared[i].Name] = "NULL";
        for (int i = 0; i < ps.Count; i++)
        {
            string bare = ps[i].Name.TrimStart('@');
            // Parameters are matched by name only, so one sent without a name fails here; SQL
            // Server binds unnamed RPC parameters by position.
            int at = given[i] = declared.FindIndex(d => d.Name.Equals("p_" + bare, StringComparison.OrdinalIgnoreCase) || d.Name.Equals(bare, StringComparison.OrdinalIgnoreCase));
            if (at < 0) throw new SqlError(8145, $"@{bare} is not a parameter for procedure {name}.");
            object value = Coerce(ps[i].Value, declared[at].DataType);
            if (declared[at].Mode == "IN") { args[at] = "@a" + i; call.Parameters.AddWithValue(args[at], value); }
            else { outs[args[at]] = "@a" + i; set.Parameters.AddWithValue("@a" + i, value); }
        }
        if (outs.Count > 0)
        {
            set.CommandText = "SET " + string.Join(", ", outs.Select(v => $"{v.Key} = {v.Value}"));
            set.ExecuteNonQuery();
        }
        call.CommandText = $"CALL `{name}`({string.Join(", ", args)})";
        long count = Stream(call, o, TdsWriter.DoneInProc);
        var values = new Dictionary<string, object>();
        if (outs.Count > 0)
        {
            using var get = new MySqlCommand("SELECT " + string.Join(", ", outs.Keys), db);
            using var rd = get.ExecuteReader();
            rd.Read();
            int n = 0;
            foreach (string v in outs.Keys) values[v] = rd.GetValue(n++);
        }
        // The return status is always 0 in this stub; SQL Server sends the value the procedure
        // returned.
        o.U8(0x79); o.I32(0); // RETURNSTATUS
        for (int i = 0; i < ps.Count; i++)
            if (ps[i].Output)
                o.ReturnValue(i, ps[i].Name, ps[i].Type.ForReturn(), values.TryGetValue("@" + declared[given[i]].Name, out object v) ? v : ps[i].Value);
        return count;
    }

    List<ProcParam> ProcedureParameters(string name)
    {
        return procCache.GetOrAdd((database + "." + name).ToLowerInvariant(), _ =>
        {
            using var cmd = new MySqlCommand(
                "SELECT p.PARAMETER_NAME, p.PARAMETER_MODE, p.DATA_TYPE FROM information_schema.ROUTINES r " +
                "LEFT JOIN information_schema.PARAMETERS p ON p.SPECIFIC_SCHEMA = r.ROUTINE_SCHEMA AND p.SPECIFIC_NAME = r.ROUTINE_NAME AND p.ROUTINE_TYPE = 'PROCEDURE' " +
                "WHERE r.ROUTINE_SCHEMA = DATABASE() AND r.ROUTINE_NAME = @name AND r.ROUTINE_TYPE = 'PROCEDURE' ORDER BY p.ORDINAL_POSITION", db);
            cmd.Parameters.AddWithValue("@name", name);
            using var rd = cmd.ExecuteReader();
            var list = new List<ProcParam>();
            bool found = false;
            while (rd.Read())
            {
                found = true;
                if (!rd.IsDBNull(0)) list.Add(new ProcParam(rd.GetString(0), rd.GetString(1).ToUpperInvariant(), rd.GetString(2).ToLowerInvariant()));
            }
            return found ? list : null;
        }) ?? throw NotFound(name);
    }

    SqlError NotFound(string name)
    {
        procCache.TryRemove((database + "." + name).ToLowerInvariant(), out _);
        return new SqlError(2812, $"Could not find stored procedure '{name}'.");
    }

    /// <summary>What SQL Server would convert on the way into a typed parameter: date strings and True/False.</summary>
    static object Coerce(object value, string dataType)
    {
        if (value is not string s) return value;
        if (dataType is "date" or "datetime" or "timestamp")
            return DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime d) ? d : string.IsNullOrWhiteSpace(s) ? DBNull.Value : value;
        if (dataType is "tinyint" or "bit" or "int" or "smallint" && bool.TryParse(s, out bool b)) return b;
        return value;
    }

    /// <summary>Runs a command and streams every result set it gives; returns the rows it changed, or -1.</summary>
    long Stream(MySqlCommand cmd, TdsWriter o, byte doneToken)
    {
        running = cmd;
        try
        {
            using MySqlDataReader rd = cmd.ExecuteReader();
            do
            {
                if (rd.FieldCount == 0) continue;
                var schema = rd.GetColumnSchema();
                TdsType[] types = schema.Select(TdsType.ForColumn).ToArray();
                o.ColMetadata(types, schema.Select(c => c.ColumnName).ToArray());
                long rows = 0;
                var values = new object[rd.FieldCount];
                for (; !cancel && rd.Read(); rows++)
                {
                    rd.GetValues(values);
                    o.Row(types, values);
                }
                o.DoneToken(doneToken, TdsWriter.DoneMore | TdsWriter.DoneCount, 0xC1, rows);
            } while (!cancel && rd.NextResult());
            return rd.RecordsAffected;
        }
        finally { running = null; }
    }

    void TransactionRequest(byte[] d, TdsWriter o)
    {
        var r = new TdsReader(d);
        r.SkipAllHeaders();
        int request = r.U16();
        byte[] old = BitConverter.GetBytes(transaction);
        switch (request)
        {
            case 5: // begin
                string level = r.U8() switch { 1 => "READ UNCOMMITTED", 3 => "REPEATABLE READ", 4 => "SERIALIZABLE", _ => "READ COMMITTED" };
                Run($"SET TRANSACTION ISOLATION LEVEL {level}; START TRANSACTION");
                transaction = Interlocked.Increment(ref lastTransaction);
                o.EnvChange(8, t => { t.U8(8); t.I64(transaction); t.U8(0); });
                break;
            case 7: // commit
            case 8: // rollback
                Run(request == 7 ? "COMMIT" : "ROLLBACK");
                transaction = 0;
                o.EnvChange(request == 7 ? 9 : 10, t => { t.U8(0); t.U8(8); t.Bytes(old); });
                break;
            default: throw new SqlError(50000, $"Transaction manager request {request} is not supported.");
        }
        o.DoneToken(TdsWriter.Done, 0);
    }

    static long lastTransaction;

    void Run(string sql)
    {
        using var cmd = new MySqlCommand(sql, db);
        cmd.ExecuteNonQuery();
    }

    /// <summary>The text value of a request parameter named in the statement.</summary>
    static string Arg(List<Param> ps, string name) =>
        ps.FirstOrDefault(p => p.Name.TrimStart('@').Equals(name.TrimStart('@'), StringComparison.OrdinalIgnoreCase))?.Value as string
        ?? throw new SqlError(137, $"Must declare the scalar variable \"{name}\".");

    /// <summary>A database name given in a parameter; only plain names stand for a MariaDB database.</summary>
    static string Name(List<Param> ps, string name)
    {
        string value = Arg(ps, name);
        return Regex.IsMatch(value, @"^\w+$") ? value : throw new SqlError(911, $"Database '{value}' does not exist.");
    }

    void BackupDatabase(string name, string file)
    {
        Tool(null, "mariadb-dump", "--routines", "--single-transaction", "--result-file=" + file.Replace('\\', '/'), name);
    }

    void RestoreDatabase(string name, string file)
    {
        string path = file.Replace('\\', '/');
        using (var current = new MySqlCommand("SELECT DATABASE()", db))
            if (name.Equals(current.ExecuteScalar() as string, StringComparison.OrdinalIgnoreCase))
                throw new SqlError(3102, $"RESTORE cannot process database '{name}' because it is in use by this session. It is recommended that the master database be used when performing this operation.");
        if (!File.Exists(path)) throw new SqlError(3201, $"Cannot open backup device '{file}'.");
        // Only a file that mariadb-dump wrote is loaded; anything else leaves the database as it is.
        if (!File.ReadLines(path).Take(3).Any(l => l.StartsWith("-- MariaDB dump")))
            throw new SqlError(3241, $"The media family on device '{file}' is incorrectly formed. SQL Server cannot process this media family.");
        Run($"DROP DATABASE IF EXISTS `{name}`; CREATE DATABASE `{name}`");
        procCache.Clear();
        Tool(path, "mariadb", name);
    }

    /// <summary>Runs a MariaDB client tool against the server this stand-in uses.</summary>
    void Tool(string input, string tool, params string[] args)
    {
        var csb = new MySqlConnectionStringBuilder(mysql);
        var psi = new ProcessStartInfo(tool) { RedirectStandardInput = input != null, RedirectStandardError = true, UseShellExecute = false };
        foreach (string a in new[] { "--host=" + csb.Server, "--port=" + csb.Port, "--user=" + csb.UserID }.Concat(args)) psi.ArgumentList.Add(a);
        psi.Environment["MYSQL_PWD"] = csb.Password;
        using var p = Process.Start(psi);
        if (input != null)
        {
            using (var f = File.OpenRead(input)) f.CopyTo(p.StandardInput.BaseStream);
            p.StandardInput.Close();
        }
        string err = p.StandardError.ReadToEnd();
        p.WaitForExit();
        if (p.ExitCode != 0) throw new SqlError(3013, $"{tool} failed: {err.Trim()}");
    }
}
