/*
 * Supplies NSwag with a sample daily lifeboat status. StartDate and Remark are free-text strings
 * that carry prefixed dates rather than date types, while Date is taken from the clock.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments;
using NSwag.Examples;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples;

public class DailyLifeBoatExample: IExampleProvider<DailyLifeBoat>
{
    public DailyLifeBoat GetExample()
    {
        return new DailyLifeBoat()
        {
            LifeBoatName = "Lifeboat No. 1",
            Status = "In Service",
            StartDate = "Since 13/08/2020",
            Remark = "NTD : 04/05/2024",
            Date = DateTimeOffset.UtcNow
        };
    }
}
