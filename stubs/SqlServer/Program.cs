// Stand-in for SQL Server, which cannot be had here: a small TDS 7.4 listener that takes what the site's
// System.Data.SqlClient sends (pre-login without encryption, login, SQL batches, RPC calls of procedures and
// sp_executesql) and runs each request on MariaDB through MySqlConnector. It is not SQL Server.
// Usage: SqlServer [port (1433)] [MariaDB connection string without user, password and database]
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using MySqlConnector;

int port = args.Length > 0 ? int.Parse(args[0]) : 1433;
string server = args.Length > 1 ? args[1] : "Server=127.0.0.1;Port=3306";
var listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
while (true)
{
    TcpClient client = listener.AcceptTcpClient();
    new Thread(() => new Session(client, server).Run()) { IsBackground = true }.Start();
}

class Session
{
    readonly TcpClient client;
    readonly NetworkStream stream;
    readonly string server;
    MySqlConnection db;
    int packetSize = 4096;

    public Session(TcpClient client, string server)
    {
        this.client = client;
        stream = client.GetStream();
        this.server = server;
    }

    public void Run()
    {
        try
        {
            (byte type, byte[] data) message;
            while ((message = ReadMessage()).data != null)
            {
                // Message types other than these four, such as an attention (cancel) or a
                // transaction manager request, get no reply here, while SQL Server answers each of
                // them.
                if (message.type == 0x12) Send(PreLogin());
                else if (message.type == 0x10 && !Login(message.data)) break;
                else if (message.type == 0x01) Send(Batch(message.data));
                else if (message.type == 0x03) Send(Rpc(message.data));
            }
        }
        catch (IOException) { }
        finally
        {
            db?.Dispose();
            client.Dispose();
        }
    }

    (byte, byte[]) ReadMessage()
    {
        var body = new MemoryStream();
        var header = new byte[8];
        byte type;
        while (true)
        {
            if (!ReadExactly(header)) return (0, null);
            type = header[0];
            var payload = new byte[(header[2] << 8 | header[3]) - 8];
            if (!ReadExactly(payload)) return (0, null);
            body.Write(payload);
            if ((header[1] & 0x01) != 0) return (type, body.ToArray());
        }
    }

    bool ReadExactly(byte[] buffer)
    {
        try { stream.ReadExactly(buffer); return true; }
        catch (EndOfStreamException) { return false; }
    }

    void Send(byte[] data)
    {
        int max = packetSize - 8;
        byte id = 1;
        for (int pos = 0; pos == 0 || pos < data.Length; pos += max)
        {
            int n = Math.Min(max, data.Length - pos);
            bool last = pos + n >= data.Length;
            var packet = new byte[n + 8];
            packet[0] = 0x04;
            packet[1] = (byte)(last ? 1 : 0);
            packet[2] = (byte)((n + 8) >> 8);
            packet[3] = (byte)(n + 8);
            packet[6] = id++;
            Array.Copy(data, pos, packet, 8, n);
            stream.Write(packet);
        }
    }

    static byte[] PreLogin()
    {
        // options: version, encryption (not supported), instance, thread id, MARS; each token, offset, length
        byte[][] values = { new byte[] { 11, 0, 0x0C, 0x38, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0 }, new byte[4], new byte[] { 0 } };
        var w = new Tokens();
        int offset = values.Length * 5 + 1;
        for (int i = 0; i < values.Length; i++)
        {
            w.Byte((byte)i);
            w.Byte((byte)(offset >> 8)); w.Byte((byte)offset);
            w.Byte(0); w.Byte((byte)values[i].Length);
            offset += values[i].Length;
        }
        w.Byte(0xFF);
        foreach (var v in values) w.Bytes(v);
        return w.ToArray();
    }

