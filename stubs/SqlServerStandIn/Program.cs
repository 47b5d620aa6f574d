// Stand-in for SQL Server, not SQL Server: a small TDS listener on 127.0.0.1 that answers just what
// Mono's System.Data.SqlClient sends for LINQ to SQL's queries over dbo.t_quoted_value (PRELOGIN,
// LOGIN7 and RPC calls of sp_executesql), and hands each statement on to PostgreSQL, which does the
// real work. Usage: SqlServerStandIn <port> <Npgsql connection string>
using System.Net;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using System.Text.RegularExpressions;
using Npgsql;

// Accepts connections in a loop and serves each one on its own task. Serve reads one TDS message
// at a time and writes one response message back, split into packets. For RPC requests, Execute
// turns the statement into PostgreSQL syntax, binds the remaining parameters by name, and encodes
// the result columns and rows as TDS tokens.
const int PacketSize = 4096;

var port = int.Parse(args[0]);
await using var dataSource = NpgsqlDataSource.Create(args[1]);
var listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port}");
while (true)
{
    var client = await listener.AcceptTcpClientAsync();
    _ = Task.Run(() => Serve(client));
}

async Task Serve(TcpClient client)
{
    using var _ = client;
    var stream = client.GetStream();
    try
    {
        while (await ReadMessage(stream) is (var type, var message))
        {
            // Any other packet type ends the connection here, including SQL batches and attention.
            // SQL Server would run the batch or cancel the request instead.
            byte[] response = type switch
            {
                0x12 => PreloginResponse(),
                0x10 => LoginResponse(),
                0x03 => await Execute(message),
                _ => throw new NotSupportedException($"TDS packet type 0x{type:X2}"),
            };
            await WriteMessage(stream, response);
        }
    }
    catch (Exception e) when (e is IOException or NotSupportedException)
    {
        Console.Error.WriteLine(e.Message);
    }
}

// A message is one or more packets: type, status (bit 0 ends the message), big-endian length with
// the 8-byte header, then SPID, packet id and window. A reset bit in the status needs nothing here.
static async Task<(byte Type, byte[] Message)?> ReadMessage(NetworkStream stream)
{
    var message = new MemoryStream();
    var header = new byte[8];
    while (true)
    {
        try
        {
            await stream.ReadExactlyAsync(header);
        }
        catch (EndOfStreamException)
        {
            return null;
        }
        var body = new byte[(header[2] << 8 | header[3]) - 8];
        await stream.ReadExactlyAsync(body);
        message.Write(body);
        if ((header[1] & 0x01) != 0)
        {
            return (header[0], message.ToArray());
        }
    }
}

static async Task WriteMessage(NetworkStream stream, byte[] message)
{
    byte packetId = 1;
    int offset = 0;
    do
    {
        int length = Math.Min(PacketSize - 8, message.Length - offset);
        bool last = offset + length == message.Length;
        await stream.WriteAsync(new byte[] { 0x04, (byte)(last ? 0x01 : 0x00), (byte)((length + 8) >> 8), (byte)(length + 8), 0, 0, packetId++, 0 });
        await stream.WriteAsync(message.AsMemory(offset, length));
        offset += length;
    }
    while (offset < message.Length);
}

// VERSION 10.50.1600, ENCRYPTION not supported (so no TLS follows), INSTOPT and MARS off.
static byte[] PreloginResponse() =>
[
    0x00, 0, 21, 0, 6,
    0x01, 0, 27, 0, 1,
    0x02, 0, 28, 0, 1,
    0x04, 0, 29, 0, 1,
    0xFF,
    10, 50, 0x06, 0x40, 0, 0,
    0x02,
    0x00,
    0x00,
];

// Accepts every login without reading the LOGIN7 message. SQL Server checks the credentials and
// the requested database, but this stub does not, and it always reports the same database,
// collation and packet size.
static byte[] LoginResponse()
{
    var tokens = new Tokens();
    tokens.EnvChange(1, BVarChar("VQE0_ipvcentraldb"), BVarChar("master"));
    // SQL_Latin1_General_CP1_CI_AS: LCID 0x0409, case, kana and width insensitive, sort id 52.
    tokens.EnvChange(7, [5, 0x09, 0x04, 0xD0, 0x00, 0x34], [0]);
    tokens.EnvChange(4, BVarChar(PacketSize.ToString()), BVarChar(PacketSize.ToString()));
    var loginAck = new MemoryStream();
    loginAck.WriteByte(1);
    loginAck.Write([0x74, 0x00, 0x00, 0x04]);
    loginAck.Write(BVarChar("Microsoft SQL Server"));
    loginAck.Write([10, 50, 0x06, 0x40]);
    tokens.WithLength(0xAD, loginAck.ToArray());
    tokens.Done(0xFD, 0x0000, 0, 0);
    return tokens.ToArray();
}

