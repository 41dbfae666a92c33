// Stand-in for the ERP's JSON web service, which can't be had here. It answers the calls that
// BriveNor's Common makes, as shared/protocol.md describes them, from a data file held in memory:
// its users, its credits, the company tree and its tables.
using System.Globalization;
using System.Net;
using System.Text;
using System.Text.Json.Nodes;

namespace ErpService;

/// <summary>
/// Serves POST /api/v3/{module}/json on a loopback prefix until disposed.
/// </summary>
public sealed class ErpService : IDisposable
{
    private const decimal CallCost = 0.0125m;

    private readonly JsonObject data;
    private readonly HttpListener listener = new();
    private readonly HashSet<string> sessions = new();

    /// <summary>
    /// An answer with a code other than 200, carrying its text in msg.
    /// </summary>
    private sealed class Refused(string code, string msg) : Exception(msg)
    {
        public string Code { get; } = code;
    }

    public ErpService(JsonObject data)
    {
        this.data = data;
    }

    public static JsonObject Load(string path) => JsonNode.Parse(File.ReadAllText(path))!.AsObject();

    public void Start(string prefix)
    {
        listener.Prefixes.Add(prefix);
        listener.Start();
        _ = Task.Run(Serve);
    }

    public void Dispose() => listener.Close();

    private async Task Serve()
    {
        while (listener.IsListening)
        {
            HttpListenerContext context;
            try { context = await listener.GetContextAsync(); }
            catch (Exception) { return; }
            Handle(context);
        }
    }

    private void Handle(HttpListenerContext context)
    {
        JsonObject answer;
        try
        {
            using var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8);
            var call = JsonNode.Parse(reader.ReadToEnd())!.AsObject().Single();
            answer = Answer(call.Key, call.Value!.AsObject());
            answer["code"] = "200";
            answer["msg"] ??= "";
        }
        catch (Refused refused)
        {
            answer = new JsonObject { ["code"] = refused.Code, ["msg"] = refused.Message };
        }
        catch (Exception e)
        {
            answer = new JsonObject { ["code"] = "400", ["msg"] = e.Message };
        }

