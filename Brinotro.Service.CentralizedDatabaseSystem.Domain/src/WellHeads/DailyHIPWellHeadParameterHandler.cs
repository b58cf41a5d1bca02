/*
 * Keeps a WellProductionCalculation row in step with each HIP daily reading after it is created or
 * updated, and runs before the base handler's own step. The reading's well-head name is turned
 * into a well name through Helper. A calculation with that well name and the same Date is then
 * updated, or inserted if none exists. Values come from the reading's UniformanceResults, looked
 * up by property name, rather than from its raw properties.
 */
using Brinotro.Core.Domain.Handlers;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Threading.Tasks;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeads
{
    public class DailyHIPWellHeadParameterHandler : HandlerBase<DailyHIPWellHeadParameter>
    {
        private readonly Helper _helper;
        private readonly IGenericService<WellProductionCalculation> _wellProductionCalculationService;

        public DailyHIPWellHeadParameterHandler(Helper helper, IGenericService<WellProductionCalculation> wellProductionCalculationService)
        {
            this._helper = helper;
            this._wellProductionCalculationService = wellProductionCalculationService;
        }
        /// <summary>
        /// The upsert runs before base.OnCreatedAsync, so if it throws, the base step does not run.
        /// </summary>
        public override async Task OnCreatedAsync(DailyHIPWellHeadParameter entity)
        {
            await UpsertDailyWellCalculationAsync(entity);
            await base.OnCreatedAsync(entity);
        }

        public override async Task OnUpdatedAsync(DailyHIPWellHeadParameter entity)
        {
            await UpsertDailyWellCalculationAsync(entity);
            await base.OnUpdatedAsync(entity);
        }

        private async Task UpsertDailyWellCalculationAsync(DailyHIPWellHeadParameter dailyHIPWellHeadParameter)
        {
            // Month stores whatever Helper.GetFirstDayOfCurrentMonth returns for the reading's
            // Date. It is set only when a calculation is first inserted, not on update.
            var reportMonth = _helper.GetFirstDayOfCurrentMonth(dailyHIPWellHeadParameter.Date);
            var wellName = _helper.ResolveWellName(dailyHIPWellHeadParameter.HIPWellHeadName);

            // The match uses exact Date equality, so a reading at a different instant maps to a
            // different calculation.
            var wellProductionCalculation = await _wellProductionCalculationService.Get().Where(x => x.WellName == wellName
            && x.Date == dailyHIPWellHeadParameter.Date)
                .FirstOrDefaultAsync();

            if (wellProductionCalculation == null)
            {
                wellProductionCalculation = new WellProductionCalculation() 
                { 
                    Date = dailyHIPWellHeadParameter.Date,  
                    Month = reportMonth,
                };
                CalculateDailyWellProductionCalculation(wellProductionCalculation, dailyHIPWellHeadParameter, wellName);
                await _wellProductionCalculationService.InsertAsync(wellProductionCalculation);
            }
            else
            {
                CalculateDailyWellProductionCalculation(wellProductionCalculation, dailyHIPWellHeadParameter, wellName);
                await _wellProductionCalculationService.UpdateAsync(wellProductionCalculation, key: wellProductionCalculation.Id);
            }
        }

        /// <summary>
        /// Every field is overwritten on each call. A property with no matching UniformanceResult
        /// sets its target to null, so an update can clear earlier values. UniformanceResults must
        /// not be null, because Where is called on it directly.
        /// </summary>
        private void CalculateDailyWellProductionCalculation(WellProductionCalculation wellProductionCalculation
            , DailyHIPWellHeadParameter dailyHIPWellHeadParameter, string wellName)
        {
            wellProductionCalculation.WellName = wellName;
            wellProductionCalculation.FTHP = dailyHIPWellHeadParameter.UniformanceResults
                .Where(x => x.PropertyName == nameof(dailyHIPWellHeadParameter.THP))?.FirstOrDefault()?.UniformanceValue;
            wellProductionCalculation.THT = dailyHIPWellHeadParameter.UniformanceResults
                .Where(x => x.PropertyName == nameof(dailyHIPWellHeadParameter.THT))?.FirstOrDefault()?.UniformanceValue;
            wellProductionCalculation.ChokePercentage = dailyHIPWellHeadParameter.UniformanceResults
                .Where(x => x.PropertyName == nameof(dailyHIPWellHeadParameter.ChokePercentage))?.FirstOrDefault()?.UniformanceValue;
            // The UpTime result feeds FlowingHours, TotalUpTime and FPSOUpTime alike. The keys
            // come from nameof, so they follow a rename of the property.
            wellProductionCalculation.FlowingHours = dailyHIPWellHeadParameter.UniformanceResults
                .Where(x => x.PropertyName == nameof(dailyHIPWellHeadParameter.UpTime))?.FirstOrDefault()?.UniformanceValue;
            wellProductionCalculation.TotalUpTime = dailyHIPWellHeadParameter.UniformanceResults
                .Where(x => x.PropertyName == nameof(dailyHIPWellHeadParameter.UpTime))?.FirstOrDefault()?.UniformanceValue;
            // Status is trimmed and lower-cased before the comparison. " FPSO " gives the UpTime
            // value, while any other status, or a null one, gives 0.
            wellProductionCalculation.FPSOUpTime = dailyHIPWellHeadParameter?.Status?.Trim()?.ToLower() != "fpso" ? 0 : dailyHIPWellHeadParameter.UniformanceResults
                .Where(x => x.PropertyName == nameof(dailyHIPWellHeadParameter.UpTime))?.FirstOrDefault()?.UniformanceValue;
        }
    }
}
