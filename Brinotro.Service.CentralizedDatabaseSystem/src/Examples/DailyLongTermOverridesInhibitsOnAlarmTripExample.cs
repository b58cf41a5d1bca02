/*
 * Provides NSwag with a sample long-term override or inhibit entry on an alarm or trip, built anew
 * on each GetExample call.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments;
using NSwag.Examples;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples;

public class DailyLongTermOverridesInhibitsOnAlarmTripExample: IExampleProvider<DailyLongTermOverridesInhibitsOnAlarmTrip>
{
    public DailyLongTermOverridesInhibitsOnAlarmTrip GetExample()
    {
        // RaisedDate and Date each read DateTimeOffset.UtcNow separately, so they can differ
        // slightly. The work order field holds the text "N/A" here, not null.
        return new DailyLongTermOverridesInhibitsOnAlarmTrip()
        {
            TagName = "PICA 4117",
            RaisedDate = DateTimeOffset.UtcNow,
            MaximoWorkOrder = "N/A",
            Location = "Utility Deck-GRE Line",
            LongDescriptionRemark  = "Alarm for PICA 4117 set to 12.4 barg due to operating pressure new GRE line de-rate from 14.5 to 13.8 barg."
,           Date = DateTimeOffset.UtcNow
        };
    }
}
