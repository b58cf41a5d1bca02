/*
 * Zone C production fields as nullable decimals: split ratio, gas, CGR, condensate and water.
 */
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;

public interface IProductionZoneC
{
    [Precision(5, 2)]
    decimal? C_SplitRatio { get; set; }

    /// <summary>
    /// Precision 12,2 permits at most 9999999999.99.
    /// </summary>
    [Precision(12, 2)]
    decimal? C_Gas { get; set; }

    [Precision(12, 2)]
    decimal? C_CGR { get; set; }

    [Precision(12, 2)]
    decimal? C_Condensate { get; set; }

    [Precision(12, 2)]
    decimal? C_Water { get; set; }
}
