/*
 * For one date, reads the well production calculation rows and keeps a single gas or water value
 * per well name. Each value is copied into the matching well property of an
 * EstimatedWellProductionBase, and three totals are then computed from those properties. The gas
 * and water methods write to the same properties and totals, so calling both on one object leaves
 * only the second call's figures. Within each method, the well properties must be filled before
 * the totals are computed, and TotalSK10 comes last because it adds the other two.
 */
using System.Linq.Expressions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DataExtractorSubscriber;
using Microsoft.EntityFrameworkCore;
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.PEMonthlyReport;

public partial class ProcessExtractedDataService : ProcessExtractedDataServicePEReportBase<Domain.PEMonthlyReport.PEMonthlyReport>, IProcessExtractedDataService<Domain.PEMonthlyReport.PEMonthlyReport>
{
    private async Task PopulateDailyEstimatedWellGasProductionDataAsync(EstimatedWellProductionBase estimatedWellProductionBase, DateTimeOffset date)
    {
        // The date filter is an exact DateTimeOffset match, so rows stamped with another time on
        // the same day are not picked up. Grouping by well name gives one entry per well. If
        // several rows share a well name for that date, the query sets no ordering, and
        // FirstOrDefault keeps just one of their gas values.
        var groupResults = await _wellProductionCalculationService.Get()
                .Where(x => x.Date == date)
                .GroupBy(x => x.WellName)
                .Select(g => new
                {
                    WellName = g.Key,
                    WellProductionGas = g.Select(x => x.WellProductionGas).FirstOrDefault()
                })
                .ToListAsync();

        // Wells that have no row for the date get no assignment, so their property keeps whatever
        // value the object already held.
        foreach (var group in groupResults)
        {
            // Matching is exact and case-sensitive. A well name not listed in a case is skipped
            // silently and adds nothing to any total.
            switch (group.WellName)
            {
                // The property names do not always match the well name in full. Here the part
                // after the number is dropped (HL-1ST1 goes to HL1, and HL-11ST1, HL-13ST2, LA-2RD
                // and LA-4ST1 follow the same pattern), while BU-1ST1 keeps it as BU1ST1.
                case "HL-1ST1":
                    estimatedWellProductionBase.HL1 = group.WellProductionGas;
                    break;
                case "HL-2":
                    estimatedWellProductionBase.HL2 = group.WellProductionGas;
                    break;
                case "HL-3":
                    estimatedWellProductionBase.HL3 = group.WellProductionGas;
                    break;
                case "HL-4":
                    estimatedWellProductionBase.HL4 = group.WellProductionGas;
                    break;
                case "HL-5":
                    estimatedWellProductionBase.HL5 = group.WellProductionGas;
                    break;
                case "HL-6":
                    estimatedWellProductionBase.HL6 = group.WellProductionGas;
                    break;
                case "HL-7":
                    estimatedWellProductionBase.HL7 = group.WellProductionGas;
                    break;
                case "HL-8":
                    estimatedWellProductionBase.HL8 = group.WellProductionGas;
                    break;
                case "HL-9":
                    estimatedWellProductionBase.HL9 = group.WellProductionGas;
                    break;
                case "HL-10":
                    estimatedWellProductionBase.HL10 = group.WellProductionGas;
                    break;
                case "HL-11ST1":
                    estimatedWellProductionBase.HL11 = group.WellProductionGas;
                    break;
                case "HL-12":
                    estimatedWellProductionBase.HL12 = group.WellProductionGas;
                    break;
                case "HL-13ST2":
                    estimatedWellProductionBase.HL13 = group.WellProductionGas;
                    break;
                case "HM-1":
                    estimatedWellProductionBase.HM1 = group.WellProductionGas;
                    break;
                case "HM-2":
                    estimatedWellProductionBase.HM2 = group.WellProductionGas;
                    break;
                case "HM-3":
                    estimatedWellProductionBase.HM3 = group.WellProductionGas;
                    break;
                case "HM-4":
                    estimatedWellProductionBase.HM4 = group.WellProductionGas;
                    break;
                case "HM-5":
                    estimatedWellProductionBase.HM5 = group.WellProductionGas;
                    break;
                case "HM-6":
                    estimatedWellProductionBase.HM6 = group.WellProductionGas;
                    break;
                case "LA-1":
                    estimatedWellProductionBase.LA1 = group.WellProductionGas;
                    break;
                case "LA-2RD":
                    estimatedWellProductionBase.LA2 = group.WellProductionGas;
                    break;
                case "LA-3":
                    estimatedWellProductionBase.LA3 = group.WellProductionGas;
                    break;
                case "LA-4ST1":
                    estimatedWellProductionBase.LA4 = group.WellProductionGas;
                    break;
                case "BU-1ST1":
                    estimatedWellProductionBase.BU1ST1 = group.WellProductionGas;
                    break;
                case "BU-2":
                    estimatedWellProductionBase.BU2 = group.WellProductionGas;
                    break;
                case "BU-3":
                    estimatedWellProductionBase.BU3 = group.WellProductionGas;
                    break;
            }
        }

        // The totals are read from the object just populated, so they only include wells assigned
        // above plus any values already present. The false and true flags select which of the two
        // subtotals, TotalHIP or TotalFPSO, the helper returns.
        estimatedWellProductionBase.TotalHIP = await CalculateEstimatedGasTotalAsync(estimatedWellProductionBase, false);
        estimatedWellProductionBase.TotalFPSO = await CalculateEstimatedGasTotalAsync(estimatedWellProductionBase, true);
        // TotalSK10 is the sum of the two subtotals; for example, TotalHIP 120 and TotalFPSO 80
        // give 200. It must run after both awaits, or it would add stale values.
        estimatedWellProductionBase.TotalSK10 = estimatedWellProductionBase.TotalHIP + estimatedWellProductionBase.TotalFPSO;
    }

