/*
 * Writes one vendor's daily report into the DailyVendorActivity store. UpsertExtractedDataAsync
 * opens a DI scope, stamps the report's file path onto the scope's user identity and takes the
 * generic activity service from that same scope. ProcessDailyVendorActivityDataAsync then parses
 * the text date and looks for a row with the same date and normalised vendor name. It updates that
 * row's remark and plan, or inserts a new row if none matches. Exceptions are logged and rethrown.
 * An unparseable date is only logged, and the public method still returns true.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DataExtractorSubscriber;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Vendors;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.UnitOfWorks;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.DependencyInjection;
using System;
using Brinotro.Core.Domain.Identities;
using Brinotro.Core.Domain.OData.Services;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.VendorReport;

public class ProcessExtractedDataService : ProcessExtractedDataServiceCombinedDailyReportBase<VendorReport>, IProcessExtractedDataService<VendorReport>
{
    private readonly IServiceProvider _serviceProvider;
    private readonly ILogger<ProcessExtractedDataService> _logger;
    private readonly Helper _helper;
    /// <summary>
    /// Day, month and four-digit year joined by dots. GetDate hands this pattern to the helper's
    /// conversion.
    /// </summary>
    private static readonly string _datePattern = "dd.MM.yyyy";

    public ProcessExtractedDataService(IServiceProvider serviceProvider, ILogger<ProcessExtractedDataService> logger, Helper helper, IUnitOfWork unitOfWork) : base(unitOfWork, logger)
    {
        _serviceProvider = serviceProvider;
        _logger = logger;
        _helper = helper;
    }

    public async Task<bool> UpsertExtractedDataAsync(VendorReport model, CancellationToken cancellationToken = default)
    {
        try
        {
            _logger.LogInformation("Start process extracted data for report {report}", nameof(VendorReport));
            var report = model;
            // The scope is disposed when the try block ends, after the awaited upsert has
            // finished, so the scoped services live exactly as long as this one report.
            using var scope = _serviceProvider.CreateScope();
            // The file path is set on the identity from this scope before the activity service is
            // resolved from the same scope.
            scope.ServiceProvider.GetRequiredService<IUserIdentity>().UniqueName = report.FilePath;
            var dailyVendorActivityService = scope.ServiceProvider.GetRequiredService<IGenericService<DailyVendorActivity>>();

            await ProcessDailyVendorActivityDataAsync(report, dailyVendorActivityService, cancellationToken);
        }
        catch (Exception x)
        {
            _logger.LogError(x, nameof(UpsertExtractedDataAsync));
            // Rethrown after logging, so callers see the failure and the "Done" log line below is
            // skipped.
            throw;
        }

        _logger.LogInformation("Done process extracted data for report {report}", nameof(VendorReport));
        // The bool from ProcessDailyVendorActivityDataAsync is discarded. Reaching this line means
        // only that no exception was thrown.
        return true;
    }

    public override DateTimeOffset? GetDate(VendorReport model)
    {
        // A null result marks the report's date text as invalid. The caller checks for that before
        // any database work.
        return _helper.ConvertToDateTimeOffset(model.Date, _datePattern);
    }

    private async Task<bool> ProcessDailyVendorActivityDataAsync(VendorReport data, IGenericService<DailyVendorActivity> genericService, CancellationToken cancellationToken = default)
    {
        DailyVendorActivity result = null;
        var reportDate = GetDate(data);
        if (!reportDate.HasValue)
        {
            _logger.LogInformation("Method={Method} Invalid date value {date}", nameof(ProcessDailyVendorActivityDataAsync), data.Date);
            // An invalid date skips the report without writing anything and without throwing.
            return false;
        }

        // Match on the date and on the name ignoring case and surrounding spaces. Title is not part of the lookup,
        // although the unique index includes it.
        var vendorNameKey = data.VendorName?.Trim().ToUpper();
        // Both sides are trimmed and upper-cased, so " abc ltd " in the report finds a stored "ABC
        // Ltd" on the same date. The first match is taken.
        var existDailyVendorActivity = await genericService.Get().Where(dailyLWPActivity => dailyLWPActivity.Date == reportDate).Where(dailyLWPActivity => dailyLWPActivity.VendorName.Trim().ToUpper() == vendorNameKey).FirstOrDefaultAsync();
        var newItem = new DailyVendorActivity()
        {
            VendorName = data.VendorName,
            Date = reportDate ?? DateTimeOffset.MinValue,
            Remark = data.TodaySummary,
            PlanForTomorrow = data.TomorrowPlan
        };

        if (existDailyVendorActivity != null)
        {
            // Only the two text fields are copied onto the existing row. Its stored VendorName,
            // Title and Date stay as they were.
            existDailyVendorActivity.Remark = newItem.Remark;
            existDailyVendorActivity.PlanForTomorrow = newItem.PlanForTomorrow;
            result = await genericService.UpdateAsync(existDailyVendorActivity, existDailyVendorActivity.Id);
        }
        else
        {
            result = await genericService.InsertAsync(newItem);
        }

        // True when the service returned an entity from the update or the insert.
        return result != null;
    }
}
