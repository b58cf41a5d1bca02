// Stand-in for the Maximo ASMX web service "CDS", http://localhost:5105/CDS.asmx (SOAP 1.1 and 1.2,
// document/literal, namespace http://dralalor.com.my/), with the one operation the EPRF service calls:
// GetMaxPOReceiptStatus(PONum) -> the PO's receipt status (empty for an unknown PO). Data: data/maximo.json ({"PONum": "status"}).
using System.ServiceModel;
using System.Text.Json;

namespace StandIns;

[ServiceContract(Namespace = "http://dralalor.com.my/", Name = "CDSSoap")]
public interface ICDSSoap
{
    [OperationContract(Action = "http://dralalor.com.my/GetMaxPOReceiptStatus")]
    [XmlSerializerFormat]
    string GetMaxPOReceiptStatus(string PONum);
}

public class MaximoService : ICDSSoap
{
    public const int Port = 5105;
    private readonly Dictionary<string, string> statuses;

    public MaximoService(string path)
    {
        statuses = new Dictionary<string, string>(JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(path)), StringComparer.OrdinalIgnoreCase);
    }

    public string GetMaxPOReceiptStatus(string PONum)
    {
        // A PO number the file does not hold has no receipt status yet.
        return PONum != null && statuses.TryGetValue(PONum.Trim(), out var status) ? status : string.Empty;
    }
}
