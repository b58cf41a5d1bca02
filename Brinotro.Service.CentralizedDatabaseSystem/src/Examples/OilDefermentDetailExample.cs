/*
 * Supplies a sample OilDefermentDetail through NSwag's IExampleProvider, so generated OpenAPI
 * documentation can show a filled-in deferment record with its enum-typed category, causes,
 * downtime type and status.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments;
using NSwag.Examples;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples
{
    public class OilDefermentDetailExample : IExampleProvider<OilDefermentDetail>
    {
        /// <summary>
        /// StartDate and EndDate each read DateTimeOffset.UtcNow separately, so the end may be a
        /// tick later than the start rather than exactly equal. The expression-bodied member builds
        /// a fresh object on every call.
        /// </summary>
        public OilDefermentDetail GetExample() =>
            new OilDefermentDetail()
            {
                Field = "Helang",
                Facility_Platform = "Helang Integrated Platform",
                DowntimeCategory = Domain.Deferments.DefermentDetailDowntimeCategory.Unschedule,
                StartDate = DateTimeOffset.UtcNow,
                EndDate = DateTimeOffset.UtcNow,
                PrimaryCause = Domain.Deferments.DefermentDetailPrimaryCause.PetronasEntity,
                SecondaryCause = Domain.Deferments.DefermentDetailSecondaryCause.PBOCCRequest,
                CumulativeVolume_kb = 245.19m,
                AnnualizedLoss_MMscfd = 0.67m,
                DowntimeType = Domain.Deferments.DefermentDetailDowntimeType.Internal,
                ProblemStatement_Remark = "'PBOCC requested HIP to reduce Gas Export rate due to MLNG tank top caused by MLNG Tanker Puteri Zamrud loading defer from 21/11 to 23/11. ",
                WayForwardDescription = "NA",
                Status = Domain.Deferments.DefermentDetailStatus._0_Published,
            };
    }
}
