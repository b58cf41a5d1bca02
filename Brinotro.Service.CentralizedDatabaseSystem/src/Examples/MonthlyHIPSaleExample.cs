/*
 * Supplies NSwag with a sample MonthlyHIPSale dated at a fixed month start. It lists the
 * gas-stream, condensate-stream and total net figures as literals.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesMY;
using NSwag.Examples;
using System;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples
{
    /// <summary>
    /// Swagger Model Example for API "PATCH /monthly/monthlysalehip".
    /// <see cref="MonthlyHIPSale" />
    /// </summary>
    public class MonthlyHIPSaleExample : IExampleProvider<MonthlyHIPSale>
    {
        public MonthlyHIPSale GetExample()
        {
            // The totals are literals that match their parts. 10922295 + 34 gives
            // TotalNetProductionC1_C4_MMBtu of 10922329, 131484 + 58 gives 131542, and 9655 + 0
            // gives 9655. Changing a stream value means changing the matching total as well.
            return new MonthlyHIPSale
            {
                Day = 31,
                Date = new DateTimeOffset(2022, 1, 1, 0, 0, 0, TimeSpan.Zero),
                GasStreamC1_C4_MMscf = 9655m,
                GasStreamC1_C4_MMBtu = 10922295m,
                GasStreamGHV = 1131m,
                GasStreamC5Plus = 131484m,
                CondensateStreamC1_C4_MMscf = 0m,
                CondensateStreamC1_C4_MMBtu = 34m,
                CondensateStreamGHV = 2010m,
                CondensateStreamC5Plus = 58m,
                TotalNetProductionC1_C4_MMscf = 9655m,
                TotalNetProductionC1_C4_MMBtu = 10922329m,
                TotalNetProductionC5Plus = 131542m
            };
        }
    }
}
