/*
 * Reads a day's flowing hours and a well's uptime for the QAQC daily production report. Flowing
 * hours come from the unit of work's generic repository. Uptime comes from the HIP or LWP daily
 * well-head service. Each uptime method splits one well's uptime by its status into an FPSO part
 * and a remaining part. Missing rows give 0 rather than an error.
 */
using Brinotro.Core.Domain.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DataExtractorSubscriber;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeads;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using System;
using System.Linq;
using System.Net.Http.Json;
using System.Text.Json;
using System.Threading.Channels;
using System.Threading.Tasks;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.QAQCDailyProductionReport
{
    public partial class ProcessExtractedDataService :
        ProcessExtractedDataServicePEReportBase<QAQCDailyProductionReport>,
        IProcessExtractedDataService<QAQCDailyProductionReport>
    {
        /// <summary>
        /// Takes FlowingHours from the first T row whose Date equals date, with no filter by well.
        /// No row and a null value both give 0.
        /// </summary>
        private async Task<decimal> GetFlowingHourAsync<T>(
            DateTimeOffset date)
            where T : WellProductionCalculationBase
        {
            return await _unitOfWork
                .GetGenericRepository<T>()
                .Get()
                .Where(x => x.Date == date)
                .Select(x => x.FlowingHours)
                .FirstOrDefaultAsync()
                ?? 0;
        }

        /// <summary>
        /// Returns either the FPSO part of a HIP well's uptime or the rest. Calling it once with
        /// each flag value gives two parts that add up to the full uptime.
        /// </summary>
        private async Task<decimal> GetTotalHIPUpTimeAsync(
            DateTimeOffset date,
            string wellName,
            bool isFPSOUpTimeOnly)
        {
            // If no row matches the date and name, production is null and the null-conditional
            // chain below yields 0.
            var production = await _dailyHIPWellHeadService
                .Get()
                .Where(x => x.Date == date)
                .Where(x => x.HIPWellHeadName == wellName)
                .FirstOrDefaultAsync();

            // Uses the first UniformanceResults entry whose PropertyName is exactly "UpTime". A
            // missing row, list or entry gives 0.
            var upTime = production
                ?.UniformanceResults
                ?.Where(x => x.PropertyName == "UpTime")
                ?.Select(x => x.UniformanceValue)
                ?.FirstOrDefault()
                ?? 0;

            // Status is trimmed and lowercased, so "FPSO" and " Fpso " both count. Example: uptime
            // 20 with status FPSO gives 20 for the FPSO flag and 0 otherwise. Any other status
            // gives 0 and 20.
            var upTimeFPSO = production?.Status?.Trim()?.ToLower() == "fpso" ? upTime : 0;

            return isFPSOUpTimeOnly
                ? upTimeFPSO
                : upTime - upTimeFPSO;
        }

        /// <summary>
        /// Same split as GetTotalHIPUpTimeAsync, but reads LWP well heads matched by LWPWellHeadName.
        /// </summary>
        private async Task<decimal> GetTotalLWPUpTimeAsync(
            DateTimeOffset date,
            string wellName,
            bool isFPSOUpTimeOnly)
        {
            var production = await _dailyLWPWellHeadService
                .Get()
                .Where(x => x.Date == date)
                .Where(x => x.LWPWellHeadName == wellName)
                .FirstOrDefaultAsync();

            var upTime = production
                ?.UniformanceResults
                ?.Where(x => x.PropertyName == "UpTime")
                ?.Select(x => x.UniformanceValue)
                ?.FirstOrDefault()
                ?? 0;

            // A null status gives upTimeFPSO 0, so all uptime goes to the non-FPSO part.
            var upTimeFPSO = production?.Status?.Trim()?.ToLower() == "fpso" ? upTime : 0;

            return isFPSOUpTimeOnly
                ? upTimeFPSO
                : upTime - upTimeFPSO;
        }
    }
}
