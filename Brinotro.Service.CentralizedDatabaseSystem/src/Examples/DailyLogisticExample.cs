/*
 * Returns a sample daily logistic record for NSwag's API documentation: a name, a free-text status
 * Remark and a Date set to the current UTC time.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Logistics;
using NSwag.Examples;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples;

public class DailyLogisticExample : IExampleProvider<DailyLogistic>
{
    public DailyLogistic GetExample()
    {
        return new DailyLogistic()
        {
            LogisticName = "UV Vanessa 9",
            Date = DateTimeOffset.UtcNow,
            Remark = "Standby At Labuan"
        };
    }
}
