/*
 * Zone Z4 production fields as nullable decimals: a split ratio plus four production amounts.
 */
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;

public interface IProductionZoneZ4
{
    [Precision(5, 2)]
    decimal? Z4_SplitRatio { get; set; }

    [Precision(12, 2)]
    decimal? Z4_Gas { get; set; }

    [Precision(12, 2)]
    decimal? Z4_CGR { get; set; }

    [Precision(12, 2)]
    decimal? Z4_Condensate { get; set; }

    /// <summary>
    /// Twelve digits with two decimals, like the other amounts.
    /// </summary>
    [Precision(12, 2)]
    decimal? Z4_Water { get; set; }
}
