/*
 * Copies a daily well-production calculation's inputs onward to later days once a record has been
 * created or updated. OnCreatedAsync and OnUpdatedAsync pass the record to
 * CheckIsDailyWellProductionCalculationAsync, which matches it against the listed daily per-well
 * types. A matching record is handed, as its concrete type, to ApplyInputToFutureDataAsync. That
 * method loads every stored row of the same type dated on or after the record and overwrites their
 * coefficients with the record's non-null coefficients. It also copies zone split ratios and CGR
 * values from the stored row of exactly that date, then saves all the rows through the unit of
 * work in one save. Only after this propagation does each hook call the base handler's hook.
 */
using System.Linq.Expressions;

using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;

using Brinotro.Core.Domain.Handlers;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.UnitOfWorks;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;

/// <summary>
/// Generic handler registered for entity type T. Only T values that are
/// WellProductionCalculationBase, and within those only the listed daily types, trigger any work
/// beyond the base HandlerBase behaviour.
/// </summary>
public class WellProductionCalculationBaseHandler<T> : HandlerBase<T> where T : class
{
    private readonly Helper _helper;
    private readonly IGenericService<DailyAllocatedWellGasProduction> _dailyAllocatedWellGasProductionService;
    private readonly IGenericService<DailyEstimatedWellGasProduction> _dailyEstimatedWellGasProductionService;
    /// <summary>
    /// Gives ApplyInputToFutureDataAsync a repository for whichever concrete daily type it is
    /// handling, and commits all of that method's row updates with a single SaveAsync.
    /// </summary>
    private readonly IUnitOfWork _unitOfWork;
    private readonly ILogger<WellProductionCalculationBaseHandler<T>> _logger;

    /// <summary>
    /// Dependencies are stored as given; the constructor does not check them for null.
    /// </summary>
    public WellProductionCalculationBaseHandler(
        Helper helper,
        IGenericService<DailyAllocatedWellGasProduction> dailyAllocatedWellGasProductionService,
        IGenericService<DailyEstimatedWellGasProduction> dailyEstimatedWellGasProductionService,
        IUnitOfWork unitOfWork,
        ILogger<WellProductionCalculationBaseHandler<T>> logger)
    {
        _helper = helper;
        _dailyAllocatedWellGasProductionService = dailyAllocatedWellGasProductionService;
        _dailyEstimatedWellGasProductionService = dailyEstimatedWellGasProductionService;
        _unitOfWork = unitOfWork;
        _logger = logger;
    }

    /// <summary>
    /// Runs the forward propagation for a newly created record before the base post-create hook, so
    /// the base hook runs after the later rows have already been saved.
    /// </summary>
    public override async Task OnCreatedAsync(T entity)
    {
        // Filters out T values that are not calculation records at all, so the type switch below
        // only ever sees calculation entities.
        if (entity is WellProductionCalculationBase)
        {
            await CheckIsDailyWellProductionCalculationAsync(entity);
        }

        // Always reached, whether or not the entity was a calculation record, so the base
        // behaviour is kept for every T.
        await base.OnCreatedAsync(entity);
    }

    /// <summary>
    /// Same flow as OnCreatedAsync: an edited record's coefficients and zone values are pushed to
    /// rows on later dates, and then the base post-update hook runs.
    /// </summary>
    public override async Task OnUpdatedAsync(T entity)
    {
        if (entity is WellProductionCalculationBase)
        {
            await CheckIsDailyWellProductionCalculationAsync(entity);
        }

        await base.OnUpdatedAsync(entity);
    }

