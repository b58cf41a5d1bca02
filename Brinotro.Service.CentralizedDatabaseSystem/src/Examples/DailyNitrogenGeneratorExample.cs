/*
 * Supplies NSwag with a sample DailyNitrogenGenerator, built new each time GetExample runs.
 * OxygenPercentage is a decimal literal with two decimal places, and Status and Remark are free
 * text. Only Date changes between calls, because it reads the UTC clock.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Utilities;
using NSwag.Examples;
using System;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples
{
    /// <summary>
    /// Swagger Model Example for API "PATCH /utilities/dailynitrogengenerator".
    /// <see cref="DailyNitrogenGenerator" />
    /// </summary>
    public class DailyNitrogenGeneratorExample : IExampleProvider<DailyNitrogenGenerator>
    {
        public DailyNitrogenGenerator GetExample()
        {
            return new DailyNitrogenGenerator
            {
                UtilityName = "Nitrogen Generator, A-5900",
                Date = DateTimeOffset.UtcNow,
                Remark = "Since 11/09/2021",
                OxygenPercentage = 1.70m,
                Status = "Duty"
            };
        }
    }
}
