/*
 * Returns an NSwag sample DailyHealthSafetyEnvironment covering safety-event dates and counts,
 * UCUX totals, persons on board, bedding and weather. Every date property, Date included, is a
 * separate DateTimeOffset.UtcNow read.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments;
using NSwag.Examples;
using System;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples
{
    public class DailyHealthSafetyEnvironmentExample : IExampleProvider<DailyHealthSafetyEnvironment>
    {
        public DailyHealthSafetyEnvironment GetExample()
        {
            // Headcounts agree: HIP_LQ 34 + HIP_ALQ 22 = Total_HIP_POB 56, and the three parts of
            // Operation_Catering_NonEssential (22 + 8 + 26) also give 56. The Last and Next ESD
            // test dates come from back-to-back clock reads, so they differ by ticks and describe
            // no real schedule.
            return new DailyHealthSafetyEnvironment
            {
                LastLTIDate = DateTimeOffset.UtcNow,
                SK10DaysLTIFree = 813,
                LastDrillExerciseConducted = DateTimeOffset.UtcNow,
                LastAnnualESDTest = DateTimeOffset.UtcNow,
                NextAnnualESDTest = DateTimeOffset.UtcNow,
                Injurious_MTC_FACCount = 0,
                Injurious_MTC_FACDate = DateTimeOffset.UtcNow,
                NearMissCount = 0,
                NearMissDate = DateTimeOffset.UtcNow,
                PropertyDamageCount = 0,
                PropertyDamageDate = DateTimeOffset.UtcNow,
                TotalUCUXToday = 9,
                TotalUCUXThisMonth = 71,
                HIP_LQ = 34,
                HIP_ALQ = 22,
                Total_HIP_POB = 56,
                AvailableBedding = 8,
                Operation_Catering_NonEssential = "22 : 8 : 26",
                Weather = "Overcast",
                WindSpeed = 5,
                WindDirection = "W",
                SwellWaveHeight = "0.4 m swell / 0.4 m wave",
                Visibility = 6,
                Date = DateTimeOffset.UtcNow
            };
        }
    }
}
