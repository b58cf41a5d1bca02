/*
 * Supplies the NSwag example for DailyHIPProduction: cumulative gas, condensate and water figures,
 * fuel and vent gas, and water-content and oil-in-water readings. Several numeric fields are
 * paired with a text remark, and Date is taken from the clock.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductions;
using NSwag.Examples;
using System;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples
{
    public class DailyHIPProductionExample : IExampleProvider<DailyHIPProduction>
    {
        public DailyHIPProduction GetExample()
        {
            // HIPGasExportGODCPlan 226 repeats the figure in HIPCumulativeGasExportRemark, and the
            // zero HIPCumulativeCondensateExport sits beside its "Fully divert to FPSO" remark.
            // These are independent literals that must be edited together.
            return new DailyHIPProduction
            {
                Date = DateTimeOffset.UtcNow,
                HIPCumulativeGasExport = 275.863M,
                HIPGasExportGODCPlan = 226,
                HIPCumulativeGasExportRemark = "GODC rev 3 : 226 MMscfd",
                HIPCumulativeCondensateExport = 0,
                HIPCumulativeCondensateExportRemark = "Fully divert to FPSO",
                HIPCumulativeWaterProduction = 1168.43M,
                FuelGas = 9.48M,
                HPVent = 0,
                LPVent = 0.07M,
                WaterContentInGas = 0.65M,
                WaterContentInGasRemark = "Shaw Meter : Nil",
                CondensateWaterCutMeterPercentage = 0,
                CondensateWaterCutMeterPPM = 0,
                CondensateWaterCutMeterRemark = "QT-3030/3130 Average",
                OilInWaterReading = 22.54M,
                OilInWaterReadingRemark = "Under monitoring"
            };
        }
    }
}
