/*
 * Groups the daily section records used as input for a production operation report into one
 * object: health, safety and environment entries, gas condensate export sampler and export line
 * entries, HIP and FPSO Helang production, and loss of primary containment incidents.
 */
using System.Collections.Generic;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.GasCondensateExportSamplerAndExportLines;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductions;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports
{
    /// <summary>
    /// A plain holder whose collections are never initialised here, so each one stays null until it
    /// is assigned.
    /// </summary>
    public class DailyProductionOperationReportDataInput
    {
        public ICollection<DailyHealthSafetyEnvironment> DailyHealthSafetyEnvironments { get; set; }
        public ICollection<DailyGasCondensateExportSamplerAndExportLine> DailyGasCondensateExportSamplerAndExportLines { get; set; }
        public ICollection<DailyHIPProduction> DailyHIPProductions { get; set; }
        public ICollection<DailyFPSOHelangProduction> DailyFPSOHelangProductions { get; set; }
        public ICollection<DailyLossOfPrimaryContainmentIncident> DailyLossOfPrimaryContainmentIncidents { get; set; }
    }
}
