/*
 * Supplies NSwag with one sample DailyGlycolPump record: a pump name, a free-text status and
 * remark, and the UTC time of the call as Date.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.GlycolRegenerationSystems;
using NSwag.Examples;
using System;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples
{
    public class DailyGlycolPumpExample : IExampleProvider<DailyGlycolPump>
    {
        public DailyGlycolPump GetExample()
        {
            return new DailyGlycolPump
            {
                GlycolPumpName = "Glycol Pump P-9525",
                Date = DateTimeOffset.UtcNow,
                Status = "Standby",
                Remark = "Since 24/03/2022"
            };
        }
    }
}
