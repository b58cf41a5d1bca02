/*
 * Keeps a daily WellProductionCalculation row in step with each saved DailyLWPWellHeadParameter.
 * After a parameter row is created or updated, the handler resolves its well name and looks for a
 * calculation row with that well name and the same date. It inserts a new calculation row if none
 * exists and updates the existing one otherwise. The copied values come from the parameter's
 * Uniformance results, picked by property name, and the base handler's hook runs only afterwards.
 */
using System.Linq;
using System.Threading.Tasks;
using Brinotro.Core.Domain.Handlers;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;
using Microsoft.EntityFrameworkCore;
using Microsoft.OData.Edm;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeads
{
    public class DailyLWPWellHeadParameterHandler : HandlerBase<DailyLWPWellHeadParameter>
    {
        private readonly Helper _helper;
        private readonly IGenericService<WellProductionCalculation> _wellProductionCalculationService;

        public DailyLWPWellHeadParameterHandler(Helper helper, IGenericService<WellProductionCalculation> wellProductionCalculationService)
        {
            _helper = helper;
            _wellProductionCalculationService = wellProductionCalculationService;
        }

        /// <summary>
        /// The calculation insert or update is awaited before base.OnCreatedAsync runs, so the base
        /// hook runs after the calculation row has been written.
        /// </summary>
        public override async Task OnCreatedAsync(DailyLWPWellHeadParameter entity)
        {
            await UpsertDailyWellCalculationAsync(entity);

            await base.OnCreatedAsync(entity);
        }

        public override async Task OnUpdatedAsync(DailyLWPWellHeadParameter entity)
        {
            await UpsertDailyWellCalculationAsync(entity);

            await base.OnUpdatedAsync(entity);
        }

        private async Task UpsertDailyWellCalculationAsync(DailyLWPWellHeadParameter dailyLWPWellHeadParameter)
        {
            // Month is derived on every call but written only on insert; an existing calculation
            // row keeps its Month.
            var reportMonth = _helper.GetFirstDayOfCurrentMonth(dailyLWPWellHeadParameter.Date);
            var wellName = _helper.ResolveWellName(dailyLWPWellHeadParameter.LWPWellHeadName);

            // Matches on the resolved well name and the exact Date value. Parameter rows whose
            // names resolve to the same string on the same date therefore share one calculation
            // row.
            var wellProductionCalculation = await _wellProductionCalculationService.Get().Where(x => x.WellName == wellName).Where(x => x.Date == dailyLWPWellHeadParameter.Date).FirstOrDefaultAsync();
            if (wellProductionCalculation == null)
            {
                wellProductionCalculation = new WellProductionCalculation
                {
                    Date = dailyLWPWellHeadParameter.Date,
                    Month = reportMonth
                };

                CalculateDailyWellProductionCalculation(wellProductionCalculation, dailyLWPWellHeadParameter, wellName);

                await _wellProductionCalculationService.InsertAsync(wellProductionCalculation);

                // Returning here keeps the new row from also going through UpdateAsync.
                return;
            }

            CalculateDailyWellProductionCalculation(wellProductionCalculation, dailyLWPWellHeadParameter, wellName);

            // The Id passed is the existing row's own, which the recalculation leaves unchanged.
            await _wellProductionCalculationService.UpdateAsync(wellProductionCalculation, wellProductionCalculation.Id);
        }

        private void CalculateDailyWellProductionCalculation(WellProductionCalculation wellProductionCalculation,
            DailyLWPWellHeadParameter dailyLWPWellHeadParameter, string wellName)
        {
            wellProductionCalculation.WellName = wellName;

            // Each value is the first result whose PropertyName matches; when none matches, the
            // field becomes null.
            wellProductionCalculation.FTHP = dailyLWPWellHeadParameter.UniformanceResults.Where(x => x.PropertyName == "THP")?.FirstOrDefault()?.UniformanceValue;
            wellProductionCalculation.THT = dailyLWPWellHeadParameter.UniformanceResults.Where(x => x.PropertyName == "THT")?.FirstOrDefault()?.UniformanceValue;
            wellProductionCalculation.ChokePercentage = dailyLWPWellHeadParameter.UniformanceResults.Where(x => x.PropertyName == "ChokePercentage")?.FirstOrDefault()?.UniformanceValue;
            // FlowingHours and TotalUpTime both take the same UpTime result.
            wellProductionCalculation.FlowingHours = dailyLWPWellHeadParameter.UniformanceResults.Where(x => x.PropertyName == "UpTime")?.FirstOrDefault()?.UniformanceValue;
            wellProductionCalculation.TotalUpTime = dailyLWPWellHeadParameter.UniformanceResults.Where(x => x.PropertyName == "UpTime")?.FirstOrDefault()?.UniformanceValue;
            // FPSOUpTime gets the UpTime result only when Status, trimmed and lower-cased, equals
            // "fpso", so " FPSO " qualifies. Any other status, or a null one, gives 0.
            wellProductionCalculation.FPSOUpTime = dailyLWPWellHeadParameter?.Status?.Trim()?.ToLower() == "fpso" ? dailyLWPWellHeadParameter.UniformanceResults.Where(x => x.PropertyName == "UpTime")?.FirstOrDefault()?.UniformanceValue : 0;
        }
    }
}
