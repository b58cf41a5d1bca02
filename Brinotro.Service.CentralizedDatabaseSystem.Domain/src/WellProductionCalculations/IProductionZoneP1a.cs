/*
 * Zone P1a production fields as nullable decimals: split ratio, gas, CGR, condensate and water.
 */
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;

public interface IProductionZoneP1a
{
    /// <summary>
    /// Precision 5,2 allows values up to 999.99.
    /// </summary>
    [Precision(5, 2)]
    decimal? P1a_SplitRatio { get; set; }

    [Precision(12, 2)]
    decimal? P1a_Gas { get; set; }

    [Precision(12, 2)]
    decimal? P1a_CGR { get; set; }

    [Precision(12, 2)]
    decimal? P1a_Condensate { get; set; }

    [Precision(12, 2)]
    decimal? P1a_Water { get; set; }
}
