/*
 * Supplies NSwag with a sample DailyWellStreamCooler. It sets a fixed name, a two-decimal
 * temperature literal, and a Date read from the UTC clock each time GetExample creates the object.
 * Members not set here keep whatever values the type itself gives them.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeadAndSeparationSystems;
using NSwag.Examples;
using System;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples
{
    /// <summary>
    /// Swagger Model Example for API "PATCH /wellheadandseparationsystems/dailywellstreamcooler".
    /// <see cref="DailyWellStreamCooler" />
    /// </summary>
    public class DailyWellStreamCoolerExample : IExampleProvider<DailyWellStreamCooler>
    {
        public DailyWellStreamCooler GetExample()
        {
            return new DailyWellStreamCooler
            {
                WellStreamCoolerName = "E-0420",
                WellStreamCoolerTemparature = 34.70m,
                Date = DateTimeOffset.UtcNow
            };
        }
    }
}
