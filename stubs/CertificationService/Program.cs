// Stand-in for the licensing (certification) SOAP server that InstallFunc's proxy calls. It serves
// only the four operations the proxy uses, holds no licence keys and grants nothing.
using System.Collections.Concurrent;
using System.ServiceModel;
using SoapCore;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddSoapCore();
builder.Services.AddSingleton<Service>();
var app = builder.Build();
((IApplicationBuilder)app).UseSoapEndpoint<Service>("/Service.asmx", new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
app.Run();

[ServiceContract(Namespace = "http://tempuri.org/")]
public class Service(IConfiguration config)
{
    private readonly ConcurrentDictionary<string, string> installs = new();

    [OperationContract]
    public int GetDemoPeriod() => Log(config.GetValue<int>("DemoPeriod"), "GetDemoPeriod");

    [OperationContract]
    public int GetDemoCount() => Log(config.GetValue<int>("DemoCount"), "GetDemoCount");

    // info is "product;company"; a reinstall of the same product with the same key gets its first date.
    [OperationContract]
    public string AddInstallLog(string info, string key) =>
        Log(installs.GetOrAdd(info.Split(';')[0] + ";" + key, _ => DateTime.Today.ToString("yyyy-MM-dd")), "AddInstallLog", info, key);

    [OperationContract]
    public bool AddUninstallLog(string product, string key) => Log(true, "AddUninstallLog", product, key);

    private static T Log<T>(T result, string operation, params string[] arguments)
    {
        Console.WriteLine("{0}({1}) -> {2}", operation, string.Join(", ", arguments), result);
        return result;
    }
}
