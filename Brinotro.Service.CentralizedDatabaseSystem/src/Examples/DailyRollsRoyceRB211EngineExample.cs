/*
 * Supplies NSwag with a sample DailyRollsRoyceRB211Engine, rebuilt on each GetExample call. The
 * readings are fixed, while TurbineWashDate and Date are read from the UTC clock.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.RollsRoyceGasEngineAndKawasakiCompressionSystems;
using NSwag.Examples;
using System;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples
{
    /// <summary>
    /// Swagger Model Example for API "PATCH /rollsroycegasengineandkawasakicompressionsystems/dailyrollsroyceRb211engine".
    /// <see cref="DailyRollsRoyceRB211Engine" />
    /// </summary>
    public class DailyRollsRoyceRB211EngineExample : IExampleProvider<DailyRollsRoyceRB211Engine>
    {
        public DailyRollsRoyceRB211Engine GetExample()
        {
            // The counters are set by hand to agree: SuccessfulStarts 699 does not exceed
            // StartAttempt 825, and TurbineWashRunnningHours 20394 is 5486 below RunningHours
            // 25880. Whole-number readings are integer literals, and fractional ones carry the m
            // decimal suffix.
            return new DailyRollsRoyceRB211Engine
            {
                RollsRoyceRB211EngineName = "A",
                GGN1 = 6226,
                GGN2 = 9184,
                PTN3 = 4617,
                GGCTBrgLO = 214.9m,
                T6 = 714,
                CDP = 207,
                GGAirIntake = 0.45m,
                RunningHours = 25880,
                StartAttempt = 825,
                SuccessfulStarts = 699,
                DESampleColour = "N/A",
                NDESampleColour = "N/A",
                TurbineWashDate = DateTimeOffset.UtcNow,
                TurbineWashRunnningHours = 20394,
                Date = DateTimeOffset.UtcNow
            };
        }
    }
}
