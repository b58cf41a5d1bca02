/*
 * Supplies NSwag with a sample DailyDiesel record for the OpenAPI document, pairing each diesel
 * figure with a text remark.
 */
using NSwag.Examples;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.MajorEquipmentStatuses;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples;

public class DailyDieselExample : IExampleProvider<DailyDiesel>
{
    public DailyDiesel GetExample()
    {
        // FPSODieselConsumption is zero while its remark still carries text, so a remark is filled
        // even when its figure is zero.
        var dailyDiesel = new DailyDiesel()
        {
            HIPDieselStock = 36354M,
            HIPDieselStockRemark = "Last bunkering date : 21/01/2022",
            FPSODieselConsumption = 0.00M,
            FPSODieselConsumptionRemark = "Last bunkering date : 17/07/21",
            Date = DateTimeOffset.UtcNow,
        };
        return dailyDiesel;
    }
}
