/*
 * Fills one monthly production record for one well from that well's daily calculation rows. The
 * well name selects which of 23 daily services to read. Each case loads rows dated from the
 * record's Date up to, but not including, a bound that the helper computes from that Date, then
 * hands the list to CalculateMonthlyWellProduction along with the record and the name. The record
 * itself is the shared state: it is passed in, and the calculation is expected to write its
 * results onto it. The query must finish before the calculation runs, so each case awaits
 * ToListAsync first.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DataExtractorSubscriber;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductions;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.QAQCDailyProductionReport;

public partial class ProcessExtractedDataService : ProcessExtractedDataServicePEReportBase<QAQCDailyProductionReport>, IProcessExtractedDataService<QAQCDailyProductionReport>
{
    /// <summary>
    /// Private step of the partial service class. It returns once the selected well's rows are
    /// loaded and the calculation has run, or at once if the name matches no case. No value is
    /// returned; any result lives on the monthlyWellProduction object the caller passed in. The
    /// switch has no default branch, so an unknown name leaves the record untouched and throws
    /// nothing.
    /// </summary>
    private async Task PopulateMonthlyWellProductionAsync(
        MonthlyWellProduction monthlyWellProduction,
        string wellName)
    {
        // Computed once, before the switch, so every case filters against the same exclusive upper
        // bound. If the helper returns 1 March for a Date of 1 February, the filters below keep
        // rows dated 1 February through any time on 28 February. A row stamped exactly 1 March
        // falls into the next month's record, not this one.
        var firstDayOfNextMonth = _helper.GetFirstDayOfNextMonth(monthlyWellProduction.Date);

        // C# string switches match exactly and with case, so "hl1" or "HL1 " hits no case. A null
        // name also matches nothing. The method then ends with no query and no change to the
        // record.
        switch (wellName)
        {
            case "HL1":
                // AsNoTracking lets EF Core read these rows without adding them to the change
                // tracker. The rows are only read for the calculation and are not saved back
                // through this context. The lower bound is the record's own Date, so if that Date
                // falls mid-month, earlier days of that month are left out.
                var dailyHl1WellProductionCalculations = await _dailyHL1Service
                    .Get()
                    .AsNoTracking()
                    .Where(x => x.Date >= monthlyWellProduction.Date)
                    .Where(x => x.Date < firstDayOfNextMonth)
                    .ToListAsync();

                // Called even when the query returned no rows. CalculateMonthlyWellProduction must
                // therefore cope with an empty list for a month that has no daily data yet.
                // Passing wellName lets that method tell the wells apart, since the record itself
                // does not carry it here.
                CalculateMonthlyWellProduction(
                    monthlyWellProduction,
                    wellName,
                    dailyHl1WellProductionCalculations);
                // Each case ends with break, so exactly one service is queried per call. The
                // method never issues more than one database round trip.
                break;

            // Same pattern as HL1 but against the HL2 daily service. Every case differs only in
            // the label it matches and the service field it reads. The element type of each list
            // comes from that service, so CalculateMonthlyWellProduction accepts more than one row
            // type.
            case "HL2":
                var dailyHl2WellProductionCalculations = await _dailyHL2Service
                    .Get()
                    .AsNoTracking()
                    .Where(x => x.Date >= monthlyWellProduction.Date)
                    .Where(x => x.Date < firstDayOfNextMonth)
                    .ToListAsync();

                CalculateMonthlyWellProduction(
                    monthlyWellProduction,
                    wellName,
                    dailyHl2WellProductionCalculations);
                break;

            case "HL3":
                var dailyHl3WellProductionCalculations = await _dailyHL3Service
                    .Get()
                    .AsNoTracking()
                    .Where(x => x.Date >= monthlyWellProduction.Date)
                    .Where(x => x.Date < firstDayOfNextMonth)
                    .ToListAsync();

                CalculateMonthlyWellProduction(
                    monthlyWellProduction,
                    wellName,
                    dailyHl3WellProductionCalculations);
                break;

            case "HL4":
                var dailyHl4WellProductionCalculations = await _dailyHL4Service
                    .Get()
                    .AsNoTracking()
                    .Where(x => x.Date >= monthlyWellProduction.Date)
                    .Where(x => x.Date < firstDayOfNextMonth)
                    .ToListAsync();

                CalculateMonthlyWellProduction(
                    monthlyWellProduction,
                    wellName,
                    dailyHl4WellProductionCalculations);
                break;

            case "HL5":
                var dailyHl5WellProductionCalculations = await _dailyHL5Service
                    .Get()
                    .AsNoTracking()
                    .Where(x => x.Date >= monthlyWellProduction.Date)
                    .Where(x => x.Date < firstDayOfNextMonth)
                    .ToListAsync();

                CalculateMonthlyWellProduction(
                    monthlyWellProduction,
                    wellName,
                    dailyHl5WellProductionCalculations);
                break;

            case "HL6":
                var dailyHl6WellProductionCalculations = await _dailyHL6Service
                    .Get()
                    .AsNoTracking()
                    .Where(x => x.Date >= monthlyWellProduction.Date)
                    .Where(x => x.Date < firstDayOfNextMonth)
                    .ToListAsync();

                CalculateMonthlyWellProduction(
                    monthlyWellProduction,
                    wellName,
                    dailyHl6WellProductionCalculations);
                break;

            case "HL7":
                var dailyHl7WellProductionCalculations = await _dailyHL7Service
                    .Get()
                    .AsNoTracking()
                    .Where(x => x.Date >= monthlyWellProduction.Date)
                    .Where(x => x.Date < firstDayOfNextMonth)
                    .ToListAsync();

                CalculateMonthlyWellProduction(
                    monthlyWellProduction,
                    wellName,
                    dailyHl7WellProductionCalculations);
                break;

            case "HL8":
                var dailyHl8WellProductionCalculations = await _dailyHL8Service
                    .Get()
                    .AsNoTracking()
                    .Where(x => x.Date >= monthlyWellProduction.Date)
                    .Where(x => x.Date < firstDayOfNextMonth)
                    .ToListAsync();

                CalculateMonthlyWellProduction(
                    monthlyWellProduction,
                    wellName,
                    dailyHl8WellProductionCalculations);
                break;

            case "HL9":
                var dailyHl9WellProductionCalculations = await _dailyHL9Service
                    .Get()
                    .AsNoTracking()
                    .Where(x => x.Date >= monthlyWellProduction.Date)
                    .Where(x => x.Date < firstDayOfNextMonth)
                    .ToListAsync();

                CalculateMonthlyWellProduction(
                    monthlyWellProduction,
                    wellName,
                    dailyHl9WellProductionCalculations);
                break;

            // The labels are whole-string matches, so "HL10" is its own case and never overlaps
            // "HL1". The same holds for "HL11" and "HL12" below.
            case "HL10":
                var dailyHl10WellProductionCalculations = await _dailyHL10Service
                    .Get()
                    .AsNoTracking()
                    .Where(x => x.Date >= monthlyWellProduction.Date)
                    .Where(x => x.Date < firstDayOfNextMonth)
                    .ToListAsync();

                CalculateMonthlyWellProduction(
                    monthlyWellProduction,
                    wellName,
                    dailyHl10WellProductionCalculations);
                break;

            case "HL11":
                var dailyHl11WellProductionCalculations = await _dailyHL11Service
                    .Get()
                    .AsNoTracking()
                    .Where(x => x.Date >= monthlyWellProduction.Date)
                    .Where(x => x.Date < firstDayOfNextMonth)
                    .ToListAsync();

                CalculateMonthlyWellProduction(
                    monthlyWellProduction,
                    wellName,
                    dailyHl11WellProductionCalculations);
                break;

            case "HL12":
                var dailyHl12WellProductionCalculations = await _dailyHL12Service
                    .Get()
                    .AsNoTracking()
                    .Where(x => x.Date >= monthlyWellProduction.Date)
                    .Where(x => x.Date < firstDayOfNextMonth)
                    .ToListAsync();

                CalculateMonthlyWellProduction(
                    monthlyWellProduction,
                    wellName,
                    dailyHl12WellProductionCalculations);
                break;

            // The HM wells start here and use the same half-open date filter as the HL wells. A
            // new well needs a new case with its own daily service. Otherwise its monthly record
            // is silently left unfilled.
            case "HM1":
                var dailyHm1WellProductionCalculations = await _dailyHM1Service
                    .Get()
                    .AsNoTracking()
                    .Where(x => x.Date >= monthlyWellProduction.Date)
                    .Where(x => x.Date < firstDayOfNextMonth)
                    .ToListAsync();

                CalculateMonthlyWellProduction(
                    monthlyWellProduction,
                    wellName,
                    dailyHm1WellProductionCalculations);
                break;

            case "HM2":
                var dailyHm2WellProductionCalculations = await _dailyHM2Service
                    .Get()
                    .AsNoTracking()
                    .Where(x => x.Date >= monthlyWellProduction.Date)
                    .Where(x => x.Date < firstDayOfNextMonth)
                    .ToListAsync();

                CalculateMonthlyWellProduction(
                    monthlyWellProduction,
                    wellName,
                    dailyHm2WellProductionCalculations);
                break;

            case "HM3":
                var dailyHm3WellProductionCalculations = await _dailyHM3Service
                    .Get()
                    .AsNoTracking()
                    .Where(x => x.Date >= monthlyWellProduction.Date)
                    .Where(x => x.Date < firstDayOfNextMonth)
                    .ToListAsync();

                CalculateMonthlyWellProduction(
                    monthlyWellProduction,
                    wellName,
                    dailyHm3WellProductionCalculations);
                break;

            case "HM4":
                var dailyHm4WellProductionCalculations = await _dailyHM4Service
                    .Get()
                    .AsNoTracking()
                    .Where(x => x.Date >= monthlyWellProduction.Date)
                    .Where(x => x.Date < firstDayOfNextMonth)
                    .ToListAsync();

                CalculateMonthlyWellProduction(
                    monthlyWellProduction,
                    wellName,
                    dailyHm4WellProductionCalculations);
                break;

            case "HM5":
                var dailyHm5WellProductionCalculations = await _dailyHM5Service
                    .Get()
                    .AsNoTracking()
                    .Where(x => x.Date >= monthlyWellProduction.Date)
                    .Where(x => x.Date < firstDayOfNextMonth)
                    .ToListAsync();

                CalculateMonthlyWellProduction(
                    monthlyWellProduction,
                    wellName,
                    dailyHm5WellProductionCalculations);
                break;

            // LA wells follow the same pattern. Both Where clauses run in the database when
            // ToListAsync executes, so only that month's rows come back over the connection.
            case "LA1":
                var dailyLa1WellProductionCalculations = await _dailyLA1Service
                    .Get()
                    .AsNoTracking()
                    .Where(x => x.Date >= monthlyWellProduction.Date)
                    .Where(x => x.Date < firstDayOfNextMonth)
                    .ToListAsync();

                CalculateMonthlyWellProduction(
                    monthlyWellProduction,
                    wellName,
                    dailyLa1WellProductionCalculations);
                break;

            case "LA2":
                var dailyLa2WellProductionCalculations = await _dailyLA2Service
                    .Get()
                    .AsNoTracking()
                    .Where(x => x.Date >= monthlyWellProduction.Date)
                    .Where(x => x.Date < firstDayOfNextMonth)
                    .ToListAsync();

                CalculateMonthlyWellProduction(
                    monthlyWellProduction,
                    wellName,
                    dailyLa2WellProductionCalculations);
                break;

            case "LA3":
                var dailyLa3WellProductionCalculations = await _dailyLA3Service
                    .Get()
                    .AsNoTracking()
                    .Where(x => x.Date >= monthlyWellProduction.Date)
                    .Where(x => x.Date < firstDayOfNextMonth)
                    .ToListAsync();

                CalculateMonthlyWellProduction(
                    monthlyWellProduction,
                    wellName,
                    dailyLa3WellProductionCalculations);
                break;

            // The label "BU1ST1" must match the caller's well name exactly; a caller passing "BU1"
            // reaches no case. It maps to the _dailyBU1ST1Service field.
            case "BU1ST1":
                var dailyBu1St1WellProductionCalculations = await _dailyBU1ST1Service
                    .Get()
                    .AsNoTracking()
                    .Where(x => x.Date >= monthlyWellProduction.Date)
                    .Where(x => x.Date < firstDayOfNextMonth)
                    .ToListAsync();

                CalculateMonthlyWellProduction(
                    monthlyWellProduction,
                    wellName,
                    dailyBu1St1WellProductionCalculations);
                break;

            // From here the labels return to the shorter form "BU2" and "BU3". They read their own
            // daily services with the same filters and the same hand-off to
            // CalculateMonthlyWellProduction.
            case "BU2":
                var dailyBu2WellProductionCalculations = await _dailyBU2Service
                    .Get()
                    .AsNoTracking()
                    .Where(x => x.Date >= monthlyWellProduction.Date)
                    .Where(x => x.Date < firstDayOfNextMonth)
                    .ToListAsync();

                CalculateMonthlyWellProduction(
                    monthlyWellProduction,
                    wellName,
                    dailyBu2WellProductionCalculations);
                break;

            case "BU3":
                var dailyBu3WellProductionCalculations = await _dailyBU3Service
                    .Get()
                    .AsNoTracking()
                    .Where(x => x.Date >= monthlyWellProduction.Date)
                    .Where(x => x.Date < firstDayOfNextMonth)
                    .ToListAsync();

                CalculateMonthlyWellProduction(
                    monthlyWellProduction,
                    wellName,
                    dailyBu3WellProductionCalculations);
                // Last case of the switch. After it, control leaves the method with the record
                // filled by CalculateMonthlyWellProduction. Saving the changed record is left to
                // whatever called this method.
                break;
        }
    }
}
