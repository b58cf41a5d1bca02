/*
 * Zone Eu production fields, nullable decimals for a split ratio and gas, CGR, condensate, water.
 */
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;

public interface IProductionZoneEu
{
    [Precision(5, 2)]
    decimal? Eu_SplitRatio { get; set; }

    /// <summary>
    /// Ten integer digits and two decimals are declared here.
    /// </summary>
    [Precision(12, 2)]
    decimal? Eu_Gas { get; set; }

    [Precision(12, 2)]
    decimal? Eu_CGR { get; set; }

    [Precision(12, 2)]
    decimal? Eu_Condensate { get; set; }

    [Precision(12, 2)]
    decimal? Eu_Water { get; set; }
}
