/*
 * Before a row is created or updated, the handler fills its wellhead readings from that day's HIP
 * or LWP wellhead parameter record, picked by the well-name prefix. It then derives the gas rate
 * and the daily gas, condensate and water volumes. After the row is created or updated, it copies
 * the row's non-null coefficients, and each zone's split ratio and CGR, onto every row of the same
 * well dated the same day or later. It writes those rows in a single save. Each override does its
 * own work first and then calls the base method.
 */
using Brinotro.Core.Domain.Handlers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.UnitOfWorks;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeads;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using System.Text.RegularExpressions;
using System.Reflection;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;

public class WellProductionCalculationHandler : HandlerBase<WellProductionCalculation>
{
    private readonly Helper _helper;
    private readonly IUnitOfWork _unitOfWork;
    private readonly ILogger<WellProductionCalculationHandler> _logger;

    public WellProductionCalculationHandler(Helper helper, IUnitOfWork unitOfWork, ILogger<WellProductionCalculationHandler> logger)
    {
        _helper = helper;
        _unitOfWork = unitOfWork;
        _logger = logger;
    }

    /// <summary>
    /// The computed fields are set on the entity before the base create hook runs.
    /// </summary>
    public override async Task OnCreateAsync(WellProductionCalculation entity)
    {
        await CalculateWellProductionCalculationAsync(entity);
        await base.OnCreateAsync(entity);
    }
    /// <summary>
    /// The date filter in ApplyInputToFutureDataAsync uses &gt;=, so a stored row for this well and
    /// date is also rewritten, along with later rows.
    /// </summary>
    public override async Task OnCreatedAsync(WellProductionCalculation entity)
    {
        await ApplyInputToFutureDataAsync(entity);
        await base.OnCreatedAsync(entity);
    }


    public override async Task OnUpdateAsync(WellProductionCalculation entity, WellProductionCalculation entityInDb = null)
    {
        await CalculateWellProductionCalculationAsync(entity);
        await base.OnUpdateAsync(entity, entityInDb);
    }
    public override async Task OnUpdatedAsync(WellProductionCalculation entity)
    {
        await ApplyInputToFutureDataAsync(entity);
        await base.OnUpdatedAsync(entity);
    }

    /// <summary>
    /// Loads the well's rows on or after the entity's date in ascending date order and overwrites
    /// each coefficient only where the entity's value is non-null. For example, if the entity has
    /// CoefficientGasA 2 and CoefficientGasB null, a later row with A 1 and B 5 ends with A 2 and B
    /// 5.
    /// </summary>
    private async Task ApplyInputToFutureDataAsync(WellProductionCalculation entity)
    {
        _logger.LogInformation("Method={Method} Daily Well Production Calculation Well={Well}", nameof(ApplyInputToFutureDataAsync), entity.WellName);
        var futureData = await _unitOfWork.GetGenericRepository<WellProductionCalculation>().Get()
            .Where(x => x.WellName == entity.WellName)
            .Where(x => x.Date >= entity.Date)
            // The saved row comes first, so it has its zone container before it is copied.
            .OrderBy(x => x.Date)
            .ToListAsync();
        // When no rows match, nothing is marked for update and SaveAsync is skipped.
        if (futureData is not null && futureData.Any())
        {
            foreach (var wellProductionCalculation in futureData)
            {
                wellProductionCalculation.CoefficientGasA = entity.CoefficientGasA ?? wellProductionCalculation.CoefficientGasA;
                wellProductionCalculation.CoefficientGasB = entity.CoefficientGasB ?? wellProductionCalculation.CoefficientGasB;
                wellProductionCalculation.CoefficientCondA = entity.CoefficientCondA ?? wellProductionCalculation.CoefficientCondA;
                wellProductionCalculation.CoefficientCondB = entity.CoefficientCondB ?? wellProductionCalculation.CoefficientCondB;
                wellProductionCalculation.CoefficientWaterA = entity.CoefficientWaterA ?? wellProductionCalculation.CoefficientWaterA;
                wellProductionCalculation.CoefficientWaterB = entity.CoefficientWaterB ?? wellProductionCalculation.CoefficientWaterB;

                // A row whose jsonb zone column is null gets an empty container here, so
                // UpdateZoneFields has a target to write into.
                wellProductionCalculation.WellProductionZones = (wellProductionCalculation.WellProductionZones ??= new WellProductionZones());
                
                // Update each zone field
                UpdateZoneFields(wellProductionCalculation.WellProductionZones, entity.WellProductionZones, "B");
                // Each suffix must match a WellProductionZones property name after "Zone". A
                // misspelled suffix finds no property and is silently skipped.
                UpdateZoneFields(wellProductionCalculation.WellProductionZones, entity.WellProductionZones, "CD");
                UpdateZoneFields(wellProductionCalculation.WellProductionZones, entity.WellProductionZones, "EL");
                UpdateZoneFields(wellProductionCalculation.WellProductionZones, entity.WellProductionZones, "P2c");
                UpdateZoneFields(wellProductionCalculation.WellProductionZones, entity.WellProductionZones, "F");
                UpdateZoneFields(wellProductionCalculation.WellProductionZones, entity.WellProductionZones, "G");
                UpdateZoneFields(wellProductionCalculation.WellProductionZones, entity.WellProductionZones, "P1");
                UpdateZoneFields(wellProductionCalculation.WellProductionZones, entity.WellProductionZones, "P1a");
                UpdateZoneFields(wellProductionCalculation.WellProductionZones, entity.WellProductionZones, "H");
                UpdateZoneFields(wellProductionCalculation.WellProductionZones, entity.WellProductionZones, "I");
                UpdateZoneFields(wellProductionCalculation.WellProductionZones, entity.WellProductionZones, "Eu");
                UpdateZoneFields(wellProductionCalculation.WellProductionZones, entity.WellProductionZones, "Z1");
                UpdateZoneFields(wellProductionCalculation.WellProductionZones, entity.WellProductionZones, "Z2");
                UpdateZoneFields(wellProductionCalculation.WellProductionZones, entity.WellProductionZones, "Z3");
                UpdateZoneFields(wellProductionCalculation.WellProductionZones, entity.WellProductionZones, "Z4");

                // Each row is only marked here; all of them are written together by the one
                // SaveAsync after the loop.
                _unitOfWork.GetGenericRepository<WellProductionCalculation>().Update(wellProductionCalculation);
            }
            await _unitOfWork.SaveAsync();
        }

    }

