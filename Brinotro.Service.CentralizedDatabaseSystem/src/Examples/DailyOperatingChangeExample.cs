/*
 * Supplies NSwag with a sample DailyOperatingChange, built fresh on each GetExample call. Its text
 * fields are fixed, and its three timestamps are taken from the UTC clock.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments;
using NSwag.Examples;
using System;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples
{
    /// <summary>
    /// Swagger Model Example for API "PATCH /healthsafetyenvironments/dailyoperatingchange".
    /// <see cref="DailyOperatingChange" />
    /// </summary>
    public class DailyOperatingChangeExample : IExampleProvider<DailyOperatingChange>
    {
        public DailyOperatingChange GetExample()
        {
            // RaisedDate, ExpiredDate and Date are separate clock reads made in initializer order,
            // so they match only to within the moments between those reads. As a result, the
            // sample shows no real gap between raising and expiry.
            return new DailyOperatingChange
            {
                TagName = "HM-4",
                RaisedDate = DateTimeOffset.UtcNow,
                ExpiredDate = DateTimeOffset.UtcNow,
                ReferenceNumber = "HIP-PRD-OCR-S01-002",
                Remark = "Bleed A annulus pressure to 50 psi if pressure reach 1000 psi. PE & CCR to closely monitor.",
                Date = DateTimeOffset.UtcNow
            };
        }
    }
}
