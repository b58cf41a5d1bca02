/*
 * Writes one daily production calculation record per well and report date, and drives the daily
 * gas, condensate and water calculations for a report. Each Upsert method takes one report detail
 * row and does nothing unless its WellName equals one exact string. It then looks up that well's
 * record for the date through the well's own service field. If none exists, it builds a new entity
 * with Date and Month, fills it and inserts it; otherwise it refills the found entity and updates
 * it by Id. Every Upsert fills the entity through PopulateDailyWellProductionCalculationData,
 * passing a well code and a second string fixed per well. ProcessDailyWellProductionDataAsync runs
 * the three calculations once for each run of equal detail dates.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.QAQCDailyProductionReport
{
    public partial class ProcessExtractedDataService
    {
        /// <summary>
        /// The report's well name "HL11ST1" is stored under the code "HL11". The other upsert
        /// methods follow the same shape with their own name, code, second argument, entity type
        /// and service.
        /// </summary>
        private async Task UpsertDailyHL11WellProductionCalculationAsync(DateTimeOffset date, QAQCDailyProductionReportDetail data)
        {
            // The comparison is exact and case-sensitive, so a row is written only for this one
            // spelling. Every other row returns before any query runs, which lets a caller hand
            // each detail row to every upsert method and have only the matching one write.
            if (data.WellName != "HL11ST1")
            {
                return;
            }

            // Month is computed from date here but assigned only in the insert branch, so an
            // existing row keeps the Month it was created with.
            var reportMonth = _helper.GetFirstDayOfCurrentMonth(date);
            // Rows are matched on Date equal to the given value. FirstOrDefaultAsync returns null
            // when none match, which selects the insert branch. When several rows share the date,
            // it takes the first row the query returns.
            var existing = await _dailyHL11Service.Get()
            .Where(x => x.Date == date)
            .FirstOrDefaultAsync();

            if (existing == null)
            {
                var newData = new DailyHL11WellProductionCalculation
                {
                    Date = date,
                    Month = reportMonth,
                };
                // The entity is filled before InsertAsync so the inserted row already carries the
                // calculated values. The update branch passes the same code and second argument,
                // so a change to either must be made in both branches.
                PopulateDailyWellProductionCalculationData(newData, data, "HL11", "F,G");
                await _dailyHL11Service.InsertAsync(newData);
            }
            else
            {
                PopulateDailyWellProductionCalculationData(existing, data, "HL11", "F,G");
                // The existing entity is refilled in place and passed to UpdateAsync with its own
                // Id, so a date that already has a row gets no second row.
                await _dailyHL11Service.UpdateAsync(existing, existing.Id);
            }
        }

        /// <summary>
        /// Unlike HL11, the well name and the code are the same text, "HL12"; the second argument
        /// here is "B,C/D,E lower".
        /// </summary>
        private async Task UpsertDailyHL12WellProductionCalculationAsync(DateTimeOffset date, QAQCDailyProductionReportDetail data)
        {
            if (data.WellName != "HL12")
            {
                return;
            }

            var reportMonth = _helper.GetFirstDayOfCurrentMonth(date);
            var existing = await _dailyHL12Service.Get()
            .Where(x => x.Date == date)
            .FirstOrDefaultAsync();

            if (existing == null)
            {
                var newData = new DailyHL12WellProductionCalculation
                {
                    Date = date,
                    Month = reportMonth,
                };
                PopulateDailyWellProductionCalculationData(newData, data, "HL12", "B,C/D,E lower");
                await _dailyHL12Service.InsertAsync(newData);
            }
            else
            {
                PopulateDailyWellProductionCalculationData(existing, data, "HL12", "B,C/D,E lower");
                await _dailyHL12Service.UpdateAsync(existing, existing.Id);
            }
        }

        /// <summary>
        /// The report spells this well "HM1(1-11M)", and the bracketed part is dropped in the code
        /// "HM1". It shares the second argument "P1,P1a" with HM2.
        /// </summary>
        private async Task UpsertDailyHM1WellProductionCalculationAsync(DateTimeOffset date, QAQCDailyProductionReportDetail data)
        {
            if (data.WellName != "HM1(1-11M)")
            {
                return;
            }

            var reportMonth = _helper.GetFirstDayOfCurrentMonth(date);
            var existing = await _dailyHM1Service.Get()
            .Where(x => x.Date == date)
            .FirstOrDefaultAsync();

            if (existing == null)
            {
                var newData = new DailyHM1WellProductionCalculation
                {
                    Date = date,
                    Month = reportMonth,
                };
                PopulateDailyWellProductionCalculationData(newData, data, "HM1", "P1,P1a");
                await _dailyHM1Service.InsertAsync(newData);
            }
            else
            {
                PopulateDailyWellProductionCalculationData(existing, data, "HM1", "P1,P1a");
                await _dailyHM1Service.UpdateAsync(existing, existing.Id);
            }
        }

        /// <summary>
        /// Same shape as HM1: it matches "HM2(1-10M)" and writes under "HM2" with "P1,P1a".
        /// </summary>
        private async Task UpsertDailyHM2WellProductionCalculationAsync(DateTimeOffset date, QAQCDailyProductionReportDetail data)
        {
            if (data.WellName != "HM2(1-10M)")
            {
                return;
            }

            var reportMonth = _helper.GetFirstDayOfCurrentMonth(date);
            var existing = await _dailyHM2Service.Get()
            .Where(x => x.Date == date)
            .FirstOrDefaultAsync();

            if (existing == null)
            {
                var newData = new DailyHM2WellProductionCalculation
                {
                    Date = date,
                    Month = reportMonth,
                };
                PopulateDailyWellProductionCalculationData(newData, data, "HM2", "P1,P1a");
                await _dailyHM2Service.InsertAsync(newData);
            }
            else
            {
                PopulateDailyWellProductionCalculationData(existing, data, "HM2", "P1,P1a");
                await _dailyHM2Service.UpdateAsync(existing, existing.Id);
            }
        }

        /// <summary>
        /// HM3, HM4, HM5 and LA3 all pass "P1a" as the second argument; among them only the matched
        /// name, service, entity type and code differ.
        /// </summary>
        private async Task UpsertDailyHM3WellProductionCalculationAsync(DateTimeOffset date, QAQCDailyProductionReportDetail data)
        {
            if (data.WellName != "HM3")
            {
                return;
            }

            var reportMonth = _helper.GetFirstDayOfCurrentMonth(date);
            var existing = await _dailyHM3Service.Get()
            .Where(x => x.Date == date)
            .FirstOrDefaultAsync();

            if (existing == null)
            {
                var newData = new DailyHM3WellProductionCalculation
                {
                    Date = date,
                    Month = reportMonth,
                };
                PopulateDailyWellProductionCalculationData(newData, data, "HM3", "P1a");
                await _dailyHM3Service.InsertAsync(newData);
            }
            else
            {
                PopulateDailyWellProductionCalculationData(existing, data, "HM3", "P1a");
                await _dailyHM3Service.UpdateAsync(existing, existing.Id);
            }
        }

        /// <summary>
        /// Matches "HM4" exactly and writes to the HM4 entity set with code "HM4"; a report row
        /// spelled "HM4(…)" like HM1 and HM2 would not match.
        /// </summary>
        private async Task UpsertDailyHM4WellProductionCalculationAsync(DateTimeOffset date, QAQCDailyProductionReportDetail data)
        {
            if (data.WellName != "HM4")
            {
                return;
            }

            var reportMonth = _helper.GetFirstDayOfCurrentMonth(date);
            var existing = await _dailyHM4Service.Get()
            .Where(x => x.Date == date)
            .FirstOrDefaultAsync();

            if (existing == null)
            {
                var newData = new DailyHM4WellProductionCalculation
                {
                    Date = date,
                    Month = reportMonth,
                };
                PopulateDailyWellProductionCalculationData(newData, data, "HM4", "P1a");
                await _dailyHM4Service.InsertAsync(newData);
            }
            else
            {
                PopulateDailyWellProductionCalculationData(existing, data, "HM4", "P1a");
                await _dailyHM4Service.UpdateAsync(existing, existing.Id);
            }
        }

        /// <summary>
        /// Matches "HM5" exactly; any suffix or extra spacing in the report's WellName makes this
        /// method return without writing.
        /// </summary>
        private async Task UpsertDailyHM5WellProductionCalculationAsync(DateTimeOffset date, QAQCDailyProductionReportDetail data)
        {
            if (data.WellName != "HM5")
            {
                return;
            }

            var reportMonth = _helper.GetFirstDayOfCurrentMonth(date);
            var existing = await _dailyHM5Service.Get()
            .Where(x => x.Date == date)
            .FirstOrDefaultAsync();

            if (existing == null)
            {
                var newData = new DailyHM5WellProductionCalculation
                {
                    Date = date,
                    Month = reportMonth,
                };
                PopulateDailyWellProductionCalculationData(newData, data, "HM5", "P1a");
                await _dailyHM5Service.InsertAsync(newData);
            }
            else
            {
                PopulateDailyWellProductionCalculationData(existing, data, "HM5", "P1a");
                await _dailyHM5Service.UpdateAsync(existing, existing.Id);
            }
        }

        /// <summary>
        /// The hyphen in "LA-1" is dropped in the code "LA1". The second argument "B,C,E lower"
        /// differs from HL12's "B,C/D,E lower" in the middle part.
        /// </summary>
        private async Task UpsertDailyLA1WellProductionCalculationAsync(DateTimeOffset date, QAQCDailyProductionReportDetail data)
        {
            if (data.WellName != "LA-1")
            {
                return;
            }

            var reportMonth = _helper.GetFirstDayOfCurrentMonth(date);
            var existing = await _dailyLA1Service.Get()
            .Where(x => x.Date == date)
            .FirstOrDefaultAsync();

            if (existing == null)
            {
                var newData = new DailyLA1WellProductionCalculation
                {
                    Date = date,
                    Month = reportMonth,
                };
                PopulateDailyWellProductionCalculationData(newData, data, "LA1", "B,C,E lower");
                await _dailyLA1Service.InsertAsync(newData);
            }
            else
            {
                PopulateDailyWellProductionCalculationData(existing, data, "LA1", "B,C,E lower");
                await _dailyLA1Service.UpdateAsync(existing, existing.Id);
            }
        }

        /// <summary>
        /// Matches "LA-2" and writes under "LA2" with "F,G,H", which has one item more than HL11's
        /// "F,G".
        /// </summary>
        private async Task UpsertDailyLA2WellProductionCalculationAsync(DateTimeOffset date, QAQCDailyProductionReportDetail data)
        {
            if (data.WellName != "LA-2")
            {
                return;
            }

            var reportMonth = _helper.GetFirstDayOfCurrentMonth(date);
            var existing = await _dailyLA2Service.Get()
            .Where(x => x.Date == date)
            .FirstOrDefaultAsync();

            if (existing == null)
            {
                var newData = new DailyLA2WellProductionCalculation
                {
                    Date = date,
                    Month = reportMonth,
                };
                PopulateDailyWellProductionCalculationData(newData, data, "LA2", "F,G,H");
                await _dailyLA2Service.InsertAsync(newData);
            }
            else
            {
                PopulateDailyWellProductionCalculationData(existing, data, "LA2", "F,G,H");
                await _dailyLA2Service.UpdateAsync(existing, existing.Id);
            }
        }

        /// <summary>
        /// Matches "LA-3" and writes under "LA3" with "P1a", the same second argument as HM3, HM4
        /// and HM5.
        /// </summary>
        private async Task UpsertDailyLA3WellProductionCalculationAsync(DateTimeOffset date, QAQCDailyProductionReportDetail data)
        {
            if (data.WellName != "LA-3")
            {
                return;
            }

            var reportMonth = _helper.GetFirstDayOfCurrentMonth(date);
            var existing = await _dailyLA3Service.Get()
            .Where(x => x.Date == date)
            .FirstOrDefaultAsync();

            if (existing == null)
            {
                var newData = new DailyLA3WellProductionCalculation
                {
                    Date = date,
                    Month = reportMonth,
                };
                PopulateDailyWellProductionCalculationData(newData, data, "LA3", "P1a");
                await _dailyLA3Service.InsertAsync(newData);
            }
            else
            {
                PopulateDailyWellProductionCalculationData(existing, data, "LA3", "P1a");
                await _dailyLA3Service.UpdateAsync(existing, existing.Id);
            }
        }

        /// <summary>
        /// The name "BU-1ST1" becomes the code "BU1ST1", keeping the ST1 part that the HL11 method
        /// drops from "HL11ST1".
        /// </summary>
        private async Task UpsertDailyBU1ST1WellProductionCalculationAsync(DateTimeOffset date, QAQCDailyProductionReportDetail data)
        {
            if (data.WellName != "BU-1ST1")
            {
                return;
            }

            var reportMonth = _helper.GetFirstDayOfCurrentMonth(date);
            var existing = await _dailyBU1ST1Service.Get()
            .Where(x => x.Date == date)
            .FirstOrDefaultAsync();

            if (existing == null)
            {
                var newData = new DailyBU1ST1WellProductionCalculation
                {
                    Date = date,
                    Month = reportMonth,
                };
                PopulateDailyWellProductionCalculationData(newData, data, "BU1ST1", "Z2,Z3,Z4");
                await _dailyBU1ST1Service.InsertAsync(newData);
            }
            else
            {
                PopulateDailyWellProductionCalculationData(existing, data, "BU1ST1", "Z2,Z3,Z4");
                await _dailyBU1ST1Service.UpdateAsync(existing, existing.Id);
            }
        }

        /// <summary>
        /// BU2 and BU3 both pass "Z1", while BU1ST1 passes "Z2,Z3,Z4"; only the name, code, entity
        /// type and service separate BU2 from BU3.
        /// </summary>
        private async Task UpsertDailyBU2WellProductionCalculationAsync(DateTimeOffset date, QAQCDailyProductionReportDetail data)
        {
            if (data.WellName != "BU-2")
            {
                return;
            }

            var reportMonth = _helper.GetFirstDayOfCurrentMonth(date);
            var existing = await _dailyBU2Service.Get()
            .Where(x => x.Date == date)
            .FirstOrDefaultAsync();

            if (existing == null)
            {
                var newData = new DailyBU2WellProductionCalculation
                {
                    Date = date,
                    Month = reportMonth,
                };
                PopulateDailyWellProductionCalculationData(newData, data, "BU2", "Z1");
                await _dailyBU2Service.InsertAsync(newData);
            }
            else
            {
                PopulateDailyWellProductionCalculationData(existing, data, "BU2", "Z1");
                await _dailyBU2Service.UpdateAsync(existing, existing.Id);
            }
        }

        /// <summary>
        /// Matches "BU-3" and writes under "BU3". Like every upsert here, its lookup and its insert
        /// or update are awaited one after the other, so the write always sees the lookup's result.
        /// </summary>
        private async Task UpsertDailyBU3WellProductionCalculationAsync(DateTimeOffset date, QAQCDailyProductionReportDetail data)
        {
            if (data.WellName != "BU-3")
            {
                return;
            }

            var reportMonth = _helper.GetFirstDayOfCurrentMonth(date);
            var existing = await _dailyBU3Service.Get()
            .Where(x => x.Date == date)
            .FirstOrDefaultAsync();

            if (existing == null)
            {
                var newData = new DailyBU3WellProductionCalculation
                {
                    Date = date,
                    Month = reportMonth,
                };
                PopulateDailyWellProductionCalculationData(newData, data, "BU3", "Z1");
                await _dailyBU3Service.InsertAsync(newData);
            }
            else
            {
                PopulateDailyWellProductionCalculationData(existing, data, "BU3", "Z1");
                await _dailyBU3Service.UpdateAsync(existing, existing.Id);
            }
        }

        /// <summary>
        /// Calculations are driven by the detail rows' Date strings rather than by each well row;
        /// none of the upsert methods above is called from here.
        /// </summary>
        private async Task ProcessDailyWellProductionDataAsync(QAQCDailyProductionReport data, CancellationToken cancellationToken = default)
        {
            // Only a date equal to the one just handled is skipped, so duplicates are removed only
            // when they are adjacent. For dates A, A, B, A the calculations run for A, then B,
            // then A again.
            var lastDate=string.Empty;
            // Details are visited in the collection's own order; an empty collection runs no
            // calculation at all.
            foreach (var dataList in data.QAQCDailyProductionReportDetails)
            {
                if(dataList.Date==lastDate) continue;
                lastDate=dataList.Date;
                
                // The three calculations are awaited in turn, gas, then condensate, then water, so
                // each finishes before the next one starts for the same date.
                await CalculateDailyWellGasProductionDataAsync(dataList.Date);
                await CalculateDailyWellCondensateProductionDataAsync(dataList.Date);
                await CalculateDailyWellWaterProductionDataAsync(dataList.Date);
            }
        }
    }
}
