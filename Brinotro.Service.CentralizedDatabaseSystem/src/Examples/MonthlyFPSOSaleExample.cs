/*
 * Supplies NSwag with a sample MonthlyFPSOSale dated at a fixed month start with zero offset, so
 * repeated GetExample calls give equal values.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesMY;
using NSwag.Examples;
using System;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples
{
    /// <summary>
    /// Swagger Model Example for API "PATCH /monthly/monthlysalefpso".
    /// <see cref="MonthlyFPSOSale" />
    /// </summary>
    public class MonthlyFPSOSaleExample : IExampleProvider<MonthlyFPSOSale>
    {
        public MonthlyFPSOSale GetExample()
        {
            // The literals agree: 3724297 divided by 3122 is about 1193, the value in
            // GasStreamGHV.
            return new MonthlyFPSOSale
            {
                Day = 31,
                Date = new DateTimeOffset(2022, 1, 1, 0, 0, 0, TimeSpan.Zero),
                GasStreamC1_C4_MMscf = 3122m,
                GasStreamC1_C4_MMBtu = 3724297m,
                GasStreamGHV = 1193m,
                GasStreamC5Plus = 46864m
            };
        }
    }
}
