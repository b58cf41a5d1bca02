/*
 * Supplies NSwag with a sample DailyPowerGenerationAndDistribution. Each GetExample call creates a
 * new object whose Date is the current UTC time. PowerGeneratorName, Status and Remark are
 * constant strings, and the date inside Remark stays fixed whatever Date holds.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.PowerGenerationAndDistributions;
using NSwag.Examples;
using System;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples
{
    /// <summary>
    /// Swagger Model Example for API "PATCH /powergenerationanddistributions/dailypowergenerationanddistribution".
    /// <see cref="DailyPowerGenerationAndDistribution" />
    /// </summary>
    public class DailyPowerGenerationAndDistributionExample : IExampleProvider<DailyPowerGenerationAndDistribution>
    {
        public DailyPowerGenerationAndDistribution GetExample()
        {
            return new DailyPowerGenerationAndDistribution
            {
                PowerGeneratorName = "TG-A, 7500",
                Date = DateTimeOffset.UtcNow,
                Status = "Standby",
                Remark = "Since 04/04/2022"
            };
        }
    }
}
