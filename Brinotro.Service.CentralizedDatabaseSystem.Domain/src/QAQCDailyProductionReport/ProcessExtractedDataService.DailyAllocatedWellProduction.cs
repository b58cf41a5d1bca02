/*
 * Turns a day's estimated per-well production into allocated per-well figures for gas, condensate
 * or water, and derives field totals and area percentage ratios from them. The typeName chooses
 * which columns are read for result.Date. These come from the FPSO and HIP field D records, plus a
 * sale, FPSO production or DPOR record, and they fill TotalHIP, TotalFPSO and TotalSK10. Non-gas
 * wells take their share of the estimated HIP total, scaled to the HIP field D figure, while gas
 * wells are scaled by each well's flowing hours over 24. Totals still null fall back to the field
 * D figures, then Helang, Layang and Beryl percentages are worked out from the well values, and
 * condensate rows also get a summed well allocation.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductionOperationsReports;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DataExtractorSubscriber;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.FieldD;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesD;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellCondensateProductions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;
using Microsoft.EntityFrameworkCore;


namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.QAQCDailyProductionReport;

public partial class ProcessExtractedDataService : ProcessExtractedDataServicePEReportBase<QAQCDailyProductionReport>,
    IProcessExtractedDataService<Domain.QAQCDailyProductionReport.QAQCDailyProductionReport>
{
    /// <summary>
    /// Mutates dailyAllocatedWellProduction in place and returns that same instance. Every database
    /// read matches on result.Date. A typeName matching none of the three branches reads no totals
    /// at all, so its wells come out as 0.
    /// </summary>
    private async Task<AllocatedWellProductionBase> CalculateDailyAllocatedWellProductionAsync(
        EstimatedWellProductionBase result, AllocatedWellProductionBase dailyAllocatedWellProduction, string typeName)
    {
        // These hold the day's field D figures, which differ per branch. They scale the non-gas
        // wells in the well region and fill any total still null afterward, and they stay 0 when
        // typeName matches no branch.
        decimal totalFPSO = 0;
        decimal totalHIP = 0;

        #region Calculate TotalHIP, TotalFPSO && TotalSK10

        // typeName is compared by exact string equality: gas and condensate through nameof, water
        // through a literal string.
        if (typeName == nameof(DailyAllocatedWellGasProduction))
        {
            // A missing row for the date and a null column both become 0 through ?? 0. If several
            // rows share the date, FirstOrDefaultAsync takes the first one returned, with no
            // ordering applied.
            totalFPSO = await this._dailyFPSOFieldDService.Get().AsNoTracking()
                .Where(x => x.Date == result.Date).Select(x => x.GasTotal).FirstOrDefaultAsync() ?? 0;
            totalHIP = await this._dailyHIPFieldDService.Get().AsNoTracking()
                .Where(x => x.Date == result.Date).Select(x => x.GasTotal).FirstOrDefaultAsync() ?? 0;

            decimal gasStreamC1_C4_Mmscf = await this._dailyHIPSaleService.Get()
                .Where(x => x.Date == result.Date)
                .Select(x => x.GasStreamC1_C4_MMscf).FirstOrDefaultAsync() ?? 0;

            // The sale stream value is multiplied by 35.31467 and divided by 1000, so a stream
            // value of 100 gives 3.531467.
            dailyAllocatedWellProduction.TotalHIP = gasStreamC1_C4_Mmscf * 35.31467M / 1000;
            dailyAllocatedWellProduction.TotalFPSO = totalFPSO;
            // TotalSK10 is the converted HIP sale figure plus the FPSO field gas total, e.g.
            // 3.531467 + 10 = 13.531467.
            dailyAllocatedWellProduction.TotalSK10 = dailyAllocatedWellProduction.TotalHIP + totalFPSO;
        }
        else if (typeName == nameof(DailyAllocatedWellCondensateProduction))
        {
            // For condensate, the FPSO figure is LiquidTank and the HIP figure is
            // CondensateExport.
            totalFPSO = await this._dailyFPSOFieldDService.Get().AsNoTracking()
                .Where(x => x.Date == result.Date).Select(x => x.LiquidTank).FirstOrDefaultAsync() ?? 0;
            totalHIP = await this._dailyHIPFieldDService.Get().AsNoTracking()
                .Where(x => x.Date == result.Date).Select(x => x.CondensateExport).FirstOrDefaultAsync() ?? 0;

            decimal estimatedHIPCrudeToFPSO = await this._dailyFPSOHelangProductionService.Get()
                .Where(x => x.Date == result.Date)
                .Select(x => x.EstimatedHIPCrudeToFPSO).FirstOrDefaultAsync() ?? 0;

            // TotalHIP here comes from FPSO production, not from the HIP field D figure held in
            // totalHIP.
            dailyAllocatedWellProduction.TotalHIP = estimatedHIPCrudeToFPSO;
            dailyAllocatedWellProduction.TotalSK10 = totalHIP + totalFPSO;
            // TotalSK10 must be set first because TotalFPSO is derived from it. With LiquidTank
            // 300, CondensateExport 200 and EstimatedHIPCrudeToFPSO 50, the result is TotalSK10
            // 500, TotalHIP 50 and TotalFPSO 450.
            dailyAllocatedWellProduction.TotalFPSO = dailyAllocatedWellProduction.TotalSK10 - dailyAllocatedWellProduction.TotalHIP;
        }
        else if (typeName == "DailyAllocatedWellWaterProduction")
        {
            // For water, the field D locals WaterProcess and WaterProduced drive the well scaling,
            // while the three totals come from the DPOR row.
            totalFPSO = await this._dailyFPSOFieldDService.Get().AsNoTracking()
                .Where(x => x.Date == result.Date).Select(x => x.WaterProcess).FirstOrDefaultAsync() ?? 0;
            totalHIP = await this._dailyHIPFieldDService.Get().AsNoTracking()
                .Where(x => x.Date == result.Date).Select(x => x.WaterProduced).FirstOrDefaultAsync() ?? 0;

            // The whole DPOR row is loaded; when no row exists for the date, both produced-water
            // totals become 0.
            DailyProductionOperationsReport? dailyProductionOperationsReport = await
                this._dailyDPORService.Get()
                .Where(x => x.Date == result.Date).FirstOrDefaultAsync();

            dailyAllocatedWellProduction.TotalHIP = dailyProductionOperationsReport?.HIP_ProducedWater ?? 0;
            dailyAllocatedWellProduction.TotalFPSO = dailyProductionOperationsReport?.LMT_ProducedWater ?? 0;
            dailyAllocatedWellProduction.TotalSK10 = dailyAllocatedWellProduction.TotalHIP + dailyAllocatedWellProduction.TotalFPSO;
        }

        #endregion

        #region Calculate Well

        // Every type except gas takes the share-based branch, including a typeName that matched no
        // branch above.
        if (typeName != nameof(DailyAllocatedWellGasProduction))
        {
            // Each well's estimate is divided by the estimated HIP total and multiplied by the
            // local field D figure totalHIP, not by the TotalHIP just set on the object. Example:
            // HL1 10, result.TotalHIP 40 and totalHIP 200 give 10 / 40 * 200 = 50. A null or zero
            // estimated total yields 0 instead of dividing by zero, and the same rule repeats for
            // each well down to BU3.
            dailyAllocatedWellProduction.HL1 = (result.TotalHIP ?? 0) == 0 ? 0 : (result.HL1 ?? 0) / result.TotalHIP * totalHIP;
            dailyAllocatedWellProduction.HL2 = (result.TotalHIP ?? 0) == 0 ? 0 : (result.HL2 ?? 0) / result.TotalHIP * totalHIP;
            dailyAllocatedWellProduction.HL3 = (result.TotalHIP ?? 0) == 0 ? 0 : (result.HL3 ?? 0) / result.TotalHIP * totalHIP;
            dailyAllocatedWellProduction.HL4 = (result.TotalHIP ?? 0) == 0 ? 0 : (result.HL4 ?? 0) / result.TotalHIP * totalHIP;
            dailyAllocatedWellProduction.HL5 = (result.TotalHIP ?? 0) == 0 ? 0 : (result.HL5 ?? 0) / result.TotalHIP * totalHIP;
            dailyAllocatedWellProduction.HL6 = (result.TotalHIP ?? 0) == 0 ? 0 : (result.HL6 ?? 0) / result.TotalHIP * totalHIP;
            dailyAllocatedWellProduction.HL7 = (result.TotalHIP ?? 0) == 0 ? 0 : (result.HL7 ?? 0) / result.TotalHIP * totalHIP;
            dailyAllocatedWellProduction.HL8 = (result.TotalHIP ?? 0) == 0 ? 0 : (result.HL8 ?? 0) / result.TotalHIP * totalHIP;
            dailyAllocatedWellProduction.HL9 = (result.TotalHIP ?? 0) == 0 ? 0 : (result.HL9 ?? 0) / result.TotalHIP * totalHIP;
            dailyAllocatedWellProduction.HL10 = (result.TotalHIP ?? 0) == 0 ? 0 : (result.HL10 ?? 0) / result.TotalHIP * totalHIP;
            dailyAllocatedWellProduction.HL11 = (result.TotalHIP ?? 0) == 0 ? 0 : (result.HL11 ?? 0) / result.TotalHIP * totalHIP;
            dailyAllocatedWellProduction.HL12 = (result.TotalHIP ?? 0) == 0 ? 0 : (result.HL12 ?? 0) / result.TotalHIP * totalHIP;
            dailyAllocatedWellProduction.HM1 = (result.TotalHIP ?? 0) == 0 ? 0 : (result.HM1 ?? 0) / result.TotalHIP * totalHIP;
            dailyAllocatedWellProduction.HM2 = (result.TotalHIP ?? 0) == 0 ? 0 : (result.HM2 ?? 0) / result.TotalHIP * totalHIP;
            dailyAllocatedWellProduction.HM3 = (result.TotalHIP ?? 0) == 0 ? 0 : (result.HM3 ?? 0) / result.TotalHIP * totalHIP;
            dailyAllocatedWellProduction.HM4 = (result.TotalHIP ?? 0) == 0 ? 0 : (result.HM4 ?? 0) / result.TotalHIP * totalHIP;
            dailyAllocatedWellProduction.HM5 = (result.TotalHIP ?? 0) == 0 ? 0 : (result.HM5 ?? 0) / result.TotalHIP * totalHIP;
            dailyAllocatedWellProduction.LA1 = (result.TotalHIP ?? 0) == 0 ? 0 : (result.LA1 ?? 0) / result.TotalHIP * totalHIP;
            dailyAllocatedWellProduction.LA2 = (result.TotalHIP ?? 0) == 0 ? 0 : (result.LA2 ?? 0) / result.TotalHIP * totalHIP;
            dailyAllocatedWellProduction.LA3 = (result.TotalHIP ?? 0) == 0 ? 0 : (result.LA3 ?? 0) / result.TotalHIP * totalHIP;
            // BU wells are scaled the same way, although the Helang and Layang ratios below leave
            // them out.
            dailyAllocatedWellProduction.BU1ST1 = (result.TotalHIP ?? 0) == 0 ? 0 : (result.BU1ST1 ?? 0) / result.TotalHIP * totalHIP;
            dailyAllocatedWellProduction.BU2 = (result.TotalHIP ?? 0) == 0 ? 0 : (result.BU2 ?? 0) / result.TotalHIP * totalHIP;
            dailyAllocatedWellProduction.BU3 = (result.TotalHIP ?? 0) == 0 ? 0 : (result.BU3 ?? 0) / result.TotalHIP * totalHIP;
        }
        else
        {
            // There is one awaited call per well, run one after another for the same date. The
            // well calculation type argument selects whose flowing hours are read.
            decimal hl1FlowingHour = await this.GetFlowingHourAsync<DailyHL1WellProductionCalculation>(result.Date);
            decimal hl2FlowingHour = await this.GetFlowingHourAsync<DailyHL2WellProductionCalculation>(result.Date);
            decimal hl3FlowingHour = await this.GetFlowingHourAsync<DailyHL3WellProductionCalculation>(result.Date);
            decimal hl4FlowingHour = await this.GetFlowingHourAsync<DailyHL4WellProductionCalculation>(result.Date);
            decimal hl5FlowingHour = await this.GetFlowingHourAsync<DailyHL5WellProductionCalculation>(result.Date);
            decimal hl6FlowingHour = await this.GetFlowingHourAsync<DailyHL6WellProductionCalculation>(result.Date);
            decimal hl7FlowingHour = await this.GetFlowingHourAsync<DailyHL7WellProductionCalculation>(result.Date);
            decimal hl8FlowingHour = await this.GetFlowingHourAsync<DailyHL8WellProductionCalculation>(result.Date);
            decimal hl9FlowingHour = await this.GetFlowingHourAsync<DailyHL9WellProductionCalculation>(result.Date);
            decimal hl10FlowingHour = await this.GetFlowingHourAsync<DailyHL10WellProductionCalculation>(result.Date);
            decimal hl11FlowingHour = await this.GetFlowingHourAsync<DailyHL11WellProductionCalculation>(result.Date);
            decimal hl12FlowingHour = await this.GetFlowingHourAsync<DailyHL12WellProductionCalculation>(result.Date);
            decimal hm1FlowingHour = await this.GetFlowingHourAsync<DailyHM1WellProductionCalculation>(result.Date);
            decimal hm2FlowingHour = await this.GetFlowingHourAsync<DailyHM2WellProductionCalculation>(result.Date);
            decimal hm3FlowingHour = await this.GetFlowingHourAsync<DailyHM3WellProductionCalculation>(result.Date);
            decimal hm4FlowingHour = await this.GetFlowingHourAsync<DailyHM4WellProductionCalculation>(result.Date);
            decimal hm5FlowingHour = await this.GetFlowingHourAsync<DailyHM5WellProductionCalculation>(result.Date);
            decimal la1FlowingHour = await this.GetFlowingHourAsync<DailyLA1WellProductionCalculation>(result.Date);
            decimal la2FlowingHour = await this.GetFlowingHourAsync<DailyLA2WellProductionCalculation>(result.Date);
            decimal la3FlowingHour = await this.GetFlowingHourAsync<DailyLA3WellProductionCalculation>(result.Date);
            decimal bu1st1FlowingHour = await this.GetFlowingHourAsync<DailyBU1ST1WellProductionCalculation>(result.Date);
            decimal bu2FlowingHour = await this.GetFlowingHourAsync<DailyBU2WellProductionCalculation>(result.Date);
            decimal bu3FlowingHour = await this.GetFlowingHourAsync<DailyBU3WellProductionCalculation>(result.Date);

            // Each estimate is multiplied by the fraction of the day the well flowed. HL1 at 8
            // with 12 hours gives 8 * 12 / 24 = 4, and 24 hours leaves the estimate unchanged. The
            // estimated HIP total plays no part in the gas case.
            dailyAllocatedWellProduction.HL1 = (result.HL1 ?? 0) * (hl1FlowingHour / 24);
            dailyAllocatedWellProduction.HL2 = (result.HL2 ?? 0) * (hl2FlowingHour / 24);
            dailyAllocatedWellProduction.HL3 = (result.HL3 ?? 0) * (hl3FlowingHour / 24);
            dailyAllocatedWellProduction.HL4 = (result.HL4 ?? 0) * (hl4FlowingHour / 24);
            dailyAllocatedWellProduction.HL5 = (result.HL5 ?? 0) * (hl5FlowingHour / 24);
            dailyAllocatedWellProduction.HL6 = (result.HL6 ?? 0) * (hl6FlowingHour / 24);
            dailyAllocatedWellProduction.HL7 = (result.HL7 ?? 0) * (hl7FlowingHour / 24);
            dailyAllocatedWellProduction.HL8 = (result.HL8 ?? 0) * (hl8FlowingHour / 24);
            dailyAllocatedWellProduction.HL9 = (result.HL9 ?? 0) * (hl9FlowingHour / 24);
            dailyAllocatedWellProduction.HL10 = (result.HL10 ?? 0) * (hl10FlowingHour / 24);
            dailyAllocatedWellProduction.HL11 = (result.HL11 ?? 0) * (hl11FlowingHour / 24);
            dailyAllocatedWellProduction.HL12 = (result.HL12 ?? 0) * (hl12FlowingHour / 24);
            dailyAllocatedWellProduction.HM1 = (result.HM1 ?? 0) * (hm1FlowingHour / 24);
            dailyAllocatedWellProduction.HM2 = (result.HM2 ?? 0) * (hm2FlowingHour / 24);
            dailyAllocatedWellProduction.HM3 = (result.HM3 ?? 0) * (hm3FlowingHour / 24);
            dailyAllocatedWellProduction.HM4 = (result.HM4 ?? 0) * (hm4FlowingHour / 24);
            dailyAllocatedWellProduction.HM5 = (result.HM5 ?? 0) * (hm5FlowingHour / 24);
            dailyAllocatedWellProduction.LA1 = (result.LA1 ?? 0) * (la1FlowingHour / 24);
            dailyAllocatedWellProduction.LA2 = (result.LA2 ?? 0) * (la2FlowingHour / 24);
            dailyAllocatedWellProduction.LA3 = (result.LA3 ?? 0) * (la3FlowingHour / 24);
            dailyAllocatedWellProduction.BU1ST1 = (result.BU1ST1 ?? 0) * (bu1st1FlowingHour / 24);
            dailyAllocatedWellProduction.BU2 = (result.BU2 ?? 0) * (bu2FlowingHour / 24);
            dailyAllocatedWellProduction.BU3 = (result.BU3 ?? 0) * (bu3FlowingHour / 24);
        }

        #endregion
        // These assignments only fill totals the region above left unset, so the ratios below
        // are computed from the sale, FPSO production or DPOR values when they were set.
        dailyAllocatedWellProduction.TotalHIP ??= totalHIP;
        // A value the passed object already carries is kept. So for an unmatched typeName the
        // totals are the caller's or else 0, and with all zeros TotalSK10 is 0 and the ratio block
        // below is skipped.
        dailyAllocatedWellProduction.TotalFPSO ??= totalFPSO;
        // Filled as a plain sum only when unset, which keeps the condensate branch's TotalFPSO =
        // TotalSK10 - TotalHIP.
        dailyAllocatedWellProduction.TotalSK10 ??= totalHIP + totalFPSO;

        // The ratios are set only when the combined total is positive, so a day with no totals
        // leaves them untouched instead of dividing by zero.
        if (dailyAllocatedWellProduction.TotalHIP != null && dailyAllocatedWellProduction.TotalFPSO != null && dailyAllocatedWellProduction.TotalSK10 > 0)
        {
            // RatioHelang is HL1 to HL12 plus HM1 to HM5 as a percentage of TotalSK10; wells
            // summing to 50 against a TotalSK10 of 200 give 25. A null TotalSK10 fails the > 0
            // test, so the block is skipped in that case too.
            dailyAllocatedWellProduction.RatioHelang = ((dailyAllocatedWellProduction.HL1 ?? 0) + (dailyAllocatedWellProduction.HL2 ?? 0) + (dailyAllocatedWellProduction.HL3 ?? 0) + (dailyAllocatedWellProduction.HL4 ?? 0) + (dailyAllocatedWellProduction.HL5 ?? 0) + (dailyAllocatedWellProduction.HL6 ?? 0)
                + (dailyAllocatedWellProduction.HL7 ?? 0) + (dailyAllocatedWellProduction.HL8 ?? 0) + (dailyAllocatedWellProduction.HL9 ?? 0) + (dailyAllocatedWellProduction.HL10 ?? 0) + (dailyAllocatedWellProduction.HL11 ?? 0) + (dailyAllocatedWellProduction.HL12 ?? 0)
                + (dailyAllocatedWellProduction.HM1 ?? 0) + (dailyAllocatedWellProduction.HM2 ?? 0) + (dailyAllocatedWellProduction.HM3 ?? 0) + (dailyAllocatedWellProduction.HM4 ?? 0) + (dailyAllocatedWellProduction.HM5 ?? 0)) / dailyAllocatedWellProduction.TotalSK10 * 100;
            // RatioLayang uses only LA1 to LA3, e.g. 20 / 200 * 100 = 10.
            dailyAllocatedWellProduction.RatioLayang = ((dailyAllocatedWellProduction.LA1 ?? 0) + (dailyAllocatedWellProduction.LA2 ?? 0) + (dailyAllocatedWellProduction.LA3 ?? 0)) / dailyAllocatedWellProduction.TotalSK10 * 100;
        }

        // Runs whenever both ratios are non-null, including ratios already on the passed object
        // when the block above was skipped.
        if (dailyAllocatedWellProduction.RatioHelang != null && dailyAllocatedWellProduction.RatioLayang != null)
        {
            // RatioBeryl is the remainder, e.g. 100 - 25 - 10 = 65. It covers whatever share of
            // TotalSK10 the HL, HM and LA wells do not account for, and it drops below zero when
            // they exceed TotalSK10.
            dailyAllocatedWellProduction.RatioBeryl = 100 - dailyAllocatedWellProduction.RatioHelang - dailyAllocatedWellProduction.RatioLayang;
        }

        // Only condensate rows carry TotalWellAlloc; it sums every HL, HM, LA and BU well.
        if (dailyAllocatedWellProduction is DailyAllocatedWellCondensateProduction dailyAllocatedWellCondensateProduction)
        {
            // The sum also includes HL13, HM6 and LA4. This method never assigns them, so they
            // contribute whatever the passed object holds, or 0 when null.
            dailyAllocatedWellCondensateProduction.TotalWellAlloc = (dailyAllocatedWellProduction.HL1 ?? 0) + (dailyAllocatedWellProduction.HL2 ?? 0) + (dailyAllocatedWellProduction.HL3 ?? 0) + (dailyAllocatedWellProduction.HL4 ?? 0) + (dailyAllocatedWellProduction.HL5 ?? 0) + (dailyAllocatedWellProduction.HL6 ?? 0)
                + (dailyAllocatedWellProduction.HL7 ?? 0) + (dailyAllocatedWellProduction.HL8 ?? 0) + (dailyAllocatedWellProduction.HL9 ?? 0) + (dailyAllocatedWellProduction.HL10 ?? 0) + (dailyAllocatedWellProduction.HL11 ?? 0) + (dailyAllocatedWellProduction.HL12 ?? 0) + (dailyAllocatedWellProduction.HL13 ?? 0)
                + (dailyAllocatedWellProduction.HM1 ?? 0) + (dailyAllocatedWellProduction.HM2 ?? 0) + (dailyAllocatedWellProduction.HM3 ?? 0) + (dailyAllocatedWellProduction.HM4 ?? 0) + (dailyAllocatedWellProduction.HM5 ?? 0) + (dailyAllocatedWellProduction.HM6 ?? 0)
                + (dailyAllocatedWellProduction.LA1 ?? 0) + (dailyAllocatedWellProduction.LA2 ?? 0) + (dailyAllocatedWellProduction.LA3 ?? 0) + (dailyAllocatedWellProduction.LA4 ?? 0)
                + (dailyAllocatedWellProduction.BU1ST1 ?? 0) + (dailyAllocatedWellProduction.BU2 ?? 0) + (dailyAllocatedWellProduction.BU3 ?? 0);
            // Both returns hand back the instance that was passed in; the pattern variable only
            // changes its static type.
            return dailyAllocatedWellCondensateProduction;
        }

        return dailyAllocatedWellProduction;
    }
}
