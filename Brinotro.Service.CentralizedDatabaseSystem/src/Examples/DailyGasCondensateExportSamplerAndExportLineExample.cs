/*
 * Builds the NSwag sample for DailyGasCondensateExportSamplerAndExportLine, pairing trunk-line
 * pressure readings with gas and condensate sampler identifiers, contents and maintenance dates.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.GasCondensateExportSamplerAndExportLines;
using NSwag.Examples;
using System;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples
{
    public class DailyGasCondensateExportSamplerAndExportLineExample : IExampleProvider<DailyGasCondensateExportSamplerAndExportLine>
    {
        public DailyGasCondensateExportSamplerAndExportLine GetExample()
        {
            // Every date reads DateTimeOffset.UtcNow separately, so each last/next pair differs
            // only by the time between reads and shows no real interval. CondySamplerContent is
            // left null.
            return new DailyGasCondensateExportSamplerAndExportLine
            {
                LastPiggingDate = DateTimeOffset.UtcNow,
                NextPiggingDate = DateTimeOffset.UtcNow,
                TrunkLinePressure = 99.73M,
                PV2901SP = 94.0M,
                GasSamplerId = "D-52601",
                LastChangeOut = DateTimeOffset.UtcNow,
                GasSamplerContent = 500.0m,
                NextChangeOut = DateTimeOffset.UtcNow,
                CondySamplerId = "Z-49803",
                LastSampling = DateTimeOffset.UtcNow,
                CondySamplerContent = null,
                NextSampling = DateTimeOffset.UtcNow,
                Date = DateTimeOffset.UtcNow
            };
        }
    }
}
