/*
 * Turns an extracted muster list and ERT report into the DailyHealthSafetyEnvironment row for the
 * report's date. UpsertExtractedDataAsync sets the user identity's UniqueName to the report's file
 * path. ProcessDailyHealthSafetyEnvironmentAsync then parses the date with DateTimeFormat and
 * looks for a row with exactly that Date. It updates that row or inserts a new one, after
 * PopulateDailyHealthSafetyEnvironment fills the bedding, headcount and personnel-split fields.
 * GetDate reuses the same date parsing for the base class.
 */
using Brinotro.Core.Domain.Identities;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.Domain.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DataExtractorSubscriber;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.UnitOfWorks;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.MusterListAndERTReport
{
    public class ProcessExtractedDataService : ProcessExtractedDataServiceCombinedDailyReportBase<MusterListAndERTReport>
        , IProcessExtractedDataService<MusterListAndERTReport>
    {
        private readonly IServiceProvider _serviceProvider;
        private readonly ILogger<ProcessExtractedDataService> _logger;
        private readonly IUserIdentity _userIdentity;
        private readonly IGenericService<DailyHealthSafetyEnvironment> _dailyHSEService;
        private Helper _helper;
        /// <summary>
        /// The same pattern is used by the upsert path and by GetDate, so both read a report date
        /// alike.
        /// </summary>
        const string DateTimeFormat = "d-M-yy";
        /// <summary>
        /// This suffix is removed from the three personnel fields before they are joined. Removal
        /// is case-sensitive.
        /// </summary>
        const string Pax = "pax";
        public ProcessExtractedDataService(IServiceProvider serviceProvider,
            ILogger<ProcessExtractedDataService> logger,
            Helper helper,
            IUserIdentity userIdentity,
            IGenericService<DailyHealthSafetyEnvironment> dailyHSEService,
            IUnitOfWork unitOfWork) : base(unitOfWork, logger)
        {
            _serviceProvider = serviceProvider;
            _logger = logger;
            _helper = helper;
            _userIdentity = userIdentity;
            _dailyHSEService = dailyHSEService;
        }
        public async  Task<bool> UpsertExtractedDataAsync(MusterListAndERTReport model, 
            CancellationToken cancellationToken = default)
        {
            try
            {
                _logger.LogInformation("Start process extracted data for report {report}", 
                    nameof(MusterListAndERTReport));
                var report = model;
                // The identity takes the file path before any database read or write in this call.
                _userIdentity.UniqueName = report.FilePath;
                await ProcessDailyHealthSafetyEnvironmentAsync(report!, cancellationToken);

            }
            catch (Exception e)
            {
                // Logs with the method name as the message and rethrows unchanged, so the caller
                // sees the failure and skips the done log and the true result.
                _logger.LogError(e, nameof(UpsertExtractedDataAsync));
                throw;
            }
            _logger.LogInformation("Done process extracted data for report {report}",
                    nameof(MusterListAndERTReport));
            return true;
        }
        private async Task ProcessDailyHealthSafetyEnvironmentAsync(MusterListAndERTReport report,
            CancellationToken cancellationToken = default)

        {
            var date = _helper.ConvertToDateTimeOffset(report.Date, DateTimeFormat);
            // A missing or unparseable date is logged at Information level and the report is
            // dropped without an error, so UpsertExtractedDataAsync still returns true.
            if (date == null)
            {
                _logger.LogInformation("Method={Method} Invalid date value {date}",
                    nameof(ProcessDailyHealthSafetyEnvironmentAsync),
                    report.Date);
                return;
            }
            // Matches on exact DateTimeOffset equality. If several rows share the date, only the
            // first one returned is touched.
            var dailyHealthSafetyEnvironment = await _dailyHSEService.Get().Where(dailyHealthSafetyEnvironment =>
            dailyHealthSafetyEnvironment.Date == date).FirstOrDefaultAsync();

            if (dailyHealthSafetyEnvironment is not null)
            {
                // An existing row keeps its Id and every field not set by
                // PopulateDailyHealthSafetyEnvironment, and UpdateAsync receives the row together
                // with that Id.
                PopulateDailyHealthSafetyEnvironment(dailyHealthSafetyEnvironment, report);
                await _dailyHSEService.UpdateAsync(dailyHealthSafetyEnvironment, dailyHealthSafetyEnvironment.Id);
            }
            else
            {
                // date is non-null here because of the earlier return, so .Value cannot throw.
                dailyHealthSafetyEnvironment = new DailyHealthSafetyEnvironment
                {
                    Date = date.Value,
                };
                PopulateDailyHealthSafetyEnvironment(dailyHealthSafetyEnvironment, report);
                await _dailyHSEService.InsertAsync(dailyHealthSafetyEnvironment);
            }

        }

        void PopulateDailyHealthSafetyEnvironment(DailyHealthSafetyEnvironment dailyHealthSafetyEnvironment,
            MusterListAndERTReport report)
        {
            // Beds left are counted from a fixed 64. For example, a TotalHIPPOB of "50" gives 14.
            // When ToInteger yields null the total counts as 0, giving 64, and a total above 64
            // gives a negative value.
            dailyHealthSafetyEnvironment.AvailableBedding = 64 - report.TotalHIPPOB.ToInteger().GetValueOrDefault();
            // These two keep ToInteger's nullable result, so a value that cannot be parsed stays
            // null instead of becoming 0 as in the bed count.
            dailyHealthSafetyEnvironment.HIP_LQ = report.LQPersonnelNumber.ToInteger();
            dailyHealthSafetyEnvironment.HIP_ALQ = report.ALQNumber.ToInteger();
            // Joins the three headcounts with " : " after stripping "pax". For example "12 pax",
            // "8 pax" and "3 pax" give "12 : 8 : 3". Replace is case-sensitive, so "PAX" stays,
            // and a null field gives an empty part.
            dailyHealthSafetyEnvironment.Operation_Catering_NonEssential = $"{report.FensaNor?.Replace(Pax, string.Empty).Trim()} : " +
                $"{report.CateringBCSB?.Replace(Pax, string.Empty).Trim()} : " +
                $"{report.ContractorsAndVendors?.Replace(Pax, string.Empty).Trim()}";
        }

        /// <summary>
        /// Uses the same helper and format as ProcessDailyHealthSafetyEnvironmentAsync, so a date
        /// that yields null here is one the upsert skips.
        /// </summary>
        public override DateTimeOffset? GetDate(MusterListAndERTReport model)
        {
            return _helper.ConvertToDateTimeOffset(model.Date, DateTimeFormat);
        }
    }
}
