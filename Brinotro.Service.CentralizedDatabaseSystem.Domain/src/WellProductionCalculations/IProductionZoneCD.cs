/*
 * Zone CD production fields, each nullable: one split ratio and four volume-style amounts.
 */
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;

public interface IProductionZoneCD
{
    /// <summary>
    /// Five digits with two decimals, so 12.345 cannot be held exactly.
    /// </summary>
    [Precision(5, 2)]
    decimal? CD_SplitRatio { get; set; }

    [Precision(12, 2)]
    decimal? CD_Gas { get; set; }

    [Precision(12, 2)]
    decimal? CD_CGR { get; set; }

    [Precision(12, 2)]
    decimal? CD_Condensate { get; set; }

    [Precision(12, 2)]
    decimal? CD_Water { get; set; }
}
