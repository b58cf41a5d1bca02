/*
 * Supplies NSwag with a sample DailyCoolingMediumSystem entry for the OpenAPI document.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CoolingMediumSystems;
using NSwag.Examples;
namespace Brinotro.Service.CentralizedDatabaseSystem.Examples;

public class DailyCoolingMediumSystemExample : IExampleProvider<DailyCoolingMediumSystem>
{
    public DailyCoolingMediumSystem GetExample()
    {
        // Status and Remark are strings, and the sample fills them with free text that this code
        // does not check.
        var dailyCoolingMediumSystem = new DailyCoolingMediumSystem()
        {
            CoolingMediumSystemName = "P-6940",
            Status = "Duty",
            Remark = "Since 09/03/2022",
            Date = DateTimeOffset.UtcNow,
        };
        return dailyCoolingMediumSystem;
    }
}
