/*
 * Supplies NSwag with a sample DailyWaterTank in which every member set, except Date, is a string.
 * Date is the UTC time of each GetExample call. Status carries a comma-grouped quantity as text,
 * Remark gives its unit, and PH holds "NA" rather than a number.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Utilities;
using NSwag.Examples;
using System;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples
{
    /// <summary>
    /// Swagger Model Example for API "PATCH /utilities/dailywatertank".
    /// <see cref="DailyWaterTank" />
    /// </summary>
    public class DailyWaterTankExample : IExampleProvider<DailyWaterTank>
    {
        public DailyWaterTank GetExample()
        {
            return new DailyWaterTank
            {
                UtilityName = "Portable Water Tank, T-5250",
                Date = DateTimeOffset.UtcNow,
                Remark = "Litres",
                PH = "NA",
                Status = "40,588"
            };
        }
    }
}
