// Stand-in for the getAdvt and getWidget web services, which are outside this project and can't
// be had: one program serving both at the paths that the proxies call, on http://localhost:80
// unless --urls names another address. Each answers from its data file beside it (advt.json,
// widget.json), rows keyed by userId and then pageId; a request with no row ends in a SOAP fault.
using System.ServiceModel;
using System.Text.Json;
using System.Xml.Serialization;
using SoapCore;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddSoapCore();
builder.Services.AddSingleton(new GetAdvt());
builder.Services.AddSingleton(new GetWidget());
var app = builder.Build();
((IApplicationBuilder)app).UseSoapEndpoint<GetAdvt>("/SOLROTEC_GetAdvt/getAdvt.asmx", new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
((IApplicationBuilder)app).UseSoapEndpoint<GetWidget>("/SOLROTEC_GetWidget/GetWidget.asmx", new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
app.Run(app.Configuration["urls"] ?? "http://localhost:80");

[ServiceContract(Namespace = "http://tempuri.org/")]
public class GetAdvt {
    private readonly Rows _rows = new Rows("advt.json");

    [OperationContract]
    public Output getAdvt(string userId, string pageId) => _rows.Find(userId, pageId);
}

[ServiceContract(Namespace = "http://tempuri.org/")]
public class GetWidget {
    private readonly Rows _rows = new Rows("widget.json");

    [OperationContract]
    public Output getWidget(string userId, string pageId) => _rows.Find(userId, pageId);
}

public class Rows {
    private readonly Dictionary<string, Dictionary<string, Output>> _rows;

    public Rows(string file) {
        _rows = JsonSerializer.Deserialize<Dictionary<string, Dictionary<string, Output>>>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, file)), new JsonSerializerOptions { IncludeFields = true })!;
    }

    public Output Find(string userId, string pageId) {
        if (_rows.TryGetValue(userId, out var pages) && pages.TryGetValue(pageId, out var row)) {
            return row;
        }
        throw new FaultException($"There is no row for user {userId} and page {pageId}.");
    }
}

[XmlType(Namespace = "http://tempuri.org/")]
public class Output {
    public int pageid;
    public int contentid;
    public string? contentName;
    public int positionId;
    public string? contentType;
    public string? Content;
    public string? Content_meta_data;
}
