/*
 * Provides NSwag with a DailyHIPAndLWPSummary example whose single Remark is a long incident
 * narrative and whose Date is the UTC time of the call.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.OIMSummaries;
using NSwag.Examples;
using System;
using System.Linq;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples
{
    public class DailyHIPAndLWPSummaryExample : IExampleProvider<DailyHIPAndLWPSummary>
    {
        public DailyHIPAndLWPSummary GetExample()
        {
            // Remark is one verbatim literal. The tags and times inside it are prose only and map
            // to no other property of the sample.
            return new DailyHIPAndLWPSummary
            {
                Remark = @"At 0240 hrs, the IR Gas Detector Tag No. QZ-8108 activated the Platform GAA alarm. Upon checking, the hydrocarbon gas leak was found spraying out from the pressure gauge PG-2910C body. The PG was located downstream of SDV-2910 (lower deck), and the leaking pressure gauge was immediately isolated and replaced. The initial notification report has been submitted to the incident commander",
                Date = DateTimeOffset.UtcNow
            };
        }
    }
}
