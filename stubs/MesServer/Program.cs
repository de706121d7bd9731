// Stand-in for the plant's MES server, which can't be had here. It listens on 127.0.0.1 at the
// port it is given, loads mes.sql (schema and data) into an in-memory SQLite database, and
// answers each request code with one parameterised statement: one request per connection, the
// reply "OK" with records joined by \x006 and fields by \x004 (the first record naming the
// columns), or "NG" and the reason.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Microsoft.Data.Sqlite;

static class MesServer
{
    const char FIELD = '\x004';
    const char RECORD = '\x006';

    enum Kind { Rows, Execute, RawPerRecord }

    // code -> (statement, kind). Fields sent after the code bind as @p0, @p1, ...
    static readonly Dictionary<string, (string Sql, Kind Kind)> Statements = new()
    {
        ["CM01"] = ("SELECT minor_cd AS MINOR_CD, minor_nm AS MINOR_NM FROM process WHERE factory_cd = @p0 ORDER BY minor_cd", Kind.Rows),
        ["CM02"] = ("SELECT wc_cd AS WC_CD, wc_nm AS WC_NM FROM work_center WHERE factory_cd = @p0 AND process_cd = @p1 ORDER BY wc_cd", Kind.Rows),
        ["CM03"] = ("SELECT facility_cd AS FACILITY_CD, facility_nm AS FACILITY_NM FROM facility WHERE factory_cd = @p0 AND process_cd = @p1 AND wc_cd = @p2 AND job_cd = @p3 ORDER BY facility_cd", Kind.Rows),
        ["CM04"] = ("SELECT user_id AS USER_ID, emp_desc AS EMP_DESC FROM operator WHERE factory_cd = @p0 AND process_cd = @p1 ORDER BY user_id", Kind.Rows),
        ["MX41"] = ("SELECT wk_ord_no AS WK_ORD_NO, bp_nm AS BP_NM, lot_no AS LOT_NO, item_cd AS ITEM_CD FROM lot WHERE factory_cd = @p0 AND lot_no = @p1", Kind.Rows),
        ["MX43"] = ("SELECT minor_nm AS MINOR_NM, summer_min AS SUMMER_MIN, job_cd AS JOB_CD FROM mixing_step WHERE item_cd = @p0 AND wc_cd = @p1 ORDER BY seq", Kind.Rows),
        ["MX44"] = ("SELECT ud_minor_nm AS UD_MINOR_NM, value1 AS VALUE1, ud_minor_nm1 AS UD_MINOR_NM1, value2 AS VALUE2 FROM condition WHERE item_cd = @p0 AND cond_set = @p1 ORDER BY seq", Kind.Rows),
        ["MX42"] = ("SELECT ddata AS DDATA, ddata1 AS DDATA1, ddata2 AS DDATA2 FROM temperature WHERE factory_cd = @p0", Kind.Rows),
        // A start is registered only for an order that exists, as the server's foreign key demands.
        ["MX04"] = ("INSERT INTO work_result (factory_cd, job_cd, wc_cd, facility_cd, user_id, prodt_order_no, opr_no, real_start_dt) " +
                    "SELECT @p0, @p1, @p2, @p3, @p4, wk_ord_no, @p1, strftime('%Y-%m-%d %H:%M:%S', 'now', 'localtime') FROM lot WHERE factory_cd = @p0 AND wk_ord_no = @p5 " +
                    "RETURNING prodt_order_no AS PRODT_ORDER_NO, opr_no AS OPR_NO, result_no AS RESULT_NO, real_start_dt AS REAL_START_DT", Kind.Rows),
        ["MX06"] = ("SELECT prodt_order_no AS PRODT_ORDER_NO, opr_no AS OPR_NO, result_no AS RESULT_NO, real_start_dt AS REAL_START_DT FROM work_result " +
                    "WHERE factory_cd = @p0 AND prodt_order_no = @p1 AND job_cd = @p2 AND real_end_dt IS NULL ORDER BY result_no DESC", Kind.Rows),
        ["MX05"] = ("UPDATE work_result SET real_end_dt = strftime('%Y-%m-%d %H:%M:%S', 'now', 'localtime'), end_user_id = @p6 " +
                    "WHERE factory_cd = @p0 AND prodt_order_no = @p1 AND result_no = @p2 AND job_cd = @p7 AND real_end_dt IS NULL", Kind.Execute),
        ["VS11"] = ("SELECT file_nm AS FILE_NM, file_ver AS FILE_VER, id AS ID FROM download_file WHERE pgm_group = @p0 AND file_ver > CAST(@p1 AS INTEGER) ORDER BY id", Kind.Rows),
        ["VS01"] = ("SELECT @p0, COALESCE((SELECT file_ver FROM common_file WHERE file_nm = @p0), '-1'), COALESCE((SELECT id FROM common_file WHERE file_nm = @p0), '')", Kind.RawPerRecord),
    };

