/*
 * Supplies NSwag with a sample DailyCommunicationSystem for the OpenAPI document, made of one
 * free-text remark and a timestamp.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CommunicationSystems;
using NSwag.Examples;
namespace Brinotro.Service.CentralizedDatabaseSystem.Examples;

public class DailyCommunicationSystemExample : IExampleProvider<DailyCommunicationSystem>
{
    public DailyCommunicationSystem GetExample()
    {
        // Date comes from DateTimeOffset.UtcNow, so each call gives a different timestamp while
        // the remark stays fixed.
        var dailyCommunicationSystem = new DailyCommunicationSystem()
        {
            Remark = "Reported by CCR FT-6951 intermittent alarm/reading. Found zero calibration out. Perform zero trim and tighten terminal and reading back to normal. To continue monitoring.",
            Date = DateTimeOffset.UtcNow,
        };
        return dailyCommunicationSystem;
    }
}
