/*
 * Supplies NSwag with a sample DailyUtility, built afresh on each GetExample call. Status and
 * Remark are free-text strings. Date is the UTC time of the call and is independent of the date
 * written into Remark.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Utilities;
using NSwag.Examples;
using System;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples
{
    /// <summary>
    /// Swagger Model Example for API "PATCH /utilities/dailyutility".
    /// <see cref="DailyUtility" />
    /// </summary>
    public class DailyUtilityExample : IExampleProvider<DailyUtility>
    {
        public DailyUtility GetExample()
        {
            return new DailyUtility
            {
                UtilityName = "Sea Water Lift Pump, P-4100",
                Date = DateTimeOffset.UtcNow,
                Remark = "Since 11/09/2021",
                Status = "Hot Standby"
            };
        }
    }
}
