/*
 * Zone H production fields, each a nullable decimal: split ratio plus four production amounts.
 */
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;

public interface IProductionZoneH
{
    /// <summary>
    /// Five total digits with two decimals, capping at 999.99.
    /// </summary>
    [Precision(5, 2)]
    decimal? H_SplitRatio { get; set; }

    [Precision(12, 2)]
    decimal? H_Gas { get; set; }

    [Precision(12, 2)]
    decimal? H_CGR { get; set; }

    [Precision(12, 2)]
    decimal? H_Condensate { get; set; }

    [Precision(12, 2)]
    decimal? H_Water { get; set; }
}
