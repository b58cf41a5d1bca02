/*
 * Provides the NSwag example body for a daily analysis result.
 */
using System;
using NSwag.Examples;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CoolingMediumSystems;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples
{
    public class DailyAnalysisResultExample : IExampleProvider<DailyAnalysisResult>
    {
        public DailyAnalysisResult GetExample()
        {
            // PhReading, Iron and Nitrite are left null while their range strings are filled in.
            // This shows that a reading may be missing even when its limit text is present;
            // Salinity has no matching range field.
            return new DailyAnalysisResult
            {
                PhReading = null,
                PhReadingRange = "8-10",
                Iron = null,
                IronRange = "< 2.0ppm",
                Salinity = 1019.2m,
                Nitrite = null,
                NitriteRange = "600-1000",
                CMFilterS6970 = 0.65m,
                CMFilterS6970Range = "Max 1.7 bar",
                Date = DateTimeOffset.UtcNow
            };
        }
    }
}
