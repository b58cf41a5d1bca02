/*
 * Produces the NSwag example for DailyGlycolTrain: one train's level readings, indicator and flow
 * rate, with PH left null and Date taken from the clock.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.GlycolRegenerationSystems;
using NSwag.Examples;
using System;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples
{
    public class DailyGlycolTrainExample : IExampleProvider<DailyGlycolTrain>
    {
        public DailyGlycolTrain GetExample()
        {
            // LevelDrop matches PreviousDayLevel minus TodayReportLevel (404.9 − 393.1 = 11.8).
            // Indicator 0.04 is under the 0.15 mark named in IndicatorGuide. All of these are
            // independent literals.
            return new DailyGlycolTrain
            {
                GlycolTrainName = "Glycol train A",
                PreviousDayLevel = 404.9M,
                TodayReportLevel = 393.1M,
                LevelDrop = 11.8M,
                Indicator = 0.04M,
                IndicatorGuide = @"< 0.15 = ok > 0.15 = loss",
                FlowRate = 1046.0M,
                PH = null,
                Date = DateTimeOffset.UtcNow
            };
        }
    }
}
