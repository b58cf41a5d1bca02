/*
 * Returns an NSwag example DailyFPSOFieldD whose Date is read from the clock at each call and
 * whose pipeline pressure and temperature are null.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.FieldD;
using NSwag.Examples;
using System;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples
{
    public class DailyFPSOFieldDExample : IExampleProvider<DailyFPSOFieldD>
    {
        public DailyFPSOFieldD GetExample()
        {
            // GasTotal is a literal that equals export plus fuel plus flare: 100.14 + 2.87 + 0.95
            // = 103.96. Nothing here computes or checks it.
            return new DailyFPSOFieldD
            {
                UpTime = 24.00M,
                GasExport = 100.14M,
                GasFuel = 2.87M,
                GasFlare = 0.95M,
                GasTotal = 103.96M,
                LiquidTank = 8052.00M,
                LGR = 77.5M,
                WaterProcess = 868.00M,
                WGR = 8.35M,
                PipelinePressure = null,
                PipelineTemparature = null,
                Date = DateTimeOffset.UtcNow
            };
        }
    }
}
