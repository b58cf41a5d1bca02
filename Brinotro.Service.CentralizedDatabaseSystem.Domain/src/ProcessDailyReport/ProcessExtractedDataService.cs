/*
 * Takes one parsed daily process report and upserts two records keyed by its date: the well head
 * and separation row's Saybolt colour and the cooling medium analysis values. Each step converts
 * MessageIdentifier with the d.M.yyyy format, finds the first existing row with exactly that Date,
 * and either updates it or inserts a new one. A fresh DI scope per call supplies both generic
 * services and an IUserIdentity, and its UniqueName is set to the report's FilePath before any
 * write. An unparsable date makes a step return false without stopping the other, while exceptions
 * are logged and rethrown.
 */
using Brinotro.Core.Domain.Identities;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CoolingMediumSystems;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DataExtractorSubscriber;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.UnitOfWorks;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeadAndSeparationSystems;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

#nullable disable

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.ProcessDailyReport
{
    public class ProcessExtractedDataService : ProcessExtractedDataServiceCombinedDailyReportBase<ProcessDailyReport>,
        IProcessExtractedDataService<ProcessDailyReport>
    {
        private readonly IServiceProvider _serviceProvider;
        private readonly ILogger<ProcessExtractedDataService> _logger;
        private readonly Helper _helper;
        /// <summary>
        /// Marker the report uses for a missing reading. The Saybolt check compares it with case,
        /// and the analysis values ignore case.
        /// </summary>
        private const string Nil = "Nil";
        /// <summary>
        /// One- or two-digit day and month with a four-digit year, separated by dots.
        /// </summary>
        private const string DateTimeFormat = "d.M.yyyy";

        public ProcessExtractedDataService(IServiceProvider serviceProvider,
            ILogger<ProcessExtractedDataService> logger,
            Helper helper,
            IUnitOfWork unitOfWork) : base(unitOfWork, logger)
        {
            _serviceProvider = serviceProvider;
            _logger = logger;
            _helper = helper;
        }

        public async Task<bool> UpsertExtractedDataAsync(ProcessDailyReport model,
            CancellationToken cancellationToken = default)
        {
            try
            {
                _logger.LogInformation("Start process extracted data for report {report}", nameof(ProcessDailyReport));
                var report = model;
                // Both generic services come from this scope, so they see the identity set below,
                // and the scope is disposed when the method returns.
                using var scope = _serviceProvider.CreateScope();
                var userIdentity = scope.ServiceProvider.GetRequiredService<IUserIdentity>();
                userIdentity.UniqueName = report.FilePath;

                var dailyWellHeadAndSeparationSystemService =
                    scope.ServiceProvider
                        .GetRequiredService<IGenericService<DailyWellHeadAndSeparationSystem>>();

                var dailyAnalysisResultService = scope.ServiceProvider
                    .GetRequiredService<IGenericService<DailyAnalysisResult>>();

                #region Daily Well Head And Separation System Data

                // The two steps run in sequence and their bool results are ignored, so the second
                // runs even when the first returns false.
                await ProcessDailyWellHeadAndSeparationSystemDataAsync(report, dailyWellHeadAndSeparationSystemService,
                    cancellationToken);

                #endregion

                #region Daily Analysis Result Data

                await ProcessDailyAnalysisResultDataAsync(report, dailyAnalysisResultService, cancellationToken);

                #endregion
            }
            catch (Exception e)
            {
                _logger.LogError(e, nameof(UpsertExtractedDataAsync));
                // A bare throw keeps the original stack trace after logging.
                throw;
            }

            _logger.LogInformation("Done process extracted data for report {report}", nameof(ProcessDailyReport));
            // Returns true whenever no exception was thrown, even if a step skipped its write over
            // an invalid date.
            return true;
        }

        public override DateTimeOffset? GetDate(ProcessDailyReport model)
        {
            // MessageIdentifier is trimmed first, and a null identifier throws here. The result is
            // nullable, and callers check HasValue.
            return _helper.ConvertToDateTimeOffset(model.MessageIdentifier.Trim(), DateTimeFormat);
        }


        private async Task<bool> ProcessDailyWellHeadAndSeparationSystemDataAsync(ProcessDailyReport data,
            IGenericService<DailyWellHeadAndSeparationSystem> genericService,
            CancellationToken cancellationToken = default)
        {
            DailyWellHeadAndSeparationSystem result = null;

            var reportDate = GetDate(data);

            if (!reportDate.HasValue)
            {
                _logger.LogInformation(
                    "Method={Method} Invalid date value {date}",
                    nameof(ProcessDailyWellHeadAndSeparationSystemDataAsync),
                    data.MessageIdentifier.Trim()
                );
                return false;
            }

            // Only one row per Date is expected, so FirstOrDefaultAsync takes the first match and
            // does not merge duplicates.
            var existDailyWellHeadAndSeparationSystem =
                await genericService.Get()
                    .Where(dailyWellHeadAndSeparationSystem => dailyWellHeadAndSeparationSystem.Date == reportDate)
                    .FirstOrDefaultAsync();

            // Example: CondyStream1 "25" and CondyStream2 "28" give "25; 28", and both equal to
            // Nil gives "NA". The != compares with case, so "nil" is appended as text.
            string combineCondy = "";


            if (data.SayboltColour.CondyStream1 != Nil)
            {
                combineCondy += $"{data.SayboltColour.CondyStream1}";
            }

            if (data.SayboltColour.CondyStream2 != Nil)
            {
                combineCondy += $"; {data.SayboltColour.CondyStream2}";
            }

            var dailyWellHeadAndSeparationSystem = new DailyWellHeadAndSeparationSystem()
            {
                Date = reportDate ?? DateTimeOffset.MinValue,
                SayBoltColour = data.SayboltColour.CondyStream1 == Nil && data.SayboltColour.CondyStream2 == Nil
                    ? "NA"
                    : combineCondy,
            };

            if (existDailyWellHeadAndSeparationSystem != null)
            {
                // Only SayBoltColour is copied onto the existing row, and its other columns keep
                // their stored values.
                existDailyWellHeadAndSeparationSystem.SayBoltColour = dailyWellHeadAndSeparationSystem.SayBoltColour;
                result = await genericService.UpdateAsync(existDailyWellHeadAndSeparationSystem,
                    existDailyWellHeadAndSeparationSystem.Id);
            }
            else
            {
                result = await genericService.InsertAsync(dailyWellHeadAndSeparationSystem);
            }

            // True when the service returned the saved entity.
            return result != null;
        }

        private async Task<bool> ProcessDailyAnalysisResultDataAsync(ProcessDailyReport data,
            IGenericService<DailyAnalysisResult> genericService,
            CancellationToken cancellationToken = default)
        {
            DailyAnalysisResult result = null;

            // Same conversion as GetDate, called directly on the helper.
            var reportDate = _helper.ConvertToDateTimeOffset(data.MessageIdentifier.Trim(), DateTimeFormat);

            if (!reportDate.HasValue)
            {
                _logger.LogInformation(
                    "Method={Method} Invalid date value {date}",
                    nameof(ProcessDailyAnalysisResultDataAsync),
                    data.MessageIdentifier.Trim()
                );

                return false;
            }

            var exist = await genericService.Get()
                .Where(dailyAnalysisResult => dailyAnalysisResult.Date == reportDate)
                .FirstOrDefaultAsync();

            // Each reading becomes null when it equals Nil in any case, and is otherwise converted
            // with ToDecimal. Example: a SalinityQT_6901 of "nil" gives Salinity null. Equals is
            // called on the reading itself, so a null reading throws.
            var dailyAnalysisResult = new DailyAnalysisResult()
            {
                Date = reportDate ?? DateTimeOffset.MinValue,
                Salinity = !data.CoolingMediumSampling.SalinityQT_6901.Equals(
                    Nil,
                    StringComparison.OrdinalIgnoreCase) ? data.CoolingMediumSampling.SalinityQT_6901.ToDecimal() : null,
                PhReading = !data.CoolingMediumSampling.PH_InnoproGH855.Equals(
                    Nil,
                    StringComparison.OrdinalIgnoreCase) ? data.CoolingMediumSampling.PH_InnoproGH855.ToDecimal() : null,
                Nitrite = !data.CoolingMediumSampling.NitriteNALCO_8338.Equals(
                    Nil,
                    StringComparison.OrdinalIgnoreCase) ? data.CoolingMediumSampling.NitriteNALCO_8338.ToDecimal() : null,
                Iron = !data.CoolingMediumSampling.IronCount.Equals(
                    Nil,
                    StringComparison.OrdinalIgnoreCase) ? data.CoolingMediumSampling.IronCount.ToDecimal() : null,
                CMFilterS6970 = !data.CoolingMediumSampling.S_6970_DP.Equals(
                    Nil,
                    StringComparison.OrdinalIgnoreCase) ? data.CoolingMediumSampling.S_6970_DP.ToDecimal() : null,
            };

            if (exist != null)
            {
                // All five values are overwritten, nulls included, so a Nil in today's report
                // clears a value stored earlier for that date.
                exist.Salinity = dailyAnalysisResult.Salinity;
                exist.PhReading = dailyAnalysisResult.PhReading;
                exist.Nitrite = dailyAnalysisResult.Nitrite;
                exist.Iron = dailyAnalysisResult.Iron;
                exist.CMFilterS6970 = dailyAnalysisResult.CMFilterS6970;

                result = await genericService.UpdateAsync(exist, exist.Id);
            }
            else
            {
                result = await genericService.InsertAsync(dailyAnalysisResult);
            }

            return result != null;
        }
    }
}
