/*
 * Supplies NSwag with a sample DailyMajorEquipmentStatus, built anew on each GetExample call. Date
 * is read from the UTC clock at call time, so it differs between document generations. The date
 * written inside Remark is fixed text and is not tied to Date.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.MajorEquipmentStatuses;
using NSwag.Examples;
using System;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples
{
    /// <summary>
    /// Swagger Model Example for API "PATCH /majorequipmentstatuses/dailymajorequipmentstatus".
    /// <see cref="DailyMajorEquipmentStatus" />
    /// </summary>
    public class DailyMajorEquipmentStatusExample : IExampleProvider<DailyMajorEquipmentStatus>
    {
        public DailyMajorEquipmentStatus GetExample()
        {
            return new DailyMajorEquipmentStatus
            {
                MajorEquipmentName = "Gas Metering 1",
                Date = DateTimeOffset.UtcNow,
                Status = "Online",
                Remark = "Since 04/04/2022"
            };
        }
    }
}
