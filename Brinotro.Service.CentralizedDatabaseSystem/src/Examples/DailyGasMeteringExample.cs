/*
 * Returns an NSwag sample DailyGasMetering whose Date is the call time. Its EnergyC1_C4 and
 * LiqStdVolC5Plus round to the 359818 and 3770 used in DailyHIPSaleExample.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesD;
using NSwag.Examples;
using System;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples
{
    public class DailyGasMeteringExample : IExampleProvider<DailyGasMetering>
    {
        public DailyGasMetering GetExample()
        {
            return new DailyGasMetering
            {
                StdVolC1_C4 = 9003.983M,
                EnergyC1_C4 = 359818.494M,
                LiqStdVolC5Plus = 3770.315M,
                Date=DateTimeOffset.UtcNow
            };
        }
    }
}