    bool Login(byte[] d)
    {
        int Offset(int at) => BitConverter.ToUInt16(d, at);
        int Length(int at) => BitConverter.ToUInt16(d, at + 2) * 2;
        string Text(int at) => Encoding.Unicode.GetString(d, Offset(at), Length(at));
        var pwd = new byte[Length(44)];
        for (int i = 0; i < pwd.Length; i++)
        {
            int b = d[Offset(44) + i] ^ 0xA5;
            pwd[i] = (byte)((b << 4 | b >> 4) & 0xFF);
        }
        string user = Text(40), database = Text(68);
        var w = new Tokens();
        try
        {
            var cs = new MySqlConnectionStringBuilder(server)
            {
                UserID = user, Password = Encoding.Unicode.GetString(pwd), Database = database, AllowUserVariables = true
            };
            db = new MySqlConnection(cs.ConnectionString);
            db.Open();
        }
        catch (MySqlException e)
        {
            // SQL Server's message for error 18456 stops after the user name and keeps the reason
            // from the client; this stub appends the MariaDB error text.
            w.Error(18456, 14, "Login failed for user '" + user + "'. " + e.Message);
            w.Done(0xFD, 0x02, 0);
            Send(w.ToArray());
            return false;
        }
        int requested = BitConverter.ToInt32(d, 8);
        if (requested >= 512) packetSize = requested;
        w.EnvChange(1, database, "master");
        w.Byte(0xE3); w.UShort(8); w.Byte(7); w.Byte(5); w.Bytes(Tokens.Collation); w.Byte(0);
        w.Byte(0xAD);
        string name = "SQL Server stand-in";
        w.UShort((ushort)(10 + name.Length * 2));
        w.Byte(1); w.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 }); w.BVarChar(name); w.Bytes(new byte[] { 11, 0, 0x0C, 0x38 });
        w.EnvChange(4, packetSize.ToString(), "4096");
        w.Done(0xFD, 0, 0);
        Send(w.ToArray());
        return true;
    }

    byte[] Batch(byte[] d)
    {
        int headers = BitConverter.ToInt32(d, 0);
        var cmd = new MySqlCommand(Encoding.Unicode.GetString(d, headers, d.Length - headers), db);
        var w = new Tokens();
        Execute(w, cmd, 0xFD, true);
        return w.ToArray();
    }

    byte[] Rpc(byte[] d)
    {
        var r = new Reader(d, BitConverter.ToInt32(d, 0));
        int nameLength = r.UShort();
        // A procedure given by number is taken as sp_executesql only for ID 10; any other ID gets
        // an empty name here, while SQL Server runs the special procedure that ID stands for.
        string proc = nameLength == 0xFFFF ? (r.UShort() == 10 ? "sp_executesql" : "") : r.Unicode(nameLength * 2);
        r.UShort();
        var parameters = new List<(string name, object value)>();
        while (r.More) parameters.Add(r.Parameter());

        var w = new Tokens();
        if (proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
        {
            var cmd = new MySqlCommand((string)parameters[0].value, db);
            foreach (var p in parameters.Skip(2)) cmd.Parameters.AddWithValue(p.name, p.value);
            Execute(w, cmd, 0xFF, true);
        }
        else
        {
            var names = new List<string>();
            var lookup = new MySqlCommand("SELECT PARAMETER_NAME FROM information_schema.PARAMETERS WHERE SPECIFIC_SCHEMA = DATABASE()"
                + " AND SPECIFIC_NAME = @name AND ROUTINE_TYPE = 'PROCEDURE' ORDER BY ORDINAL_POSITION", db);
            lookup.Parameters.AddWithValue("@name", proc);
            using (var reader = lookup.ExecuteReader())
                while (reader.Read()) names.Add(reader.GetString(0));
            var cmd = new MySqlCommand("CALL `" + proc.Replace("`", "``") + "`("
                + string.Join(", ", names.Select((_, i) => "@p" + i)) + ")", db);
            for (int i = 0; i < names.Count; i++)
            {
                var sent = parameters.FirstOrDefault(p => p.name.TrimStart('@').Equals(names[i], StringComparison.OrdinalIgnoreCase));
                // A parameter the client did not send is passed as NULL here; SQL Server would use
                // the procedure's default, or raise an error when the parameter has none.
                cmd.Parameters.AddWithValue("@p" + i, sent.name == null ? DBNull.Value : sent.value);
            }
            Execute(w, cmd, 0xFF, false);
        }
        // The return status is always 0 in this stub, while SQL Server sends the value of the
        // procedure's RETURN.
        w.Byte(0x79); w.Int(0);
        w.Done(0xFE, (ushort)(w.Failed ? 0x02 : 0), 0);
        return w.ToArray();
    }

    // Writes each result set, then the DONE (batch) or DONEINPROC (RPC) that ends the statement.
    static void Execute(Tokens w, MySqlCommand cmd, byte done, bool count)
    {
        try
        {
            using var reader = cmd.ExecuteReader();
            do
            {
                if (reader.FieldCount == 0) continue;
                w.Columns(reader);
                long rows = 0;
                while (reader.Read()) { w.Row(reader); rows++; }
                w.Done(done, (ushort)(count ? 0x11 : 0x01), rows);
            } while (reader.NextResult());
            int affected = reader.RecordsAffected;
            if (count && affected >= 0) w.Done(done, (ushort)(done == 0xFF ? 0x11 : 0x10), affected);
            else if (done == 0xFD) w.Done(done, 0, 0);
        }
        catch (MySqlException e)
        {
            // Error numbers are MariaDB's and the severity is fixed at 16, so a client's
            // SqlException.Number holds MariaDB codes rather than SQL Server ones such as 2627 for
            // a duplicate key.
            w.Error(e.Number, 16, e.Message);
            if (done == 0xFD) w.Done(done, 0x02, 0);
        }
    }
}

// A TDS token stream being written, little-endian.
class Tokens
{
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    readonly MemoryStream m = new MemoryStream();
    public bool Failed;

