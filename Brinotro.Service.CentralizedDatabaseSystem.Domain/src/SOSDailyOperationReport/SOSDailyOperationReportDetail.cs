/*
 * Holds one entry of the SOS daily operation report, grouped into sections by plant area. Each
 * section property starts as a new empty instance, so code can read a section's fields without
 * null checks unless a caller replaces the section with null.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.SOSDailyOperationReport;

public class SOSDailyOperationReportDetail
{
    /// <summary>
    /// Used as the report date: the processing service trims this value and parses it against its
    /// date formats, and skips the entry when parsing fails.
    /// </summary>
    public string MessageIdentifier { get; set; }

    public string Day { get; set; }

    public string TimeRange { get; set; }

    public HSERelatedIssue HSERelatedIssue { get; set; } = new HSERelatedIssue();
    
    public ProductionAndTrending ProductionAndTrending { get; set; } = new ProductionAndTrending();
    
    public ChemicalInjection ChemicalInjection { get; set; } = new ChemicalInjection();
    
    public WellheadParameter WellheadParameter { get; set; } = new WellheadParameter();

    public GasCompression GasCompression { get; set; } = new GasCompression();

    /// <summary>
    /// Supplies the A_ and B_ prefixed engine fields that are read when building the daily engine
    /// rows.
    /// </summary>
    public GasCompressorThroughput GasCompressorThroughput { get; set; } = new GasCompressorThroughput();

    
    public CondensateSystem CondensateSystem { get; set; } = new CondensateSystem();

    public GasCondensateMeteringSystem GasCondensateMeteringSystem { get; set; } = new GasCondensateMeteringSystem();

    /// <summary>
    /// Supplies the train A and train B level and flow strings that are stored as daily glycol
    /// train rows.
    /// </summary>
    public GlycolRegenerationSystem GlycolRegenerationSystem { get; set; } = new GlycolRegenerationSystem();

    public PowerGeneration PowerGeneration { get; set; } = new PowerGeneration();

    public ProducedWaterSeparationSystem ProducedWaterSeparationSystem { get; set; } = new ProducedWaterSeparationSystem();

    public Utility Utility { get; set; } = new Utility();
}
