/*
 * Produced water separation section of a report entry: one reading per item, plus a separate
 * status string for three of them, all kept as extracted text.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.SOSDailyOperationReport;

public class ProducedWaterSeparationSystem
{
    public string DegasserV4200 { get; set; }

    public string DegasserV4200Status { get; set; }

    public string CPIV4210 { get; set; }

    public string CPIV4210Status { get; set; }

    public string CPIV4220 { get; set; }

    public string CPIV4220Status { get; set; }

    public string P6940 { get; set; }

    public string P6950 { get; set; }

    public string P6960 { get; set; }
}