    /// <summary>
    /// Dispatches on the runtime type of the entity. An entity that is a
    /// WellProductionCalculationBase but matches none of these cases falls through silently and
    /// nothing is propagated.
    /// </summary>
    private async Task CheckIsDailyWellProductionCalculationAsync(T entity)
    {
        // Each case exists to call ApplyInputToFutureDataAsync with the concrete daily type as its
        // generic argument. Passing the base type would make GetGenericRepository resolve a
        // repository for the base class instead of the table of that one well. To support a new
        // well, add a case here for its daily type.
        switch (entity)
        {
            // The pattern variable is statically typed as DailyHL1WellProductionCalculation, so
            // type inference picks that type for ApplyInputToFutureDataAsync; the remaining cases
            // follow the same pattern for their own well.
            case DailyHL1WellProductionCalculation dailyHL1wellProductionCalculationEntity:
                {
                    await ApplyInputToFutureDataAsync(dailyHL1wellProductionCalculationEntity);
                    break;
                }
            case DailyHL2WellProductionCalculation dailyHL2wellProductionCalculationEntity:
                {
                    await ApplyInputToFutureDataAsync(dailyHL2wellProductionCalculationEntity);
                    break;
                }
            case DailyHL3WellProductionCalculation dailyHL3wellProductionCalculationEntity:
                {
                    await ApplyInputToFutureDataAsync(dailyHL3wellProductionCalculationEntity);
                    break;
                }
            case DailyHL4WellProductionCalculation dailyHL4wellProductionCalculationEntity:
                {
                    await ApplyInputToFutureDataAsync(dailyHL4wellProductionCalculationEntity);
                    break;
                }
            case DailyHL5WellProductionCalculation dailyHL5wellProductionCalculationEntity:
                {
                    await ApplyInputToFutureDataAsync(dailyHL5wellProductionCalculationEntity);
                    break;
                }
            case DailyHL6WellProductionCalculation dailyHL6wellProductionCalculationEntity:
                {
                    await ApplyInputToFutureDataAsync(dailyHL6wellProductionCalculationEntity);
                    break;
                }
            case DailyHL7WellProductionCalculation dailyHL7wellProductionCalculationEntity:
                {
                    await ApplyInputToFutureDataAsync(dailyHL7wellProductionCalculationEntity);
                    break;
                }
            case DailyHL8WellProductionCalculation dailyHL8wellProductionCalculationEntity:
                {
                    await ApplyInputToFutureDataAsync(dailyHL8wellProductionCalculationEntity);
                    break;
                }
            case DailyHL9WellProductionCalculation dailyHL9wellProductionCalculationEntity:
                {
                    await ApplyInputToFutureDataAsync(dailyHL9wellProductionCalculationEntity);
                    break;
                }
            case DailyHL10WellProductionCalculation dailyHL10wellProductionCalculationEntity:
                {
                    await ApplyInputToFutureDataAsync(dailyHL10wellProductionCalculationEntity);
                    break;
                }
            case DailyHL11WellProductionCalculation dailyHL11wellProductionCalculationEntity:
                {
                    await ApplyInputToFutureDataAsync(dailyHL11wellProductionCalculationEntity);
                    break;
                }
            case DailyHL12WellProductionCalculation dailyHL12wellProductionCalculationEntity:
                {
                    await ApplyInputToFutureDataAsync(dailyHL12wellProductionCalculationEntity);
                    break;
                }
            case DailyHM1WellProductionCalculation dailyHM1wellProductionCalculationEntity:
                {
                    await ApplyInputToFutureDataAsync(dailyHM1wellProductionCalculationEntity);
                    break;
                }
            case DailyHM2WellProductionCalculation dailyHM2wellProductionCalculationEntity:
                {
                    await ApplyInputToFutureDataAsync(dailyHM2wellProductionCalculationEntity);
                    break;
                }
            case DailyHM3WellProductionCalculation dailyHM3wellProductionCalculationEntity:
                {
                    await ApplyInputToFutureDataAsync(dailyHM3wellProductionCalculationEntity);
                    break;
                }
            case DailyHM4WellProductionCalculation dailyHM4wellProductionCalculationEntity:
                {
                    await ApplyInputToFutureDataAsync(dailyHM4wellProductionCalculationEntity);
                    break;
                }
            case DailyHM5WellProductionCalculation dailyHM5wellProductionCalculationEntity:
                {
                    await ApplyInputToFutureDataAsync(dailyHM5wellProductionCalculationEntity);
                    break;
                }
            case DailyBU1ST1WellProductionCalculation dailyBU1ST1wellProductionCalculationEntity:
                {
                    await ApplyInputToFutureDataAsync(dailyBU1ST1wellProductionCalculationEntity);
                    break;
                }
            case DailyBU2WellProductionCalculation dailyBU2wellProductionCalculationEntity:
                {
                    await ApplyInputToFutureDataAsync(dailyBU2wellProductionCalculationEntity);
                    break;
                }
            case DailyBU3WellProductionCalculation dailyBU3wellProductionCalculationEntity:
                {
                    await ApplyInputToFutureDataAsync(dailyBU3wellProductionCalculationEntity);
                    break;
                }
            case DailyLA1WellProductionCalculation dailyLA1wellProductionCalculationEntity:
                {
                    await ApplyInputToFutureDataAsync(dailyLA1wellProductionCalculationEntity);
                    break;
                }
            case DailyLA2WellProductionCalculation dailyLA2wellProductionCalculationEntity:
                {
                    await ApplyInputToFutureDataAsync(dailyLA2wellProductionCalculationEntity);
                    break;
                }
            case DailyLA3WellProductionCalculation dailyLA3wellProductionCalculationEntity:
                {
                    await ApplyInputToFutureDataAsync(dailyLA3wellProductionCalculationEntity);
                    break;
                }
        }
    }