    /// <summary>
    /// WellName must be non-null and, if it has no hyphen, at least two characters long; otherwise
    /// the name parsing throws. If no parameter record is found, the readings already on the entity
    /// are used unchanged in the formulas below.
    /// </summary>
    private async Task CalculateWellProductionCalculationAsync(WellProductionCalculation entity)
    {
        var _24Hr = 24;
        // The prefix is the text before the first hyphen, or else the first two characters,
        // upper-cased. For example, "hm-02A" gives "HM" and "la12" gives "LA".
        var wellProductionZoneCompostie = entity.WellName.Contains('-') ? entity.WellName.Split("-")[0].ToUpper() : entity.WellName.Substring(0, 2).ToUpper();

        // Try to find HIP DailyWellHeadParameter with exact name first, then try base name if composite
        string baseWellName = null;
        if (entity.WellName.Contains('-'))
        {
            var parts = entity.WellName.Split('-');
            // Only names with exactly one hyphen can get a base name.
            if (parts.Length == 2)
            {
                // Try to extract base name: extract just the numeric part before any letter suffix
                // E.g., "HM-02A1P4P5" -> "HM-02", "HL-02ST3A1P12P13" -> "HL-02"
                var match = System.Text.RegularExpressions.Regex.Match(parts[1], @"^(\d+)[A-Z].*");
                if (match.Success)
                {
                    baseWellName = $"{parts[0]}-{match.Groups[1].Value}";
                }
            }
        }

        // HL, HM and BU are looked up in the HIP table and LA in the LWP table. Any other prefix
        // skips the lookup entirely.
        if (wellProductionZoneCompostie == "HL" || wellProductionZoneCompostie == "HM" || wellProductionZoneCompostie == "BU")
        {
            var hipParameter = await _unitOfWork.GetGenericRepository<DailyHIPWellHeadParameter>().Get()
            .Where(x => x.Date == entity.Date && (x.HIPWellHeadName == entity.WellName || (baseWellName != null && x.HIPWellHeadName == baseWellName)))
            .FirstOrDefaultAsync();

            if (hipParameter is not null)
            {
                PopulateWellProductionCalculation(entity, hipParameter.UniformanceResults, hipParameter.Status);
            }
        }
        else if (wellProductionZoneCompostie == "LA")
        {
            var lpwParameter = await _unitOfWork.GetGenericRepository<DailyLWPWellHeadParameter>().Get()
            .Where(x => x.Date == entity.Date && (x.LWPWellHeadName == entity.WellName || (baseWellName != null && x.LWPWellHeadName == baseWellName)))
            .FirstOrDefaultAsync();

            if (lpwParameter is not null)
            {
                PopulateWellProductionCalculation(entity, lpwParameter.UniformanceResults, lpwParameter.Status);
            }
        }

        // Qg = A × choke + B, with missing coefficients taken as 0. For example, A 10, choke 50
        // and B 100 give Qg 600. When the choke is null or not positive, Qg keeps whatever value
        // it already had.
        if (entity.ChokePercentage != null && entity.ChokePercentage > 0 )
        {
            entity.Qg = ((entity.CoefficientGasA ?? 0) * entity.ChokePercentage) + (entity.CoefficientGasB ?? 0);
        }
        // The volumes scale by FlowingHours / 24. Qg 600 over 12 hours gives gas 300, and
        // condensate coefficients A 0.02 and B 1 give (0.02 × 600 + 1) × 12 / 24 = 6.5. If Qg or
        // hours is null or not positive, the previous volumes are kept.
        if(entity.Qg != null && entity.Qg > (decimal)0 && entity.FlowingHours != null && entity.FlowingHours > (decimal)0)
        {
            entity.WellProductionGas = (entity.Qg ?? 0M) * (entity.FlowingHours ?? 0M) / 24M;       
            entity.WellProductionCondensate = (((entity.CoefficientCondA ?? 0) * (entity.Qg ?? 0))  + (entity.CoefficientCondB ?? 0))  * (entity.FlowingHours ?? 0) / (decimal)_24Hr;
            entity.WellProductionWater =  (((entity.CoefficientWaterA ?? 0) * (entity.Qg ?? 0)) + (entity.CoefficientWaterB ?? 0)) * (entity.FlowingHours ?? 0) / (decimal)_24Hr;
        }
        
    }

