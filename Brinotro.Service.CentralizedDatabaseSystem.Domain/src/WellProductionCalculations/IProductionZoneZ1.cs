/*
 * Zone Z1 production fields as nullable decimals covering split ratio and four production amounts.
 */
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;

public interface IProductionZoneZ1
{
    /// <summary>
    /// Five digits, two of them decimals, so at most 999.99.
    /// </summary>
    [Precision(5, 2)]
    decimal? Z1_SplitRatio { get; set; }

    [Precision(12, 2)]
    decimal? Z1_Gas { get; set; }

    [Precision(12, 2)]
    decimal? Z1_CGR { get; set; }

    [Precision(12, 2)]
    decimal? Z1_Condensate { get; set; }

    [Precision(12, 2)]
    decimal? Z1_Water { get; set; }
}
