/*
 * Turns one extracted SK10 daily production operations report into a daily health, safety and
 * environment record. UpsertExtractedDataAsync first sets the user identity's unique name to the
 * report's file path. It then calls ProcessDailyHealthSafetyEnvironmentAsync, which parses the
 * report date and looks for a record with that date. That record is updated, or a new one is
 * inserted, and in both cases PopulateDailyHealthSafetyEnvironment copies the
 * lost-time-injury-free count. GetDate parses the same string with the same pattern, so the base
 * class and the upsert agree on a report's day.
 */
using Brinotro.Core.Domain.Identities;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DataExtractorSubscriber;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.HealthSafetyEnvironments;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.UnitOfWorks;
using Microsoft.Extensions.Logging;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.SK10DailyProductionOperationsReport;

public class ProcessExtractedDataService : ProcessExtractedDataServiceCombinedDailyReportBase<SK10DailyProductionOperationsReport>, IProcessExtractedDataService<SK10DailyProductionOperationsReport>
{
    private readonly IServiceProvider _serviceProvider;
    private readonly ILogger<ProcessExtractedDataService> _logger;
    private readonly IUserIdentity _userIdentity;
    private readonly IGenericService<DailyHealthSafetyEnvironment> _dailyHSEService;

    private Helper _helper;

    /// <summary>
    /// The pattern puts the day first, then the month, then a two-digit year, so "3/7/24" reads as
    /// 3 July, not 7 March.
    /// </summary>
    private const string DateTimeFormat = "d/M/yy";
    public ProcessExtractedDataService(IServiceProvider serviceProvider, ILogger<ProcessExtractedDataService> logger, Helper helper, IUserIdentity userIdentity, IGenericService<DailyHealthSafetyEnvironment> dailyHSEService, IUnitOfWork unitOfWork) : base(unitOfWork, logger)
    {
        _serviceProvider = serviceProvider;
        _logger = logger;
        _helper = helper;
        _userIdentity = userIdentity;
        _dailyHSEService = dailyHSEService;
    }

    public async Task<bool> UpsertExtractedDataAsync(SK10DailyProductionOperationsReport model, CancellationToken cancellationToken = default)
    {
        try
        {
            _logger.LogInformation("Start process extracted data for report {report}", nameof(SK10DailyProductionOperationsReport));

            var report = model;
            
            // The unique name is set before any read or write, so it is already in place for the
            // rest of this call.
            _userIdentity.UniqueName = report.FilePath;

            await ProcessDailyHealthSafetyEnvironmentAsync(report, cancellationToken);
        }
        catch (Exception ex)
        {
            // Failures are logged under this method's name and rethrown. A report whose date fails
            // to parse does not throw, so it still reaches the true result.
            _logger.LogError(ex, nameof(UpsertExtractedDataAsync));
            throw;
        }

        _logger.LogInformation("Done process extracted data for report {report}", nameof(SK10DailyProductionOperationsReport));
        return true;
    }


    private async Task ProcessDailyHealthSafetyEnvironmentAsync(SK10DailyProductionOperationsReport report,
    CancellationToken cancellationToken = default)
    {
        var date = _helper.ConvertToDateTimeOffset(report.Date, DateTimeFormat);

        // An unparseable date only logs at information level, and no record is written.
        if (!date.HasValue)
        {
            _logger.LogInformation("Method={Method} Invalid date value {date}", nameof(ProcessDailyHealthSafetyEnvironmentAsync), report.Date);
            return;
        }

        // The parsed date must match exactly, and with no ordering, the first matching record is
        // the one used.
        var healthSafetyEnvironment = await _dailyHSEService.Get()
        .Where(dailyHealthSafetyEnvironment => dailyHealthSafetyEnvironment.Date == date)
        .FirstOrDefaultAsync();

        if (healthSafetyEnvironment != null)
        {
            PopulateDailyHealthSafetyEnvironment(healthSafetyEnvironment, report);

            await _dailyHSEService.UpdateAsync(healthSafetyEnvironment, healthSafetyEnvironment.Id);
        }
        else
        {
            // A new record gets only its date here; the shared populate step below fills the rest,
            // just as for an update.
            healthSafetyEnvironment = new DailyHealthSafetyEnvironment
            {
                Date = date.Value,

            };

            PopulateDailyHealthSafetyEnvironment(healthSafetyEnvironment, report);

            await _dailyHSEService.InsertAsync(healthSafetyEnvironment);
        }
    }

    private void PopulateDailyHealthSafetyEnvironment(DailyHealthSafetyEnvironment dailyHealthSafetyEnvironment, SK10DailyProductionOperationsReport report)
    {
        // The converted value overwrites any earlier count when an existing record is updated.
        dailyHealthSafetyEnvironment.SK10DaysLTIFree = report.LossTimeInjuryFree.ToInteger();
    }

    /// <summary>
    /// This uses the same pattern as the upsert, so a date GetDate cannot parse is also one the
    /// upsert skips.
    /// </summary>
    public override DateTimeOffset? GetDate(SK10DailyProductionOperationsReport model)
    {
        return _helper.ConvertToDateTimeOffset(model.Date, DateTimeFormat);
    }
}

public class SK10DailyProductionOperationsReport
{
    public string Date { get; set; }

    public string FilePath { get; set; }

    public string LossTimeInjuryFree { get; set; }
}
