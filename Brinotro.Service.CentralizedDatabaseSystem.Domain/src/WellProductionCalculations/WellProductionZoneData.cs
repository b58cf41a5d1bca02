/*
 * Holds one production zone's values inside the jsonb zone container; the handler carries only
 * SplitRatio and CGR forward to later dates.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;

public class WellProductionZoneData
{
    public string? Name { get; set; }
    public decimal? SplitRatio { get; set; }
    public decimal? Gas { get; set; }
    public decimal? CGR { get; set; }
    public decimal? Condensate { get; set; }
    public decimal? Water { get; set; }
}
