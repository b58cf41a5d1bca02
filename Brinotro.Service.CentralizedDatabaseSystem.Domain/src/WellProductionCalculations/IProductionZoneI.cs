using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;

public interface IProductionZoneI
{
    [Precision(5, 2)]
    decimal? I_SplitRatio { get; set; }

    [Precision(12, 2)]
    decimal? I_Gas { get; set; }

    [Precision(12, 2)]
    decimal? I_CGR { get; set; }

    [Precision(12, 2)]
    decimal? I_Condensate { get; set; }

    /// <summary>
    /// Same 12,2 precision as the other amounts here.
    /// </summary>
    [Precision(12, 2)]
    decimal? I_Water { get; set; }
}
