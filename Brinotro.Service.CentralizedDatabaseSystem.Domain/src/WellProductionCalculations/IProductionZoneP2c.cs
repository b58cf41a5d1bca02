/*
 * Zone P2c production fields, each nullable: split ratio plus gas, CGR, condensate and water.
 */
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;

public interface IProductionZoneP2c
{
    [Precision(5, 2)]
    decimal? P2c_SplitRatio { get; set; }

    /// <summary>
    /// Up to ten integer digits and two decimals.
    /// </summary>
    [Precision(12, 2)]
    decimal? P2c_Gas { get; set; }

    [Precision(12, 2)]
    decimal? P2c_CGR { get; set; }

    [Precision(12, 2)]
    decimal? P2c_Condensate { get; set; }

    [Precision(12, 2)]
    decimal? P2c_Water { get; set; }
}
