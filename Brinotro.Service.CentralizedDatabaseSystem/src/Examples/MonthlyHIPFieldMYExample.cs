/*
 * Supplies NSwag with a sample MonthlyHIPFieldMY. It uses the same month-start Date and member
 * layout as the FPSO field example, with fixed literals throughout.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.FieldMY;
using NSwag.Examples;
using System;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples
{
    /// <summary>
    /// Swagger Model Example for API "PATCH /monthly/monthlyhipfieldmy".
    /// <see cref="MonthlyHIPFieldMY" />
    /// </summary>
    public class MonthlyHIPFieldMYExample : IExampleProvider<MonthlyHIPFieldMY>
    {
        public MonthlyHIPFieldMY GetExample()
        {
            // Nothing is derived here; each figure is typed in. With 31.0 up-time days out of 31,
            // the percentage is 100. WaterProduced 32244 divided by GasTotal 10163 gives about
            // 3.17, the WGR shown.
            return new MonthlyHIPFieldMY
            {
                Days = 31,
                Date = new DateTimeOffset(2022, 1, 1, 0, 0, 0, TimeSpan.Zero),
                UpTimeDays = 31.0m,
                UpTimePercentage = 100.0m,
                GasExport = 9870m,
                GasFuel = 290m,
                GasVent = 2m,
                GasTotal = 10163m,
                CondensateExport = 68m,
                CGR = 0.0m,
                WaterProduced = 32244m,
                WGR = 3.17m
            };
        }
    }
}
