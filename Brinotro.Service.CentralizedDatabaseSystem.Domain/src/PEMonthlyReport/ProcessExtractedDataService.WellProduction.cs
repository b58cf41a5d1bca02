/*
 * Turns extracted well data into monthly report records. PopulateMonthlyReservoirAsync builds one
 * MonthlyReservoir for a well and zone from that well's zone production rows.
 * PopulateWellProductionCalculation derives gas, condensate and water rates from choke-based
 * coefficients and attaches per-zone data. CalculateMonthlyWellProductionAsync sums a well's
 * reservoir rows into a MonthlyWellProduction, derives its ratios, and inserts or updates it. The
 * calculation helpers write into entities passed in by the caller and do not save them.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductionOperationsReports;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DataExtractorSubscriber;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Reservoir;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductions;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.PEMonthlyReport;

/// <summary>
/// Processes extracted data for PE Monthly Report.
/// This service extends the data extraction system by implementing the monthly reporting logic,
/// specifically processing well production data from daily and monthly operation reports.
/// </summary>
public partial class ProcessExtractedDataService : ProcessExtractedDataServicePEReportBase<Domain.PEMonthlyReport.PEMonthlyReport>,
    IProcessExtractedDataService<Domain.PEMonthlyReport.PEMonthlyReport>
{
    /// <summary>
    /// Populates the reservoir data for a specific well and zone based on reservoir well zone production data.
    /// </summary>
    /// <param name="productionZone">The production zone name</param>
    /// <param name="wellName">The well name</param>
    /// <param name="reservoirWellZoneProduction">The zone production rows of the well</param>
    /// <param name="reportMonth">The report month</param>
    /// <returns>A populated MonthlyReservoir object or null if no data found for the zone</returns>
    private async Task<MonthlyReservoir?> PopulateMonthlyReservoirAsync(string productionZone, string wellName,
        List<ReservoirWellZoneProduction> reservoirWellZoneProduction, DateTimeOffset reportMonth)
    {
        // Zone code "CD" is looked up as "C/D". The returned record still stores the original
        // productionZone value, so callers keep seeing "CD".
        var zone = productionZone == "CD" ? "C/D" : productionZone;

        // Matching trims and upper-cases the row's zone but only upper-cases the lookup key. The
        // first matching row wins, and any later duplicates for the same zone are ignored.
        var monthlyWellProduction =
            reservoirWellZoneProduction.FirstOrDefault(x =>
                x.ProductionZone.Trim().ToUpper() == zone.ToUpper());

        if (monthlyWellProduction != null)
        {
            // Both split ratios fall back to 0 when conversion yields no value. The monthly and
            // cumulative figures stay nullable, so a missing source value stays missing rather
            // than becoming zero.
            var monthlyReservoir = new MonthlyReservoir()
            {
                WellName = wellName,
                Date = reportMonth,
                Month = reportMonth,
                ProductionZoneName = productionZone,

                SplitRatioGasPercentage = monthlyWellProduction.SplitRatioGas.ToDecimal().GetValueOrDefault(),
                SplitRatioCondensatePercentage = monthlyWellProduction.SplitRatioCondensate.ToDecimal().GetValueOrDefault(),

                MonthlyProductionGas = monthlyWellProduction.MonthlyProductionGas.ToDecimal(),
                MonthlyProductionCondensate = monthlyWellProduction.MonthlyProductionCondensate.ToDecimal(),
                MonthlyProductionWater = monthlyWellProduction.MonthlyProductionWater.ToDecimal(),
                MonthlyProductionCGR = monthlyWellProduction.MonthlyProductionCGR.ToDecimal(),
                MonthlyProductionWGR = monthlyWellProduction.MonthlyProductionWGR.ToDecimal(),
                MonthlyProductionWaterCut = monthlyWellProduction.MonthlyProductionWaterCut.ToDecimal(),
                CumulativeProductionGas = monthlyWellProduction.CumulativeProductionGas.ToDecimal(),
                CumulativeProductionCondensate = monthlyWellProduction.CumulativeProductionCondensate.ToDecimal(),
                CumulativeProductionWater = monthlyWellProduction.CumulativeProductionWater.ToDecimal(),
            };

            return monthlyReservoir;
        }

        // No row for this zone means no reservoir record is produced for it.
        return null;
    }

    /// <summary>
    /// Populates the WellProductionCalculation entity with data from WellProductionBase
    /// </summary>
    private void PopulateWellProductionCalculation(WellProductionCalculation wellProductionCalculation,
        WellProduction wellProduction, string wellName, DateTimeOffset reportMonth)
    {
        // Hours in a day. Each rate is scaled by FlowingHours / 24 to turn a daily rate into the
        // amount actually produced while flowing.
        int L24 = 24;
        wellProductionCalculation.WellName = wellName;
        wellProductionCalculation.Month = reportMonth;
        wellProductionCalculation.ProductionZone = wellProduction.ProductionZoneName;
        // The six coefficients come from the WellProduction source. ChokePercentage and
        // FlowingHours are read from the calculation entity itself, so the caller must set them
        // before this method runs.
        wellProductionCalculation.CoefficientGasA = wellProduction.CoefficientGasA.ToDecimalWithStyle();
        wellProductionCalculation.CoefficientGasB = wellProduction.CoefficientGasB.ToDecimalWithStyle();
        wellProductionCalculation.CoefficientCondA = wellProduction.CoefficientCondensateA.ToDecimalWithStyle();
        wellProductionCalculation.CoefficientCondB = wellProduction.CoefficientCondensateB.ToDecimalWithStyle();
        wellProductionCalculation.CoefficientWaterA = wellProduction.CoefficientWaterA.ToDecimalWithStyle();
        wellProductionCalculation.CoefficientWaterB = wellProduction.CoefficientWaterB.ToDecimalWithStyle();

        // qg = (D * ab_qgA + ab_qgB)
        if (wellProductionCalculation.ChokePercentage != null &&
            wellProductionCalculation.ChokePercentage > 0)
        {
            // Qg is recalculated only for a positive choke; otherwise any Qg already on the entity
            // is kept. For example, with CoefficientGasA = 2, choke = 50 and CoefficientGasB = 10,
            // Qg = 2 * 50 + 10 = 110.
            wellProductionCalculation.Qg =
            ((wellProductionCalculation.CoefficientGasA.GetValueOrDefault() * wellProductionCalculation.ChokePercentage) +
             wellProductionCalculation.CoefficientGasB.GetValueOrDefault());
        }

        // EI21 - LHS = Sum(E:N) / 24
        wellProductionCalculation.WellProductionGas =
            (wellProductionCalculation.Qg.GetValueOrDefault() * wellProductionCalculation.FlowingHours.GetValueOrDefault()) / L24;
        // Condensate and water are derived only from a positive Qg; otherwise their existing
        // values are left untouched. With CoefficientCondA = 0.1 and CoefficientCondB = 1,
        // condensate = (0.1 * 110 + 1) * 12 / 24 = 6.
        if (wellProductionCalculation.Qg != null &&
            wellProductionCalculation.Qg > 0)
        {
            // EJ21 - LHS = Sum(O21:X21) / 24
            wellProductionCalculation.WellProductionCondensate =
                ((wellProductionCalculation.CoefficientCondA.GetValueOrDefault() * wellProductionCalculation.Qg) +
                 wellProductionCalculation.CoefficientCondB.GetValueOrDefault()) * wellProductionCalculation.FlowingHours.GetValueOrDefault() / L24;

            // EK21 - LHS = Sum(Y21:AF21) / 24
            wellProductionCalculation.WellProductionWater =
                ((wellProductionCalculation.CoefficientWaterA.GetValueOrDefault() * wellProductionCalculation.Qg) +
                 wellProductionCalculation.CoefficientWaterB.GetValueOrDefault()) * wellProductionCalculation.FlowingHours.GetValueOrDefault() / L24;
        }

        // Map zone-specific data from ProductionZones collection
        MapWellProductionZones(wellProductionCalculation, wellProduction.ProductionZones);
    }

    /// <summary>
    /// Maps production zone data to WellProductionZones entity
    /// </summary>
    private void MapWellProductionZones(WellProductionCalculation wellProductionCalculation,
        ICollection<WellProductionZone>? productionZones)
    {
        // Replaces the whole zones object on every call, so zone data from an earlier run does not
        // carry over. Each of the fifteen zones is filled by looking up its fixed code in the same
        // collection. Here "CD" is passed as is, unlike the "C/D" translation in
        // PopulateMonthlyReservoirAsync.
        wellProductionCalculation.WellProductionZones = new WellProductionZones()
        {
            ZoneB = _helper.MapZoneData(productionZones, "B"),
            ZoneCD = _helper.MapZoneData(productionZones, "CD"),
            ZoneEL = _helper.MapZoneData(productionZones, "EL"),
            ZoneP2c = _helper.MapZoneData(productionZones, "P2c"),
            ZoneF = _helper.MapZoneData(productionZones, "F"),
            ZoneG = _helper.MapZoneData(productionZones, "G"),
            ZoneP1 = _helper.MapZoneData(productionZones, "P1"),
            ZoneP1a = _helper.MapZoneData(productionZones, "P1a"),
            ZoneH = _helper.MapZoneData(productionZones, "H"),
            ZoneI = _helper.MapZoneData(productionZones, "I"),
            ZoneEu = _helper.MapZoneData(productionZones, "Eu"),
            ZoneZ1 = _helper.MapZoneData(productionZones, "Z1"),
            ZoneZ2 = _helper.MapZoneData(productionZones, "Z2"),
            ZoneZ3 = _helper.MapZoneData(productionZones, "Z3"),
            ZoneZ4 = _helper.MapZoneData(productionZones, "Z4"),
        };
    }

    /// <summary>
    /// Calculates and populates the MonthlyWellProduction entity for a specific well and date.
    /// This method handles both creating new records and updating existing ones.
    /// </summary>
    /// <param name="wellName">The well name</param>
    /// <param name="date">The date for the calculation</param>
    /// <param name="monthlyReservoirs">Monthly reservoir data for aggregation</param>
    /// <returns>True if calculation and save was successful</returns>
    private async Task<bool> CalculateMonthlyWellProductionAsync(string wellName, decimal? flowingTime, decimal? upTimePercentage, DateTimeOffset date,
        List<MonthlyReservoir> monthlyReservoirs)
    {
        // A record is identified by exact Date and WellName equality. If several records match,
        // only the first one returned is updated.
        var monthlyWellProduction = await _monthlyWellProductionService.Get()
            .Where(x => x.Date == date)
            .Where(x => x.WellName == wellName)
            .FirstOrDefaultAsync();
        // Month is set equal to Date only when a record is created. Updates leave the stored Month
        // unchanged.
        if (monthlyWellProduction == null)
        {
            // Insert new MonthlyWellProduction record
            monthlyWellProduction = new MonthlyWellProduction()
            {
                Date = date,
                Month = date,
            };

            // The record is populated before insert so it is persisted complete in one call.
            PopulateMonthlyWellProduction(monthlyWellProduction, wellName, flowingTime, upTimePercentage, date, monthlyReservoirs);

            // Insert the new record
            await _monthlyWellProductionService.InsertAsync(monthlyWellProduction);
        }
        else
        {
            PopulateMonthlyWellProduction(monthlyWellProduction, wellName, flowingTime, upTimePercentage, date, monthlyReservoirs);
            // The existing record's Id is passed so the service updates that row in place.
            await _monthlyWellProductionService.UpdateAsync(monthlyWellProduction, monthlyWellProduction.Id);
        }

        // Every path that completes returns true. Any failure from the query or the save
        // propagates as an exception instead of producing false.
        return true;
    }

    /// <summary>
    /// Totals are sums over all reservoir rows given for the well. Each ratio is written only when
    /// its guard passes, so on an update a ratio whose guard fails keeps its previous stored value.
    /// </summary>
    private void PopulateMonthlyWellProduction(MonthlyWellProduction monthlyWellProduction, string wellName, decimal? flowingTime, decimal? upTimePercentage, DateTimeOffset date,
        List<MonthlyReservoir> monthlyReservoirs)
    {
        monthlyWellProduction.WellName = wellName;
        monthlyWellProduction.FlowingTime = flowingTime;
        monthlyWellProduction.UpTimePercentage = upTimePercentage;

        // Enumerable.Sum over nullable values skips nulls. An empty list gives 0, not null.
        monthlyWellProduction.MonthlyProductionGas =
            monthlyReservoirs.Sum(x => x.MonthlyProductionGas);
        monthlyWellProduction.MonthlyProductionCondensate =
            monthlyReservoirs.Sum(x => x.MonthlyProductionCondensate);
        monthlyWellProduction.MonthlyProductionWater =
            monthlyReservoirs.Sum(x => x.MonthlyProductionWater);

        // Gas must be positive to avoid division by zero. For example, gas 200 and condensate 50
        // give CGR = 50 / 200 = 0.25.
        if (monthlyWellProduction.MonthlyProductionGas > 0)
        {
            if (monthlyWellProduction.MonthlyProductionCondensate != null)
            {
                monthlyWellProduction.MonthlyProductionCGR = monthlyWellProduction.MonthlyProductionCondensate /
                                                             monthlyWellProduction.MonthlyProductionGas;
            }
        }

        // Same guard as for CGR: with gas 200 and water 30, WGR = 30 / 200 = 0.15.
        if (monthlyWellProduction.MonthlyProductionGas > 0)
        {
            if (monthlyWellProduction.MonthlyProductionWater != null)
            {
                monthlyWellProduction.MonthlyProductionWGR = monthlyWellProduction.MonthlyProductionWater /
                                                             monthlyWellProduction.MonthlyProductionGas;
            }
        }

        // Water cut is measured against liquids only (condensate plus water), not gas. Continuing
        // the example: 30 / (50 + 30) = 0.375.
        var totalFluids =
            monthlyWellProduction.MonthlyProductionCondensate.GetValueOrDefault() +
            monthlyWellProduction.MonthlyProductionWater.GetValueOrDefault();
        if (totalFluids > 0)
        {
            if (monthlyWellProduction.MonthlyProductionWater != null)
            {
                monthlyWellProduction.MonthlyProductionWaterCut =
                    monthlyWellProduction.MonthlyProductionWater / totalFluids;
            }
        }

        // Cumulative totals are sums of the per-zone cumulative values, not running totals across
        // months.
        monthlyWellProduction.CumulativeProductionGas =
            monthlyReservoirs.Sum(x => x.CumulativeProductionGas);
        monthlyWellProduction.CumulativeProductionCondensate =
            monthlyReservoirs.Sum(x => x.CumulativeProductionCondensate);
        monthlyWellProduction.CumulativeProductionWater =
            monthlyReservoirs.Sum(x => x.CumulativeProductionWater);
    }
}
