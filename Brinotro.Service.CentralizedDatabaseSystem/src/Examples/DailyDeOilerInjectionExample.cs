/*
 * Supplies NSwag with a sample DailyDeOilerInjection record for the OpenAPI document, mixing text
 * status fields with tank level and stock figures.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.ProducedWaterTreatmentSystems;
using NSwag.Examples;
namespace Brinotro.Service.CentralizedDatabaseSystem.Examples;

public class DailyDeOilerInjectionExample : IExampleProvider<DailyDeOilerInjection>
{
    public DailyDeOilerInjection GetExample()
    {
        // LevelDrop matches YesterdayLevel minus TodayLevel (89.5 − 89.0 = 0.5). PumpStroke and
        // PumpDischarge are strings, which lets the sample use NA while InjectionStatus is
        // Offline.
        var dailyDeOilerInjection = new DailyDeOilerInjection()
        {
            InjectionStatus = "Offline",
            InjectionPoint = "Degasser Inlet",
            Remark = "Since 25/11/2019",
            Date = DateTimeOffset.UtcNow,
            YesterdayLevel = 89.5M,
            TodayLevel = 89.0M,
            LevelDrop = 0.5M,
            PumpStroke = "NA",
            PumpDischarge = "NA",
            TotalTank = 0,
            Drums = 8,
        };
        return dailyDeOilerInjection;
    }
}
