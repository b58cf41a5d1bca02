/*
 * Writes vendor daily progress rows extracted from a report file into DailyVendorActivity records.
 * UpsertExtractedDataAsync puts the file path on the current user identity and then handles each
 * detail in turn. It parses the detail's date, and skips the detail when parsing fails or that
 * date's combined daily report is already approved. Otherwise it updates the matching activity or
 * inserts a new one. Remark and PlanForTomorrow text are rebuilt from the detail's activity lists
 * on every pass, so extracted data replaces earlier text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Brinotro.Core.Domain.Identities;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.UnitOfWorks;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DataExtractorSubscriber;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Vendors;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.VendorDailyProgressReport;

public class ProcessExtractedDataService : ProcessExtractedDataServiceCombinedDailyReportBase<VendorDailyProgressReport>, IProcessExtractedDataService<VendorDailyProgressReport>
{
    private readonly IServiceProvider _serviceProvider;
    private readonly ILogger<ProcessExtractedDataService> _logger;
    private Helper _helper;
    private readonly IUserIdentity _userIdentity;
    private readonly Brinotro.Core.Domain.OData.Services.IGenericService<DailyVendorActivity> _dailyVendorActivityService;
    /// <summary>
    /// The pattern puts the day before the month and uses a 12-hour hour (hh) with an AM/PM marker
    /// (tt).
    /// </summary>
    private const string DateTimeFormat = "d/M/yyyy hh:mm:ss tt";

    public ProcessExtractedDataService(
        IServiceProvider serviceProvider,
        ILogger<ProcessExtractedDataService> logger,
        Helper helper,
        IUserIdentity userIdentity,   
        Brinotro.Core.Domain.OData.Services.IGenericService<DailyVendorActivity> dailyVendorActivityService,
        IUnitOfWork unitOfWork) : base(unitOfWork, logger)
    {
        _serviceProvider = serviceProvider;
        _logger = logger;
        _helper = helper;
        _userIdentity = userIdentity;
        _dailyVendorActivityService = dailyVendorActivityService;
    }

    /// <summary>
    /// Returns null for every model; dates are taken per detail row in
    /// ProcessDailyVendorActivityDataAsync instead.
    /// </summary>
    public override DateTimeOffset? GetDate(VendorDailyProgressReport model)
    {
        return null;
    }

    public override Task<bool> ValidateAsync(VendorDailyProgressReport model,
        CancellationToken cancellationToken = new CancellationToken())
    {
       return  Task.FromResult(true);
    }

    public async Task<bool> UpsertExtractedDataAsync(VendorDailyProgressReport model, CancellationToken cancellationToken = new CancellationToken())
    {
        try
        {
            _logger.LogInformation("Start process extracted data for report {report}", nameof(VendorDailyProgressReport));

            var data = model;
            // Sets the identity's UniqueName to the source file path before any insert or update
            // runs, so the value is in place for all the writes below.
            _userIdentity.UniqueName = data.FilePath;
            // Details run one at a time. An exception from any of them stops the loop, is logged
            // and rethrown, and the later details are not processed.
            foreach (var detail in data.VendorDailyProgressReportDetails)
            {
                await ProcessDailyVendorActivityDataAsync(detail, cancellationToken);
            }
        }
        catch (Exception e)
        {
            _logger.LogError(e, nameof(UpsertExtractedDataAsync));
            throw;
        }

        _logger.LogInformation("Done process extracted data for report {report}", nameof(VendorDailyProgressReport));

        return true;
    }

    private async Task ProcessDailyVendorActivityDataAsync(VendorDailyProgressReportDetail data,
        CancellationToken cancellationToken = default)
    {
        var reportDate = _helper.ConvertToDateTimeOffset(data.Date, DateTimeFormat);
        if (!reportDate.HasValue)
        {
            _logger.LogInformation("Method={Method} Invalid date value {date}",
                nameof(ProcessDailyVendorActivityDataAsync), data.Date);
            return;
        }

        // Once the combined report for that date is approved, its vendor rows are left untouched.
        if (await CheckIsCombinedDailyReportApprovedAsync(reportDate.Value))
        {
            _logger.LogInformation("Method={Method} Combined daily report approved. {date}",
                nameof(ProcessDailyVendorActivityDataAsync), data.Date);
            return;
        }

        // The match key is date, contractor (ignoring case and surrounding spaces) and project
        // title; a changed title on the sheet creates a new record instead of updating the old one.
        var contractorKey = data.Contractor?.Trim().ToUpper();
        var dbData = await _dailyVendorActivityService.Get()
            .Where(dailyVendorActivity => dailyVendorActivity.Date == reportDate)
            .Where(dailyVendorActivity => dailyVendorActivity.VendorName.Trim().ToUpper() == contractorKey)
            .Where(dailyVendorActivity => dailyVendorActivity.Title == data.ProjectTitle)
            .FirstOrDefaultAsync();

        if (dbData != null)
        {
            PopulateDailyVendorActivity(data, dbData);
            _ = await _dailyVendorActivityService.UpdateAsync(dbData!, dbData.Id);
        }
        else
        {
            // Date is set only here because PopulateDailyVendorActivity never writes it, so an
            // update keeps the matched record's date.
            dbData = new DailyVendorActivity() { Date = reportDate.Value };
            PopulateDailyVendorActivity(data, dbData);
            await _dailyVendorActivityService.InsertAsync(dbData);
        }
    }

    private void PopulateDailyVendorActivity(VendorDailyProgressReportDetail data, DailyVendorActivity dailyVendorActivity)
    {
        dailyVendorActivity.VendorName = data.Contractor;
        dailyVendorActivity.Title = data.ProjectTitle;
        // A null conversion result gives 0%. If ToDecimal yields 0.45, the decimal product is
        // 45.00, so the line reads "Work Progress : 45.00% (actual)".
        dailyVendorActivity.Remark = $"Work Progress : {data.WorkActivityActual.ToDecimal().GetValueOrDefault() * 100}% (actual)\n";
        foreach (VendorActivity vendorActivity in data.TodayWorkProgress)
        {
            // Each activity adds its own "- " line after the progress line, so Remark is rebuilt
            // from scratch on every update.
            dailyVendorActivity.Remark += $"- {vendorActivity.Activity}\n";
        }
        
        // Concatenating a string onto null yields that string, so the first item starts the text;
        // with no plan items the field stays null.
        dailyVendorActivity.PlanForTomorrow = null;
        foreach (VendorActivity vendorActivity in data.PlanForTomorrow)
        {
            // PlanForTomorrow is cleared above, so on an update the new lines replace whatever
            // text the record already held.
            dailyVendorActivity.PlanForTomorrow += $"- {vendorActivity.Activity}\n";
        }
    }
}

/// <summary>
/// The root of one extracted file: its path plus the detail rows read from it.
/// </summary>
public class VendorDailyProgressReport
{
    public string FilePath { get; set; }
    public ICollection<VendorDailyProgressReportDetail> VendorDailyProgressReportDetails { get; set; } =
        new List<VendorDailyProgressReportDetail>();
}

public class VendorDailyProgressReportDetail
{
    public string TabName { get; set; }
    /// <summary>
    /// Kept as text and parsed with DateTimeFormat during processing; a value that does not parse
    /// causes the whole detail to be skipped.
    /// </summary>
    public string Date { get; set; }
    public string Contractor { get; set; }
    public string ProjectTitle { get; set; }
    public ICollection<VendorActivity> TodayWorkProgress { get; set; } =
        new List<VendorActivity>();
    public ICollection<VendorActivity> PlanForTomorrow { get; set; } =
        new List<VendorActivity>();
    public string WorkActivityPlan { get; set; }
    /// <summary>
    /// Converted to a decimal and multiplied by 100 for the percentage in Remark.
    /// </summary>
    public string WorkActivityActual { get; set; }
}

public class VendorActivity
{
    public string Activity { get; set; }
}
