/*
 * Supplies NSwag with a sample daily loss-of-primary-containment summary that pairs each count
 * with a free-text field for its last occurrence.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments;
using NSwag.Examples;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples;

public class DailyLossOfPrimaryContainmentIncidentExample : IExampleProvider<DailyLossOfPrimaryContainmentIncident>
{
    public DailyLossOfPrimaryContainmentIncident GetExample()
    {
        // The text fields are independent of the counts: OtherLOPC is 0 yet LastOtherLOPC still
        // holds text, while "N/A" is used for the major case.
        return new DailyLossOfPrimaryContainmentIncident()
        {
            MajorLOPC = 0,
            LastMajorLOPC = "N/A",
            MinorLOPC = 1,
            LastMinorLOPC = "23/02/2022 (FPSO)",
            OtherLOPC = 0,
            LastOtherLOPC = "16/1/2021",
            Date = DateTimeOffset.UtcNow
        };
    }
}
