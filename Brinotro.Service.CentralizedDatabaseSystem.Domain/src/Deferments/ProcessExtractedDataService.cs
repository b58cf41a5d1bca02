/*
 * Loads the gas and oil rows of a deferment detail report into the database, one record per row.
 * UpsertExtractedDataAsync opens a dependency-injection scope, stamps the scoped user identity
 * with the report's file path, resolves one generic service per table from that scope, and then
 * runs the gas pass and the oil pass one after the other. Each pass parses the row's start and end
 * dates and skips the row if either fails. Otherwise it looks the record up by its No, then either
 * fills a new entity and inserts it, or refills the found entity and updates it. Any exception is
 * logged and rethrown, which ends the run at that row, so a gas failure means no oil rows are
 * processed.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DataExtractorSubscriber;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments
{
    /// <summary>
    /// This class is responsible for processing extracted data from the
    /// Deferment Detail Report.
    /// It achieves this by inserting or updating each row of the report in the
    /// <seealso cref="GasDefermentDetail"/> and <seealso cref="OilDefermentDetail"/> tables.
    /// </summary>
    public class ProcessExtractedDataService : IProcessExtractedDataService<DefermentDetailReport>
    {
        /// <summary>
        /// Used only to open a fresh scope on each UpsertExtractedDataAsync call, so this class
        /// holds no scoped services between runs.
        /// </summary>
        private readonly IServiceProvider _serviceProvider;
        private readonly ILogger<ProcessExtractedDataService> _logger;
        /// <summary>
        /// Supplies ConvertToDateTimeOffset, which both passes call with DateTimeFormat to check a
        /// row's dates and again to set them.
        /// </summary>
        private readonly Helper _helper;

        /// <summary>
        /// Day comes before month, and both take one or two digits. h is a 12-hour hour that needs
        /// the AM/PM designator matched by tt.
        /// </summary>
        private const string DateTimeFormat = "d/M/yyyy h:mm:ss tt";

        public ProcessExtractedDataService(
            IServiceProvider serviceProvider,
            ILogger<ProcessExtractedDataService> logger,
            Helper helper)
        {
            _serviceProvider = serviceProvider;
            _logger = logger;
            _helper = helper;
        }

        /// <summary>
        /// Returns true without looking at the model, so every report passes this step.
        /// </summary>
        public Task<bool> ValidateAsync(DefermentDetailReport model, CancellationToken cancellationToken = default)
        {
            return Task.FromResult(true);
        }

        /// <summary>
        /// Returns true only when both passes finish; a failure reaches the caller as an exception,
        /// never as false.
        /// </summary>
        public async Task<bool> UpsertExtractedDataAsync(DefermentDetailReport report, CancellationToken cancellationToken = default)
        {
            try
            {
                _logger.LogInformation("Start process extracted data for report {report}", nameof(DefermentDetailReport));
                
                // The scope stays open to the end of the try block, so it is disposed only after
                // both passes have finished with the services resolved from it.
                using var scope = _serviceProvider.CreateScope();
                var userIdentity = scope.ServiceProvider.GetRequiredService<Brinotro.Core.Domain.Identities.IUserIdentity>();
                // The identity is resolved from this scope, so the assignment is visible only
                // within this run, and the two services below come from the same scope.
                userIdentity.UniqueName = report.FilePath;

                var gasDefermentService = scope.ServiceProvider.GetRequiredService<IGenericService<GasDefermentDetail>>();
                var oilDefermentService = scope.ServiceProvider.GetRequiredService<IGenericService<OilDefermentDetail>>();
                // The passes are awaited in turn rather than run together, so the two services
                // never work at the same time.
                await UpsertGasDefermentAsync(report.DefermentDetail_Gas, gasDefermentService);
                await UpsertOilDefermentAsync(report.DefermentDetail_Oil, oilDefermentService);
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, nameof(UpsertExtractedDataAsync));
                // A bare throw keeps the original stack trace for the caller after the error is
                // logged.
                throw;
            }

            _logger.LogInformation("Done process extracted data for report {report}", nameof(DefermentDetailReport));
            return true;
        }

        /// <summary>
        /// Public, so it can also be called directly with any service; an empty list inserts and
        /// updates nothing and still returns true.
        /// </summary>
        public async Task<bool> UpsertGasDefermentAsync(
            List<DefermentDetailMessage> defermentDetailMessage,
            IGenericService<GasDefermentDetail> gasDefermentService)
        {
            try
            {
                // Proses setiap baris data
                foreach (var detail in defermentDetailMessage)
                {
                    // These values are used only to decide whether to skip the row;
                    // CalculateGasDefermentDetail parses the same strings again.
                    var startDate = _helper.ConvertToDateTimeOffset(detail.StartDate, DateTimeFormat);
                    var endDate = _helper.ConvertToDateTimeOffset(detail.EndDate, DateTimeFormat);

                    // If either date fails to parse, the whole row is dropped with a warning
                    // rather than stored with a missing date. The .Value reads in the mapper
                    // depend on this check.
                    if (!startDate.HasValue || !endDate.HasValue)
                    {
                        _logger.LogWarning("Invalid date. ItemNo={ItemNo} StartDate={StartDate} EndDate={EndDate}",
                            detail.No, detail.StartDate, detail.EndDate);
                        continue;
                    }

                    // The match uses No alone. If several stored records share a No, only the
                    // first one returned is updated.
                    var gasDefermentDetail = await gasDefermentService.Get()
                            .Where(x => x.No == detail.No)
                            .FirstOrDefaultAsync();

                    // If no record has this No, a new one is created. Otherwise the loaded entity
                    // is refilled from the row, and every mapped field takes the row's value.
                    if (gasDefermentDetail == null)
                    {
                        gasDefermentDetail = new GasDefermentDetail();
                        CalculateGasDefermentDetail(gasDefermentDetail, detail);
                        await gasDefermentService.InsertAsync(gasDefermentDetail);
                        _logger.LogDebug("Create new defermentDetail. defermentDetail={@GasDefermentDetail}", gasDefermentDetail);
                    }
                    else
                    {
                        CalculateGasDefermentDetail(gasDefermentDetail, detail);
                        // Passes the loaded entity's own Id, which the mapper never changes, so
                        // the update targets the record found above.
                        await gasDefermentService.UpdateAsync(gasDefermentDetail, gasDefermentDetail.Id);
                        _logger.LogDebug("Updated defermentDetail. defermentDetail={@GasDefermentDetail}", gasDefermentDetail);
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, nameof(UpsertExtractedDataAsync));
                throw;
            }

            _logger.LogInformation("Done process extracted data for report {report}", nameof(DefermentDetailReport));
            return true;
        }

        /// <summary>
        /// Works like UpsertGasDefermentAsync step for step: it uses the same date check, the same
        /// lookup by No and the same insert-or-update choice, but for OilDefermentDetail records.
        /// </summary>
        public async Task<bool> UpsertOilDefermentAsync(
            List<DefermentDetailMessage> defermentDetailMessage,
            IGenericService<OilDefermentDetail> oilDefermentService)
        {
            try
            {
                // Proses setiap baris data
                foreach (var detail in defermentDetailMessage)
                {
                    var startDate = _helper.ConvertToDateTimeOffset(detail.StartDate, DateTimeFormat);
                    var endDate = _helper.ConvertToDateTimeOffset(detail.EndDate, DateTimeFormat);

                    // As in the gas pass, the mapper's .Value calls rely on rows with unparseable
                    // dates being skipped here.
                    if (!startDate.HasValue || !endDate.HasValue)
                    {
                        _logger.LogWarning("Invalid date. ItemNo={ItemNo} StartDate={StartDate} EndDate={EndDate}",
                            detail.No, detail.StartDate, detail.EndDate);
                        continue;
                    }

                    // Looks records up by No in the oil table only, so the same No can exist in
                    // both the gas and the oil tables.
                    var oilDefermentDetail = await oilDefermentService.Get()
                            .Where(x => x.No == detail.No)
                            .FirstOrDefaultAsync();

                    if (oilDefermentDetail == null)
                    {
                        oilDefermentDetail = new OilDefermentDetail();
                        CalculateOilDefermentDetail(oilDefermentDetail, detail);
                        await oilDefermentService.InsertAsync(oilDefermentDetail);
                        _logger.LogDebug("Create new defermentDetail. defermentDetail={@GasDefermentDetail}", oilDefermentDetail);
                    }
                    else
                    {
                        CalculateOilDefermentDetail(oilDefermentDetail, detail);
                        await oilDefermentService.UpdateAsync(oilDefermentDetail, oilDefermentDetail.Id);
                        _logger.LogDebug("Updated defermentDetail. defermentDetail={@GasDefermentDetail}", oilDefermentDetail);
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, nameof(UpsertExtractedDataAsync));
                throw;
            }

            _logger.LogInformation("Done process extracted data for report {report}", nameof(DefermentDetailReport));
            return true;
        }

        /// <summary>
        /// Copies and converts every field of the message onto the entity and leaves Id alone. The
        /// same method therefore fills a new entity and overwrites a loaded one. Text fields are
        /// copied as they are, enum fields go through EnumParseFromString, and numeric fields go
        /// through ToDecimal.
        /// </summary>
        private void CalculateGasDefermentDetail(GasDefermentDetail gasDefermentDetail, DefermentDetailMessage detail)
        {
            // Text longer than five characters is cut to its first two characters, so "XY -
            // Something" becomes "XY". Text of five characters or fewer becomes null, and that
            // null is what gets parsed into SecondaryCause.
            string secondaryCause = detail.SecondaryCause.Length > 5 ? detail.SecondaryCause[..2] : null;
            // The type is cut at the first colon, so "Planned: Shutdown" keeps "Planned". A text
            // longer than five characters with no colon is kept whole.
            var downtimeType = detail.DowntimeType.Length > 5 ? detail.DowntimeType.Split(':')[0] : null;

            gasDefermentDetail.No = detail.No;
            gasDefermentDetail.Reporting = detail.Reporting;
            gasDefermentDetail.Field = detail.Field;
            gasDefermentDetail.Facility_Platform = detail.FacilityPlatform;
            gasDefermentDetail.DowntimeCategory = Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions.Extension.EnumParseFromString<DefermentDetailDowntimeCategory>(detail.DowntimeCategory);
            // Reads .Value without checking it, so it relies on the caller having skipped rows
            // whose dates do not parse. A direct call with a bad date would throw
            // InvalidOperationException.
            gasDefermentDetail.StartDate = _helper.ConvertToDateTimeOffset(detail.StartDate, DateTimeFormat).Value;
            gasDefermentDetail.EndDate = _helper.ConvertToDateTimeOffset(detail.EndDate, DateTimeFormat).Value;
            gasDefermentDetail.PrimaryCause = Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions.Extension.EnumParseFromString<DefermentDetailPrimaryCause>(detail.PrimaryCause);
            gasDefermentDetail.SecondaryCause = Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions.Extension.EnumParseFromString<DefermentDetailSecondaryCause>(secondaryCause);
            gasDefermentDetail.CumulativeVolume_kb = Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions.Extension.ToDecimal(detail.CumulativeVolume_kb);
            gasDefermentDetail.AnnualizedLoss_MMscfd = Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions.Extension.ToDecimal(detail.AnnualizedLost_MMscfd);
            gasDefermentDetail.DowntimeType = Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions.Extension.EnumParseFromString<DefermentDetailDowntimeType>(downtimeType);
            gasDefermentDetail.ProblemStatement_Remark = detail.ProblemStatement_Remark;
            gasDefermentDetail.WayForwardDescription = detail.WayForwardDescription;
            gasDefermentDetail.Status = Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions.Extension.EnumParseFromString<DefermentDetailStatus>(detail.Status);
            gasDefermentDetail.HLCapacity = Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions.Extension.ToDecimal(detail.HLCapacity);
            gasDefermentDetail.LYCapacity = Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions.Extension.ToDecimal(detail.LYCapacity);
            gasDefermentDetail.BUCapacity = Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions.Extension.ToDecimal(detail.BUCapacity);
            gasDefermentDetail.MonthlyLoss_MMscfd = Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions.Extension.ToDecimal(detail.MonthlyLoss_MMscfd);
            gasDefermentDetail.HL_Loss_MMscfd = Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions.Extension.ToDecimal(detail.HL_Loss_MMscfd);
            gasDefermentDetail.LY_Loss_MMscfd = Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions.Extension.ToDecimal(detail.LY_Loss_MMscfd);
            gasDefermentDetail.BU_Loss_MMscfd = Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions.Extension.ToDecimal(detail.BU_Loss_MMscfd);
        }

        /// <summary>
        /// Performs the same field-by-field mapping as CalculateGasDefermentDetail, including the
        /// _MMscfd target names, so a change to one mapping needs the same change in the other.
        /// </summary>
        private void CalculateOilDefermentDetail(OilDefermentDetail oilDefermentDetail, DefermentDetailMessage detail)
        {
            // Uses the same rule as the gas mapper: text longer than five characters keeps its
            // first two characters, and anything shorter becomes null.
            string secondaryCause = detail.SecondaryCause.Length > 5 ? detail.SecondaryCause[..2] : null;
            // Uses the same colon rule as the gas mapper: the part before the first colon is kept,
            // and text of five characters or fewer becomes null.
            var downtimeType = detail.DowntimeType.Length > 5 ? detail.DowntimeType.Split(':')[0] : null;

            oilDefermentDetail.No = detail.No;
            oilDefermentDetail.Reporting = detail.Reporting;
            oilDefermentDetail.Field = detail.Field;
            oilDefermentDetail.Facility_Platform = detail.FacilityPlatform;
            oilDefermentDetail.DowntimeCategory = Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions.Extension.EnumParseFromString<DefermentDetailDowntimeCategory>(detail.DowntimeCategory);
            oilDefermentDetail.StartDate = _helper.ConvertToDateTimeOffset(detail.StartDate, DateTimeFormat).Value;
            oilDefermentDetail.EndDate = _helper.ConvertToDateTimeOffset(detail.EndDate, DateTimeFormat).Value;
            oilDefermentDetail.PrimaryCause = Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions.Extension.EnumParseFromString<DefermentDetailPrimaryCause>(detail.PrimaryCause);
            oilDefermentDetail.SecondaryCause = Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions.Extension.EnumParseFromString<DefermentDetailSecondaryCause>(secondaryCause);
            oilDefermentDetail.CumulativeVolume_kb = Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions.Extension.ToDecimal(detail.CumulativeVolume_kb);
            oilDefermentDetail.AnnualizedLoss_MMscfd = Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions.Extension.ToDecimal(detail.AnnualizedLost_MMscfd);
            oilDefermentDetail.DowntimeType = Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions.Extension.EnumParseFromString<DefermentDetailDowntimeType>(downtimeType);
            oilDefermentDetail.ProblemStatement_Remark = detail.ProblemStatement_Remark;
            oilDefermentDetail.WayForwardDescription = detail.WayForwardDescription;
            oilDefermentDetail.Status = Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions.Extension.EnumParseFromString<DefermentDetailStatus>(detail.Status);
            oilDefermentDetail.HLCapacity = Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions.Extension.ToDecimal(detail.HLCapacity);
            oilDefermentDetail.LYCapacity = Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions.Extension.ToDecimal(detail.LYCapacity);
            oilDefermentDetail.BUCapacity = Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions.Extension.ToDecimal(detail.BUCapacity);
            oilDefermentDetail.MonthlyLoss_MMscfd = Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions.Extension.ToDecimal(detail.MonthlyLoss_MMscfd);
            oilDefermentDetail.HL_Loss_MMscfd = Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions.Extension.ToDecimal(detail.HL_Loss_MMscfd);
            oilDefermentDetail.LY_Loss_MMscfd = Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions.Extension.ToDecimal(detail.LY_Loss_MMscfd);
            oilDefermentDetail.BU_Loss_MMscfd = Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions.Extension.ToDecimal(detail.BU_Loss_MMscfd);
        }
    }
}
