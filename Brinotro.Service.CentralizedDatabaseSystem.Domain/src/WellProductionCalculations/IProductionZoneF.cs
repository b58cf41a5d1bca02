/*
 * Zone F production fields: a nullable split ratio and nullable gas, CGR, condensate and water
 * figures.
 */
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;

public interface IProductionZoneF
{
    /// <summary>
    /// Declared precision allows up to 999.99.
    /// </summary>
    [Precision(5, 2)]
    decimal? F_SplitRatio { get; set; }

    [Precision(12, 2)]
    decimal? F_Gas { get; set; }

    [Precision(12, 2)]
    decimal? F_CGR { get; set; }

    [Precision(12, 2)]
    decimal? F_Condensate { get; set; }

    [Precision(12, 2)]
    decimal? F_Water { get; set; }
}
