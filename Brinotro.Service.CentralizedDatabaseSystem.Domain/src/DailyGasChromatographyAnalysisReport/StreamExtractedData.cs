/*
 * Raw text of one stream's values as extracted from a report, one string per component reading and
 * average, plus a total. Each string is converted to the same-named decimal field of StreamData.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasChromatographyAnalysisReport;

public class StreamExtractedData
{
    public string Methane { get; set; }
    public string MethaneAverage { get; set; }

    public string Ethane { get; set; }
    public string EthaneAverage { get; set; }

    public string Propane { get; set; }
    public string PropaneAverage { get; set; }

    public string IButane { get; set; }
    public string IButaneAverage { get; set; }

    public string NButane { get; set; }
    public string NButaneAverage { get; set; }

    public string NeoPentane { get; set; }
    public string NeoPentaneAverage { get; set; }

    public string IPentane { get; set; }
    public string IPentaneAverage { get; set; }

    public string NPentane { get; set; }
    public string NPentaneAverage { get; set; }

    public string Hexane { get; set; }
    public string HexaneAverage { get; set; }

    public string Heptane { get; set; }
    public string HeptaneAverage { get; set; }

    public string Octane { get; set; }
    public string OctaneAverage { get; set; }

    public string Nonane { get; set; }
    public string NonaneAverage { get; set; }

    public string Decane { get; set; }
    public string DecaneAverage { get; set; }

    public string Nitrogen { get; set; }
    public string NitrogenAverage { get; set; }

    public string CarbonDioxide { get; set; }
    public string CarbonDioxideAverage { get; set; }

    /// <summary>
    /// Text of the stream total, converted as given without checking it against the components.
    /// </summary>
    public string Total { get; set; }
}
