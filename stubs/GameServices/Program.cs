// Stand-in for the game's web server (Bravador.Web), which is not part of this code: the two WCF services
// that the MissileDefense client calls, GameScoreService.svc and GameLogService.svc, as the SOAP 1.1
// (basicHttpBinding) endpoints its proxies talk to, with everything kept in memory, and the client access
// policy that lets the Silverlight page call them. Listens on http://localhost:5080 unless --urls says otherwise.
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;

XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/", tempuri = "http://tempuri.org/";
var scores = new List<GameScore>();
var loads = new Dictionary<string, int>();
var app = WebApplication.Create(args);

app.MapGet("/clientaccesspolicy.xml", () => Results.Content("""
    <?xml version="1.0" encoding="utf-8"?>
    <access-policy>
      <cross-domain-access>
        <policy>
          <allow-from http-request-headers="SOAPAction,Content-Type">
            <domain uri="*" />
          </allow-from>
          <grant-to>
            <resource path="/" include-subpaths="true" />
          </grant-to>
        </policy>
      </cross-domain-access>
    </access-policy>
    """, "text/xml"));

app.MapPost("/GameScoreService.svc", (HttpContext http) => Soap(http, "IGameScoreService", (op, arg) =>
{
    switch (op)
    {
        case "AddScore":
            scores.Add(new GameScore
            {
                NomeGame = arg("nomegame"), Jogador = arg("jogador"),
                Pontos = arg("pontos") is string p ? XmlConvert.ToInt32(p) : null,
                Tempo = arg("tempo") is string t ? XmlConvert.ToTimeSpan(t) : null,
            });
            return null;
        case "GetScore":
            var order = arg("orderBy")!.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            var member = typeof(GameScore).GetProperty(order[0], BindingFlags.IgnoreCase | BindingFlags.Public | BindingFlags.Instance)
                ?? throw new ArgumentException("No GameScore member " + order[0]);
            var nomegame = arg("nomegame");
            var game = scores.Where(s => s.NomeGame == nomegame);
            return (order.Length > 1 && order[1].Equals("desc", StringComparison.OrdinalIgnoreCase)
                ? game.OrderByDescending(member.GetValue) : game.OrderBy(member.GetValue)).ToList();
        default:
            throw new InvalidOperationException("No operation for this action");
    }
}));

app.MapPost("/GameLogService.svc", (HttpContext http) => Soap(http, "IGameLogService", (op, arg) =>
{
    switch (op)
    {
        case "GameLoaded":
            var nomegame = arg("nomegame")!;
            loads[nomegame] = loads.GetValueOrDefault(nomegame) + 1;
            return null;
        case "PegarEstatistica":
            return loads.Select(l => new GameStatistics { NomeGame = l.Key, Quantidade = l.Value }).ToList();
        default:
            throw new InvalidOperationException("No operation for this action");
    }
}));

app.Run(app.Configuration["urls"] ?? "http://localhost:5080");

// Answers <Op>Response with <Op>Result, or a SOAP fault when the operation fails.
async Task Soap(HttpContext http, string contract, Func<string, Func<string, string?>, object?> operation)
{
    var action = http.Request.Headers["SOAPAction"].ToString().Trim('"');
    var op = action.StartsWith($"http://tempuri.org/{contract}/") ? action.Substring(action.LastIndexOf('/') + 1) : "";
    var envelope = await XDocument.LoadAsync(http.Request.Body, LoadOptions.None, http.RequestAborted);
    var call = envelope.Root?.Element(soap + "Body")?.Element(tempuri + op);
    string? Arg(string name) =>
        call?.Element(tempuri + name) is { } e && e.Attribute(XName.Get("nil", "http://www.w3.org/2001/XMLSchema-instance"))?.Value != "true" ? e.Value : null;
    XElement answer;
    try
    {
        object? result;
        lock (scores) result = operation(op, Arg);
        answer = new XElement(tempuri + (op + "Response"));
        if (result != null)
            using (var writer = answer.CreateWriter())
                new DataContractSerializer(result.GetType(), op + "Result", tempuri.NamespaceName).WriteObject(writer, result);
    }
    catch (Exception error)
    {
        answer = new XElement(soap + "Fault", new XElement("faultcode", "s:Client"), new XElement("faultstring", error.Message));
    }
    var reply = new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", soap), new XElement(soap + "Body", answer));
    await Results.Content(reply.ToString(SaveOptions.DisableFormatting), "text/xml; charset=utf-8", null,
        answer.Name == soap + "Fault" ? 500 : 200).ExecuteAsync(http);
}

[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Bravador.Web.DataBravador")]
class GameScore
{
    [DataMember] public string? Jogador { get; set; }
    [DataMember] public string? NomeGame { get; set; }
    [DataMember] public int? Pontos { get; set; }
    [DataMember] public TimeSpan? Tempo { get; set; }
}

[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Bravador.Web.DataBravador")]
class GameStatistics
{
    [DataMember] public string? NomeGame { get; set; }
    [DataMember] public int Quantidade { get; set; }
}