// RPC: ALL_HEADERS, proc id 10 (sp_executesql), option flags, then the parameters in order: the
// statement, the parameter declarations, then the statement's own parameters.
async Task<byte[]> Execute(byte[] message)
{
    var tokens = new Tokens();
    try
    {
        var reader = new BinaryReader(new MemoryStream(message), Encoding.Unicode);
        reader.BaseStream.Position = reader.ReadUInt32();
        if (reader.ReadUInt16() != 0xFFFF || reader.ReadUInt16() != 10)
        {
            throw new NotSupportedException("only sp_executesql is served");
        }
        reader.ReadUInt16();
        var parameters = new List<(string Name, object? Value)>();
        while (reader.BaseStream.Position < reader.BaseStream.Length)
        {
            var name = new string(reader.ReadChars(reader.ReadByte()));
            reader.ReadByte();
            parameters.Add((name, ReadValue(reader)));
        }
        await using var command = dataSource.CreateCommand(ToPostgreSql((string)parameters[0].Value!));
        foreach (var (name, value) in parameters.Skip(2))
        {
            command.Parameters.AddWithValue(name.TrimStart('@'), value ?? DBNull.Value);
        }
        await using var rows = await command.ExecuteReaderAsync();
        var columns = await rows.GetColumnSchemaAsync();
        var metadata = new MemoryStream();
        metadata.Write(BitConverter.GetBytes((ushort)columns.Count));
        foreach (var column in columns)
        {
            metadata.Write([0, 0, 0, 0, 0x01, 0x00]);
            // Result columns of any type other than date and numeric become an error reply here,
            // where SQL Server would send them.
            metadata.Write(column.DataTypeName switch
            {
                "date" => [0x28],
                "numeric" => [0x6A, DecimalLength(column.NumericPrecision!.Value), (byte)column.NumericPrecision!.Value, (byte)(column.NumericScale ?? 0)],
                var other => throw new NotSupportedException($"column type {other}"),
            });
            metadata.Write(BVarChar(column.ColumnName));
        }
        tokens.Raw(0x81, metadata.ToArray());
        ulong count = 0;
        while (await rows.ReadAsync())
        {
            var row = new MemoryStream();
            foreach (var column in columns)
            {
                int i = column.ColumnOrdinal!.Value;
                if (rows.IsDBNull(i))
                {
                    row.WriteByte(0);
                }
                else if (column.DataTypeName == "date")
                {
                    var days = BitConverter.GetBytes((int)(rows.GetFieldValue<DateTime>(i).Ticks / TimeSpan.TicksPerDay));
                    row.Write([3, days[0], days[1], days[2]]);
                }
                else
                {
                    row.Write(DecimalValue(rows.GetDecimal(i), column.NumericPrecision!.Value, column.NumericScale ?? 0));
                }
            }
            tokens.Raw(0xD1, row.ToArray());
            count++;
        }
        tokens.Done(0xFF, 0x0011, 0xC1, count);
        tokens.Raw(0x79, BitConverter.GetBytes(0));
        tokens.Done(0xFE, 0x0000, 0xE0, 0);
    }
    catch (Exception e) when (e is NpgsqlException or NotSupportedException or InvalidOperationException)
    {
        // Every failure becomes error number 50000 with severity 16, state 1 and the exception's
        // message. SQL Server reports each error's own number, state and line.
        tokens = new Tokens();
        var error = new MemoryStream();
        error.Write(BitConverter.GetBytes(50000));
        error.Write([1, 16]);
        var text = Encoding.Unicode.GetBytes(e.Message);
        error.Write(BitConverter.GetBytes((ushort)(text.Length / 2)));
        error.Write(text);
        error.Write(BVarChar("SqlServerStandIn"));
        error.Write(BVarChar(""));
        error.Write(BitConverter.GetBytes(1));
        tokens.WithLength(0xAA, error.ToArray());
        tokens.Done(0xFE, 0x0002, 0xE0, 0);
    }
    return tokens.ToArray();
}

