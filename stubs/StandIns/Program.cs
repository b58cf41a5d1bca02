// Stand-in host for the outside servers the services call, one port each on localhost:
// 5101 user service, 5102 workspace file service, 5103 Uniformance historian, 5104 Prosper well model,
// 5105 Maximo SOAP service CDS, 5106 (https) Microsoft Graph drive + sign-in, 2525 SMTP sink.
// Data and stored files live under DataPath (default: the data folder beside this file).
using Microsoft.AspNetCore.OData;
using PdfSharp.Fonts;
using System.ServiceModel;
using System.ServiceModel.Channels;
using SoapCore;
using StandIns;

var builder = WebApplication.CreateBuilder(args);
var dataPath = Path.GetFullPath(builder.Configuration["DataPath"] ?? Path.Combine(builder.Environment.ContentRootPath, "data"));

builder.WebHost.ConfigureKestrel(options =>
{
    foreach (var port in new[] { UserService.Port, WorkspaceFileService.Port, UniformanceHistorian.Port, ProsperModel.Port, MaximoService.Port, GraphDrive.Port })
    {
        if (port == GraphDrive.Port)
            options.ListenLocalhost(port, listen => listen.UseHttps(GraphDrive.Certificate(Path.Combine(dataPath, "Graph"))));
        else
            options.ListenLocalhost(port);
    }
});

builder.Services.AddControllers().AddOData(options => options
    .AddRouteComponents("odata", UserService.GetEdmModel())
    .Filter().Select().Expand().OrderBy().Count().SetMaxTop(null));
builder.Services.AddSingleton(new UserData(Path.Combine(dataPath, "users.json")));
builder.Services.AddSingleton<ICDSSoap>(new MaximoService(Path.Combine(dataPath, "maximo.json")));
builder.Services.AddSoapCore();
builder.Services.AddHostedService(sp => new SmtpSink(Path.Combine(dataPath, "Mail"), builder.Configuration.GetValue("SmtpPort", SmtpSink.Port), sp.GetRequiredService<ILogger<SmtpSink>>()));
GlobalFontSettings.FontResolver = new GraphDrive.FontResolver();

var app = builder.Build();

app.MapWhen(context => context.Connection.LocalPort == MaximoService.Port, soap => soap
    .UseSoapEndpoint<ICDSSoap>("/CDS.asmx", new[]
    {
        new SoapEncoderOptions(),
        new SoapEncoderOptions { MessageVersion = MessageVersion.CreateVersion(EnvelopeVersion.Soap12, AddressingVersion.None) },
    }, SoapSerializer.XmlSerializer, caseInsensitivePath: true));
app.MapControllers();
UserService.MapRest(app);
WorkspaceFileService.Map(app, Path.Combine(dataPath, "Workspace"));
UniformanceHistorian.Map(app, Path.Combine(dataPath, "uniformance.csv"));
ProsperModel.Map(app);
GraphDrive.Map(app);

app.Run();
