/*
 * Supplies NSwag with a sample DailyProducedWaterTreatmentSystem. A new object is made on each
 * GetExample call, and Date and LastSkimmingDate are each read from the UTC clock.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.ProducedWaterTreatmentSystems;
using NSwag.Examples;
using System;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples
{
    /// <summary>
    /// Swagger Model Example for API "PATCH /producedwatertreatmentsystems/dailyproducedwatertreatmentsystem".
    /// <see cref="DailyProducedWaterTreatmentSystem" />
    /// </summary>
    public class DailyProducedWaterTreatmentSystemExample : IExampleProvider<DailyProducedWaterTreatmentSystem>
    {
        public DailyProducedWaterTreatmentSystem GetExample()
        {
            // Iron and PH are decimal literals, and the two statuses are free text.
            // LastSkimmingRemark is assigned string.Empty, so it holds an empty string rather than
            // being left unset.
            return new DailyProducedWaterTreatmentSystem
            {
                ProducedWaterTreatmentSystemName = "Degasser, V-4200",
                Date = DateTimeOffset.UtcNow,
                Status = "Online",
                EquipmentRemark = "Since 04/04/2022",
                LastSkimmingDate = DateTimeOffset.UtcNow,
                AnalyserStatus = "Online",
                Iron = 45.0m,
                PH = 7.4m,
                LastSkimmingRemark = string.Empty
            };
        }
    }
}
