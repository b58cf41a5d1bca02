/*
 * Computes estimated daily production totals of gas, condensate and water for the QAQC daily
 * production report, and derives the date a report is filed under. Each total method takes one
 * EstimatedWellProductionBase row and looks up each well's uptime for that row's Date, using
 * GetTotalHIPUpTimeAsync for the HL, HM and BU wells and GetTotalLWPUpTimeAsync for the LA wells.
 * It then multiplies every uptime by the matching per-well estimate on the row and sums the
 * products. Only the gas total also reads a daily field record for the same date, adding its fuel
 * gas plus either flare gas (FPSO) or vent gas (HIP). The isFPSO flag is passed unchanged to every
 * uptime lookup, so one call never mixes the two sources. GetDate is independent of the totals and
 * reduces a report to a single date taken from its first detail row.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductionOperationsReports;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DataExtractorSubscriber;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.FieldD;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.QAQCDailyProductionReport;
public partial class ProcessExtractedDataService: ProcessExtractedDataServicePEReportBase<QAQCDailyProductionReport>, IProcessExtractedDataService<QAQCDailyProductionReport>
{
    /// <summary>
    /// Returns the sum of uptime times estimated rate over the 23 wells, plus fuel gas and flare or
    /// vent gas from that day's field record. With isFPSO false, which is the default, the HIP
    /// field table supplies the extra terms; with true, the FPSO table does. Example: if only HL-1
    /// has an estimate, 1000, with uptime 0.5, and the HIP record has fuel 20 and vent 5, the
    /// result is 500 + 20 + 5 = 525.
    /// </summary>
    private async Task<decimal> CalculateEstimatedGasTotalAsync(EstimatedWellProductionBase estimatedWellProductionBase, bool isFPSO = false)
    {
        // Uptimes are awaited one after another, so each call makes 23 lookups. None depends on
        // another, so their order does not change the result. Each string must match the well name
        // the uptime source uses, which is why a few of them differ from the property they are
        // paired with below.
        decimal HL1_UpTime = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HL-1", isFPSO);
        decimal HL2_UpTime = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HL-2", isFPSO);
        decimal HL3_UpTime = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HL-3", isFPSO);
        decimal HL4_UpTime = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HL-4", isFPSO);
        decimal HL5_UpTime = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HL-5", isFPSO);
        decimal HL6_UpTime = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HL-6", isFPSO);
        decimal HL7_UpTime = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HL-7", isFPSO);
        decimal HL8_UpTime = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HL-8", isFPSO);
        decimal HL9_UpTime = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HL-9", isFPSO);
        decimal HL10_UpTime = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HL-10", isFPSO);
        // The uptime for well HL-11ST1 is paired with the HL11 property in the sum. If either the
        // lookup name or the property is renamed, the other must be kept in step in all three
        // total methods.
        decimal HL11_UpTime = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HL-11ST1", isFPSO);
        decimal HL12_UpTime = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HL-12", isFPSO);

        decimal HM1_UpTime = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HM-1", isFPSO);
        decimal HM2_UpTime = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HM-2", isFPSO);
        decimal HM3_UpTime = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HM-3", isFPSO);
        decimal HM4_UpTime = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HM-4", isFPSO);
        decimal HM5_UpTime = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HM-5", isFPSO);

        // BU-1ST1 is paired with the BU1ST1 property. The BU wells go through the same HIP uptime
        // lookup as the HL and HM wells.
        decimal BU1_UpTime = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "BU-1ST1", isFPSO);
        decimal BU2_UpTime = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "BU-2", isFPSO);
        decimal BU3_UpTime = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "BU-3", isFPSO);

        // The LA wells are the only ones read through GetTotalLWPUpTimeAsync. LA-2RD is paired
        // with the LA2 property.
        decimal LA1_UpTime = await GetTotalLWPUpTimeAsync(estimatedWellProductionBase.Date, "LA-1", isFPSO);
        decimal LA2_UpTime = await GetTotalLWPUpTimeAsync(estimatedWellProductionBase.Date, "LA-2RD", isFPSO);
        decimal LA3_UpTime = await GetTotalLWPUpTimeAsync(estimatedWellProductionBase.Date, "LA-3", isFPSO);

        // The 23 well products are identical in both branches; only the field-level terms and the
        // table they come from differ.
        if (isFPSO)
        {
            // Takes the first FPSO field record whose Date equals the row's Date exactly. If none
            // exists, the record is null, and the ?. operators below turn its terms into zero
            // instead of throwing.
            var fpsoFieldRecord = await _dailyFPSOFieldDService.Get().Where(x => x.Date == estimatedWellProductionBase.Date).FirstOrDefaultAsync();
            // A null per-well estimate counts as zero through GetValueOrDefault, so a well with no
            // estimate adds nothing even when its uptime is nonzero. Flare gas is added here
            // rather than vent gas, and a null GasFuel or GasFlare column also contributes zero.
            return
                HL1_UpTime * estimatedWellProductionBase.HL1.GetValueOrDefault() +
                HL2_UpTime * estimatedWellProductionBase.HL2.GetValueOrDefault() +
                HL3_UpTime * estimatedWellProductionBase.HL3.GetValueOrDefault() +
                HL4_UpTime * estimatedWellProductionBase.HL4.GetValueOrDefault() +
                HL5_UpTime * estimatedWellProductionBase.HL5.GetValueOrDefault() +
                HL6_UpTime * estimatedWellProductionBase.HL6.GetValueOrDefault() +
                HL7_UpTime * estimatedWellProductionBase.HL7.GetValueOrDefault() +
                HL8_UpTime * estimatedWellProductionBase.HL8.GetValueOrDefault() +
                HL9_UpTime * estimatedWellProductionBase.HL9.GetValueOrDefault() +
                HL10_UpTime * estimatedWellProductionBase.HL10.GetValueOrDefault() +
                HL11_UpTime * estimatedWellProductionBase.HL11.GetValueOrDefault() +
                HL12_UpTime * estimatedWellProductionBase.HL12.GetValueOrDefault() +
                HM1_UpTime * estimatedWellProductionBase.HM1.GetValueOrDefault() +
                HM2_UpTime * estimatedWellProductionBase.HM2.GetValueOrDefault() +
                HM3_UpTime * estimatedWellProductionBase.HM3.GetValueOrDefault() +
                HM4_UpTime * estimatedWellProductionBase.HM4.GetValueOrDefault() +
                HM5_UpTime * estimatedWellProductionBase.HM5.GetValueOrDefault() +
                BU1_UpTime * estimatedWellProductionBase.BU1ST1.GetValueOrDefault() +
                BU2_UpTime * estimatedWellProductionBase.BU2.GetValueOrDefault() +
                BU3_UpTime * estimatedWellProductionBase.BU3.GetValueOrDefault() +
                LA1_UpTime * estimatedWellProductionBase.LA1.GetValueOrDefault() +
                LA2_UpTime * estimatedWellProductionBase.LA2.GetValueOrDefault() +
                LA3_UpTime * estimatedWellProductionBase.LA3.GetValueOrDefault() +
                (fpsoFieldRecord?.GasFuel).GetValueOrDefault() +
                (fpsoFieldRecord?.GasFlare).GetValueOrDefault();
        }
        else
        {
            // Performs the same lookup as the FPSO branch, but against the HIP field table, again
            // matching on exact Date equality and yielding null when no record exists for the day.
            var hipFieldRecord = await _dailyHIPFieldDService.Get().Where(x => x.Date == estimatedWellProductionBase.Date).FirstOrDefaultAsync();
            // The HIP total adds GasVent where the FPSO total adds GasFlare. A missing record or a
            // null column contributes zero, so the result is then only the sum of the well
            // products.
            return
                HL1_UpTime * estimatedWellProductionBase.HL1.GetValueOrDefault() +
                HL2_UpTime * estimatedWellProductionBase.HL2.GetValueOrDefault() +
                HL3_UpTime * estimatedWellProductionBase.HL3.GetValueOrDefault() +
                HL4_UpTime * estimatedWellProductionBase.HL4.GetValueOrDefault() +
                HL5_UpTime * estimatedWellProductionBase.HL5.GetValueOrDefault() +
                HL6_UpTime * estimatedWellProductionBase.HL6.GetValueOrDefault() +
                HL7_UpTime * estimatedWellProductionBase.HL7.GetValueOrDefault() +
                HL8_UpTime * estimatedWellProductionBase.HL8.GetValueOrDefault() +
                HL9_UpTime * estimatedWellProductionBase.HL9.GetValueOrDefault() +
                HL10_UpTime * estimatedWellProductionBase.HL10.GetValueOrDefault() +
                HL11_UpTime * estimatedWellProductionBase.HL11.GetValueOrDefault() +
                HL12_UpTime * estimatedWellProductionBase.HL12.GetValueOrDefault() +
                HM1_UpTime * estimatedWellProductionBase.HM1.GetValueOrDefault() +
                HM2_UpTime * estimatedWellProductionBase.HM2.GetValueOrDefault() +
                HM3_UpTime * estimatedWellProductionBase.HM3.GetValueOrDefault() +
                HM4_UpTime * estimatedWellProductionBase.HM4.GetValueOrDefault() +
                HM5_UpTime * estimatedWellProductionBase.HM5.GetValueOrDefault() +
                BU1_UpTime * estimatedWellProductionBase.BU1ST1.GetValueOrDefault() +
                BU2_UpTime * estimatedWellProductionBase.BU2.GetValueOrDefault() +
                BU3_UpTime * estimatedWellProductionBase.BU3.GetValueOrDefault() +
                LA1_UpTime * estimatedWellProductionBase.LA1.GetValueOrDefault() +
                LA2_UpTime * estimatedWellProductionBase.LA2.GetValueOrDefault() +
                LA3_UpTime * estimatedWellProductionBase.LA3.GetValueOrDefault() +
                (hipFieldRecord?.GasFuel).GetValueOrDefault() +
                (hipFieldRecord?.GasVent).GetValueOrDefault();
        }
    }

    /// <summary>
    /// Computes the same uptime-weighted sum as the gas total, with no field-level terms and no
    /// database read beyond the uptime lookups, so isFPSO only changes which uptimes are used. It
    /// reads the same HL1 to LA3 properties as the gas and water totals, so the caller must pass a
    /// row holding condensate estimates. Passing the gas row would return that row's gas well sum
    /// without its fuel, flare or vent terms.
    /// </summary>
    private async Task<decimal> CalculateEstimatedCondensateTotalAsync(EstimatedWellProductionBase estimatedWellProductionBase, bool isFPSO = false)
    {
        decimal HL1_UpTime = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HL-1", isFPSO);
        decimal HL2_UpTime = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HL-2", isFPSO);
        decimal HL3_UpTime = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HL-3", isFPSO);
        decimal HL4_UpTime = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HL-4", isFPSO);
        decimal HL5_UpTime = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HL-5", isFPSO);
        decimal HL6_UpTime = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HL-6", isFPSO);
        decimal HL7_UpTime = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HL-7", isFPSO);
        decimal HL8_UpTime = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HL-8", isFPSO);
        decimal HL9_UpTime = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HL-9", isFPSO);
        decimal HL10_UpTime = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HL-10", isFPSO);
        decimal HL11_UpTime = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HL-11ST1", isFPSO);
        decimal HL12_UpTime = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HL-12", isFPSO);

        decimal HM1_UpTime = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HM-1", isFPSO);
        decimal HM2_UpTime = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HM-2", isFPSO);
        decimal HM3_UpTime = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HM-3", isFPSO);
        decimal HM4_UpTime = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HM-4", isFPSO);
        decimal HM5_UpTime = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HM-5", isFPSO);

        decimal BU1_UpTime = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "BU-1ST1", isFPSO);
        decimal BU2_UpTime = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "BU-2", isFPSO);
        decimal BU3_UpTime = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "BU-3", isFPSO);

        decimal LA1_UpTime = await GetTotalLWPUpTimeAsync(estimatedWellProductionBase.Date, "LA-1", isFPSO);
        decimal LA2_UpTime = await GetTotalLWPUpTimeAsync(estimatedWellProductionBase.Date, "LA-2RD", isFPSO);
        decimal LA3_UpTime = await GetTotalLWPUpTimeAsync(estimatedWellProductionBase.Date, "LA-3", isFPSO);

        // Example: if HM-2 has uptime 0.75 and estimate 400, it adds 300. Every well with a null
        // estimate or zero uptime adds 0, so with no other estimates the result is 300.
        return
            HL1_UpTime * estimatedWellProductionBase.HL1.GetValueOrDefault() +
            HL2_UpTime * estimatedWellProductionBase.HL2.GetValueOrDefault() +
            HL3_UpTime * estimatedWellProductionBase.HL3.GetValueOrDefault() +
            HL4_UpTime * estimatedWellProductionBase.HL4.GetValueOrDefault() +
            HL5_UpTime * estimatedWellProductionBase.HL5.GetValueOrDefault() +
            HL6_UpTime * estimatedWellProductionBase.HL6.GetValueOrDefault() +
            HL7_UpTime * estimatedWellProductionBase.HL7.GetValueOrDefault() +
            HL8_UpTime * estimatedWellProductionBase.HL8.GetValueOrDefault() +
            HL9_UpTime * estimatedWellProductionBase.HL9.GetValueOrDefault() +
            HL10_UpTime * estimatedWellProductionBase.HL10.GetValueOrDefault() +
            HL11_UpTime * estimatedWellProductionBase.HL11.GetValueOrDefault() +
            HL12_UpTime * estimatedWellProductionBase.HL12.GetValueOrDefault() +
            HM1_UpTime * estimatedWellProductionBase.HM1.GetValueOrDefault() +
            HM2_UpTime * estimatedWellProductionBase.HM2.GetValueOrDefault() +
            HM3_UpTime * estimatedWellProductionBase.HM3.GetValueOrDefault() +
            HM4_UpTime * estimatedWellProductionBase.HM4.GetValueOrDefault() +
            HM5_UpTime * estimatedWellProductionBase.HM5.GetValueOrDefault() +
            BU1_UpTime * estimatedWellProductionBase.BU1ST1.GetValueOrDefault() +
            BU2_UpTime * estimatedWellProductionBase.BU2.GetValueOrDefault() +
            BU3_UpTime * estimatedWellProductionBase.BU3.GetValueOrDefault() +
            LA1_UpTime * estimatedWellProductionBase.LA1.GetValueOrDefault() +
            LA2_UpTime * estimatedWellProductionBase.LA2.GetValueOrDefault() +
            LA3_UpTime * estimatedWellProductionBase.LA3.GetValueOrDefault();
    }

    /// <summary>
    /// Has the same structure as the condensate total, so the two results differ only by the row
    /// passed in; water estimates must therefore arrive in the same per-well properties. Each call
    /// repeats all 23 uptime lookups rather than reusing those made by the other totals for the
    /// same date.
    /// </summary>
    private async Task<decimal> CalculateEstimatedWaterTotalAsync(EstimatedWellProductionBase estimatedWellProductionBase, bool isFPSO = false)
    {
        decimal HL1_UpTime = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HL-1", isFPSO);
        decimal HL2_UpTime = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HL-2", isFPSO);
        decimal HL3_UpTime = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HL-3", isFPSO);
        decimal HL4_UpTime = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HL-4", isFPSO);
        decimal HL5_UpTime = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HL-5", isFPSO);
        decimal HL6_UpTime = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HL-6", isFPSO);
        decimal HL7_UpTime = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HL-7", isFPSO);
        decimal HL8_UpTime = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HL-8", isFPSO);
        decimal HL9_UpTime = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HL-9", isFPSO);
        decimal HL10_UpTime = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HL-10", isFPSO);
        decimal HL11_UpTime = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HL-11ST1", isFPSO);
        decimal HL12_UpTime = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HL-12", isFPSO);

        decimal HM1_UpTime = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HM-1", isFPSO);
        decimal HM2_UpTime = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HM-2", isFPSO);
        decimal HM3_UpTime = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HM-3", isFPSO);
        decimal HM4_UpTime = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HM-4", isFPSO);
        decimal HM5_UpTime = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "HM-5", isFPSO);

        decimal BU1_UpTime = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "BU-1ST1", isFPSO);
        decimal BU2_UpTime = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "BU-2", isFPSO);
        decimal BU3_UpTime = await GetTotalHIPUpTimeAsync(estimatedWellProductionBase.Date, "BU-3", isFPSO);

        decimal LA1_UpTime = await GetTotalLWPUpTimeAsync(estimatedWellProductionBase.Date, "LA-1", isFPSO);
        decimal LA2_UpTime = await GetTotalLWPUpTimeAsync(estimatedWellProductionBase.Date, "LA-2RD", isFPSO);
        decimal LA3_UpTime = await GetTotalLWPUpTimeAsync(estimatedWellProductionBase.Date, "LA-3", isFPSO);

        // Null estimates contribute zero. On a day when every uptime is zero the result is 0
        // whatever the estimates are, and on a day when every estimate is null it is 0 whatever
        // the uptimes are.
        return
            HL1_UpTime * estimatedWellProductionBase.HL1.GetValueOrDefault() +
            HL2_UpTime * estimatedWellProductionBase.HL2.GetValueOrDefault() +
            HL3_UpTime * estimatedWellProductionBase.HL3.GetValueOrDefault() +
            HL4_UpTime * estimatedWellProductionBase.HL4.GetValueOrDefault() +
            HL5_UpTime * estimatedWellProductionBase.HL5.GetValueOrDefault() +
            HL6_UpTime * estimatedWellProductionBase.HL6.GetValueOrDefault() +
            HL7_UpTime * estimatedWellProductionBase.HL7.GetValueOrDefault() +
            HL8_UpTime * estimatedWellProductionBase.HL8.GetValueOrDefault() +
            HL9_UpTime * estimatedWellProductionBase.HL9.GetValueOrDefault() +
            HL10_UpTime * estimatedWellProductionBase.HL10.GetValueOrDefault() +
            HL11_UpTime * estimatedWellProductionBase.HL11.GetValueOrDefault() +
            HL12_UpTime * estimatedWellProductionBase.HL12.GetValueOrDefault() +
            HM1_UpTime * estimatedWellProductionBase.HM1.GetValueOrDefault() +
            HM2_UpTime * estimatedWellProductionBase.HM2.GetValueOrDefault() +
            HM3_UpTime * estimatedWellProductionBase.HM3.GetValueOrDefault() +
            HM4_UpTime * estimatedWellProductionBase.HM4.GetValueOrDefault() +
            HM5_UpTime * estimatedWellProductionBase.HM5.GetValueOrDefault() +
            BU1_UpTime * estimatedWellProductionBase.BU1ST1.GetValueOrDefault() +
            BU2_UpTime * estimatedWellProductionBase.BU2.GetValueOrDefault() +
            BU3_UpTime * estimatedWellProductionBase.BU3.GetValueOrDefault() +
            LA1_UpTime * estimatedWellProductionBase.LA1.GetValueOrDefault() +
            LA2_UpTime * estimatedWellProductionBase.LA2.GetValueOrDefault() +
            LA3_UpTime * estimatedWellProductionBase.LA3.GetValueOrDefault();
    }



    /// <summary>
    /// Derives the report's date from its detail rows. Only the first detail's Date is read, so
    /// later details cannot change the result even if they fall on other dates.
    /// </summary>
    public override DateTimeOffset? GetDate(QAQCDailyProductionReport model)
    {
        // If there are no details, FirstOrDefault yields null and a null Date is handed to the
        // converter. Otherwise the first detail's Date is converted according to DateTimeFormat.
        var parsedDate = _helper.ConvertToDateTimeOffset(model.QAQCDailyProductionReportDetails.FirstOrDefault()?.Date, DateTimeFormat);
        // When conversion gives null, DateTimeOffset.MinValue is used so the helper always
        // receives a value. A missing or unconvertible date therefore does not throw here; it
        // yields whatever GetFirstDayOfCurrentMonth returns for MinValue.
        return _helper.GetFirstDayOfCurrentMonth(parsedDate ?? DateTimeOffset.MinValue);
    }
}
