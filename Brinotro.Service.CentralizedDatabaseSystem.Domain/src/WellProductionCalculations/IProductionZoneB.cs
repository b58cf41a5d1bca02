/*
 * Zone B production fields, all nullable decimals: a split ratio plus gas, CGR, condensate and
 * water amounts.
 */
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;

public interface IProductionZoneB
{
    /// <summary>
    /// Precision 5,2 means at most 999.99.
    /// </summary>
    [Precision(5, 2)]
    decimal? B_SplitRatio { get; set; }

    [Precision(12, 2)]
    decimal? B_Gas { get; set; }

    [Precision(12, 2)] 
    decimal? B_CGR { get; set; }

    [Precision(12, 2)]
    decimal? B_Condensate { get; set; }

    [Precision(12, 2)]
    decimal? B_Water { get; set; }
}
