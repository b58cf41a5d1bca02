/*
 * Zone P1 production fields: nullable split ratio and nullable gas, CGR, condensate and water
 * values.
 */
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;

public interface IProductionZoneP1
{
    /// <summary>
    /// Narrower than the amounts: 5,2 versus 12,2 precision.
    /// </summary>
    [Precision(5, 2)]
    decimal? P1_SplitRatio { get; set; }

    [Precision(12, 2)]
    decimal? P1_Gas { get; set; }

    [Precision(12, 2)]
    decimal? P1_CGR { get; set; }

    [Precision(12, 2)]
    decimal? P1_Condensate { get; set; }

    [Precision(12, 2)]
    decimal? P1_Water { get; set; }
}
