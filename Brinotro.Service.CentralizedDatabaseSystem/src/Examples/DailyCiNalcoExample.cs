/*
 * Supplies NSwag with a sample DailyCiNalco record for the OpenAPI document, holding tank level,
 * consumption and injection figures.
 */
using NSwag.Examples;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.ChemicalInjections;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples;

public class DailyCiNalcoExample : IExampleProvider<DailyCiNalco>
{
    public DailyCiNalco GetExample()
    {
        // ToteTank is read from this local, so the sample reports 2 tote tanks and 0 drums.
        int i = 2;
        // The three injection targets add up to DailyTargetRate: 53.20 + 102.00 + 0.0 = 155.20.
        var dailyCiNalco = new DailyCiNalco()
        {
            YesterdayLevel= 547.01M, 
            TodayLevel = 496.70M, 
            LevelDrop= 44.37M, 
            ActualConsumption= 161.20M, 
            DailyTargetRate= 155.20M, 
            Deviation= 3.9M, 
            WellInjectionTarget= 53.20M, 
            WellActualInjection= 53.20M, 
            TrunkLineInjectionTarget= 102.00M, 
            TrunkLineActualInjection= 102.00M, 
            LWPInjectionTarget= 0.0M, 
            LWPActualInjection= 0.0M, 
            ToteTank = i,
            Drum = 0,
            Date = DateTimeOffset.UtcNow,
        };
        return dailyCiNalco;
    }
}
