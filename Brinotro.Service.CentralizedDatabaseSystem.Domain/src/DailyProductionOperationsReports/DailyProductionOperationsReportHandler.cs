/*
 * Lifecycle handler for daily production operations reports. Before a create or update is passed
 * to the base handler, it recomputes the personnel totals on the entity. In the created and
 * updated hooks it upserts three sibling daily tables, each matched on an exact Date: the HIP
 * field row from HIP_UpTime, the FPSO field row from LMT_UpTime, and the allocated well water row
 * from the produced water figures. The upserts run one after another, each finishing its lookup
 * and its insert or update before the next starts, and the base hook runs last.
 */
using Brinotro.Core.Domain.Extensions;
using Brinotro.Core.Domain.Handlers;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.FieldD;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellWaterProductions;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductionOperationsReports;

public class DailyProductionOperationsReportHandler : HandlerBase<DailyProductionOperationsReport>
{
    /// <summary>
    /// Services for the sibling tables written from the created and updated hooks; each is queried
    /// by Date and then inserted into or updated.
    /// </summary>
    private readonly IGenericService<DailyHIPFieldD> _dailyHIPFieldDService;
    private readonly IGenericService<DailyFPSOFieldD> _dailyFPSOFieldDService;
    /// <summary>
    /// Used only to set Month on a newly inserted well water row.
    /// </summary>
    private readonly Helper _helper;
    private readonly IGenericService<DailyAllocatedWellWaterProduction> _dailyAllocatedWellWaterService;

    public DailyProductionOperationsReportHandler(
        IGenericService<DailyHIPFieldD> dailyHIPFieldDService,
        IGenericService<DailyFPSOFieldD> dailyFPSOFieldDService,
        Helper helper,
        IGenericService<DailyAllocatedWellWaterProduction> dailyAllocatedWellWaterService)
    {
        _dailyHIPFieldDService = dailyHIPFieldDService;
        _dailyFPSOFieldDService = dailyFPSOFieldDService;
        _helper = helper;
        _dailyAllocatedWellWaterService = dailyAllocatedWellWaterService;
    }

    public override Task OnCreateAsync(DailyProductionOperationsReport entity)
    {
        // Runs before the base call, so the totals are already on the entity the base handler
        // receives.
        CalculateTotal(entity);
        return base.OnCreateAsync(entity);
    }

    public override async Task OnCreatedAsync(DailyProductionOperationsReport entity)
    {
        await UpsertDailyFPSOFieldDAsync(entity);
        await UpsertDailyHIPFieldDAsync(entity);
        await UpsertDailyAllocatedWellWaterProductionAsync(entity);

        await base.OnCreatedAsync(entity);
    }

    public override async Task OnUpdatedAsync(DailyProductionOperationsReport entity)
    {
        await UpsertDailyFPSOFieldDAsync(entity);
        await UpsertDailyHIPFieldDAsync(entity);
        await UpsertDailyAllocatedWellWaterProductionAsync(entity);

        await base.OnUpdatedAsync(entity);
    }

    public override Task OnUpdateAsync(DailyProductionOperationsReport entity, DailyProductionOperationsReport? entityInDb = null)
    {
        CalculateTotal(entity);
        return base.OnUpdateAsync(entity, entityInDb);
    }

    /// <summary>
    /// Null counts are treated as 0, so both totals are always set. For example, Operation 10,
    /// Catering null and ContractorVisitor 3 give 13.
    /// </summary>
    private void CalculateTotal(DailyProductionOperationsReport entity)
    {
        entity.HIP_Total = entity.HIP_Operation.GetValueOrDefault() + entity.HIP_Catering.GetValueOrDefault() + entity.HIP_ContractorVisitor.GetValueOrDefault();
        entity.LMT_Total = entity.LMT_Operation.GetValueOrDefault() + entity.LMT_Catering.GetValueOrDefault() + entity.LMT_ContractorVisitor.GetValueOrDefault();
    }

