/*
 * Returns the NSwag sample DailyHIPFieldD, covering uptime, the gas split, condensate, water and
 * pressure readings. The separator readings are null and Date comes from the clock.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.FieldD;
using NSwag.Examples;
using System;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples
{
    public class DailyHIPFieldDExample : IExampleProvider<DailyHIPFieldD>
    {
        public DailyHIPFieldD GetExample()
        {
            // GasTotal is a literal equal to export plus fuel plus vent: 324.59 + 9.46 + 0.06 =
            // 334.11. Nothing here computes or checks it.
            return new DailyHIPFieldD
            {
                UpTime = 24.00M,
                GasExport = 324.59M,
                GasFuel = 9.46M,
                GasVent = 0.06M,
                GasTotal = 334.11M,
                CondensateExport = 0.00M,
                CGR = 0.0M,
                WaterProduced = 1031.00M,
                WGR = 3.09M,
                ProducedSeparatorPressure = null,
                ProducedSeparatorTemparature = null,
                PipelinePressure = 98.87M,
                PipelineTemparature = 38.27M,
                Date = DateTimeOffset.UtcNow
            };
        }
    }
}
