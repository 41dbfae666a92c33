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
            _ => throw new Refused("400", "Unknown service: " + service)
        };
    }

    /// <summary>
    /// A value as text: strings as they are, numbers as written, null as null.
    /// </summary>
    private static string? Text(JsonNode? node) =>
        node is JsonValue value && value.TryGetValue(out string? text) ? text : node?.ToJsonString();
}
