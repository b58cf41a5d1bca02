/*
 * Each detail row of an extracted lab report becomes an insert or an update of the
 * DailyFPSOHelangProduction row for that row's own date. GetDate parses only the first detail's
 * date, while UpsertExtractedDataAsync parses every row's date with the same format. A report
 * whose rows span several days therefore touches several production rows. Before any row is saved,
 * the report's file path is put into the injected IUserIdentity as its UniqueName.
 */
using Brinotro.Core.Domain.Identities;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DataExtractorSubscriber;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.UnitOfWorks;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.FPSOLabDailyReport;

/// <summary>
/// Saves each detail row of the FPSO lab daily report into the day's DailyFPSOHelangProduction: the
/// inlet separator API reading and the receiving cargo tank (number and API).
/// </summary>
public class ProcessExtractedDataService : ProcessExtractedDataServiceCombinedDailyReportBase<FPSOLabDailyReport>, IProcessExtractedDataService<FPSOLabDailyReport>
{
    private readonly ILogger<ProcessExtractedDataService> _logger;
    private readonly IUserIdentity _userIdentity;
    private readonly IGenericService<DailyFPSOHelangProduction> _dailyFPSOHelangProductionService;
    private readonly Helper _helper;

    // Same date format as the FPSO Helang daily report.
    private const string DateTimeFormat = "d/M/yyyy hh:mm:ss tt";

    public ProcessExtractedDataService(ILogger<ProcessExtractedDataService> logger, Helper helper, IUserIdentity userIdentity,
        IGenericService<DailyFPSOHelangProduction> dailyFPSOHelangProductionService, IUnitOfWork unitOfWork) : base(unitOfWork, logger)
    {
        _logger = logger;
        _helper = helper;
        _userIdentity = userIdentity;
        _dailyFPSOHelangProductionService = dailyFPSOHelangProductionService;
    }

    /// <summary>
    /// The report's date is the first detail row's date.
    /// </summary>
    public override DateTimeOffset? GetDate(FPSOLabDailyReport model)
    {
        // With an empty detail list, FirstOrDefault yields null and the null-conditional passes a
        // null date string to the helper instead of throwing.
        return _helper.ConvertToDateTimeOffset(model.FPSOLabDailyReportDetails.FirstOrDefault()?.Date, DateTimeFormat);
    }

    public async Task<bool> UpsertExtractedDataAsync(FPSOLabDailyReport model, CancellationToken cancellationToken = default)
    {
        _logger.LogInformation("Start process extracted data for report {report}", nameof(FPSOLabDailyReport));
        // This is set before the loop, so every insert or update below runs with the report's file
        // path as the identity's unique name.
        _userIdentity.UniqueName = model.FilePath;

        foreach (var detail in model.FPSOLabDailyReportDetails)
        {
            var date = _helper.ConvertToDateTimeOffset(detail.Date, DateTimeFormat);
            // A row whose date does not parse is logged and skipped, and the rest of the report is
            // still processed.
            if (!date.HasValue)
            {
                _logger.LogInformation("Method={Method} Invalid date value {date}", nameof(UpsertExtractedDataAsync), detail.Date);
                continue;
            }

            // An exact DateTimeOffset match on Date picks the day's row, and FirstOrDefaultAsync
            // gives null when there is none.
            var production = await _dailyFPSOHelangProductionService.Get().Where(x => x.Date == date.Value).FirstOrDefaultAsync(cancellationToken);
            var isNew = production == null;
            // A new row holds only the date and the lab fields set below, while an existing row
            // keeps all its other columns.
            production ??= new DailyFPSOHelangProduction { Date = date.Value };

            // This column is always overwritten: a null FPSOCrudeAPIReading sets it to null.
            production.FPSOCrudeAPIReadingInletSep = detail.FPSOCrudeAPIReading?.InletSep_API.ToDecimal();
            // The receiving tank is the last cargo tank with a reading on the day.
            var cargoTank = detail.CargoTanks?.LastOrDefault(x => !string.IsNullOrWhiteSpace(x.COT_API));
            // When no tank has a non-blank API, both receiving-tank columns keep their stored
            // values. For example, tanks 1 "31.2", 3 "" and 5 "30.8" pick tank 5 with 30.8.
            if (cargoTank != null)
            {
                production.FPSOCrudeAPIReadingReceivingTankCOTNumber = cargoTank.COT_NO;
                production.FPSOCrudeAPIReadingReceivingTank = cargoTank.COT_API.ToDecimal();
            }

            // isNew was taken before ??= replaced the null, so it still tells an insert from an
            // update.
            if (isNew)
            {
                await _dailyFPSOHelangProductionService.InsertAsync(production);
            }
            else
            {
                await _dailyFPSOHelangProductionService.UpdateAsync(production, production.Id);
            }
        }

        // The method returns true whenever the loop finishes, even when every row was skipped for
        // a bad date.
        return true;
    }
}