    private async Task UpsertDailyHIPFieldDAsync(DailyProductionOperationsReport entity)
    {
        // A null or unparseable HIP_UpTime skips the upsert entirely and leaves any existing row
        // untouched. decimal.TryParse here uses the current culture's number format.
        if (entity.HIP_UpTime != null && decimal.TryParse(entity.HIP_UpTime, out decimal uptime))
        {
            // Takes the first row whose Date equals the report's Date. The query has no ordering,
            // so if duplicates exist, which one gets updated is not fixed.
            var dailyHIPFieldD = await _dailyHIPFieldDService
                .Get()
                .Where(x => x.Date == entity.Date)
                .FirstOrDefaultAsync();

            if (dailyHIPFieldD == null)
            {
                dailyHIPFieldD = new DailyHIPFieldD
                {
                    Date = entity.Date,
                    UpTime = uptime
                };

                await _dailyHIPFieldDService.InsertAsync(dailyHIPFieldD);
            }
            else
            {
                // Only UpTime changes on an existing row; its other columns keep their values.
                dailyHIPFieldD.UpTime = uptime;
                await _dailyHIPFieldDService.UpdateAsync(dailyHIPFieldD, dailyHIPFieldD.Id);
            }
        }
    }

    private async Task UpsertDailyFPSOFieldDAsync(DailyProductionOperationsReport entity)
    {
        // Same flow as the HIP upsert, but driven by LMT_UpTime and writing the FPSO field table.
        if (entity.LMT_UpTime != null && decimal.TryParse(entity.LMT_UpTime, out decimal uptime))
        {
            var dailyFPSOFieldD = await _dailyFPSOFieldDService
                .Get()
                .Where(x => x.Date == entity.Date)
                .FirstOrDefaultAsync();

            if (dailyFPSOFieldD == null)
            {
                dailyFPSOFieldD = new DailyFPSOFieldD
                {
                    Date = entity.Date,
                    UpTime = uptime
                };

                await _dailyFPSOFieldDService.InsertAsync(dailyFPSOFieldD);
            }
            else
            {
                dailyFPSOFieldD.UpTime = uptime;
                await _dailyFPSOFieldDService.UpdateAsync(dailyFPSOFieldD, dailyFPSOFieldD.Id);
            }
        }
    }

    /// <summary>
    /// Unlike the uptime upserts, this one has no guard: every create and update writes the well
    /// water row for the report's Date, even when both produced water values are null.
    /// </summary>
    private async Task UpsertDailyAllocatedWellWaterProductionAsync(DailyProductionOperationsReport dailyProductionOperationsReport)
    {
        var dailyAllocatedWellWater = await _dailyAllocatedWellWaterService
            .Get()
            .Where(x => x.Date == dailyProductionOperationsReport.Date)
            .FirstOrDefaultAsync();

        if (dailyAllocatedWellWater == null)
        {
            // Month is set only here, on insert, so an existing row keeps its stored Month.
            dailyAllocatedWellWater = new DailyAllocatedWellWaterProduction
            {
                Date = dailyProductionOperationsReport.Date,
                Month = _helper.GetFirstDayOfCurrentMonth(dailyProductionOperationsReport.Date)
            };

            CalculateDailyAllocatedWellWaterProduction(dailyAllocatedWellWater, dailyProductionOperationsReport);

            await _dailyAllocatedWellWaterService.InsertAsync(dailyAllocatedWellWater);
        }
        else
        {
            // Recalculation reuses the HL, HM and LA values already stored on the row, so only the
            // totals and ratios change.
            CalculateDailyAllocatedWellWaterProduction(dailyAllocatedWellWater, dailyProductionOperationsReport);

            await _dailyAllocatedWellWaterService.UpdateAsync(dailyAllocatedWellWater, dailyAllocatedWellWater.Id);
        }
    }

