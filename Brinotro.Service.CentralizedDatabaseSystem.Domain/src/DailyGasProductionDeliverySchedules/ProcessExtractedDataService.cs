/*
 * Takes a parsed ninety-day gas delivery report, which holds one firm and two outlook monthly
 * messages, and writes it to the database in two passes. The first pass upserts a monthly schedule
 * row for each message, plus one daily schedule row per day in it. An outlook message is skipped
 * when its month already holds a schedule of another status. The second pass copies each day's
 * HIP, FPSO and total-gas figures into the daily HIP, FPSO Helang and SK10 production records, but
 * only for dates whose combined daily report is not approved. Each upsert opens its own DI scope
 * and stamps the user identity with the source file path, and every lookup matches rows by date
 * alone.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Constants;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DataExtractorSubscriber;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.UnitOfWorks;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasProductionDeliverySchedules
{
    /// <summary>
    /// The base class receives the unit of work and logger and supplies
    /// CheckIsCombinedDailyReportApprovedAsync, which gates the production writes below.
    /// </summary>
    public class ProcessExtractedDataService : ProcessExtractedDataServiceCombinedDailyReportBase<NinetyDailyGasProductionDelivery>, IProcessExtractedDataService<NinetyDailyGasProductionDelivery>
    {
        /// <summary>
        /// A new scope is created per monthly message and per production day, so the services and
        /// identity resolved for one do not carry over to the next.
        /// </summary>
        private readonly IServiceProvider _serviceProvider;
        private readonly ILogger<ProcessExtractedDataService> _logger;
        /// <summary>
        /// Parses every message date string with DateTimeFormat; the result is nullable, and the
        /// Calculate methods call .Value on it, so an unparsed date throws
        /// InvalidOperationException there.
        /// </summary>
        private Helper _helper;
        /// <summary>
        /// Day and month may be one or two digits, the hour is two-digit 12-hour time, and an AM/PM
        /// designator follows; month and daily dates both use it.
        /// </summary>
        private const string DateTimeFormat = "d/M/yyyy hh:mm:ss tt";
        /// <summary>
        /// The unit of work goes only to the base class; the logger is passed down and also kept
        /// here.
        /// </summary>
        public ProcessExtractedDataService(IServiceProvider serviceProvider,
                                            ILogger<ProcessExtractedDataService> logger,
                                            Helper helper,
                                            IUnitOfWork unitOfWork) : base(unitOfWork, logger)
        {
            _serviceProvider = serviceProvider;
            _logger = logger;
            _helper = helper;
        }
        public async Task<bool> UpsertExtractedDataAsync(NinetyDailyGasProductionDelivery model, CancellationToken cancellationToken = default)
        {
            // Firm goes first, so an Outlook message for the same month finds the Firm row and is
            // skipped instead of overwriting it; all three schedule upserts finish before any
            // production upsert starts.
            try
            {
                _logger.LogInformation("Start process extracted data for report {report}", "NinetyDailyGasProductionDelivery");
                var report = model;
                await UpsertMonthlyGasProductionDeliveryScheduleAsync(report.Firm, report.FilePath, DeliveryScheduleStatus.Firm);
                await UpsertMonthlyGasProductionDeliveryScheduleAsync(report.Outlook1, report.FilePath, DeliveryScheduleStatus.Outlook);
                await UpsertMonthlyGasProductionDeliveryScheduleAsync(report.Outlook2, report.FilePath, DeliveryScheduleStatus.Outlook);
                // Production rows get no Firm/Outlook check, so for a date covered by more than
                // one message, the last of these calls decides the stored plans.
                await UpsertDailyProductionAsync(report.Firm, report.FilePath);
                await UpsertDailyProductionAsync(report.Outlook1, report.FilePath);
                await UpsertDailyProductionAsync(report.Outlook2, report.FilePath);
            }
            catch (Exception ex)
            {
                // The exception is logged and rethrown unchanged; true is returned only when all
                // six steps complete.
                _logger.LogError(ex, "UpsertExtractedDataAsync");
                throw;
            }
            _logger.LogInformation("Done process extracted data for report {report}", "NinetyDailyGasProductionDelivery");
            return true;
        }
        private async Task UpsertMonthlyGasProductionDeliveryScheduleAsync(MonthlyGasProductionDeliveryScheduleMessage message, string filePath, DeliveryScheduleStatus status)
        {
            // The scope is disposed at the end of this message, after both the monthly and daily
            // schedule writes.
            using (var scope = _serviceProvider.CreateScope())
            {
                // The identity is set before the generic services are resolved from the same
                // scope, so any of them that read it see the file path as the name.
                var userIdentity = scope.ServiceProvider.GetRequiredService<Core.Domain.Identities.IUserIdentity>();
                userIdentity.UniqueName = filePath;

                var dailyService = scope.ServiceProvider.GetRequiredService<Core.Domain.OData.Services.IGenericService<DailyGasProductionDeliverySchedule>>();
                var monthlyService = scope.ServiceProvider.GetRequiredService<Core.Domain.OData.Services.IGenericService<MonthlyGasProductionDeliverySchedule>>();

                // Derives the month from the message; it is reused as the lookup key, the monthly
                // row's Date and each daily row's MonthDate.
                var month = _helper.ConvertToDateTimeOffset(message.Month, DateTimeFormat);

                // Matches on Date only; if several rows share the date, the first one returned is
                // used.
                var monthlyGasProductionDeliverySchedule = await monthlyService.Get().Where(x => x.Date == month).FirstOrDefaultAsync();
                // Skips only when the incoming status is Outlook and differs from the stored one.
                // For example, stored Firm with incoming Outlook returns before any daily row is
                // touched. Incoming Firm always overwrites, and Outlook over Outlook updates.
                if (monthlyGasProductionDeliverySchedule != null && monthlyGasProductionDeliverySchedule.Status != status && status == DeliveryScheduleStatus.Outlook)
                {
                    _logger.LogInformation("Skip report as Firm report has already been created. FilePath={FilePath}", filePath);
                    return;
                }
                else if (monthlyGasProductionDeliverySchedule == null)
                {
                    monthlyGasProductionDeliverySchedule = new MonthlyGasProductionDeliverySchedule();
                    CalculateMonthlyGasProductionDeliverySchedule(monthlyGasProductionDeliverySchedule, message, month, status);
                    _logger.LogDebug("Create new monthlyGasProductionDeliverySchedule. MonthlyGasProductionDeliverySchedule={@MonthlyGasProductionDeliverySchedule}", monthlyGasProductionDeliverySchedule);
                    await monthlyService.InsertAsync(monthlyGasProductionDeliverySchedule);
                }
                else
                {
                    CalculateMonthlyGasProductionDeliverySchedule(monthlyGasProductionDeliverySchedule, message, month, status);
                    _logger.LogDebug("Update monthlyGasProductionDeliverySchedule. MonthlyGasProductionDeliverySchedule={@MonthlyGasProductionDeliverySchedule}", monthlyGasProductionDeliverySchedule);
                    await monthlyService.UpdateAsync(monthlyGasProductionDeliverySchedule, monthlyGasProductionDeliverySchedule.Id);
                }

                // Daily rows are found by date alone, not by month or status, so a day already
                // written by an earlier message is overwritten with this message's values and
                // status.
                foreach (var dailyMessage in message.DailyGasProductionDeliverySchedules)
                {
                    var date = _helper.ConvertToDateTimeOffset(dailyMessage.Date, DateTimeFormat);
                    var dailyGasProductionDeliverySchedule = await dailyService.Get().Where(x => x.Date == date).FirstOrDefaultAsync();
                    if (dailyGasProductionDeliverySchedule == null)
                    {
                        dailyGasProductionDeliverySchedule = new DailyGasProductionDeliverySchedule();
                        CalculateDailyGasProductionDeliverySchedule(dailyGasProductionDeliverySchedule, dailyMessage, date, month, status);
                        _logger.LogDebug("Create new DailyGasProductionDeliverySchedule. DailyGasProductionDeliverySchedule={@DailyGasProductionDeliverySchedule}", dailyGasProductionDeliverySchedule);
                        await dailyService.InsertAsync(dailyGasProductionDeliverySchedule);
                    }
                    else
                    {
                        CalculateDailyGasProductionDeliverySchedule(dailyGasProductionDeliverySchedule, dailyMessage, date, month, status);
                        _logger.LogDebug("Create new DailyGasProductionDeliverySchedule. DailyGasProductionDeliverySchedule={@DailyGasProductionDeliverySchedule}", dailyGasProductionDeliverySchedule);
                        await dailyService.UpdateAsync(dailyGasProductionDeliverySchedule, dailyGasProductionDeliverySchedule.Id);
                    }
                }
            }
        }
        /// <summary>
        /// Totals and averages run over all the daily messages, with a null from ToInteger counted
        /// as zero. Daily TotalGas of 100, null and 300 gives TotalGas 400 and AverageOfTotalGas
        /// 400/3, about 133.3. With no daily messages the sums are zero, but Average on an empty
        /// sequence throws InvalidOperationException.
        /// </summary>
        private MonthlyGasProductionDeliverySchedule CalculateMonthlyGasProductionDeliverySchedule(MonthlyGasProductionDeliverySchedule schedule, MonthlyGasProductionDeliveryScheduleMessage message, DateTimeOffset? date, DeliveryScheduleStatus status)
        {
            schedule.Date = date.Value;
            schedule.Status = status;
            schedule.TotalGas = message.DailyGasProductionDeliverySchedules.Sum(x => x.TotalGas.ToInteger() ?? 0);
            schedule.FPSO = message.DailyGasProductionDeliverySchedules.Sum(x => x.FPSO.ToInteger() ?? 0);
            schedule.HIP = message.DailyGasProductionDeliverySchedules.Sum(x => x.HIP.ToInteger() ?? 0);
            schedule.AverageOfTotalGas = message.DailyGasProductionDeliverySchedules.Average(x => x.TotalGas.ToInteger() ?? 0);
            schedule.AverageOfFPSO = message.DailyGasProductionDeliverySchedules.Average(x => x.FPSO.ToInteger() ?? 0);
            schedule.AverageOfHIP = message.DailyGasProductionDeliverySchedules.Average(x => x.HIP.ToInteger() ?? 0);
            return schedule;
        }
        /// <summary>
        /// Unlike the monthly totals, a null from ToInteger is stored as null here, not zero.
        /// MonthDate links the day to its monthly row's date.
        /// </summary>
        private DailyGasProductionDeliverySchedule CalculateDailyGasProductionDeliverySchedule(DailyGasProductionDeliverySchedule schedule, DailyGasProductionDeliveryScheduleMessage message, DateTimeOffset? date, DateTimeOffset? month, DeliveryScheduleStatus status)
        {
            schedule.Date = date.Value;
            schedule.TotalGas = message.TotalGas.ToInteger();
            schedule.FPSO = message.FPSO.ToInteger();
            schedule.HIP = message.HIP.ToInteger();
            schedule.Status = status;
            schedule.Remark = message.Remark;
            schedule.Revision = message.Revision;
            schedule.MonthDate = month.Value;
            return schedule;
        }
        /// <summary>
        /// Production rows are written per day, and only for days whose combined daily report the
        /// base class reports as not approved.
        /// </summary>
        private async Task UpsertDailyProductionAsync(MonthlyGasProductionDeliveryScheduleMessage message, string filePath)
        {
            foreach (var dailyMessage in message.DailyGasProductionDeliverySchedules)
            {
                var date = _helper.ConvertToDateTimeOffset(dailyMessage.Date, DateTimeFormat);
                // A date that fails to parse is checked as default(DateTimeOffset); only a false
                // result lets the day be written.
                var checkApproved = await CheckIsCombinedDailyReportApprovedAsync(date.GetValueOrDefault());
                if (checkApproved == false)
                {
                    // Each permitted day gets its own scope, identity stamp and set of three
                    // services.
                    using (var scope = _serviceProvider.CreateScope())
                    {
                        var userIdentity = scope.ServiceProvider.GetRequiredService<Core.Domain.Identities.IUserIdentity>();
                        userIdentity.UniqueName = filePath;
                        var dailyHIPProductionService = scope.ServiceProvider.GetRequiredService<Core.Domain.OData.Services.IGenericService<DailyHIPProduction>>();
                        var dailyFPSOHelangProductionService = scope.ServiceProvider.GetRequiredService<Core.Domain.OData.Services.IGenericService<DailyFPSOHelangProduction>>();
                        var dailySK10ProductionService = scope.ServiceProvider.GetRequiredService<Core.Domain.OData.Services.IGenericService<DailySK10Production>>();

                        var dailyHIPProduction = await dailyHIPProductionService.Get().Where(x => x.Date == date).FirstOrDefaultAsync();
                        if (dailyHIPProduction == null)
                        {
                            dailyHIPProduction = new DailyHIPProduction();
                            CalculateDailyHIPProduction(dailyHIPProduction, dailyMessage, date);
                            _logger.LogDebug("Create new DailyHIPProduction. DailyHIPProduction={@DailyHIPProduction}", dailyHIPProduction);
                            await dailyHIPProductionService.InsertAsync(dailyHIPProduction);
                        }
                        else if (CalculateDailyHIPProduction(dailyHIPProduction, dailyMessage, date))
                        {
                            _logger.LogDebug("Create new DailyHIPProduction. DailyHIPProduction={@DailyHIPProduction}", dailyHIPProduction);
                            await dailyHIPProductionService.UpdateAsync(dailyHIPProduction, dailyHIPProduction.Id);
                        }

                        var dailyFPSOHelangProduction = await dailyFPSOHelangProductionService.Get().Where(x => x.Date == date).FirstOrDefaultAsync();
                        if (dailyFPSOHelangProduction == null)
                        {
                            dailyFPSOHelangProduction = new DailyFPSOHelangProduction();
                            CalculateDailyFPSOHelangProduction(dailyFPSOHelangProduction, dailyMessage, date);
                            _logger.LogDebug("Create new DailyFPSOHelangProduction. DailyFPSOHelangProduction={@DailyFPSOHelangProduction}", dailyFPSOHelangProduction);
                            await dailyFPSOHelangProductionService.InsertAsync(dailyFPSOHelangProduction);
                        }
                        else if (CalculateDailyFPSOHelangProduction(dailyFPSOHelangProduction, dailyMessage, date))
                        {
                            _logger.LogDebug("Create new DailyFPSOHelangProduction. DailyFPSOHelangProduction={@DailyFPSOHelangProduction}", dailyFPSOHelangProduction);
                            await dailyFPSOHelangProductionService.UpdateAsync(dailyFPSOHelangProduction, dailyFPSOHelangProduction.Id);
                        }

                        var dailySK10Production = await dailySK10ProductionService.Get().Where(x => x.Date == date).FirstOrDefaultAsync();
                        if (dailySK10Production == null)
                        {
                            dailySK10Production = new DailySK10Production();
                            CalculateDailySK10Production(dailySK10Production, dailyMessage, date);
                            _logger.LogDebug("Create new DailySK10Production. DailySK10Production={@DailySK10Production}", dailySK10Production);
                            await dailySK10ProductionService.InsertAsync(dailySK10Production);
                        }
                        else if (CalculateDailySK10Production(dailySK10Production, dailyMessage, date))
                        {
                            _logger.LogDebug("Create new DailySK10Production. DailySK10Production={@DailySK10Production}", dailySK10Production);
                            await dailySK10ProductionService.UpdateAsync(dailySK10Production, dailySK10Production.Id);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// The comparison runs before the assignments, so the result reflects the old values. A
        /// null Revision keeps the current remark and never counts as a change. HIP has no
        /// fallback, though, so a null from ToDecimal replaces a stored plan and counts as a
        /// change.
        /// </summary>
        private bool CalculateDailyHIPProduction(DailyHIPProduction production, DailyGasProductionDeliveryScheduleMessage message, DateTimeOffset? date)
        {
            var isUpdate = production.Date != date.Value ||
                production.HIPGasExportGODCPlan != message.HIP.ToDecimal() ||
                production.HIPCumulativeGasExportRemark != (message.Revision ?? production.HIPCumulativeGasExportRemark);
            production.Date = date.Value;
            production.HIPGasExportGODCPlan = message.HIP.ToDecimal();
            production.HIPCumulativeGasExportRemark = message.Revision ?? production.HIPCumulativeGasExportRemark;
            return isUpdate;
        }
        /// <summary>
        /// Same rules as the HIP version, applied to the FPSO plan and its remark.
        /// </summary>
        private bool CalculateDailyFPSOHelangProduction(DailyFPSOHelangProduction production, DailyGasProductionDeliveryScheduleMessage message, DateTimeOffset? date)
        {
            var isUpdate = production.Date != date.Value ||
                production.FPSOGasExportGODCPlan != message.FPSO.ToDecimal() ||
                production.FPSOCumulativeGasExportRemark != (message.Revision ?? production.FPSOCumulativeGasExportRemark);
            production.Date = date.Value;
            production.FPSOGasExportGODCPlan = message.FPSO.ToDecimal();
            production.FPSOCumulativeGasExportRemark = message.Revision ?? production.FPSOCumulativeGasExportRemark;
            return isUpdate;
        }
        /// <summary>
        /// Unlike the HIP and FPSO versions, a null TotalGas keeps the stored plan. With a stored
        /// plan of 500, TotalGas yielding null, Revision null and the same date, every term is
        /// false, so the method returns false and no update is issued.
        /// </summary>
        private bool CalculateDailySK10Production(DailySK10Production production, DailyGasProductionDeliveryScheduleMessage message, DateTimeOffset? date)
        {
            var isUpdate = production.Date != date.Value ||
                production.SK10GasExportGODCPlan != (message.TotalGas.ToDecimal() ?? production.SK10GasExportGODCPlan) ||
                production.SK10GasExportGODCPlanRemark != (message.Revision ?? production.SK10GasExportGODCPlanRemark);
            production.Date = date.Value;
            production.SK10GasExportGODCPlan = message.TotalGas.ToDecimal() ?? production.SK10GasExportGODCPlan;
            production.SK10GasExportGODCPlanRemark = message.Revision ?? production.SK10GasExportGODCPlanRemark;
            return isUpdate;
        }
        /// <summary>
        /// Accepts every model without inspecting any field.
        /// </summary>
        public Task<bool> ValidateAsync(NinetyDailyGasProductionDelivery model, CancellationToken cancellationToken = default)
        {
            return Task.FromResult(true);
        }

        /// <summary>
        /// Returns null for every model; the dates used by this service come from the individual
        /// monthly and daily messages.
        /// </summary>
        public override DateTimeOffset? GetDate(NinetyDailyGasProductionDelivery model)
        {
            return null;
        }
    }
}
