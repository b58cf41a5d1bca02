/*
 * Takes parsed production-database sales rows, which hold text values, and upserts them as daily
 * FPSO sale entities, keyed by date. UpsertExtractedDataAsync opens a DI scope and stamps the
 * scoped user identity with the report's file path. It then hands the rows to
 * ProcessDailyFPSOSaleDataAsync, which parses each date, loads or creates the matching entity,
 * fills its gas figures through CalculateDailyFPSOSale, and inserts or updates it. GetDate gives
 * the base class the report's month.
 */
using Brinotro.Core.Domain.Identities;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DataExtractorSubscriber;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.UnitOfWorks;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.FPSOProductionDBReport
{
    public class FPSOProductionDBReport
    {
        public string? FilePath { get; set; }
        /// <summary>
        /// The list starts empty, so a report with no rows runs through without error and writes
        /// nothing.
        /// </summary>
        public List<FPSOProductionDBSale> FPSOProductionDBSales { get; set; } = new(); // initialized
    }

    public class FPSOProductionDBSale
    {
        public string? Date { get; set; }
        public string? GasStream_gC1C4MMscf { get; set; }
        public string? GasStream_gC1C4MMBtu { get; set; }
        public string? GasStream_gGHVBtuscf { get; set; }
        public string? GasStream_gC5plusstb { get; set; }
    }

    public class ProcessExtractedDataService : ProcessExtractedDataServicePEReportBase<FPSOProductionDBReport>, IProcessExtractedDataService<FPSOProductionDBReport>
    {
        private readonly IServiceProvider _serviceProvider;
        private readonly ILogger<ProcessExtractedDataService> _logger;
        private readonly Helper _helper;

        private const string FPSODIESELCONSUMPTION = "FPSO Diesel Consumption (MT)";
        /// <summary>
        /// Day and month have no leading zeros, the hour is on a 12-hour clock, and tt carries the
        /// AM/PM marker. Both the row parsing and GetDate use this format, so a change here affects
        /// both.
        /// </summary>
        private const string DateTimeFormat = "d/M/yyyy hh:mm:ss tt";

        public ProcessExtractedDataService(
            IServiceProvider serviceProvider,
            ILogger<ProcessExtractedDataService> logger,
            Helper helper,
            IUnitOfWork unitOfWork) : base(unitOfWork, logger)
        {
            _serviceProvider = serviceProvider;
            _logger = logger;
            _helper = helper;
        }

        public async Task<bool> UpsertExtractedDataAsync(FPSOProductionDBReport model, CancellationToken cancellationToken = default)
        {
            try
            {
                _logger.LogInformation("Start process extracted data for report {report}", nameof(FPSOProductionDBReport));
                var data = model;
                // The identity and the generic service come from the same scope. The identity's
                // unique name is set to the file path before any insert or update runs.
                using var scope = _serviceProvider.CreateScope();
                var userInfo = scope.ServiceProvider.GetRequiredService<IUserIdentity>();
                userInfo.UniqueName = data!.FilePath;

                // Process DailyFPSOSale Data
                var dailyFPSOSaleGenericService = scope.ServiceProvider.GetRequiredService<IGenericService<SalesD.DailyFPSOSale>>();
                await ProcessDailyFPSOSaleDataAsync(data!, dailyFPSOSaleGenericService, cancellationToken);


            }
            catch (Exception ex)
            {
                _logger.LogError(ex, nameof(UpsertExtractedDataAsync));
                // The bare throw keeps the original stack trace. True is returned only when every
                // row has been handled without an exception.
                throw;
            }
            _logger.LogInformation("Done process extracted data for report {report}", nameof(FPSOProductionDBReport));
            return true;
        }
        /// <summary>
        /// Rows are processed one at a time, in list order, and each one is awaited before the
        /// next. If two rows share a date, the first inserts a row and the second then finds that
        /// row and overwrites its values.
        /// </summary>
        private async Task ProcessDailyFPSOSaleDataAsync(FPSOProductionDBReport data,
            IGenericService<SalesD.DailyFPSOSale> genericService
            , CancellationToken cancellationToken = default)
        {
            foreach (var record in data.FPSOProductionDBSales)
            {
                var reportDate = _helper.ConvertToDateTimeOffset(record.Date, DateTimeFormat);
                // A date the helper cannot turn into a value is logged and the row is skipped. The
                // other rows still run.
                if (reportDate == null)
                {
                    _logger.LogInformation("Method={Method} Invalid date value {date}",
                        nameof(ProcessDailyFPSOSaleDataAsync), record.Date);
                    continue;
                }
                // Matching is on exact date equality, so an existing row is reused only when its
                // stored Date equals the parsed value.
                var entity = await genericService.Get().Where(d => d.Date == reportDate).FirstOrDefaultAsync();
                if (entity == null)
                {
                    // The reportDate fallbacks never apply here, because null dates were already
                    // skipped. Month is taken from the helper's first-day-of-month result for the
                    // same date.
                    entity = new SalesD.DailyFPSOSale()
                    {
                        Date = reportDate ?? DateTimeOffset.MinValue,
                        Month = _helper.GetFirstDayOfCurrentMonth(reportDate ?? DateTimeOffset.MinValue),
                    };
                    CalculateDailyFPSOSale(entity, record);
                    _logger.LogDebug("Create new DailyFPSOSale. DailyFPSOSale={@DailyFPSOSale}", entity);
                    await genericService.InsertAsync(entity);
                    continue;
                }

                CalculateDailyFPSOSale(entity, record);
                _logger.LogDebug("Update DailyFPSOSale. DailyFPSOSale={@DailyFPSOSale}", entity);
                await genericService.UpdateAsync(entity, entity.Id);
            }
        }

        /// <summary>
        /// The exact, case-sensitive string "NA" becomes null. Any other text, including "na" or "
        /// NA", goes to the ToDecimal extension. For example, "NA" stores null, while "12.5" is
        /// passed to ToDecimal.
        /// </summary>
        private void CalculateDailyFPSOSale(SalesD.DailyFPSOSale dailyFPSOSale, FPSOProductionDBSale record)
        {
            dailyFPSOSale.GasStreamC1_C4_MMBtu = record.GasStream_gC1C4MMBtu == "NA" ? null : record.GasStream_gC1C4MMBtu.ToDecimal();
            dailyFPSOSale.GasStreamC1_C4_MMscf = record.GasStream_gC1C4MMscf == "NA" ? null : record.GasStream_gC1C4MMscf.ToDecimal();
            dailyFPSOSale.GasStreamGHV = record.GasStream_gGHVBtuscf == "NA" ? null : record.GasStream_gGHVBtuscf.ToDecimal();
            dailyFPSOSale.GasStreamC5Plus = record.GasStream_gC5plusstb == "NA" ? null : record.GasStream_gC5plusstb.ToDecimal();
        }

        /// <summary>
        /// Only the first sale row's date is used. With no rows, or an unparseable first date, the
        /// value passed to the month helper is DateTimeOffset.MinValue.
        /// </summary>
        public override DateTimeOffset? GetDate(FPSOProductionDBReport model)
        {
            var reportDate = _helper.ConvertToDateTimeOffset(model.FPSOProductionDBSales.FirstOrDefault()?.Date, DateTimeFormat);
            return _helper.GetFirstDayOfCurrentMonth(reportDate ?? DateTimeOffset.MinValue);
        }
    }
}
