/*
 * Gives NSwag a sample DailyFPSOHelangSummary holding one free-text remark and the current UTC
 * time.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.OIMSummaries;
using NSwag.Examples;
using System;
using System.Linq;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples
{
    public class DailyFPSOHelangSummaryExample : IExampleProvider<DailyFPSOHelangSummary>
    {
        public DailyFPSOHelangSummary GetExample()
        {
            // The remark is a verbatim literal, so its figures are plain text and are not tied to
            // any other sample's values.
            return new DailyFPSOHelangSummary
            {
                Remark = @"FPSO Helang cumulative Gas Export of 101.616 MMscf was higher than GODC Rev 2 plan of 99 MMscf. FPSO daily cumulative Crude Oil into storage tank was 8,070 bbls. Received full condensate diversion from HIP.",
                Date = DateTimeOffset.UtcNow
            };
        }
    }
}
