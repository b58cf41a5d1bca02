/*
 * Supplies NSwag with a sample DailyMaximoWorkOrder whose counts are fixed literals and whose Date
 * is read from the UTC clock on each GetExample call.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.MaximoWorkOrders;
using NSwag.Examples;
using System;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples
{
    /// <summary>
    /// Swagger Model Example for API "PATCH /maximoworkorders/dailymaximoworkorder".
    /// <see cref="DailyMaximoWorkOrder" />
    /// </summary>
    public class DailyMaximoWorkOrderExample : IExampleProvider<DailyMaximoWorkOrder>
    {
        public DailyMaximoWorkOrder GetExample()
        {
            // Total is a literal and is not computed here. PM, CM, CB and MO give 128 + 0 + 1 + 0
            // = 129, so changing one count without changing Total leaves the sample inconsistent.
            return new DailyMaximoWorkOrder
            {
                WorkOrderTypeName = "Plan",
                Period = "1st - 30th Apr 2022",
                PM = 128,
                CM = 0,
                CB = 1,
                MO = 0,
                Total = 129,
                Remark = "",
                Date = DateTimeOffset.UtcNow
            };
        }
    }
}
