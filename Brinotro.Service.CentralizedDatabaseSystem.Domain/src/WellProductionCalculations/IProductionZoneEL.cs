/*
 * Zone EL production fields as nullable decimals, covering split ratio, gas, CGR, condensate and
 * water.
 */
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;

public interface IProductionZoneEL
{
    /// <summary>
    /// At most three integer digits, for example 100.00.
    /// </summary>
    [Precision(5, 2)]
    decimal? EL_SplitRatio { get; set; }

    [Precision(12, 2)]
    decimal? EL_Gas { get; set; }

    [Precision(12, 2)]
    decimal? EL_CGR { get; set; }

    [Precision(12, 2)]
    decimal? EL_Condensate { get; set; }

    [Precision(12, 2)]
    decimal? EL_Water { get; set; }
}