    /// <summary>
    /// Each field takes the first result whose PropertyName matches. A missing property sets the
    /// field to null, overwriting what was there. The UpTime value feeds FlowingHours and
    /// TotalUpTime, and also FPSOUpTime when the status trims and lowercases to "fpso" (for example
    /// " FPSO "); otherwise FPSOUpTime is 0.
    /// </summary>
    private void PopulateWellProductionCalculation(WellProductionCalculation wellProductionCalculation, ICollection<UniformanceResult> uniformanceResults, string status)
    {
        wellProductionCalculation.FTHP = uniformanceResults.Where(x => x.PropertyName == "THP").FirstOrDefault()?.UniformanceValue;
        wellProductionCalculation.THT = uniformanceResults.Where(x => x.PropertyName == "THT").FirstOrDefault()?.UniformanceValue;
        wellProductionCalculation.ChokePercentage = uniformanceResults.Where(x => x.PropertyName == "ChokePercentage").FirstOrDefault()?.UniformanceValue;
        wellProductionCalculation.FlowingHours = uniformanceResults.Where(x => x.PropertyName == "UpTime").FirstOrDefault()?.UniformanceValue;
        wellProductionCalculation.TotalUpTime = uniformanceResults.Where(x => x.PropertyName == "UpTime").FirstOrDefault()?.UniformanceValue;
        wellProductionCalculation.FPSOUpTime = status?.Trim()?.ToLower() == "fpso"
            ? uniformanceResults.Where(x => x.PropertyName == "UpTime").FirstOrDefault()?.UniformanceValue
            : 0M;
    }

    /// <summary>
    /// Builds the property name from "Zone" plus the suffix and reads that property by reflection.
    /// Only SplitRatio and CGR are copied, including null values, while Name, Gas, Condensate and
    /// Water on the target stay as they were.
    /// </summary>
    private static void UpdateZoneFields(WellProductionZones target, WellProductionZones source, string zoneLetter)
    {
        var zonePropertyName = $"Zone{zoneLetter}";
        var zoneProperty = typeof(WellProductionZones).GetProperty(zonePropertyName);

        if (zoneProperty == null)
            return;

        // A saved row without a zone container has no zone data to carry forward.
        var sourceZone = source == null ? null : zoneProperty.GetValue(source) as WellProductionZoneData;
        if (sourceZone == null)
            return;

        // A target row that lacks this zone gains a new zone object, so the copied values have
        // somewhere to go.
        var targetZone = zoneProperty.GetValue(target) as WellProductionZoneData;
        if (targetZone == null)
        {
            targetZone = new WellProductionZoneData();
            zoneProperty.SetValue(target, targetZone);
        }

        targetZone.SplitRatio = sourceZone.SplitRatio;
        targetZone.CGR = sourceZone.CGR;
    }
}
