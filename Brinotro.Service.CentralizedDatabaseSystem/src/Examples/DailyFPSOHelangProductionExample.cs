/*
 * Provides the NSwag sample for DailyFPSOHelangProduction: a flat set of daily FPSO figures with
 * free-text remarks, stamped with the UTC time of the GetExample call.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductions;
using NSwag.Examples;
using System;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples
{
    public class DailyFPSOHelangProductionExample : IExampleProvider<DailyFPSOHelangProduction>
    {
        public DailyFPSOHelangProduction GetExample()
        {
            // FPSOGasExportGODCPlan is set to 100, the same figure quoted in
            // FPSOCumulativeGasExportRemark. The two are separate literals, so changing one does
            // not update the other.
            return new DailyFPSOHelangProduction
            {
                Date = DateTimeOffset.UtcNow,
                FPSOCumulativeGasExport = 97.750M,
                FPSOCumulativeGasExportRemark = "GODC rev 3 : 100 MMscfd",
                FPSOCumulativeCrudeOil = 8041.00M,
                FPSOGasExportGODCPlan = 100,
                FPSOCrudeAPIReadingInletSep = 54.39M,
                FPSOCrudeAPIReadingReceivingTankCOTNumber = "COT 3C",
                FPSOCrudeAPIReadingReceivingTank = 55.60M,
                EstimatedHIPCrudeToFPSO = 3564.46M,
                EstimatedLWPCrudeToFPSO = 997.54M,
                HIPCondyDivertToFPSO = 3499.00M,
                FPSOCumulativeWaterProduction = 1905.00M,
                FPSOFlaring = 1.139M,
                FPSOFuelGasConsumption = 2.840M,
            };
        }
    }
}
