/*
 * Builds the NSwag sample for DailyHIPSale, giving gas-stream and condensate-stream figures, their
 * net totals, metered production, yields and export yields, with Date taken from the clock.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesD;
using NSwag.Examples;
using System;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples
{
    public class DailyHIPSaleExample : IExampleProvider<DailyHIPSale>
    {
        public DailyHIPSale GetExample()
        {
            // Each TotalNetProduction value equals the gas stream plus the zero condensate stream,
            // for example 318.0 + 0.0 = 318.0 MMscf and 3770 + 0 = 3770 for C5+. The condensate
            // yields are written as 0L long literals.
            return new DailyHIPSale
            {
                GasStreamC1_C4_MMscf = 318.0M,
                GasStreamC1_C4_MMBtu = 359818,
                GasStreamGHV = 1132,
                GasStreamC5Plus = 3770,
                CondensateStreamC1_C4_MMscf = 0.0M,
                CondensateStreamC1_C4_MMBtu = 0,
                CondensateStreamGHV = 0,
                CondensateStreamC5Plus = 0,
                TotalNetProductionC1_C4_MMscf = 318.0M,
                TotalNetProductionC1_C4_MMBtu = 359818,
                TotalNetProductionC5Plus = 3770,
                MeteredProductionGas = 324.6M,
                MeteredProductionCond = 0,
                YieldGasStreamC1_C4 = 0.980M,
                YieldGasStreamC5Plus = 11.62M,
                YieldCondStreamC1_C4 = 0L,
                YieldCondStreamC5Plus = 0L,
                ExportYieldC1_C4 = -2.0M,
                ExportYieldC5Plus = 0.0M,
                Date=DateTimeOffset.UtcNow
            };
        }
    }
}
