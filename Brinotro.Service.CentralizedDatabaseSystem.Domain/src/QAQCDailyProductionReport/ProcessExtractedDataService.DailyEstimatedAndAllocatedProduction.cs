/*
 * Recomputes and stores the daily estimated and allocated production for one report date, once
 * each for gas, condensate and water. Each method parses the date string, finds or creates the
 * estimated record for that date, fills it through its matching Populate method, and inserts or
 * updates it. The record the service returns then drives the allocated step: its Date and Month
 * seed a new allocated record, and CalculateDailyAllocatedWellProductionAsync fills it from the
 * estimated values before it is inserted or updated. Running a method again for the same date
 * reuses the rows found by date rather than adding new ones.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.Domain.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DataExtractorSubscriber;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellCondensateProductions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellWaterProductions;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.QAQCDailyProductionReport;

public partial class ProcessExtractedDataService :
    ProcessExtractedDataServicePEReportBase<Brinotro.Service.CentralizedDatabaseSystem.Domain.QAQCDailyProductionReport.QAQCDailyProductionReport>,
    IProcessExtractedDataService<Brinotro.Service.CentralizedDatabaseSystem.Domain.QAQCDailyProductionReport.QAQCDailyProductionReport>
{
    // Service Methods
    private async Task CalculateDailyWellGasProductionDataAsync(string date)
    {
        // Holds the estimated record as returned by the service's insert or update; the allocated
        // step runs only when it is not null.
        DailyEstimatedWellGasProduction result = null;

        // Parsing uses the shared DateTimeFormat; a string the helper cannot convert yields no
        // value.
        var reportDate = _helper.ConvertToDateTimeOffset(date, DateTimeFormat);
        if (!reportDate.HasValue)
        {
            // An unparsable date is only logged, at information level, and the method returns
            // without reading or writing any record.
            _logger.LogInformation("Method={Method} Invalid date value {date}",
                nameof(CalculateDailyWellGasProductionDataAsync), date);
            return;
        }

        // Used only for a newly created record; this method does not overwrite the Month of an
        // existing record found below.
        var reportMonth = _helper.GetFirstDayOfCurrentMonth(reportDate.Value);

        // Estimated Well Gas Production
        var dailyEstimatedWellProductionData = await _dailyEstimatedWellGasService.Get()
            .FirstOrDefaultAsync(wellWaterProduction => wellWaterProduction.Date == reportDate);

        // The lookup takes the first row whose Date equals the parsed date, so if several rows
        // share that date only one of them is refreshed.
        if (dailyEstimatedWellProductionData == null)
        {
            dailyEstimatedWellProductionData = new DailyEstimatedWellGasProduction
                { Date = reportDate.Value, Month = reportMonth };

            // Populate receives the record's own Date, which here is the parsed report date.
            await PopulateDailyEstimatedWellGasProductionDataAsync(dailyEstimatedWellProductionData, dailyEstimatedWellProductionData.Date);
            // Insert and update both assign result, so the allocated step works from the record as
            // the service hands it back, not from the local object.
            result = await _dailyEstimatedWellGasService.InsertAsync(dailyEstimatedWellProductionData);
        }
        else
        {
            // An existing record is populated in place, so whatever Populate sets replaces the
            // stored values for that date.
            await PopulateDailyEstimatedWellGasProductionDataAsync(dailyEstimatedWellProductionData, dailyEstimatedWellProductionData.Date);
            result = await _dailyEstimatedWellGasService.UpdateAsync(dailyEstimatedWellProductionData, dailyEstimatedWellProductionData.Id);
        }

        // Allocated figures are derived from the estimated record, so they are computed only after
        // it has been saved and only when the service returned a record.
        if (result != null)
        {
            // Allocated Well Gas Production
            var dailyAllocatedWellProduction = await _dailyAllocatedWellGasService.Get()
                .FirstOrDefaultAsync(x => x.Date == result.Date);

            // The allocated row is matched on the estimated result's Date, keeping the estimated
            // and allocated rows for a day paired.
            if (dailyAllocatedWellProduction == null)
            {
                // A new allocated row copies Date and Month from the estimated result so both rows
                // carry the same keys.
                dailyAllocatedWellProduction = new DailyAllocatedWellGasProduction
                    { Date = result.Date, Month = result.Month };
                // The shared calculator takes the estimated result, the allocated row and the type
                // name as a string; its result is cast back, which throws InvalidCastException if
                // it returns any other type.
                dailyAllocatedWellProduction = (DailyAllocatedWellGasProduction)await CalculateDailyAllocatedWellProductionAsync(result,
                    dailyAllocatedWellProduction, nameof(DailyAllocatedWellGasProduction));

                await _dailyAllocatedWellGasService.InsertAsync(dailyAllocatedWellProduction);
            }
            else
            {
                // An existing allocated row is recalculated from the fresh estimated result rather
                // than kept as stored.
                dailyAllocatedWellProduction = (DailyAllocatedWellGasProduction)await CalculateDailyAllocatedWellProductionAsync(result,
                    dailyAllocatedWellProduction, nameof(DailyAllocatedWellGasProduction));

                // Updated by its own Id; what the update returns is not used.
                await _dailyAllocatedWellGasService.UpdateAsync(dailyAllocatedWellProduction, dailyAllocatedWellProduction.Id);
            }
        }
    }

    /// <summary>
    /// Same flow as the gas method, using the condensate estimated and allocated services and its
    /// own Populate method.
    /// </summary>
    private async Task CalculateDailyWellCondensateProductionDataAsync(string date)
    {
        DailyEstimatedWellCondensateProduction result = null;

        var reportDate = _helper.ConvertToDateTimeOffset(date, DateTimeFormat);
        if (!reportDate.HasValue)
        {
            // An invalid date stops only this condensate pass; each method parses the string on
            // its own.
            _logger.LogInformation("Method={Method} Invalid date value {date}",
                nameof(CalculateDailyWellCondensateProductionDataAsync), date);
            return;
        }

        var reportMonth = _helper.GetFirstDayOfCurrentMonth(reportDate.Value);

        // Estimated Well Condensate Production
        var dailyEstimatedWellProductionData = await _dailyEstimatedWellCondensateService.Get()
            .FirstOrDefaultAsync(wellWaterProduction => wellWaterProduction.Date == reportDate);

        // Matched on exact Date equality, first hit only.
        if (dailyEstimatedWellProductionData == null)
        {
            dailyEstimatedWellProductionData = new DailyEstimatedWellCondensateProduction
                { Date = reportDate.Value, Month = reportMonth };

            // New condensate rows are populated before insertion, so the inserted row already
            // carries the calculated values.
            await PopulateDailyEstimatedWellCondensateProductionDataAsync(dailyEstimatedWellProductionData, dailyEstimatedWellProductionData.Date);
            result = await _dailyEstimatedWellCondensateService.InsertAsync(dailyEstimatedWellProductionData);
        }
        else
        {
            await PopulateDailyEstimatedWellCondensateProductionDataAsync(dailyEstimatedWellProductionData, dailyEstimatedWellProductionData.Date);
            result = await _dailyEstimatedWellCondensateService.UpdateAsync(dailyEstimatedWellProductionData, dailyEstimatedWellProductionData.Id);
        }

        // Skipping when result is null leaves any existing allocated condensate row for that date
        // unchanged.
        if (result != null)
        {
            //Allocated Well Condensate Production
            var dailyAllocatedWellProduction = await _dailyAllocatedWellCondensateService.Get()
                .FirstOrDefaultAsync(x => x.Date == result.Date);

            if (dailyAllocatedWellProduction == null)
            {
                dailyAllocatedWellProduction = new DailyAllocatedWellCondensateProduction
                    { Date = result.Date, Month = result.Month };
                // The type name sent here selects the condensate case in the shared calculator;
                // the cast must match DailyAllocatedWellCondensateProduction.
                dailyAllocatedWellProduction = (DailyAllocatedWellCondensateProduction)await CalculateDailyAllocatedWellProductionAsync(result,
                    dailyAllocatedWellProduction, nameof(DailyAllocatedWellCondensateProduction));

                await _dailyAllocatedWellCondensateService.InsertAsync(dailyAllocatedWellProduction);
            }
            else
            {
                // Recomputed from the newly saved estimated condensate result.
                dailyAllocatedWellProduction = (DailyAllocatedWellCondensateProduction)await CalculateDailyAllocatedWellProductionAsync(result,
                    dailyAllocatedWellProduction, nameof(DailyAllocatedWellCondensateProduction));

                await _dailyAllocatedWellCondensateService.UpdateAsync(dailyAllocatedWellProduction, dailyAllocatedWellProduction.Id);
            }
        }
    }

    /// <summary>
    /// Same flow again for water, with the water estimated and allocated services.
    /// </summary>
    private async Task CalculateDailyWellWaterProductionDataAsync(string date)
    {
        DailyEstimatedWellWaterProduction result = null;
        
        var reportDate = _helper.ConvertToDateTimeOffset(date, DateTimeFormat);
        if (!reportDate.HasValue)
        {
            // Logged with this method's name, so the log shows which of the three passes rejected
            // the date.
            _logger.LogInformation("Method={Method} Invalid date value {date}",
                nameof(CalculateDailyWellWaterProductionDataAsync), date);
            return;
        }

        // Month applies only to a newly created water row.
        var reportMonth = _helper.GetFirstDayOfCurrentMonth(reportDate.Value);

        // Estimated Well Water Production
        var dailyEstimatedWellProductionData = await _dailyEstimatedWellWaterService.Get()
            .FirstOrDefaultAsync(wellWaterProduction => wellWaterProduction.Date == reportDate);

        // First row with this Date, or null if none exists yet.
        if (dailyEstimatedWellProductionData == null)
        {
            dailyEstimatedWellProductionData = new DailyEstimatedWellWaterProduction
                { Date = reportDate.Value, Month = reportMonth };

            // Both branches pass the record's Date; for a new row that is the parsed report date.
            await PopulateDailyEstimatedWellWaterProductionDataAsync(dailyEstimatedWellProductionData, dailyEstimatedWellProductionData.Date);
            result = await _dailyEstimatedWellWaterService.InsertAsync(dailyEstimatedWellProductionData);
        }
        else
        {
            await PopulateDailyEstimatedWellWaterProductionDataAsync(dailyEstimatedWellProductionData, dailyEstimatedWellProductionData.Date);
            result = await _dailyEstimatedWellWaterService.UpdateAsync(dailyEstimatedWellProductionData, dailyEstimatedWellProductionData.Id);
        }

        // Allocated water is computed only after the estimated water row is saved and returned.
        if (result != null)
        {
            // Allocated Well Water Production
            var dailyAllocatedWellProduction = await _dailyAllocatedWellWaterService.Get()
                .FirstOrDefaultAsync(x => x.Date == result.Date);

            if (dailyAllocatedWellProduction == null)
            {
                dailyAllocatedWellProduction = new DailyAllocatedWellWaterProduction
                    { Date = result.Date, Month = result.Month };
                // The cast must match DailyAllocatedWellWaterProduction, the type whose name is
                // passed to the calculator.
                dailyAllocatedWellProduction = (DailyAllocatedWellWaterProduction)await CalculateDailyAllocatedWellProductionAsync(result,
                    dailyAllocatedWellProduction, nameof(DailyAllocatedWellWaterProduction));

                await _dailyAllocatedWellWaterService.InsertAsync(dailyAllocatedWellProduction);
            }
            else
            {
                dailyAllocatedWellProduction = (DailyAllocatedWellWaterProduction)await CalculateDailyAllocatedWellProductionAsync(result,
                    dailyAllocatedWellProduction, nameof(DailyAllocatedWellWaterProduction));

                // Saved by Id, so the single row found for the date is overwritten instead of a
                // second one being added.
                await _dailyAllocatedWellWaterService.UpdateAsync(dailyAllocatedWellProduction, dailyAllocatedWellProduction.Id);
            }
        }
    }

    
    
}
