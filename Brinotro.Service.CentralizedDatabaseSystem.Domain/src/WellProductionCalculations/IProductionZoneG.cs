/*
 * Zone G production fields as nullable decimals: split ratio, gas, CGR, condensate and water.
 */
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;

public interface IProductionZoneG
{
    [Precision(5, 2)]
    decimal? G_SplitRatio { get; set; }

    /// <summary>
    /// Twelve digits, two after the point: 9999999999.99 maximum.
    /// </summary>
    [Precision(12, 2)]
    decimal? G_Gas { get; set; }

    [Precision(12, 2)]
    decimal? G_CGR { get; set; }

    [Precision(12, 2)]
    decimal? G_Condensate { get; set; }

    [Precision(12, 2)]
    decimal? G_Water { get; set; }
}
