/*
 * Supplies the NSwag example for DailyFPSOSale, setting only the gas-stream C1–C4 and C5+ figures
 * plus a Date taken from the clock on every call.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesD;
using NSwag.Examples;
using System;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples
{
    public class DailyFPSOSaleExample : IExampleProvider<DailyFPSOSale>
    {
        public DailyFPSOSale GetExample()
        {
            return new DailyFPSOSale
            {
                GasStreamC1_C4_MMscf = 96.8M,
                GasStreamC1_C4_MMBtu = 115400,
                GasStreamGHV = 1192,
                GasStreamC5Plus = 1473,
                Date = DateTimeOffset.UtcNow
            };
        }
    }
}
