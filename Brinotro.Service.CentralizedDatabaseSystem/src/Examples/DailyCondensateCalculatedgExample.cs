/*
 * Supplies NSwag with a sample DailyCondensateCalculated record whose three measurements are all
 * zero.
 */
using NSwag.Examples;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesD;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples;

    public class DailyCondensateCalculatedgExample : IExampleProvider<DailyCondensateCalculated>
{
    public DailyCondensateCalculated GetExample()
    {
        // The 0.000M literals keep three decimal places in their scale, so they compare equal to
        // 0M but can print as 0.000.
        var dailyCondensateCalculated = new DailyCondensateCalculated()
        {
            VolumeC1_C4 = 0.000M, 
            EnergyC1_C4 = 0.000M, 
            VolumeC5Plus= 0.000M, 
            Date = DateTimeOffset.UtcNow,
        };
        return dailyCondensateCalculated;
    }
}
