using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.Domain.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Constants.Enumerations;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyReportProps;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DataExtractorSubscriber;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.TankLevel;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellCondensateProductions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellWaterProductions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellWCT;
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
        DailyEstimatedWellGasProduction result = null;

        // Dates that cannot be parsed with DateTimeFormat are logged and skipped, so nothing is
        // stored for them.
        var reportDate = _helper.ConvertToDateTimeOffset(date, DateTimeFormat);
        if (!reportDate.HasValue)
        {
            _logger.LogInformation("Method={Method} Invalid date value {date}",
                nameof(CalculateDailyWellGasProductionDataAsync), date);
            return;
        }

        // Month is stored as the first day of the report's month and is later passed on to the
        // flowing hour lookup.
        var reportMonth = _helper.GetFirstDayOfCurrentMonth(reportDate.Value);

        // Estimated Well Gas Production
        var dailyEstimatedWellProductionData = await _dailyEstimatedWellGasService.Get()
            .FirstOrDefaultAsync(wellWaterProduction => wellWaterProduction.Date == reportDate);

        // One estimated row per date: insert it when missing, otherwise repopulate and update the
        // same row so a rerun does not create duplicates.
        if (dailyEstimatedWellProductionData == null)
        {
            dailyEstimatedWellProductionData = new DailyEstimatedWellGasProduction
                { Date = reportDate.Value, Month = reportMonth };

            await PopulateDailyEstimatedWellGasProductionDataAsync(dailyEstimatedWellProductionData, dailyEstimatedWellProductionData.Date);
            result = await _dailyEstimatedWellGasService.InsertAsync(dailyEstimatedWellProductionData);
        }
        else
        {
            await PopulateDailyEstimatedWellGasProductionDataAsync(dailyEstimatedWellProductionData, dailyEstimatedWellProductionData.Date);
            result = await _dailyEstimatedWellGasService.UpdateAsync(dailyEstimatedWellProductionData, dailyEstimatedWellProductionData.Id);
        }

        // Allocation runs only after the estimate is saved, because it reads Quantity and the
        // liquid rates from the saved result.
        if (result != null)
        {
            // Allocated Well Gas Production
            var dailyAllocatedWellProduction = await _dailyAllocatedWellGasService.Get()
                .FirstOrDefaultAsync(x => x.Date == result.Date);

            if (dailyAllocatedWellProduction == null)
            {
                dailyAllocatedWellProduction = new DailyAllocatedWellGasProduction
                    { Date = result.Date, Month = result.Month };
                // The allocation is built in memory on the parent and then saved together with it
                // in a single insert or update.
                dailyAllocatedWellProduction = (DailyAllocatedWellGasProduction)await CalculateDailyAllocatedWellProductionAsync(result,
                    dailyAllocatedWellProduction, nameof(DailyAllocatedWellGasProduction));

                await _dailyAllocatedWellGasService.InsertAsync(dailyAllocatedWellProduction);
            }
            else
            {
                dailyAllocatedWellProduction = (DailyAllocatedWellGasProduction)await CalculateDailyAllocatedWellProductionAsync(result,
                    dailyAllocatedWellProduction, nameof(DailyAllocatedWellGasProduction));

                await _dailyAllocatedWellGasService.UpdateAsync(dailyAllocatedWellProduction, dailyAllocatedWellProduction.Id);
            }
        }
    }

    private async Task CalculateDailyWellCondensateProductionDataAsync(string date)
    {
        DailyEstimatedWellCondensateProduction result = null;

        // Same flow as for gas, applied to condensate.
        var reportDate = _helper.ConvertToDateTimeOffset(date, DateTimeFormat);
        if (!reportDate.HasValue)
        {
            _logger.LogInformation("Method={Method} Invalid date value {date}",
                nameof(CalculateDailyWellCondensateProductionDataAsync), date);
            return;
        }

        var reportMonth = _helper.GetFirstDayOfCurrentMonth(reportDate.Value);

        // Estimated Well Condensate Production
        var dailyEstimatedWellProductionData = await _dailyEstimatedWellCondensateService.Get()
            .FirstOrDefaultAsync(wellWaterProduction => wellWaterProduction.Date == reportDate);

        if (dailyEstimatedWellProductionData == null)
        {
            dailyEstimatedWellProductionData = new DailyEstimatedWellCondensateProduction
                { Date = reportDate.Value, Month = reportMonth };

            await PopulateDailyEstimatedWellCondensateProductionDataAsync(dailyEstimatedWellProductionData, dailyEstimatedWellProductionData.Date);
            result = await _dailyEstimatedWellCondensateService.InsertAsync(dailyEstimatedWellProductionData);
        }
        else
        {
            await PopulateDailyEstimatedWellCondensateProductionDataAsync(dailyEstimatedWellProductionData, dailyEstimatedWellProductionData.Date);
            result = await _dailyEstimatedWellCondensateService.UpdateAsync(dailyEstimatedWellProductionData, dailyEstimatedWellProductionData.Id);
        }

        if (result != null)
        {
            //Allocated Well Condensate Production
            var dailyAllocatedWellProduction = await _dailyAllocatedWellCondensateService.Get()
                .FirstOrDefaultAsync(x => x.Date == result.Date);

            if (dailyAllocatedWellProduction == null)
            {
                dailyAllocatedWellProduction = new DailyAllocatedWellCondensateProduction
                    { Date = result.Date, Month = result.Month };
                dailyAllocatedWellProduction = (DailyAllocatedWellCondensateProduction)await CalculateDailyAllocatedWellProductionAsync(result,
                    dailyAllocatedWellProduction, nameof(DailyAllocatedWellCondensateProduction));

                await _dailyAllocatedWellCondensateService.InsertAsync(dailyAllocatedWellProduction);
            }
            else
            {
                dailyAllocatedWellProduction = (DailyAllocatedWellCondensateProduction)await CalculateDailyAllocatedWellProductionAsync(result,
                    dailyAllocatedWellProduction, nameof(DailyAllocatedWellCondensateProduction));

                await _dailyAllocatedWellCondensateService.UpdateAsync(dailyAllocatedWellProduction, dailyAllocatedWellProduction.Id);
            }
        }
    }

    private async Task CalculateDailyWellWaterProductionDataAsync(string date)
    {
        DailyEstimatedWellWaterProduction result = null;
        
        // Same flow as for gas, applied to water.
        var reportDate = _helper.ConvertToDateTimeOffset(date, DateTimeFormat);
        if (!reportDate.HasValue)
        {
            _logger.LogInformation("Method={Method} Invalid date value {date}",
                nameof(CalculateDailyWellWaterProductionDataAsync), date);
            return;
        }

        var reportMonth = _helper.GetFirstDayOfCurrentMonth(reportDate.Value);

        // Estimated Well Water Production
        var dailyEstimatedWellProductionData = await _dailyEstimatedWellWaterService.Get()
            .FirstOrDefaultAsync(wellWaterProduction => wellWaterProduction.Date == reportDate);

        if (dailyEstimatedWellProductionData == null)
        {
            dailyEstimatedWellProductionData = new DailyEstimatedWellWaterProduction
                { Date = reportDate.Value, Month = reportMonth };

            await PopulateDailyEstimatedWellWaterProductionDataAsync(dailyEstimatedWellProductionData, dailyEstimatedWellProductionData.Date);
            result = await _dailyEstimatedWellWaterService.InsertAsync(dailyEstimatedWellProductionData);
        }
        else
        {
            await PopulateDailyEstimatedWellWaterProductionDataAsync(dailyEstimatedWellProductionData, dailyEstimatedWellProductionData.Date);
            result = await _dailyEstimatedWellWaterService.UpdateAsync(dailyEstimatedWellProductionData, dailyEstimatedWellProductionData.Id);
        }

        if (result != null)
        {
            // Allocated Well Water Production
            var dailyAllocatedWellProduction = await _dailyAllocatedWellWaterService.Get()
                .FirstOrDefaultAsync(x => x.Date == result.Date);

            if (dailyAllocatedWellProduction == null)
            {
                dailyAllocatedWellProduction = new DailyAllocatedWellWaterProduction
                    { Date = result.Date, Month = result.Month };
                dailyAllocatedWellProduction = (DailyAllocatedWellWaterProduction)await CalculateDailyAllocatedWellProductionAsync(result,
                    dailyAllocatedWellProduction, nameof(DailyAllocatedWellWaterProduction));

                await _dailyAllocatedWellWaterService.InsertAsync(dailyAllocatedWellProduction);
            }
            else
            {
                dailyAllocatedWellProduction = (DailyAllocatedWellWaterProduction)await CalculateDailyAllocatedWellProductionAsync(result,
                    dailyAllocatedWellProduction, nameof(DailyAllocatedWellWaterProduction));

                await _dailyAllocatedWellWaterService.UpdateAsync(dailyAllocatedWellProduction, dailyAllocatedWellProduction.Id);
            }
        }
    }

    
    /// <summary>
    /// Builds one child row per well from GetWells() into the parent and returns the same parent
    /// instance; typeName must be one of the three allocated type names, since it selects both the
    /// formula and the child collection, and the parent must be of that matching type or the casts
    /// below throw.
    /// </summary>
    private async Task<AllocatedWellProductionBase> CalculateDailyAllocatedWellProductionAsync(
        EstimatedWellProductionBase result, AllocatedWellProductionBase dailyAllocatedWellProduction, string typeName)
    {
        var wells = GetWells();
        var wellGathering = GetWellGathering();
        foreach (var well in wells)
        {
            decimal allocatedValue = 0;

            // Takes the first gathering entry for this well that is not a sampling type; if every
            // entry is sampling, or none exists, the well falls back to Sampling.
            var filtered = wellGathering.FirstOrDefault(x =>
                x.WellName == well.WellName && x.MeasuredBy != nameof(Constants.MeasuredByType.Sampling) &&
                x.MeasuredBy != nameof(Constants.MeasuredByType.SamplingWithCalculation));

            var measuredBy = filtered != null ? filtered.MeasuredBy : Constants.MeasuredByType.Sampling;
            if (measuredBy == Constants.MeasuredByType.Sampling) // Gas, Condensate and Water Sampletype
            {
                // A sampled well receives the whole estimated quantity for the day, not a share of
                // it.
                allocatedValue = result.Quantity;
            }

            // A well measured by WBT or ND is allocated from well tests only when its matching
            // liquid rate is above zero; otherwise allocatedValue stays 0. Any other measurement
            // type not caught as Sampling also falls through with 0.
            if ((measuredBy == Constants.MeasuredByType.WBT && result.WBTLiquidRate > 0) ||
                (measuredBy == Constants.MeasuredByType.ND &&
                 result.NozzleDifferentialLiquidRate > 0)) // Gas, Condensate and Water Nested ReportType && WBTFlowType && NDFlowType
            {
                //Common for Well Allocation Production
                var flowingHour = await GetFlowingHourAsync<WellWatercutTest>(result.Month);
                var wellTest = GetWellTests().Where(x => x.WellName == well.WellName);

                decimal numerator = 0M;
                decimal denominator = 0M;
                // Sums over every test recorded for the well, so several tests are pooled into one
                // ratio rather than averaged one by one.
                foreach (var test in wellTest)
                {
                    // Specific 
                    switch (typeName)
                    {
                        case nameof(DailyAllocatedWellGasProduction):
                            denominator += test.StdFlowrate;
                            numerator += (test.StdFlowrate - test.Water) / 1000;
                            break;
                        case nameof(DailyAllocatedWellCondensateProduction):
                            var gas = test.StdFlowrate - test.Water;
                            var condensate = test.StdFlowrate - test.Water;

                            // gas and condensate are computed from the same expression, so this
                            // term is always 0 and the condensate numerator never grows; through
                            // the guard below, the condensate allocation for WBT and ND wells
                            // therefore stays 0.
                            numerator += ((gas - condensate) / 1000) * (150M / 159M) * (24M / flowingHour) *
                                         result.NozzleDifferentialLiquidRate;
                            denominator += test.StdFlowrate;
                            break;
                        case nameof(DailyAllocatedWellWaterProduction):
                            numerator += test.Water / 1000;
                            denominator += test.StdFlowrate;
                            break;
                    }
                }

                // Guards the divisions below: when the well has no tests, the test flow rates sum
                // to 0, or the numerator sums to 0, the allocated value stays 0 instead of
                // throwing on divide by zero.
                if (flowingHour != 0 && (denominator != 0 && numerator != 0))
                {
                    // Specific
                    switch (typeName)
                    {
                        case nameof(DailyAllocatedWellGasProduction):
                            // Example: one test with StdFlowrate 2000 and Water 500 gives
                            // numerator 1.5 and denominator 2000; with 24 flowing hours and a
                            // liquid rate of 100, the result is (1.5 / 2000) * 1 * 100 = 0.075.
                            allocatedValue = (numerator / denominator) * (24M / flowingHour) *
                                             result.NozzleDifferentialLiquidRate;
                            break;
                        case nameof(DailyAllocatedWellCondensateProduction):
                            allocatedValue = numerator / denominator;
                            break;
                        case nameof(DailyAllocatedWellWaterProduction):
                            // Same shape as gas but with only the water share; StdFlowrate 2000
                            // and Water 500 give (0.5 / 2000) * (24 / 24) * 100 = 0.025.
                            allocatedValue = (numerator / denominator) * (24M / flowingHour) *
                                             result.NozzleDifferentialLiquidRate;
                            break;
                    }
                }
            }

            // Specific
            switch (typeName)
            {
                case nameof(DailyAllocatedWellGasProduction):
                    var dailyAllocatedWellGasProduction = new DailyAllocatedWellGasProduction()
                    {
                        WellName = well.WellName,
                        Quantity = allocatedValue,
                        MeasuredBy = measuredBy
                    };

                    // A well already present in the collection, for example when an existing row
                    // is recalculated, keeps its old entry; the new value is only logged and not
                    // written.
                    if ((dailyAllocatedWellProduction as DailyAllocatedWellGasProduction)!.DailyAllocatedWellGasProductions.Count == 0)
                    {
                        (dailyAllocatedWellProduction as DailyAllocatedWellGasProduction)!.DailyAllocatedWellGasProductions.Add(dailyAllocatedWellGasProduction);
                    }
                    else
                    {
                        if ((dailyAllocatedWellProduction as DailyAllocatedWellGasProduction)!.DailyAllocatedWellGasProductions.All(x => x.WellName != well.WellName))
                        {
                            (dailyAllocatedWellProduction as DailyAllocatedWellGasProduction)!.DailyAllocatedWellGasProductions.Add(dailyAllocatedWellGasProduction);
                        }
                        else
                        {
                            _logger.LogInformation(
                                "DailyAllocatedWellGasProduction: {type} already have the value on {wellName} with allocated value of {allocatedValue}",
                                typeName, well.WellName, allocatedValue);
                        }
                    }

                    break;
                case nameof(DailyAllocatedWellCondensateProduction):
                    var dailyAllocatedWellCondensateProduction = new DailyAllocatedWellCondensateProduction()
                    {
                        WellName = well.WellName,
                        Quantity = allocatedValue,
                        MeasuredBy = measuredBy
                    };

                    // Same add-once rule as for gas: an existing entry for the well is left as it
                    // is.
                    if ((dailyAllocatedWellProduction as DailyAllocatedWellCondensateProduction)!.DailyAllocatedWellCondensateProductions.Count == 0)
                    {
                        (dailyAllocatedWellProduction as DailyAllocatedWellCondensateProduction)!.DailyAllocatedWellCondensateProductions.Add(dailyAllocatedWellCondensateProduction);
                    }
                    else
                    {
                        if ((dailyAllocatedWellProduction as DailyAllocatedWellCondensateProduction)!.DailyAllocatedWellCondensateProductions.All(x => x.WellName != well.WellName))
                        {
                            (dailyAllocatedWellProduction as DailyAllocatedWellCondensateProduction)!.DailyAllocatedWellCondensateProductions.Add(dailyAllocatedWellCondensateProduction);
                        }
                        else
                        {
                            _logger.LogInformation(
                                "DailyAllocatedWellCondensateProduction: {type} already have the value on {wellName} with allocated value of {allocatedValue}",
                                typeName, well.WellName, allocatedValue);
                        }
                    }

                    break;
                case nameof(DailyAllocatedWellWaterProduction):
                    var dailyAllocatedWellWaterProduction = new DailyAllocatedWellWaterProduction()
                    {
                        WellName = well.WellName,
                        Quantity = allocatedValue,
                        MeasuredBy = measuredBy
                    };
                    
                    // Same add-once rule as for gas: an existing entry for the well is left as it
                    // is.
                    if ((dailyAllocatedWellProduction as DailyAllocatedWellWaterProduction)!.DailyAllocatedWellWaterProductions.Count == 0)
                    {
                        (dailyAllocatedWellProduction as DailyAllocatedWellWaterProduction)!.DailyAllocatedWellWaterProductions.Add(dailyAllocatedWellWaterProduction);
                    }
                    else
                    {
                        if ((dailyAllocatedWellProduction as DailyAllocatedWellWaterProduction)!.DailyAllocatedWellWaterProductions.All(x => x.WellName != well.WellName))
                        {
                            (dailyAllocatedWellProduction as DailyAllocatedWellWaterProduction)!.DailyAllocatedWellWaterProductions.Add(dailyAllocatedWellWaterProduction);
                        }
                        else
                        {
                            _logger.LogInformation(
                                "DailyAllocatedWellWaterProduction: {type} already have the value on {wellName} with allocated value of {allocatedValue}",
                                typeName, well.WellName, allocatedValue);
                        }
                    }

                    break;
            }
        }

        return dailyAllocatedWellProduction;
    }
    
    /// <summary>
    /// T and date are not used; every month gets the same default flowing hours.
    /// </summary>
    private async Task<decimal> GetFlowingHourAsync<T>(DateTimeOffset date) where T : WellProductionCalculationBase
    {
        return DefaultValue.DefaultFlowingHours;
    }
}
