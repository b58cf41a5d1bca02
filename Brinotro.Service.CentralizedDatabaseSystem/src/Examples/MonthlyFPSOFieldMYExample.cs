/*
 * Supplies NSwag with a sample MonthlyFPSOFieldMY whose Date is a fixed first-of-month midnight at
 * zero UTC offset. Unlike the daily examples, every GetExample call therefore returns equal
 * content.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.FieldMY;
using NSwag.Examples;
using System;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples
{
    /// <summary>
    /// Swagger Model Example for API "PATCH /monthly/monthlyfpsofieldmy".
    /// <see cref="MonthlyFPSOFieldMY" />
    /// </summary>
    public class MonthlyFPSOFieldMYExample : IExampleProvider<MonthlyFPSOFieldMY>
    {
        public MonthlyFPSOFieldMY GetExample()
        {
            // The literals are typed in by hand but agree with each other. 31.0 up-time days out
            // of 31 is 100%, and 3230 + 92 + 28 gives the GasTotal of 3350. CondensateExport and
            // WaterProduced divided by 3350 give about 73.4 and 12.8, matching the CGR and WGR
            // shown.
            return new MonthlyFPSOFieldMY
            {
                Days = 31,
                Date = new DateTimeOffset(2022, 1, 1, 0, 0, 0, TimeSpan.Zero),
                UpTimeDays = 31.0m,
                UpTimePercentage = 100.0m,
                GasExport = 3230m,
                GasFuel = 92m,
                GasVent = 28m,
                GasTotal = 3350m,
                CondensateExport = 245791m,
                CGR = 73.4m,
                WaterProduced = 42893m,
                WGR = 12.81m
            };
        }
    }
}