    static int Main(string[] args)
    {
        if (args.Length < 1)
        {
            Console.Error.WriteLine("usage: MesServer PORT [mes.sql]");
            return 2;
        }
        string sqlFile = args.Length > 1 ? args[1] : Path.Combine(AppContext.BaseDirectory, "mes.sql");
        using var db = new SqliteConnection("Data Source=:memory:");
        db.Open();
        using (var load = db.CreateCommand())
        {
            load.CommandText = File.ReadAllText(sqlFile);
            load.ExecuteNonQuery();
        }

        var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
        listener.Start();
        Console.WriteLine($"MES stand-in listening on 127.0.0.1:{args[0]}");
        while (true)
        {
            using TcpClient client = listener.AcceptTcpClient();
            try
            {
                Serve(db, client.GetStream());
            }
            catch (IOException ex)
            {
                Console.WriteLine($"connection dropped: {ex.Message}");
            }
        }
    }

    static void Serve(SqliteConnection db, NetworkStream stream)
    {
        var received = new MemoryStream();
        stream.CopyTo(received);
        string request = Encoding.UTF8.GetString(received.ToArray());
        if (request.Length == 0) return;
        string reply = Answer(db, request);
        Console.WriteLine($"{Show(request)} -> {Show(reply.Length > 200 ? reply[..200] + "..." : reply)}");
        byte[] bytes = Encoding.UTF8.GetBytes(reply);
        stream.Write(bytes, 0, bytes.Length);
    }

    static string Answer(SqliteConnection db, string request)
    {
        if (request.Length < 4 || !Statements.TryGetValue(request[..4], out var statement))
            return "NG" + "알 수 없는 요청입니다: " + (request.Length < 4 ? request : request[..4]);
        try
        {
            string body = request[4..];
            switch (statement.Kind)
            {
                case Kind.Execute:
                    int changed = Run(db, statement.Sql, body.Split(FIELD)).ExecuteNonQuery();
                    return changed > 0 ? "OK" : "NG" + "처리할 작업시작 정보가 없습니다.";
                case Kind.RawPerRecord:
                    var records = new List<string>();
                    foreach (string record in body.Split(RECORD))
                        records.AddRange(Read(Run(db, statement.Sql, record.Split(FIELD)), false));
                    return "OK" + string.Join(RECORD, records);
                default:
                    return "OK" + string.Join(RECORD, Read(Run(db, statement.Sql, body.Split(FIELD)), true));
            }
        }
        catch (Exception ex)
        {
            return "NG" + ex.Message;
        }
    }

    static SqliteCommand Run(SqliteConnection db, string sql, string[] fields)
    {
        SqliteCommand command = db.CreateCommand();
        command.CommandText = sql;
        for (int i = 0; i < fields.Length; i++)
            if (sql.Contains("@p" + i)) command.Parameters.AddWithValue("@p" + i, fields[i]);
        return command;
    }

    static List<string> Read(SqliteCommand command, bool withHeader)
    {
        var records = new List<string>();
        using SqliteDataReader reader = command.ExecuteReader();
        if (withHeader)
        {
            var names = new string[reader.FieldCount];
            for (int i = 0; i < names.Length; i++) names[i] = reader.GetName(i);
            records.Add(string.Join(FIELD, names));
        }
        while (reader.Read())
        {
            var values = new string[reader.FieldCount];
            for (int i = 0; i < values.Length; i++) values[i] = reader.IsDBNull(i) ? "" : Convert.ToString(reader.GetValue(i));
            records.Add(string.Join(FIELD, values));
        }
        command.Dispose();
        return records;
    }

    static string Show(string text) => text.Replace(FIELD, '|').Replace(RECORD, '/');
}
