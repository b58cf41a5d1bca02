/*
 * Supplies NSwag with a sample DailyWellHeadAndSeparationSystem, rebuilt on each GetExample call
 * with Date read from the UTC clock.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeadAndSeparationSystems;
using NSwag.Examples;
using System;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples
{
    /// <summary>
    /// Swagger Model Example for API "PATCH /WellHeadAndSeparationSystems/dailyWellHeadAndSeparationSystem".
    /// <see cref="DailyWellHeadAndSeparationSystem" />
    /// </summary>
    public class DailyWellHeadAndSeparationSystemExample : IExampleProvider<DailyWellHeadAndSeparationSystem>
    {
        public DailyWellHeadAndSeparationSystem GetExample()
        {
            // The three numeric readings are decimal literals, and the control mode, colour and
            // status are text. S0400 is assigned null explicitly, so the sample carries that
            // member without a value while SandFilterS0400Status still reads Online.
            return new DailyWellHeadAndSeparationSystem
            {
                StationRecyclePV2015 = 26.6m,
                StationRecyclePV2015Control = "Man",
                ProductionSeparatorV2010PV = 23.3m,
                TestSeparatorV2000PV = 25.3m,
                SayBoltColour = "N/A",
                SandFilterS0400Status= "Online",
                S0400 = null,
                Date = DateTimeOffset.UtcNow
            };
        }
    }
}