    public void Byte(byte b) => m.WriteByte(b);
    public void Bytes(byte[] b) => m.Write(b);
    public void UShort(ushort v) => Bytes(BitConverter.GetBytes(v));
    public void Int(int v) => Bytes(BitConverter.GetBytes(v));
    public void Long(long v) => Bytes(BitConverter.GetBytes(v));
    public void BVarChar(string s) { Byte((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public byte[] ToArray() => m.ToArray();

    public void EnvChange(byte type, string value, string old)
    {
        Byte(0xE3); UShort((ushort)(3 + (value.Length + old.Length) * 2)); Byte(type); BVarChar(value); BVarChar(old);
    }

    public void Done(byte token, ushort status, long rows)
    {
        Byte(token); UShort(status); UShort(0xC1); Long(rows);
    }

    public void Error(int number, byte severity, string message)
    {
        Failed = true;
        Byte(0xAA);
        UShort((ushort)(4 + 1 + 1 + 2 + message.Length * 2 + 1 + 1 + 4));
        Int(number); Byte(1); Byte(severity);
        UShort((ushort)message.Length); Bytes(Encoding.Unicode.GetBytes(message));
        BVarChar(""); BVarChar(""); Int(1);
    }

    // The TDS type a MariaDB column is sent as: INTN 4 or 8, FLTN 8, DATETIMN 8; else (n)varchar/varbinary(max).
    static (byte type, byte size) TypeOf(Type t) =>
        t == typeof(int) ? ((byte)0x26, (byte)4) : t == typeof(long) ? ((byte)0x26, (byte)8)
        : t == typeof(double) || t == typeof(float) || t == typeof(decimal) ? ((byte)0x6D, (byte)8)
        : t == typeof(DateTime) ? ((byte)0x6F, (byte)8) : t == typeof(byte[]) ? ((byte)0xA5, (byte)0) : ((byte)0xE7, (byte)0);

    public void Columns(MySqlDataReader r)
    {
        Byte(0x81); UShort((ushort)r.FieldCount);
        for (int i = 0; i < r.FieldCount; i++)
        {
            Int(0); UShort(0x0001);
            var (type, size) = TypeOf(r.GetFieldType(i));
            Byte(type);
            if (size > 0) Byte(size); else UShort(0xFFFF);
            if (type == 0xE7) Bytes(Collation);
            BVarChar(r.GetName(i));
        }
    }

    public void Row(MySqlDataReader r)
    {
        Byte(0xD1);
        for (int i = 0; i < r.FieldCount; i++)
        {
            var (type, size) = TypeOf(r.GetFieldType(i));
            if (r.IsDBNull(i)) { if (size > 0) Byte(0); else Long(-1); continue; }
            object v = r.GetValue(i);
            if (size > 0) Byte(size);
            if (type == 0x26 && size == 4) Int((int)v);
            else if (type == 0x26) Long((long)v);
            else if (type == 0x6D) Bytes(BitConverter.GetBytes(Convert.ToDouble(v, CultureInfo.InvariantCulture)));
            else if (type == 0x6F)
            {
                var dt = (DateTime)v;
                Int((dt.Date - new DateTime(1900, 1, 1)).Days);
                Bytes(BitConverter.GetBytes((uint)Math.Round(dt.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond)));
            }
            else
            {
                byte[] b = v as byte[] ?? Encoding.Unicode.GetBytes(Convert.ToString(v, CultureInfo.InvariantCulture));
                Long(b.Length);
                if (b.Length > 0) { Int(b.Length); Bytes(b); }
                Int(0);
            }
        }
    }
}

// Reads an RPC request's parameters: NVARCHAR and VARBINARY values, PLP (max) ones included.
class Reader
{
    readonly byte[] d;
    int pos;

    public Reader(byte[] d, int pos) { this.d = d; this.pos = pos; }
    public bool More => pos < d.Length;
    public int UShort() { pos += 2; return BitConverter.ToUInt16(d, pos - 2); }
    public string Unicode(int bytes) { pos += bytes; return Encoding.Unicode.GetString(d, pos - bytes, bytes); }
    byte[] Take(int n) { pos += n; return d[(pos - n)..pos]; }

    public (string, object) Parameter()
    {
        string name = Unicode(d[pos++] * 2);
        pos++; // status
        byte type = d[pos++];
        if (type != 0xE7 && type != 0xA5) throw new NotSupportedException("parameter type 0x" + type.ToString("X2"));
        int max = UShort();
        if (type == 0xE7) pos += 5;
        byte[] value;
        if (max == 0xFFFF)
        {
            ulong total = BitConverter.ToUInt64(d, pos);
            pos += 8;
            if (total == ulong.MaxValue) return (name, DBNull.Value);
            var data = new MemoryStream();
            for (int n; (n = BitConverter.ToInt32(Take(4))) != 0;) data.Write(Take(n));
            value = data.ToArray();
        }
        else
        {
            int n = UShort();
            if (n == 0xFFFF) return (name, DBNull.Value);
            value = Take(n);
        }
        return (name, type == 0xE7 ? Encoding.Unicode.GetString(value) : value);
    }
}