// TYPE_INFO and value of the parameter types that these callers send.
static object? ReadValue(BinaryReader reader)
{
    var type = reader.ReadByte();
    switch (type)
    {
        case 0xE7:
        case 0xA7:
            // Maximum length and collation, then the length of the value (0xFFFF for null).
            reader.ReadBytes(2 + 5);
            int length = reader.ReadUInt16();
            if (length == 0xFFFF)
            {
                return null;
            }
            var bytes = reader.ReadBytes(length);
            return type == 0xE7 ? Encoding.Unicode.GetString(bytes) : Encoding.Latin1.GetString(bytes);
        case 0x26:
            reader.ReadByte();
            return reader.ReadByte() switch
            {
                0 => null,
                1 => reader.ReadByte(),
                2 => reader.ReadInt16(),
                4 => reader.ReadInt32(),
                _ => reader.ReadInt64(),
            };
        case 0x6F:
            reader.ReadByte();
            if (reader.ReadByte() == 0)
            {
                return null;
            }
            // Days since 1900-01-01, then three hundredths of a second since midnight.
            var days = reader.ReadInt32();
            var ticks = reader.ReadUInt32();
            return new DateTime(1900, 1, 1).AddDays(days).AddTicks((long)Math.Round(ticks * (TimeSpan.TicksPerSecond / 300.0)));
        default:
            throw new NotSupportedException($"parameter type 0x{type:X2}");
    }
}

// Rewrites only what PostgreSQL can't read: [name], CONVERT(type, x) and DATEPART(part, x).
static string ToPostgreSql(string sql)
{
    sql = Regex.Replace(sql, @"\[([^\]]*)\]", "\"$1\"");
    sql = RewriteCalls(sql, "CONVERT", (type, value) => $"CAST({value} AS {type})");
    return RewriteCalls(sql, "DATEPART", (part, value) => $"date_part('{part}', {value})");
}

static string RewriteCalls(string sql, string function, Func<string, string, string> rewrite)
{
    int start;
    while ((start = sql.IndexOf(function + "(", StringComparison.OrdinalIgnoreCase)) >= 0)
    {
        int open = start + function.Length, comma = -1, end = open, depth = 0;
        for (; ; end++)
        {
            if (sql[end] == '(')
            {
                depth++;
            }
            else if (sql[end] == ')' && --depth == 0)
            {
                break;
            }
            else if (sql[end] == ',' && depth == 1 && comma < 0)
            {
                comma = end;
            }
        }
        sql = sql[..start] + rewrite(sql[(open + 1)..comma].Trim(), sql[(comma + 1)..end].Trim()) + sql[(end + 1)..];
    }
    return sql;
}

static byte DecimalLength(int precision) => precision <= 9 ? (byte)5 : precision <= 19 ? (byte)9 : precision <= 28 ? (byte)13 : (byte)17;

// Length, sign (1 for positive), then the unscaled value as a little-endian integer.
static byte[] DecimalValue(decimal value, int precision, int scale)
{
    var length = DecimalLength(precision);
    var unscaled = new BigInteger(Math.Abs(value) * (decimal)BigInteger.Pow(10, scale));
    var result = new byte[length + 1];
    result[0] = length;
    result[1] = (byte)(value < 0 ? 0 : 1);
    unscaled.ToByteArray(isUnsigned: true).CopyTo(result, 2);
    return result;
}

static byte[] BVarChar(string text) => [(byte)text.Length, .. Encoding.Unicode.GetBytes(text)];

class Tokens
{
    private readonly MemoryStream stream = new();

    public void Raw(byte token, byte[] body)
    {
        stream.WriteByte(token);
        stream.Write(body);
    }

    public void WithLength(byte token, byte[] body) => Raw(token, [.. BitConverter.GetBytes((ushort)body.Length), .. body]);

    public void EnvChange(byte type, byte[] newValue, byte[] oldValue) => WithLength(0xE3, [type, .. newValue, .. oldValue]);

    public void Done(byte token, ushort status, ushort command, ulong count) =>
        Raw(token, [.. BitConverter.GetBytes(status), .. BitConverter.GetBytes(command), .. BitConverter.GetBytes(count)]);

    public byte[] ToArray() => stream.ToArray();
}
