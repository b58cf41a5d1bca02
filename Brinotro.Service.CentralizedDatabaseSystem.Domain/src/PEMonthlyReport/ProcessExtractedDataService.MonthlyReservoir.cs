/*
 * Turns the per-well daily rows of a monthly report into stored records. It first upserts each
 * daily well calculation, then reads the month's saved rows back to total the flowing hours. Next
 * it upserts per-zone monthly reservoir rows and a per-well total row built from them, then hands
 * everything to the monthly well production step. The services share keys of well name plus date,
 * so each step finds earlier rows by those two values. The order matters: daily rows must be saved
 * before the month is read back, and zone rows must be built before their totals.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DataExtractorSubscriber;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Reservoir;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.PEMonthlyReport
{
    public partial class ProcessExtractedDataService : ProcessExtractedDataServicePEReportBase<PEMonthlyReport>, IProcessExtractedDataService<PEMonthlyReport>
    {
        #region private functions

        /// <summary>
        /// Copies every allocation field with ToDecimal, so a value that converts to null stays
        /// null on the daily entity, except for the three ratios below.
        /// </summary>
        private void PopulateDailyAllocatedWellGasProduction(DailyAllocatedWellGasProduction dailyAllocatedWellGas, AllocatedWellGasProduction allocatedWellGasData)
        {
            dailyAllocatedWellGas.HL1 = allocatedWellGasData.HL1.ToDecimal();
            dailyAllocatedWellGas.HL2 = allocatedWellGasData.HL2.ToDecimal();
            dailyAllocatedWellGas.HL3 = allocatedWellGasData.HL3.ToDecimal();
            dailyAllocatedWellGas.HL4 = allocatedWellGasData.HL4.ToDecimal();
            dailyAllocatedWellGas.HL5 = allocatedWellGasData.HL5.ToDecimal();
            dailyAllocatedWellGas.HL6 = allocatedWellGasData.HL6.ToDecimal();
            dailyAllocatedWellGas.HL7 = allocatedWellGasData.HL7.ToDecimal();
            dailyAllocatedWellGas.HL8 = allocatedWellGasData.HL8.ToDecimal();
            dailyAllocatedWellGas.HL9 = allocatedWellGasData.HL9.ToDecimal();
            dailyAllocatedWellGas.HL10 = allocatedWellGasData.HL10.ToDecimal();
            dailyAllocatedWellGas.HL11 = allocatedWellGasData.HL11.ToDecimal();
            dailyAllocatedWellGas.HL12 = allocatedWellGasData.HL12.ToDecimal();
            dailyAllocatedWellGas.HL13 = allocatedWellGasData.HL13.ToDecimal();
            dailyAllocatedWellGas.HM1 = allocatedWellGasData.HM1.ToDecimal();
            dailyAllocatedWellGas.HM2 = allocatedWellGasData.HM2.ToDecimal();
            dailyAllocatedWellGas.HM3 = allocatedWellGasData.HM3.ToDecimal();
            dailyAllocatedWellGas.HM4 = allocatedWellGasData.HM4.ToDecimal();
            dailyAllocatedWellGas.HM5 = allocatedWellGasData.HM5.ToDecimal();
            dailyAllocatedWellGas.HM6 = allocatedWellGasData.HM6.ToDecimal();
            dailyAllocatedWellGas.LA1 = allocatedWellGasData.LA1.ToDecimal();
            dailyAllocatedWellGas.LA2 = allocatedWellGasData.LA2.ToDecimal();
            dailyAllocatedWellGas.LA3 = allocatedWellGasData.LA3.ToDecimal();
            dailyAllocatedWellGas.LA4 = allocatedWellGasData.LA4.ToDecimal();
            dailyAllocatedWellGas.BU1ST1 = allocatedWellGasData.BU1ST1.ToDecimal();
            dailyAllocatedWellGas.BU2 = allocatedWellGasData.BU2.ToDecimal();
            dailyAllocatedWellGas.BU3 = allocatedWellGasData.BU3.ToDecimal();
            dailyAllocatedWellGas.TotalHIP = allocatedWellGasData.TotalHIP.ToDecimal();
            dailyAllocatedWellGas.TotalFPSO = allocatedWellGasData.TotalFPSO.ToDecimal();
            dailyAllocatedWellGas.TotalSK10 = allocatedWellGasData.TotalSK10.ToDecimal();

            // Ratios are stored as percentages: a null result becomes 0 before scaling, so 0.25 is
            // stored as 25 and a missing ratio as 0.
            dailyAllocatedWellGas.RatioHelang = allocatedWellGasData.RatioHelang.ToDecimal().GetValueOrDefault() * 100;
            dailyAllocatedWellGas.RatioLayang = allocatedWellGasData.RatioLayang.ToDecimal().GetValueOrDefault() * 100;
            dailyAllocatedWellGas.RatioBeryl = allocatedWellGasData.RatioBeryl.ToDecimal().GetValueOrDefault() * 100;            
        }

        /// <summary>
        /// Upserts one total row per well and month, keyed on date and well name; the report month
        /// is written to both Date and Month on a new row.
        /// </summary>
        private async Task CalculateTotalCumulativeMonthlyReservoir(DateTimeOffset date, string wellName, ICollection<MonthlyReservoir> monthlyReservoirs)
        {
            // FirstOrDefaultAsync means that if duplicate rows exist for this key, only the first
            // one is refreshed.
            var totalCumulativeMonthlyReservoir = await _totalCumulativeMonthlyReservoirService.Get().Where(x => x.Date == date).Where(x => x.WellName == wellName).FirstOrDefaultAsync();
            if (totalCumulativeMonthlyReservoir == null)
            {
                totalCumulativeMonthlyReservoir = new TotalCumulativeMonthlyReservoir()
                {
                    Date = date,
                    Month = date,
                    WellName = wellName
                };
                // Totals are filled before the insert so that the new row is saved already
                // populated.
                PopulateTotalCumulativeMonthlyReservoir(totalCumulativeMonthlyReservoir, monthlyReservoirs);
                await _totalCumulativeMonthlyReservoirService.InsertAsync(totalCumulativeMonthlyReservoir);
            }
            else
            {
                PopulateTotalCumulativeMonthlyReservoir(totalCumulativeMonthlyReservoir, monthlyReservoirs);
                await _totalCumulativeMonthlyReservoirService.UpdateAsync(totalCumulativeMonthlyReservoir, totalCumulativeMonthlyReservoir.Id);
            }
        }

        private void PopulateTotalCumulativeMonthlyReservoir(TotalCumulativeMonthlyReservoir totalCumulativeMonthlyReservoir, ICollection<MonthlyReservoir> monthlyReservoirs)
        {
            // Zone names are joined in the collection's order, for example "A,B"; an empty
            // collection gives an empty name and zero sums.
            totalCumulativeMonthlyReservoir.ProductionZoneName = string.Join(",", monthlyReservoirs.Select(r => r.ProductionZoneName));

            // Split ratio percentages are added across all zones of the well.
            totalCumulativeMonthlyReservoir.TotalSplitRatioGasPercentage = monthlyReservoirs.Sum(x => x.SplitRatioGasPercentage);
            totalCumulativeMonthlyReservoir.TotalSplitRatioCondensatePercentage = monthlyReservoirs.Sum(x => x.SplitRatioCondensatePercentage);

            totalCumulativeMonthlyReservoir.TotalMonthlyProductionGas = monthlyReservoirs.Sum(x => x.MonthlyProductionGas);
            totalCumulativeMonthlyReservoir.TotalMonthlyProductionCondensate = monthlyReservoirs.Sum(x => x.MonthlyProductionCondensate);
            totalCumulativeMonthlyReservoir.TotalMonthlyProductionWater = monthlyReservoirs.Sum(x => x.MonthlyProductionWater);
            // CGR, WGR and water cut are summed across zones in the same way as the volumes, not
            // averaged.
            totalCumulativeMonthlyReservoir.TotalMonthlyProductionCGR = monthlyReservoirs.Sum(x => x.MonthlyProductionCGR);
            totalCumulativeMonthlyReservoir.TotalMonthlyProductionWGR = monthlyReservoirs.Sum(x => x.MonthlyProductionWGR);
            totalCumulativeMonthlyReservoir.TotalMonthlyProductionWaterCut = monthlyReservoirs.Sum(x => x.MonthlyProductionWaterCut);

            // Cumulative totals are the sum of each zone's cumulative values as built for this
            // run.
            totalCumulativeMonthlyReservoir.TotalCumulativeProductionGas = monthlyReservoirs.Sum(x => x.CumulativeProductionGas);
            totalCumulativeMonthlyReservoir.TotalCumulativeProductionCondensate = monthlyReservoirs.Sum(x => x.CumulativeProductionCondensate);
            totalCumulativeMonthlyReservoir.TotalCumulativeProductionWater = monthlyReservoirs.Sum(x => x.CumulativeProductionWater);
        }

        /// <summary>
        /// Builds a fresh record for each zone in ProductionZoneList, then matches each one by
        /// ProductionZoneName against rows already stored for this well and month. It updates the
        /// matches and inserts the rest. It returns the freshly built records rather than the
        /// stored entities, and the totals step uses them.
        /// </summary>
        private async Task<List<MonthlyReservoir>> UpsertMonthlyReservoirAsync(string wellName, DateTimeOffset date, List<ReservoirWellZoneProduction> reservoirWellZoneProduction)
        {
            // Existing rows are loaded once up front, so no query is made per zone.
            var monthlyReservoirList = await _monthlyReservoirService.Get().Where(x => x.Date == date).Where(x => x.WellName == wellName).ToListAsync();
            var monthlyReservoirUpsertList = new List<MonthlyReservoir>();
            foreach (var productionZone in ProductionZoneList)
            {
                var monthlyReservoir = await PopulateMonthlyReservoirAsync(productionZone, wellName, reservoirWellZoneProduction, date);
                // A null result means the zone has no record this run; stored rows for such zones
                // are left unchanged, not deleted.
                if (monthlyReservoir != null)
                {
                    monthlyReservoirUpsertList.Add(monthlyReservoir);
                }


            }
            foreach (var reservoirData in monthlyReservoirUpsertList)
            {
                // Matching is by zone name only; if two stored rows share a name, only the first
                // is updated.
                var prevData = monthlyReservoirList.Where(x => x.ProductionZoneName == reservoirData.ProductionZoneName).FirstOrDefault();
                if (prevData != null)
                {
                    prevData.SplitRatioGasPercentage = reservoirData.SplitRatioGasPercentage;
                    prevData.SplitRatioCondensatePercentage = reservoirData.SplitRatioCondensatePercentage;
                    prevData.MonthlyProductionGas = reservoirData.MonthlyProductionGas;
                    prevData.MonthlyProductionCondensate = reservoirData.MonthlyProductionCondensate;
                    prevData.MonthlyProductionWater = reservoirData.MonthlyProductionWater;
                    prevData.MonthlyProductionCGR = reservoirData.MonthlyProductionCGR;
                    prevData.MonthlyProductionWGR = reservoirData.MonthlyProductionWGR;
                    prevData.MonthlyProductionWaterCut = reservoirData.MonthlyProductionWaterCut;
                    prevData.CumulativeProductionGas = reservoirData.CumulativeProductionGas;
                    prevData.CumulativeProductionCondensate = reservoirData.CumulativeProductionCondensate;
                    prevData.CumulativeProductionWater = reservoirData.CumulativeProductionWater;
                    // The stored entity keeps its own Id and only the production fields are
                    // overwritten; well name, date and zone name stay as they were.
                    await _monthlyReservoirService.UpdateAsync(prevData, prevData.Id);
                }
                else
                {
                    await _monthlyReservoirService.InsertAsync(reservoirData);
                }

            }

            return monthlyReservoirUpsertList;
        }

        /// <summary>
        /// Runs the daily, reservoir and monthly steps well by well. A well's monthly figures are
        /// computed as soon as its own daily rows are saved.
        /// </summary>
        private async Task<bool> ProcessDailyWellProductionDataAsync(PEMonthlyReport data, CancellationToken cancellationToken = default)
        {
            // The report month comes from MessageIdentifier; if it cannot be parsed,
            // DateTimeOffset.MinValue is used as the month for every query and record below.
            var reportMonth = _helper.ConvertToDateTimeOffset(data.MessageIdentifier, DateTimeFormat) ?? DateTimeOffset.MinValue;

            // An empty report is treated as success, and nothing is written.
            if (data.WellProductionDataDict.Count == 0)
            {
                return true;
            }

            foreach (var wellCalculationPairs in data.WellProductionDataDict)
            {
                // The resolved name is used for storage and lookups, while the raw key is kept for
                // the reservoir dictionary lookup further down.
                var wellName = _helper.ResolveWellName(wellCalculationPairs.Key);
                foreach (var wellCalculation in wellCalculationPairs.Value)
                {
                    // Each daily entry carries its own date; an entry with an unparseable date is
                    // logged and skipped, so it adds nothing to the month's totals.
                    var reportDate = _helper.ConvertToDateTimeOffset(wellCalculation.Date, DateTimeFormat);
                    if (!reportDate.HasValue)
                    {
                        _logger.LogInformation("Method={Method} Invalid date value {date}", nameof(ProcessDailyWellProductionDataAsync), wellCalculation.Date);
                        continue;
                    }
                    // The existing row is found by well name and exact date, so re-running the
                    // same report updates rows in place and does not duplicate them.
                    var dailyWellProductionCalculation = await _wellProductionCalculationService.Get().Where(dailyWellProductionCalculation => dailyWellProductionCalculation.WellName == wellName).Where(dailyWellProductionCalculation => dailyWellProductionCalculation.Date == reportDate).FirstOrDefaultAsync();

                    if (dailyWellProductionCalculation != null)
                    {
                        PopulateWellProductionCalculation(dailyWellProductionCalculation, wellCalculation, wellName, reportMonth);
                        await _wellProductionCalculationService.UpdateAsync(dailyWellProductionCalculation, dailyWellProductionCalculation.Id);
                    }
                    else
                    {
                        // reportDate always has a value here, because invalid dates were skipped
                        // above, so the MinValue fallback does not apply.
                        dailyWellProductionCalculation = new WellProductionCalculation() { Date = reportDate ?? DateTimeOffset.MinValue };
                        PopulateWellProductionCalculation(dailyWellProductionCalculation, wellCalculation, wellName, reportMonth);
                        await _wellProductionCalculationService.InsertAsync(dailyWellProductionCalculation);
                    }


                }

                //calculate total flowing hours
                var nextMonth = _helper.GetFirstDayOfNextMonth(reportMonth);
                // Reads every saved row for the well in the range from reportMonth up to, but not
                // including, the first day of the next month. This covers both the rows just
                // written and earlier days of the month. AsNoTracking keeps these read-only copies
                // apart from the tracked entities that were just updated.
                var wellProductionCalculationList = await _wellProductionCalculationService.Get().AsNoTracking().Where(x => x.WellName == wellName).Where(x => x.Date >= reportMonth).Where(x => x.Date < nextMonth).ToListAsync();

                // The raw report key, not the resolved name, indexes
                // ReservoirWellZoneProductionDataDict, so a well missing from that dictionary
                // makes the indexer throw.
                var monthlyReservoirUpsertList = await UpsertMonthlyReservoirAsync(wellName, reportMonth, data.ReservoirWellZoneProductionDataDict[wellCalculationPairs.Key]);
                await CalculateTotalCumulativeMonthlyReservoir(reportMonth, wellName, monthlyReservoirUpsertList);
                var totalFlowingHours = wellProductionCalculationList.Sum(x => x.FlowingHours);
                // The credit hour is the total flowing hours divided by the row count times 24.
                // For example, 30 rows of 12 hours each give 360 over 720. With no rows the result
                // is 0, which avoids dividing by zero.
                var calculatedCreditHour = wellProductionCalculationList.Count > 0 ? wellProductionCalculationList.Sum(x => x.FlowingHours) / (wellProductionCalculationList.Count * 24) : 0;

                // The last step receives the hour totals and the zone records built above.
                await CalculateMonthlyWellProductionAsync(wellName, totalFlowingHours, calculatedCreditHour, reportMonth, monthlyReservoirUpsertList);

            }

            // The method returns true whenever the loop finishes; skipped dates do not change the
            // result, and failures surface only as exceptions.
            return true;
        }

        #endregion
    }
}
