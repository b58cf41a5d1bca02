/*
 * Zone Z3 production fields, each a nullable decimal: split ratio, gas, CGR, condensate, water.
 */
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;

public interface IProductionZoneZ3
{
    /// <summary>
    /// Declared as five digits with two decimals.
    /// </summary>
    [Precision(5, 2)]
    decimal? Z3_SplitRatio { get; set; }

    [Precision(12, 2)]
    decimal? Z3_Gas { get; set; }

    [Precision(12, 2)]
    decimal? Z3_CGR { get; set; }

    [Precision(12, 2)]
    decimal? Z3_Condensate { get; set; }

    [Precision(12, 2)]
    decimal? Z3_Water { get; set; }
}