        var bytes = Encoding.UTF8.GetBytes(answer.ToJsonString());
        context.Response.ContentType = "application/json; charset=utf-8";
        context.Response.OutputStream.Write(bytes);
        context.Response.Close();
    }

    private JsonObject Answer(string service, JsonObject call)
    {
        if (service == "login")
        {
            bool known = data["users"]!.AsArray().Any(user =>
                Text(user!["username"]) == Text(call["username"]) && Text(user["password"]) == Text(call["password"]));
            if (!known)
                throw new Refused("401", "INVALID_USER_OR_PASSWORD");
            var session = Guid.NewGuid().ToString("N");
            sessions.Add(session);
            return new JsonObject { ["msg"] = session };
        }

        if (!sessions.Contains(Text(call["session_id"]) ?? ""))
            throw new Refused("401", "INVALID_SESSION");
        // The system module's calls come before a company is picked; every other call names
        // a company and a period of the user's tree.
        string firma = Text(call["firma_kodu"]) ?? "";
        if (!service.StartsWith("sis_") && !data["companies"]!.AsArray().Any(company =>
                Text(company!["firmakodu"]) == firma
                && company["donemler"]!.AsArray().Any(donem => Text(donem!["donemkodu"]) == Text(call["donem_kodu"]))))
            throw new Refused("401", "INVALID_SESSION");

        decimal credits = data["credits"]!.GetValue<decimal>() - CallCost;
        data["credits"] = credits;

        return service switch
        {
            "sis_kontor_sorgula" => new JsonObject { ["result"] = credits },
            "sis_yetkili_firma_donem_sube_depo" => new JsonObject { ["result"] = data["companies"]!.DeepClone() },
            "scf_carikart_durum_getir" => new JsonObject { ["result"] = Status(Text(call["params"]?["carikartkodu"]), firma) },
            _ when service.EndsWith("_ekle") => new JsonObject { ["key"] = Add(service[..^"_ekle".Length], call, firma) },
            _ when service.EndsWith("_listele") => new JsonObject { ["result"] = List(service[..^"_listele".Length], call, firma) },
            _ => throw new Refused("400", "Unknown service: " + service)
        };
    }

    /// <summary>
    /// The table's rows that the company sees: those of that company and those of none.
    /// </summary>
    private List<JsonObject> Rows(string table, string firma) =>
        (data["tables"]![table]?.AsArray() ?? new JsonArray())
        .Select(row => row!.AsObject())
        .Where(row => row["_level1"] is null || Text(row["_level1"]) == firma)
        .ToList();

    /// <summary>
    /// A listing: the rows that meet every filter, sorted, from offset on, limit of them
    /// (0 = all), each with only the selected columns when the call names them.
    /// </summary>
    private JsonArray List(string table, JsonObject call, string firma)
    {
        // Copies, since the card code is added to them.
        var rows = Rows(table, firma).Select(row => row.DeepClone().AsObject()).ToList();
        foreach (var row in rows)
            AddCardCode(table, row, firma);

        foreach (var filter in call["filters"]?.AsArray() ?? new JsonArray())
            rows = rows.Where(row => Meets(Text(row[Text(filter!["field"])!]), Text(filter["operator"]), Text(filter["value"]) ?? "")).ToList();

        var sorts = call["sorts"]?.AsArray() ?? new JsonArray();
        var order = Comparer<JsonObject>.Create((a, b) =>
        {
            foreach (var sort in sorts)
            {
                string field = Text(sort!["field"])!;
                int compared = Compare(Text(a[field]), Text(b[field]));
                if (compared != 0)
                    return Text(sort["sorttype"]) == "DESC" ? -compared : compared;
            }
            return 0;
        });
        var page = rows.OrderBy(row => row, order).Skip(call["offset"]?.GetValue<int>() ?? 0);
        int limit = call["limit"]?.GetValue<int>() ?? 0;
        if (limit > 0)
            page = page.Take(limit);

        var columns = call["params"]?["selectedcolumns"]?.AsArray().Select(column => Text(column)!).ToList();
        return new JsonArray(page.Select(row => columns == null ? row
            : new JsonObject(columns.Select(column => KeyValuePair.Create(column, row[column]?.DeepClone())))).ToArray<JsonNode?>());
    }

    /// <summary>
    /// Despatch notes answer __carikartkodu and card slips carikodu: the code of the card that
    /// the note (or the slip's first line) links.
    /// </summary>
    private void AddCardCode(string table, JsonObject row, string firma)
    {
        var (field, link) = table switch
        {
            "scf_irsaliye" => ("__carikartkodu", row["_key_scf_carikart"]),
            "scf_carifis" => ("carikodu", row["m_kalemler"]?.AsArray().FirstOrDefault()?["_key_scf_carikart"]),
            _ => ("", null)
        };
        if (link != null)
            row[field] = Rows("scf_carikart", firma).FirstOrDefault(card => Text(card["_key"]) == Text(link))?["carikartkodu"]?.DeepClone();
    }

    /// <summary>
    /// Stores the call's kart, its links by code turned into keys, as a new record of the
    /// call's company and period, and answers its new key.
    /// </summary>
    private long Add(string table, JsonObject call, string firma)
    {
        var kart = call["kart"]!.DeepClone().AsObject();
        Link(kart, firma);
        foreach (var line in kart["m_kalemler"]?.AsArray() ?? new JsonArray())
            Link(line!.AsObject(), firma);

        long key = 1 + data["tables"]!.AsObject().SelectMany(rows => rows.Value!.AsArray()).Max(row => row!["_key"]!.GetValue<long>());
        kart["_key"] = key;
        kart["_level1"] = call["firma_kodu"]!.DeepClone();
        kart["_level2"] = call["donem_kodu"]!.DeepClone();
        (data["tables"]![table] ??= new JsonArray()).AsArray().Add(kart);
        return key;
    }

    /// <summary>
    /// Turns each _key_&lt;table&gt; member that holds field values into the _key of the one
    /// record of that table, in the company, whose fields equal them; a line's _key_kalemturu
    /// links a stock card (MLZM) or a service card (HZMT).
    /// </summary>
    private void Link(JsonObject record, string firma)
    {
        foreach (var (name, value) in record.ToList())
        {
            if (!name.StartsWith("_key_") || value is not JsonObject wanted)
                continue;
            string table = name != "_key_kalemturu" ? name["_key_".Length..]
                : Text(record["kalemturu"]) == "MLZM" ? "scf_stokkart" : "scf_hizmetkart";
            var found = Rows(table, firma)
                .Where(row => wanted.All(field => Text(row[field.Key]) == Text(field.Value))).ToList();
            if (found.Count != 1)
                throw new Refused("400", found.Count == 0
                    ? $"No {table} record matches {wanted.ToJsonString()}"
                    : "Kritere uygun birden fazla kayıt var!");
            record[name] = found[0]["_key"]!.DeepClone();
        }
    }

    private static bool Meets(string? value, string? op, string wanted) => op switch
    {
        null or "" => (value ?? "").Contains(wanted, StringComparison.OrdinalIgnoreCase),
        "=" => Compare(value, wanted) == 0,
        "!" => Compare(value, wanted) != 0,
        "<" => Compare(value, wanted) < 0,
        ">" => Compare(value, wanted) > 0,
        "<=" => Compare(value, wanted) <= 0,
        ">=" => Compare(value, wanted) >= 0,
        "IN" => wanted.Split(',').Any(one => Compare(value, one.Trim()) == 0),
        "NOT IN" => !wanted.Split(',').Any(one => Compare(value, one.Trim()) == 0),
        _ => throw new Refused("400", "Unknown operator: " + op)
    };

    /// <summary>
    /// Numbers compare as numbers, anything else (dates as yyyy-MM-dd among them) as text.
    /// </summary>
    private static int Compare(string? a, string? b) =>
        decimal.TryParse(a, NumberStyles.Float, CultureInfo.InvariantCulture, out var x)
        && decimal.TryParse(b, NumberStyles.Float, CultureInfo.InvariantCulture, out var y)
            ? x.CompareTo(y)
            : string.CompareOrdinal(a ?? "", b ?? "");

    private static readonly Dictionary<string, string> StatusPairs = new()
    {
        ["AF"] = "acilis", ["FAT"] = "fat", ["IRS"] = "irs", ["KSA"] = "kasa", ["KK"] = "kk", ["SIP"] = "sip", ["TKS"] = "taksit"
    };

    /// <summary>
    /// A card's balance summary, worked out from its movements: borc and alacak summed by kind,
    /// and the balance with its side.
    /// </summary>
    private JsonObject Status(string? code, string firma)
    {
        var movements = Rows("scf_carikart_hareket", firma).Where(row => Text(row["carikodu"]) == code).ToList();
        decimal Sum(IEnumerable<JsonObject> rows, string field) =>
            rows.Sum(row => decimal.Parse(Text(row[field]) ?? "0", CultureInfo.InvariantCulture));
        static string Amount(decimal amount) => amount.ToString("0.00", CultureInfo.InvariantCulture);

        var status = new JsonObject();
        foreach (var (turu, pair) in StatusPairs)
        {
            var ofKind = movements.Where(row => Text(row["turu"]) == turu).ToList();
            status[pair + "_b"] = Amount(Sum(ofKind, "borc"));
            status[pair + "_a"] = Amount(Sum(ofKind, "alacak"));
        }
        decimal borc = Sum(movements, "borc"), alacak = Sum(movements, "alacak");
        status["bakiye"] = Amount(Math.Abs(borc - alacak));
        status["ba"] = borc >= alacak ? "B" : "A";
        return status;
    }

    /// <summary>
    /// A value as text: strings as they are, numbers as written, null as null.
    /// </summary>
    private static string? Text(JsonNode? node) =>
        node is JsonValue value && value.TryGetValue(out string? text) ? text : node?.ToJsonString();
}