    /// <summary>
    /// Copies the produced water figures into the totals and derives percentage ratios from the
    /// per-well values held on the row. Example: HIP_ProducedWater 60 and LMT_ProducedWater 40 give
    /// TotalSK10 100. HL and HM values summing to 30 and LA values summing to 20 then give
    /// RatioHelang 30, RatioLayang 20 and RatioBeryl 100 - 30 - 20 = 50.
    /// </summary>
    private void CalculateDailyAllocatedWellWaterProduction(
        DailyAllocatedWellWaterProduction dailyAllocatedWellWater,
        DailyProductionOperationsReport dailyProductionOperationsReport)
    {
        dailyAllocatedWellWater.TotalHIP = dailyProductionOperationsReport.HIP_ProducedWater.GetValueOrDefault();
        dailyAllocatedWellWater.TotalFPSO = dailyProductionOperationsReport.LMT_ProducedWater.GetValueOrDefault();

        dailyAllocatedWellWater.TotalSK10 =
            dailyAllocatedWellWater.TotalHIP + dailyAllocatedWellWater.TotalFPSO;

        // The ratios are recomputed only when TotalSK10 is positive, which keeps the divisions
        // below from dividing by zero. Otherwise the row keeps whatever ratios it already had.
        if (dailyAllocatedWellWater.TotalHIP != null &&
            dailyAllocatedWellWater.TotalFPSO != null &&
            dailyAllocatedWellWater.TotalSK10 > 0)
        {
            const int numberForRatio = 100;
            // HL1 to HL12 and HM1 to HM5 all count toward RatioHelang, with null read as 0.
            var hlSum =
                dailyAllocatedWellWater.HL1.GetValueOrDefault() +
                dailyAllocatedWellWater.HL2.GetValueOrDefault() +
                dailyAllocatedWellWater.HL3.GetValueOrDefault() +
                dailyAllocatedWellWater.HL4.GetValueOrDefault() +
                dailyAllocatedWellWater.HL5.GetValueOrDefault() +
                dailyAllocatedWellWater.HL6.GetValueOrDefault() +
                dailyAllocatedWellWater.HL7.GetValueOrDefault() +
                dailyAllocatedWellWater.HL8.GetValueOrDefault() +
                dailyAllocatedWellWater.HL9.GetValueOrDefault() +
                dailyAllocatedWellWater.HL10.GetValueOrDefault() +
                dailyAllocatedWellWater.HL11.GetValueOrDefault() +
                dailyAllocatedWellWater.HL12.GetValueOrDefault() +
                dailyAllocatedWellWater.HM1.GetValueOrDefault() +
                dailyAllocatedWellWater.HM2.GetValueOrDefault() +
                dailyAllocatedWellWater.HM3.GetValueOrDefault() +
                dailyAllocatedWellWater.HM4.GetValueOrDefault() +
                dailyAllocatedWellWater.HM5.GetValueOrDefault();

            var laSum =
                dailyAllocatedWellWater.LA1.GetValueOrDefault() +
                dailyAllocatedWellWater.LA2.GetValueOrDefault() +
                dailyAllocatedWellWater.LA3.GetValueOrDefault();

            // Divides before multiplying by 100, so each ratio is a percentage of the combined
            // total.
            dailyAllocatedWellWater.RatioHelang = (hlSum / dailyAllocatedWellWater.TotalSK10) * numberForRatio;
            dailyAllocatedWellWater.RatioLayang = (laSum / dailyAllocatedWellWater.TotalSK10) * numberForRatio;
        }

        // Runs even when the block above was skipped, so RatioBeryl can be derived from ratios
        // left over from an earlier calculation.
        if (dailyAllocatedWellWater.RatioHelang != null && dailyAllocatedWellWater.RatioLayang != null)
        {
            dailyAllocatedWellWater.RatioBeryl = 100 - dailyAllocatedWellWater.RatioHelang - dailyAllocatedWellWater.RatioLayang;
        }
    }
}
