/*
 * Supplies NSwag with a sample GasDefermentDetail for the POST deferments endpoint, built new on
 * each GetExample call. DowntimeCategory, PrimaryCause, SecondaryCause, DowntimeType and Status
 * take members of the DefermentDetail enums rather than free-text strings.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments;
using NSwag.Examples;
using System;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples
{
    /// <summary>
    /// Swagger Model Example for API "POST /deferments/gasdeferments".
    /// <see cref="GasDefermentDetail" />
    /// </summary>
    public class GasDefermentDetailExample : IExampleProvider<GasDefermentDetail>
    {
        public GasDefermentDetail GetExample()
        {
            // StartDate and EndDate are separate UTC clock reads, so the sample period is
            // essentially zero length. The two quantities are decimal literals.
            // ProblemStatement_Remark keeps its leading apostrophe and trailing space exactly as
            // written.
            return new GasDefermentDetail
            {
                Field = "Layang",
                Facility_Platform = "Helang Integrated Platform",
                DowntimeCategory = DefermentDetailDowntimeCategory.ReservoirWell,
                StartDate = DateTimeOffset.UtcNow,
                EndDate = DateTimeOffset.UtcNow,
                PrimaryCause = DefermentDetailPrimaryCause.UpstreamReservoirManagementNI614BPGSWIFTNNWF,
                SecondaryCause = DefermentDetailSecondaryCause.WHPPlateauReservoirDepletion,
                CumulativeVolume_kb = 245.19m,
                AnnualizedLoss_MMscfd = 0.67m,
                DowntimeType = DefermentDetailDowntimeType.Planned,
                ProblemStatement_Remark = "'PBOCC requested HIP to reduce Gas Export rate due to MLNG tank top caused by MLNG Tanker Puteri Zamrud loading defer from 21/11 to 23/11. ",
                WayForwardDescription = "NA",
                Status = DefermentDetailStatus.Ongoing
            };
        }
    }
}