    private async Task UpdateAllocatedWellGasCalculationAsync(WellProductionCalculationBase entity)
    {
        var calculationFlowRatePerHour = 24;

        if (entity.FlowingHours.HasValue)
        {
            _logger.LogInformation(
                "Method={Method} Daily Well Production Calculation Well={Well}",
                nameof(UpdateAllocatedWellGasCalculationAsync),
                entity.WellName);

            var allocatedRecord = await _dailyAllocatedWellGasProductionService
                .Get()
                .Where(x => x.Date == entity.Date)
                .FirstOrDefaultAsync();

            var estimatedRecord = await _dailyEstimatedWellGasProductionService
                .Get()
                .Where(x => x.Date == entity.Date)
                .FirstOrDefaultAsync();

            if (allocatedRecord != null && estimatedRecord != null)
            {
                switch (entity.WellName)
                {
                    case "HL1":
                        {
                            var wellGas = estimatedRecord.HL1.GetValueOrDefault();

                            var wellCalculationFlow = (entity.FlowingHours / calculationFlowRatePerHour);

                            allocatedRecord.HL1 = wellGas * wellCalculationFlow;

                            break;
                        }
                    case "HL2":
                        {
                            var wellGas = estimatedRecord.HL2.GetValueOrDefault();

                            var wellCalculationFlow = (entity.FlowingHours / calculationFlowRatePerHour);

                            allocatedRecord.HL2 = wellGas * wellCalculationFlow;

                            break;
                        }
                    case "HL3":
                        {
                            var wellGas = estimatedRecord.HL3.GetValueOrDefault();

                            var wellCalculationFlow = (entity.FlowingHours / calculationFlowRatePerHour);

                            allocatedRecord.HL3 = wellGas * wellCalculationFlow;

                            break;
                        }
                    case "HL4":
                        {
                            var wellGas = estimatedRecord.HL4.GetValueOrDefault();

                            var wellCalculationFlow = (entity.FlowingHours / calculationFlowRatePerHour);

                            allocatedRecord.HL4 = wellGas * wellCalculationFlow;

                            break;
                        }
                    case "HL5":
                        {
                            var wellGas = estimatedRecord.HL5.GetValueOrDefault();

                            var wellCalculationFlow = (entity.FlowingHours / calculationFlowRatePerHour);

                            allocatedRecord.HL5 = wellGas * wellCalculationFlow;

                            break;
                        }
                    case "HL6":
                        {
                            var wellGas = estimatedRecord.HL6.GetValueOrDefault();

                            var wellCalculationFlow = (entity.FlowingHours / calculationFlowRatePerHour);

                            allocatedRecord.HL6 = wellGas * wellCalculationFlow;

                            break;
                        }
                    case "HL7":
                        {
                            var wellGas = estimatedRecord.HL7.GetValueOrDefault();

                            var wellCalculationFlow = (entity.FlowingHours / calculationFlowRatePerHour);

                            allocatedRecord.HL7 = wellGas * wellCalculationFlow;

                            break;
                        }
                    case "HL8":
                        {
                            var wellGas = estimatedRecord.HL8.GetValueOrDefault();

                            var wellCalculationFlow = (entity.FlowingHours / calculationFlowRatePerHour);

                            allocatedRecord.HL8 = wellGas * wellCalculationFlow;

                            break;
                        }
                    case "HL9":
                        {
                            var wellGas = estimatedRecord.HL9.GetValueOrDefault();

                            var wellCalculationFlow = (entity.FlowingHours / calculationFlowRatePerHour);

                            allocatedRecord.HL9 = wellGas * wellCalculationFlow;

                            break;
                        }
                    case "HL10":
                        {
                            var wellGas = estimatedRecord.HL10.GetValueOrDefault();

                            var wellCalculationFlow = (entity.FlowingHours / calculationFlowRatePerHour);

                            allocatedRecord.HL10 = wellGas * wellCalculationFlow;

                            break;
                        }
                    case "HL11":
                        {
                            var wellGas = estimatedRecord.HL11.GetValueOrDefault();

                            var wellCalculationFlow = (entity.FlowingHours / calculationFlowRatePerHour);

                            allocatedRecord.HL11 = wellGas * wellCalculationFlow;

                            break;
                        }
                    case "HL12":
                        {
                            var wellGas = estimatedRecord.HL12.GetValueOrDefault();

                            var wellCalculationFlow = (entity.FlowingHours / calculationFlowRatePerHour);

                            allocatedRecord.HL12 = wellGas * wellCalculationFlow;

                            break;
                        }
                    case "HM1":
                        {
                            var wellGas = estimatedRecord.HM1.GetValueOrDefault();

                            var wellCalculationFlow = (entity.FlowingHours / calculationFlowRatePerHour);

                            allocatedRecord.HM1 = wellGas * wellCalculationFlow;

                            break;
                        }
                    case "HM2":
                        {
                            var wellGas = estimatedRecord.HM2.GetValueOrDefault();

                            var wellCalculationFlow = (entity.FlowingHours / calculationFlowRatePerHour);

                            allocatedRecord.HM2 = wellGas * wellCalculationFlow;

                            break;
                        }
                    case "HM3":
                        {
                            var wellGas = estimatedRecord.HM3.GetValueOrDefault();
                            var wellCalculationFlow = (entity.FlowingHours / calculationFlowRatePerHour);
                            allocatedRecord.HM3 = wellGas * wellCalculationFlow;

                            break;
                        }
                    case "HM4":
                        {
                            var wellGas = estimatedRecord.HM4.GetValueOrDefault();
                            var wellCalculationFlow = (entity.FlowingHours / calculationFlowRatePerHour);
                            allocatedRecord.HM4 = wellGas * wellCalculationFlow;

                            break;
                        }
                    case "HM5":
                        {
                            var wellGas = estimatedRecord.HM5.GetValueOrDefault();

                            var wellCalculationFlow = (entity.FlowingHours / calculationFlowRatePerHour);

                            allocatedRecord.HM5 = wellGas * wellCalculationFlow;

                            break;
                        }
                    case "BU1ST1":
                        {
                            var wellGas = estimatedRecord.BU1ST1.GetValueOrDefault();
                            var wellCalculationFlow = (entity.FlowingHours / calculationFlowRatePerHour);
                            allocatedRecord.BU1ST1 = wellGas * wellCalculationFlow;

                            break;
                        }
                    case "BU2":
                        {
                            var wellGas = estimatedRecord.BU2.GetValueOrDefault();
                            var wellCalculationFlow = (entity.FlowingHours / calculationFlowRatePerHour);
                            allocatedRecord.BU2 = wellGas * wellCalculationFlow;

                            break;
                        }
                    case "BU3":
                        {
                            var wellGas = estimatedRecord.BU3.GetValueOrDefault();
                            var wellCalculationFlow = (entity.FlowingHours / calculationFlowRatePerHour);
                            allocatedRecord.BU3 = wellGas * wellCalculationFlow;

                            break;
                        }
                    case "LA1":
                        {
                            var wellGas = estimatedRecord.LA1.GetValueOrDefault();
                            var wellCalculationFlow = (entity.FlowingHours / calculationFlowRatePerHour);
                            allocatedRecord.LA1 = wellGas * wellCalculationFlow;

                            break;
                        }
                    case "LA2":
                        {
                            var wellGas = estimatedRecord.LA2.GetValueOrDefault();
                            var wellCalculationFlow = (entity.FlowingHours / calculationFlowRatePerHour);
                            allocatedRecord.LA2 = wellGas * wellCalculationFlow;

                            break;
                        }
                    case "LA3":
                        {
                            var wellGas = estimatedRecord.LA3.GetValueOrDefault();
                            var wellCalculationFlow = (entity.FlowingHours / calculationFlowRatePerHour);
                            allocatedRecord.LA3 = wellGas * wellCalculationFlow;

                            break;
                        }
                }

                await _dailyAllocatedWellGasProductionService.UpdateAsync(allocatedRecord, allocatedRecord.Id);
            }
        }
    }

