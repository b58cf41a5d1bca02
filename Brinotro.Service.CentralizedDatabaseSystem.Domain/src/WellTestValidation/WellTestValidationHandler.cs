/*
 * Runs side effects when WellTestValidation entities are created or updated, then hands each
 * entity on to the HandlerBase logic. On creation it marks the linked daily well test as selected
 * for validation. On update it keeps one AcceptedWellTestValidation copy per validation row in
 * step with the status: an accepted status adds the copy and a rejected status removes it. Errors
 * in adding or removing the copy are logged and swallowed, so the base update still runs.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation;

using Brinotro.Core.Domain.Handlers;

using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;

public class WellTestValidationHandler : HandlerBase<WellTestValidation>
{
    /// <summary>
    /// Holds the accepted copies, each linked back by WellTestValidationId.
    /// </summary>
    private readonly IGenericService<AcceptedWellTestValidation> _acceptedWellTestValidationService;
    private readonly IGenericService<DailyWellTest> _wellTestService;
    private readonly ILogger<WellTestValidationHandler> _logger;

    public WellTestValidationHandler(IGenericService<AcceptedWellTestValidation> acceptedWellTestValidationService, IGenericService<DailyWellTest> wellTestService, ILogger<WellTestValidationHandler> logger)
    {
        _acceptedWellTestValidationService = acceptedWellTestValidationService;
        _wellTestService = wellTestService;
        _logger = logger;
    }

    /// <summary>
    /// Runs before base.OnCreateAsync, so the status change is made on the tracked DailyWellTest
    /// before the base step.
    /// </summary>
    public override async Task OnCreateAsync(WellTestValidation entity)
    {
        var dailyWellTest = await _wellTestService.Get()
                .Where(x => entity.DailyWellTestId == x.Id)
                .FirstOrDefaultAsync();

        // The null-forgiving operator means a missing DailyWellTest row leads to a
        // NullReferenceException here. No explicit save is made in this method.
        dailyWellTest!.Status = StatusEnum.SelectedForValidation;

        await base.OnCreateAsync(entity);
    }

    /// <summary>
    /// Statuses other than the two accepted ones and Rejected leave the accepted copies as they
    /// are.
    /// </summary>
    public override async Task OnUpdateAsync(WellTestValidation entity, WellTestValidation entityInDb = null!)
    {
        if (entity.Status == StatusEnum.AcceptedForInfo ||
            entity.Status == StatusEnum.AcceptedForAllocation)
        {
            await InsertAcceptedWellTestValidationAsync(entity);
        }
        else if (entity.Status == StatusEnum.Rejected)
        {
            await DeleteAcceptedWellTestValidationAsync(entity);
        }

        await base.OnUpdateAsync(entity, entityInDb);
    }

    /// <summary>
    /// Adds at most one accepted copy per validation row. If a copy with this validation Id already
    /// exists, nothing is inserted, so the same status set twice does not create a duplicate.
    /// </summary>
    private async Task InsertAcceptedWellTestValidationAsync(WellTestValidation entity)
    {
        try
        {
            _logger.LogInformation("Method={Method} Start insert accepted well test validation data. WellTestValidation={@WellTestValidation}", nameof(InsertAcceptedWellTestValidationAsync), entity);

            var validatedAcceptedWellTestValidationSand = await _acceptedWellTestValidationService.Get()
                .Where(x => x.WellTestValidationId == entity.Id)
                .FirstOrDefaultAsync();

            // The copy with the highest Id for this well supplies the carried-over values.
            var lastWellTestValidation = await _acceptedWellTestValidationService.Get().Where(x => x.WellName == entity.WellName).OrderByDescending(x => x.Id).FirstOrDefaultAsync();

            // The copy takes most fields from the entity, but Sand comes from the well's latest
            // copy, and both stay null if the well has none.
            if (validatedAcceptedWellTestValidationSand == null)
            {
                // WHSP takes the entity's WHP only when Choke and GasTestRate are both 0, and
                // otherwise keeps the well's previous WHSP. For example, choke 0, gas rate 0 and
                // WHP 1200 give WHSP 1200, while choke 32 keeps the earlier value.
                var acceptedWellTestValidation = new AcceptedWellTestValidation
                {
                    Date = entity.Date,
                    WellName = entity.WellName,
                    WellTestName = entity.WellTestName,
                    Status = entity.Status,
                    Remarks = entity.Remark,
                    TestStartTime = entity.TestStartTime,
                    TestEndTime = entity.TestEndTime,
                    Duration = entity.Duration,
                    Sand = lastWellTestValidation?.Sand,

                    // INPUT BY USER
                    Choke = entity.Choke,
                    WHP = entity.WHP,
                    WHT = entity.WHT,
                    GasTestRate = entity.GasTestRate,
                    CondyTestRate = entity.CondyTestRate,
                    ProdWater = entity.Water,

                    // CALCULATION
                    WHSP = entity.Choke == 0 && entity.GasTestRate == 0 ? entity.WHP : lastWellTestValidation?.WHSP,
                    THT = entity.WHT,
                    FlowlinePressure = entity.FlowlinePressure,
                    FlowlineTemperature = entity.FlowlineTemperature,

                    WCUT = entity.WCUT,
                    CGR = entity.CGR,
                    WGR = entity.WGR,

                    TestSeparatorPressure = entity.TestSeparatorPressure,
                    TestSeparatorTemperature = entity.TestSeparatorTemperature,

                    DHGP = entity.DHGP,

                    CalculatedGasRate = entity.CalculatedGasRate,
                    GasPercentageDiffPreviousAcceptedGasRate = entity.GasPercentageDiffPreviousAcceptedGasRate,
                    GasPercentageDiffGasModel = entity.GasPercentageDiffGasModel,

                    CalculatedCondyRate = entity.CalculatedCondyRate,
                    CondyPercentageDiffPreviousAcceptedCondyRate = entity.CondyPercentageDiffPreviousAcceptedCondyRate,
                    CondyPercentageDiffCondyModel = entity.CondyPercentageDiffCondyModel,
                    CondyPercentageDiffLastCGR = entity.CondyPercentageDiffLastCGR,

                    CalculatedWaterRate = entity.CalculatedWaterRate,
                    WaterPercentageDiffPreviousAcceptedWaterRate = entity.WaterPercentageDiffPreviousAcceptedWaterRate,
                    WaterPercentageDiffWaterModel = entity.WaterPercentageDiffWaterModel,
                    WaterPercentageDiffLastWGR = entity.WaterPercentageDiffLastWGR,
                    WaterPercentageDiffLastWCUT = entity.WaterPercentageDiffLastWCUT,

                    WellTestValidationId = entity.Id,

                    GaugeDepth = entity.GaugeDepth,
                    ReseviorPressure = entity.ReseviorPressure,
                    GasOilRate = entity.GasOilRate,
                    LiquidRate = entity.LiquidRate,

                    DHGP2 = entity.DHGP2,
                };

                // WellTestValidationId ties the copy to its source row; the existence check above
                // and the delete path both find the copy by this Id.
                await _acceptedWellTestValidationService.InsertAsync(acceptedWellTestValidation);
            }
        }
        catch (Exception ex)
        {
            // The error is logged but not rethrown, so OnUpdateAsync goes on to the base update
            // even when the copy was not written.
            _logger.LogError(ex, "Method={Method} Error={Error}", nameof(InsertAcceptedWellTestValidationAsync), ex.Message);
        }
    }

    /// <summary>
    /// Reverses an acceptance by removing the copy linked to this validation Id.
    /// </summary>
    private async Task DeleteAcceptedWellTestValidationAsync(WellTestValidation entity)
    {
        try
        {
            _logger.LogInformation("Method={Method} Start delete accepted well test validation data. WellTestValidation={@WellTestValidation}", nameof(DeleteAcceptedWellTestValidationAsync), entity);

            var acceptedWellTestValidation = await _acceptedWellTestValidationService.Get()
                            .Where(x => x.WellTestValidationId == entity.Id)
                            .FirstOrDefaultAsync();

            // A rejection with no accepted copy does nothing.
            if (acceptedWellTestValidation != null)
            {
                await _acceptedWellTestValidationService.DeleteAsync(acceptedWellTestValidation);
            }
        }
        catch (Exception ex)
        {
            // As with the insert, the failure is swallowed and the base update still runs.
            _logger.LogError(ex, "Method={Method} Error={Error}", nameof(DeleteAcceptedWellTestValidationAsync), ex.Message);
        }
    }
}
