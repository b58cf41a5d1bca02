/*
 * Copies the production figures of a parsed FPSO Helang daily report into the daily production
 * operations report row for the same date. The report's date string is parsed with a fixed format,
 * and the row for that date is looked up or created in memory. Its LMT columns are overwritten,
 * then the row is inserted or updated through the generic service. The caller gets false when the
 * input is unusable or the save returns no entity.
 */
using Brinotro.Core.Domain.Identities;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DataExtractorSubscriber;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.UnitOfWorks;
using Microsoft.EntityFrameworkCore;
using FPSOHelangDailyReportModel = Brinotro.Service.CentralizedDatabaseSystem.Domain.FPSOHelangDailyReport.FPSOHelangDailyReport;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductionOperationsReports;

/// <summary>
/// Second processor of the FPSO Helang daily report: writes its production figures into the LMT
/// columns of the day's daily production operations report (DPOR), inserting the day when missing.
/// </summary>
public class DPORProcessExtractedDataService : ProcessExtractedDataServiceCombinedDailyReportBase<FPSOHelangDailyReportModel>, IProcessExtractedDataService<FPSOHelangDailyReportModel>
{
    private readonly ILogger<DPORProcessExtractedDataService> _logger;
    private readonly IUserIdentity _userIdentity;
    private readonly IGenericService<DailyProductionOperationsReport> _dailyProductionOperationsReportService;
    private readonly Helper _helper;

    // Same date format as the FPSO Helang daily report's own processor.
    private const string DateTimeFormat = "d/M/yyyy hh:mm:ss tt";

    public DPORProcessExtractedDataService(ILogger<DPORProcessExtractedDataService> logger, Helper helper, IUserIdentity userIdentity,
        IGenericService<DailyProductionOperationsReport> dailyProductionOperationsReportService, IUnitOfWork unitOfWork) : base(unitOfWork, logger)
    {
        _logger = logger;
        _helper = helper;
        _userIdentity = userIdentity;
        _dailyProductionOperationsReportService = dailyProductionOperationsReportService;
    }

    public override DateTimeOffset? GetDate(FPSOHelangDailyReportModel model)
    {
        // Day and month may lack leading zeros and the time uses a 12-hour clock with an AM/PM
        // marker, so the string must have that shape; a result without a value makes the upsert
        // stop early.
        return _helper.ConvertToDateTimeOffset(model.Date, DateTimeFormat);
    }

    public async Task<bool> UpsertExtractedDataAsync(FPSOHelangDailyReportModel model, CancellationToken cancellationToken = default)
    {
        _logger.LogInformation("Start process extracted data for report {report} into {entity}", nameof(FPSOHelangDailyReportModel), nameof(DailyProductionOperationsReport));
        // Set before any query or save, so anything that reads the shared user identity during the
        // insert or update sees the source file path as the user name.
        _userIdentity.UniqueName = model.FilePath;

        var reportDate = GetDate(model);
        // An unparseable date and a report without production figures both end here with false,
        // and nothing is written; the log line names the date in either case.
        if (!reportDate.HasValue || model.ProductionFigure == null)
        {
            _logger.LogInformation("Method={Method} Invalid date value {date}", nameof(UpsertExtractedDataAsync), model.Date);
            return false;
        }

        // Matches on exact DateTimeOffset equality, so the stored date must carry the same time as
        // the parsed one; if several rows match, only the first returned is changed.
        var dailyProductionOperationsReport = await _dailyProductionOperationsReportService.Get()
            .Where(x => x.Date == reportDate.Value)
            .FirstOrDefaultAsync(cancellationToken);
        // Captured before the null-coalescing assignment below, because after it the variable is
        // never null and the insert-or-update choice would be lost.
        var isNew = dailyProductionOperationsReport == null;
        dailyProductionOperationsReport ??= new DailyProductionOperationsReport { Date = reportDate.Value };

        // Only these six LMT columns are written; every other column of an existing row keeps its
        // stored value, and a new row gets just the date plus these figures.
        dailyProductionOperationsReport.Gas_LMT_DailyExport = model.ProductionFigure.DailyGasExport.ToDecimal();
        dailyProductionOperationsReport.Crude_LMT_DailyActual = model.ProductionFigure.DailyCrudeOil.ToDecimal();
        dailyProductionOperationsReport.LMT_ProducedWater = model.ProductionFigure.DailyProducedWaterProcess.ToDecimal();
        dailyProductionOperationsReport.LMT_Flaring = model.ProductionFigure.DailyGasToFlare.ToDecimal();
        dailyProductionOperationsReport.LMT_FuelGasConsumption = model.ProductionFigure.DailyFuelGasConsumption.ToDecimal();
        dailyProductionOperationsReport.Gas_LMT_MoistureContent = model.ProductionFigure.MoistureContent.ToDecimal();

        var result = isNew
            ? await _dailyProductionOperationsReportService.InsertAsync(dailyProductionOperationsReport)
            : await _dailyProductionOperationsReportService.UpdateAsync(dailyProductionOperationsReport, dailyProductionOperationsReport.Id);

        // A null return from either insert or update is reported as false.
        return result is not null;
    }
}