    /// <summary>
    /// Propagates one record's inputs to its own date and every later date of the same concrete
    /// type. For each coefficient (gas, condensate and water, A and B), a value on the entity
    /// replaces that value on every loaded row, and a null keeps each row's own value. For example,
    /// suppose the entity on day D has CoefficientGasA = 0.8 and CoefficientGasB = null, and rows
    /// exist for D, D+1 and D+4. All three rows then get GasA 0.8 and keep their own GasB. Zone
    /// values are handled differently, as described in the loop.
    /// </summary>
    private async Task ApplyInputToFutureDataAsync<T>(T entity) where T : WellProductionCalculationBase
    {
        // Logs the method name and well name once per call, before any database work.
        _logger.LogInformation(
                "Method={Method} Daily Well Production Calculation Well={Well}",
                nameof(ApplyInputToFutureDataAsync),
                entity.WellName);

        // The filter uses >=, so the row dated exactly on the entity's date is loaded too, along
        // with every later row. Rows dated earlier are never touched. The whole result is loaded
        // into memory before any changes are made.
        var dbFutureDataList = await _unitOfWork
            .GetGenericRepository<T>()
            .Get()
            .Where(x => x.Date >= entity.Date)
            .ToListAsync();

        // If no row exists on or after the date, the method returns without calling Update or
        // SaveAsync.
        if (dbFutureDataList != null && dbFutureDataList.Any())
        {
            // There is item with the exact same date
            var defaultItem = dbFutureDataList.Where(x => x.Date == entity.Date).FirstOrDefault();

            // The row found for the entity's exact date (defaultItem) is the source for the zone
            // fields. If no row has that exact date, defaultItem is null, the type patterns below
            // fail, and only the coefficients are copied.
            foreach (var item in dbFutureDataList)
            {
                // HasValue decides the source. A coefficient that the entity leaves null never
                // clears a value already stored on a later row.
                item.CoefficientGasA = entity.CoefficientGasA.HasValue ? entity.CoefficientGasA : item.CoefficientGasA;
                item.CoefficientGasB = entity.CoefficientGasB.HasValue ? entity.CoefficientGasB : item.CoefficientGasB;
                item.CoefficientCondA = entity.CoefficientCondA.HasValue ? entity.CoefficientCondA : item.CoefficientCondA;
                item.CoefficientCondB = entity.CoefficientCondB.HasValue ? entity.CoefficientCondB : item.CoefficientCondB;
                item.CoefficientWaterA = entity.CoefficientWaterA.HasValue ? entity.CoefficientWaterA : item.CoefficientWaterA;
                item.CoefficientWaterB = entity.CoefficientWaterB.HasValue ? entity.CoefficientWaterB : item.CoefficientWaterB;

                // Runs only when both the loaded row and the same-date row implement
                // IProductionZoneB. B_SplitRatio and B_CGR are taken from the stored same-date row
                // rather than from the entity itself. A null there keeps the row's current value.
                if (item is IProductionZoneB wellZonectionB && defaultItem is IProductionZoneB defaultWellProductionB)
                {
                    wellZonectionB.B_SplitRatio = defaultWellProductionB.B_SplitRatio.HasValue
                        ? defaultWellProductionB.B_SplitRatio
                        : wellZonectionB.B_SplitRatio;
                    wellZonectionB.B_CGR = defaultWellProductionB.B_CGR.HasValue
                        ? defaultWellProductionB.B_CGR
                        : wellZonectionB.B_CGR;
                }

                // Same rule for the CD zone: both objects must implement IProductionZoneCD, and
                // the stored same-date row supplies CD_SplitRatio and CD_CGR whenever they are
                // non-null.
                if (item is IProductionZoneCD wellProductionCD && defaultItem is IProductionZoneCD defaultWellProductionCD)
                {
                    wellProductionCD.CD_SplitRatio = defaultWellProductionCD.CD_SplitRatio.HasValue
                        ? defaultWellProductionCD.CD_SplitRatio
                        : wellProductionCD.CD_SplitRatio;
                    wellProductionCD.CD_CGR = defaultWellProductionCD.CD_CGR.HasValue
                        ? defaultWellProductionCD.CD_CGR
                        : wellProductionCD.CD_CGR;
                }

                // Same rule for the EL zone. A type that implements several zone interfaces gets
                // every matching block applied in turn; a type with none gets only the coefficient
                // updates.
                if (item is IProductionZoneEL wellProductionEL && defaultItem is IProductionZoneEL defaultWellProductionEL)
                {
                    wellProductionEL.EL_SplitRatio = defaultWellProductionEL.EL_SplitRatio.HasValue
                        ? defaultWellProductionEL.EL_SplitRatio
                        : wellProductionEL.EL_SplitRatio;
                    wellProductionEL.EL_CGR = defaultWellProductionEL.EL_CGR.HasValue
                        ? defaultWellProductionEL.EL_CGR
                        : wellProductionEL.EL_CGR;
                }

                // Every loaded row is marked for update, including rows where no value actually
                // changed. Nothing is written to the database until the save below.
                _unitOfWork.GetGenericRepository<T>().Update(item);
            }

            // A single save after the loop commits all of the marked rows together, so the changes
            // to later dates are written as one batch rather than one row at a time.
            await _unitOfWork.SaveAsync();
        }
    }

    /// <summary>
    /// Pass-through override: adds nothing before creation and defers entirely to the base hook.
    /// </summary>
    public override async Task OnCreateAsync(T entity)
    {
        await base.OnCreateAsync(entity);
    }

    /// <summary>
    /// Pass-through override; entityInDb defaults to null and is forwarded unchanged to the base
    /// hook.
    /// </summary>
    public override async Task OnUpdateAsync(T entity, T entityInDb = null)
    {
        await base.OnUpdateAsync(entity, entityInDb);
    }

    /// <summary>
    /// Pass-through override: deleting a calculation record does not touch rows on later dates.
    /// </summary>
    public override async Task OnDeleteAsync(T entity)
    {
        await base.OnDeleteAsync(entity);
    }

    /// <summary>
    /// Pass-through override: after a delete, no propagation runs, so later rows keep the values
    /// last copied to them.
    /// </summary>
    public override async Task OnDeletedAsync(T entity)
    {
        await base.OnDeletedAsync(entity);
    }
}