    /// <summary>
    /// This method mirrors the gas method but reads WellProductionWater and uses the water total
    /// helper. It writes into the same well properties and totals, so it should be given a separate
    /// object from the gas one.
    /// </summary>
    private async Task PopulateDailyEstimatedWellWaterProductionDataAsync(EstimatedWellProductionBase estimatedWellProductionBase, DateTimeOffset date)
    {
        // This uses the same exact-date filter and one-row-per-well grouping as the gas query. The
        // only difference is that it projects the water value of whichever row FirstOrDefault
        // keeps.
        var groupResults = await _wellProductionCalculationService.Get()
                .Where(x => x.Date == date)
                .GroupBy(x => x.WellName)
                .Select(g => new
                {
                    WellName = g.Key,
                    WellProductionWater = g.Select(x => x.WellProductionWater).FirstOrDefault()
                })
                .ToListAsync();

        // A well missing from the results leaves its property unchanged, and that old value still
        // counts toward the totals computed below.
        foreach (var group in groupResults)
        {
            // The name-to-property mapping must stay identical to the gas switch, so that gas and
            // water figures for a well land in the same-named property.
            switch (group.WellName)
            {
                case "HL-1ST1":
                    estimatedWellProductionBase.HL1 = group.WellProductionWater;
                    break;
                case "HL-2":
                    estimatedWellProductionBase.HL2 = group.WellProductionWater;
                    break;
                case "HL-3":
                    estimatedWellProductionBase.HL3 = group.WellProductionWater;
                    break;
                case "HL-4":
                    estimatedWellProductionBase.HL4 = group.WellProductionWater;
                    break;
                case "HL-5":
                    estimatedWellProductionBase.HL5 = group.WellProductionWater;
                    break;
                case "HL-6":
                    estimatedWellProductionBase.HL6 = group.WellProductionWater;
                    break;
                case "HL-7":
                    estimatedWellProductionBase.HL7 = group.WellProductionWater;
                    break;
                case "HL-8":
                    estimatedWellProductionBase.HL8 = group.WellProductionWater;
                    break;
                case "HL-9":
                    estimatedWellProductionBase.HL9 = group.WellProductionWater;
                    break;
                case "HL-10":
                    estimatedWellProductionBase.HL10 = group.WellProductionWater;
                    break;
                case "HL-11ST1":
                    estimatedWellProductionBase.HL11 = group.WellProductionWater;
                    break;
                case "HL-12":
                    estimatedWellProductionBase.HL12 = group.WellProductionWater;
                    break;
                case "HL-13ST2":
                    estimatedWellProductionBase.HL13 = group.WellProductionWater;
                    break;
                case "HM-1":
                    estimatedWellProductionBase.HM1 = group.WellProductionWater;
                    break;
                case "HM-2":
                    estimatedWellProductionBase.HM2 = group.WellProductionWater;
                    break;
                case "HM-3":
                    estimatedWellProductionBase.HM3 = group.WellProductionWater;
                    break;
                case "HM-4":
                    estimatedWellProductionBase.HM4 = group.WellProductionWater;
                    break;
                case "HM-5":
                    estimatedWellProductionBase.HM5 = group.WellProductionWater;
                    break;
                case "HM-6":
                    estimatedWellProductionBase.HM6 = group.WellProductionWater;
                    break;
                case "LA-1":
                    estimatedWellProductionBase.LA1 = group.WellProductionWater;
                    break;
                case "LA-2RD":
                    estimatedWellProductionBase.LA2 = group.WellProductionWater;
                    break;
                case "LA-3":
                    estimatedWellProductionBase.LA3 = group.WellProductionWater;
                    break;
                case "LA-4ST1":
                    estimatedWellProductionBase.LA4 = group.WellProductionWater;
                    break;
                case "BU-1ST1":
                    estimatedWellProductionBase.BU1ST1 = group.WellProductionWater;
                    break;
                case "BU-2":
                    estimatedWellProductionBase.BU2 = group.WellProductionWater;
                    break;
                case "BU-3":
                    estimatedWellProductionBase.BU3 = group.WellProductionWater;
                    break;
            }
        }

        // These totals are computed from the water values just assigned. The false flag gives
        // TotalHIP and the true flag gives TotalFPSO, as in the gas method.
        estimatedWellProductionBase.TotalHIP = await CalculateEstimatedWaterTotalAsync(estimatedWellProductionBase, false);
        estimatedWellProductionBase.TotalFPSO = await CalculateEstimatedWaterTotalAsync(estimatedWellProductionBase, true);
        // The combined total is only correct after both subtotals above have been awaited.
        estimatedWellProductionBase.TotalSK10 = estimatedWellProductionBase.TotalHIP + estimatedWellProductionBase.TotalFPSO;
    }
}
