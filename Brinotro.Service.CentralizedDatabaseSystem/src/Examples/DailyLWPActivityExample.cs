/*
 * Gives NSwag a sample daily LWP activity holding only a free-text Remark and a Date stamped with
 * the current UTC time on each call.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.LWPActivities;
using NSwag.Examples;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples;

public class DailyLWPActivityExample : IExampleProvider<DailyLWPActivity>
{
    public DailyLWPActivity GetExample()
    {
        return new DailyLWPActivity()
        {
            Remark = "2 pax OT Manning LWP for Halliburton PWS activity",
            Date = DateTimeOffset.UtcNow
        };
    }
}
