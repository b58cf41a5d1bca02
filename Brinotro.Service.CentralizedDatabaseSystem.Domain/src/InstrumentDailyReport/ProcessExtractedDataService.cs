/*
 * Copies one extracted instrument daily report into three daily tables: gas and condensate sampler
 * content, a communication-system remark and an LWP activity remark. UpsertExtractedDataAsync
 * opens a DI scope, sets the scope's IUserIdentity UniqueName to the report's file path, resolves
 * one generic service per table and runs the three steps one after another. Each step reads the
 * report date on its own: it finds an ordinal date such as "5th March 2024", drops the suffix,
 * parses the result with _datePatterns, then updates the row for that date or inserts a new one. A
 * step whose date does not parse writes nothing and returns false.
 */
using System;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Text.Json;
using System.Linq.Expressions;
using System.Security.Cryptography;
using System.ComponentModel.Design;
using System.Collections.Concurrent;
using System.Text.RegularExpressions;
using Brinotro.Core.Domain.Entities;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Polly;
using Npgsql;
using System.Threading;
using System.Threading.Tasks;
using Polly.Retry;
using Polly.Contrib.WaitAndRetry;
using System.Buffers.Text;
using System.Runtime.CompilerServices;
using Microsoft.Extensions.DependencyInjection;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.UnitOfWorks;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Brinotro.Core.Domain.Identities;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DataExtractorSubscriber;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.GasCondensateExportSamplerAndExportLines;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CommunicationSystems;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.LWPActivities;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.InstrumentDailyReport;

    using static Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions.Extension;

    public class ProcessExtractedDataService : ProcessExtractedDataServiceCombinedDailyReportBase<Domain.InstrumentDailyReport.InstrumentDailyReport>, IProcessExtractedDataService<Domain.InstrumentDailyReport.InstrumentDailyReport>
    {
        private readonly IServiceProvider _serviceProvider;
        private readonly ILogger<ProcessExtractedDataService> _logger;
        private Domain.Helpers.Helper _helper;
        /// <summary>
        /// Marker text for a missing sampler reading. It is compared exactly, so "n/a" or "N/A " is
        /// not treated as missing.
        /// </summary>
        private const string NA = "N/A";
        /// <summary>
        /// Finds a date written with a two-letter lowercase ordinal suffix; for example, "Date: 5th
        /// March 2024" yields "5th March 2024". Without a suffix ("5 March 2024") or with an
        /// upper-case one ("5TH") there is no match.
        /// </summary>
        private readonly Regex _dateRegex = new Regex(@"(\d{1,2}[a-z]{2})(\s)([a-zA-Z]{3,})(\s)(\d{4})");

        public ProcessExtractedDataService(
            IServiceProvider serviceProvider,
            ILogger<ProcessExtractedDataService> logger,
            Domain.Helpers.Helper helper,
            Domain.UnitOfWorks.IUnitOfWork unitOfWork
            )
            : base(unitOfWork, logger)
        {
            _serviceProvider = serviceProvider;
            _logger = logger;
            _helper = helper;
        }

        /// <summary>
        /// Returns true whenever it completes, because the false results of the three steps, such
        /// as for an unparseable date, are not checked. Any exception is logged and rethrown, so a
        /// caller sees either true or a failure.
        /// </summary>
        public async Task<bool> UpsertExtractedDataAsync(Domain.InstrumentDailyReport.InstrumentDailyReport model, CancellationToken cancellationToken = default)
        {
            try
            {
                _logger.LogInformation("Start process extracted data for report {report}", "InstrumentDailyReport");
                var report = model;
                using (var scope = _serviceProvider.CreateScope())
                {
                    // The identity comes from the same scope as the three services, and its
                    // UniqueName is set before any of them runs. Scoped services resolved here
                    // live until the using block ends.
                    var identity = scope.ServiceProvider.GetRequiredService<IUserIdentity>();
                    identity.UniqueName = report.FilePath;

                    var dailyGasCondensateExportSamplerAndExportLineService = scope.ServiceProvider.GetRequiredService<IGenericService<DailyGasCondensateExportSamplerAndExportLine>>();
                    var dailyCommunicationSystemService = scope.ServiceProvider.GetRequiredService<IGenericService<DailyCommunicationSystem>>();
                    var dailyLWPActivityService = scope.ServiceProvider.GetRequiredService<IGenericService<DailyLWPActivity>>();

                    // The steps run in sequence. If one throws, the later ones are skipped, and
                    // nothing in this method undoes rows already written by the earlier ones.
                    await ProcessDailyGasCondensateExportSamplerAndExportLineDataAsync(report, dailyGasCondensateExportSamplerAndExportLineService,  cancellationToken);
                    await ProcessDailyCommunicationSystemDataAsync(report, dailyCommunicationSystemService, cancellationToken);
                    await ProcessDailyLWPActivityDataAsync(report, dailyLWPActivityService, cancellationToken);
                }
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, nameof(UpsertExtractedDataAsync));
                throw;
            }

            _logger.LogInformation("Done process extracted data for report {report}", "InstrumentDailyReport");

            return true;
        }

        public override DateTimeOffset? GetDate(Domain.InstrumentDailyReport.InstrumentDailyReport model)
        {
            // Strips the ordinal suffix first, as the private steps do, then parses the date. A
            // missing date gives null, so the report fails validation instead of throwing.
            return model.Date == null ? null : _helper.ConvertToDateTimeOffset(GetDate(model.Date), _datePatterns);
        }

        /// <summary>
        /// Returns false without writing when the date does not parse; otherwise returns true when
        /// the service hands back the updated or inserted row.
        /// </summary>
        private async Task<bool> ProcessDailyGasCondensateExportSamplerAndExportLineDataAsync(Domain.InstrumentDailyReport.InstrumentDailyReport data, IGenericService<DailyGasCondensateExportSamplerAndExportLine> genericService, CancellationToken cancellationToken = default)
        {
            DailyGasCondensateExportSamplerAndExportLine report = null;
            // A null data.Date makes Regex.Match throw ArgumentNullException, which
            // UpsertExtractedDataAsync logs and rethrows; the public GetDate overload checks for
            // null before getting here.
            var date = GetDate(data.Date);
            var reportDate = _helper.ConvertToDateTimeOffset(date, _datePatterns);

            if (!reportDate.HasValue)
            {
                _logger.LogInformation("Method={Method} Invalid date value {date}", nameof(ProcessDailyGasCondensateExportSamplerAndExportLineDataAsync), data.Date);
                return false;
            }

            // Only the first row with exactly this date is used. With no ordering, which of
            // several rows for the same date gets picked is not defined.
            var old = await genericService.Get()
                .Where(dailyGasCondensateExportSamplerAndExportLine => dailyGasCondensateExportSamplerAndExportLine.Date == reportDate)
                .FirstOrDefaultAsync();

            // Carriage returns are stripped so that a value ending in "\r" still compares equal to
            // "N/A". A null content is stored as no value.
            var gasContent = data.GasContent?.Replace("\r", "");
            var condyContent = data.CondyContent?.Replace("\r", "");
            var model = new DailyGasCondensateExportSamplerAndExportLine
            {
                Date = reportDate ?? DateTimeOffset.MinValue,

                GasSamplerContent = gasContent != NA ? gasContent.ToDecimal() : null,
                CondySamplerContent = condyContent != NA ? condyContent.ToDecimal() : null,
            };

            // The update keeps the existing row's Id and Date and overwrites both contents, so an
            // N/A in a newer report clears a number stored earlier.
            if (old != null)
            {
                old.GasSamplerContent = model.GasSamplerContent;
                old.CondySamplerContent = model.CondySamplerContent;

                report = await genericService.UpdateAsync(old, old.Id);
            }
            else
            {
                report = await genericService.InsertAsync(model);
            }

            return report != null;
        }

        /// <summary>
        /// Uses the same lookup-then-update-or-insert flow as the sampler step, but stores the
        /// remark as written, with no carriage-return stripping and no N/A check, so the text "N/A"
        /// is saved as is.
        /// </summary>
        private async Task<bool> ProcessDailyCommunicationSystemDataAsync(Domain.InstrumentDailyReport.InstrumentDailyReport data, IGenericService<DailyCommunicationSystem> genericService, CancellationToken cancellationToken = default)
        {
            DailyCommunicationSystem report = null;
            var date = GetDate(data.Date);
            var reportDate = _helper.ConvertToDateTimeOffset(date, _datePatterns);

            if (!reportDate.HasValue)
            {
                _logger.LogInformation("Method={Method} Invalid date value {date}", nameof(ProcessDailyCommunicationSystemDataAsync), data.Date);
                return false;
            }

            var old = await genericService.Get()
                .Where(dailyCommunicationSystem => dailyCommunicationSystem.Date == reportDate)
                .FirstOrDefaultAsync();

            var model = new DailyCommunicationSystem
            {
                Date = reportDate ?? DateTimeOffset.MinValue,
                Remark = data.DCS_FGS_ASD_Communication,
            };

            if (old != null)
            {
                // The stored remark is replaced even when the new one is null.
                old.Remark = model.Remark;

                report = await genericService.UpdateAsync(old, old.Id);
            }
            else
            {
                report = await genericService.InsertAsync(model);
            }

            return report != null;
        }
        /// <summary>
        /// Mirrors the communication step for the LWP remark, with the same date handling and the
        /// same overwrite on update.
        /// </summary>
        private async Task<bool> ProcessDailyLWPActivityDataAsync(Domain.InstrumentDailyReport.InstrumentDailyReport data, IGenericService<DailyLWPActivity> genericService, CancellationToken cancellationToken = default)
        {
            DailyLWPActivity report = null;
            var date = GetDate(data.Date);
            var reportDate = _helper.ConvertToDateTimeOffset(date, _datePatterns);

            if (!reportDate.HasValue)
            {
                _logger.LogInformation("Method={Method} Invalid date value {date}", nameof(ProcessDailyLWPActivityDataAsync), data.Date);
                return false;
            }

            var old = await genericService.Get()
                .Where(dailyLWPActivity => dailyLWPActivity.Date == reportDate)
                .FirstOrDefaultAsync();

            var model = new DailyLWPActivity
            {
                Date = reportDate ?? DateTimeOffset.MinValue,
                Remark = data.LWP,
            };

            if (old != null)
            {
                old.Remark = model.Remark;

                report = await genericService.UpdateAsync(old, old.Id);
            }
            else
            {
                report = await genericService.InsertAsync(model);
            }

            return report != null;
        }

        /// <summary>
        /// Returns the matched date text with its ordinal suffix removed, or null when the text
        /// holds no match.
        /// </summary>
        private string GetDate(string date)
        {
            Match match = this._dateRegex.Match(date);
            if (match.Success)
            {
                var tobeConverted = match.Value;
                // The lookbehind removes a suffix only directly after a digit, so "21st March
                // 2024" becomes "21 March 2024", and month letters are never touched because no
                // digit precedes them.
                return Regex.Replace(tobeConverted, @"(?<=\d)(th|st|nd|rd|d)", "");
            }

            return null;
        }

        /// <summary>
        /// Formats handed to the helper. They fit GetDate's output with either a short month ("5
        /// Mar 2024") or a full one ("5 March 2024").
        /// </summary>
        private static readonly string[] _datePatterns = ["d MMM yyyy", "d MMMM yyyy"];
    }
