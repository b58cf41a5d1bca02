/*
 * Before a daily well test update goes on to the base handler, this copies the test's well name
 * and test name onto every raw well test linked to it by DailyWellTestId. Failures in that copy
 * are logged and swallowed, so the base update still runs.
 */
using Brinotro.Core.Domain.Handlers;
using Brinotro.Core.Domain.OData.Services;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation
{
    public class DailyWellTestHandler : HandlerBase<DailyWellTest>
    {
        private readonly ILogger<DailyWellTestHandler> _logger;
        private readonly IGenericService<DailyRawWellTest> _dailyRawWellTestService;


        public DailyWellTestHandler(
            ILogger<DailyWellTestHandler> logger,
            IGenericService<DailyRawWellTest> dailyRawWellTestService)
        {
            _logger = logger;
            _dailyRawWellTestService = dailyRawWellTestService;
        }

        /// <summary>
        /// The linked raw rows are renamed first, and only then does the update continue to the
        /// base handler.
        /// </summary>
        public override async Task OnUpdateAsync(DailyWellTest? entity, DailyWellTest? entityInDb = null)
        {
            await UpdateDailyRawWellTestDataAsync(entity, entityInDb);
            await base.OnUpdateAsync(entity, entityInDb);
        }

        private async Task UpdateDailyRawWellTestDataAsync(DailyWellTest? entity, DailyWellTest? entityInDb)
        {
            try
            {
                // The step is skipped only when both names are empty. If just one is set, both are
                // still copied. For example, WellName "A" with an empty WellTestName blanks
                // WellTestName on every linked raw row.
                if (string.IsNullOrEmpty(entity.WellName) && string.IsNullOrEmpty(entity.WellTestName))
                {
                    return;
                }

                _logger.LogInformation($"Method={{Method}} Start update well name. WellName={{WellName}} WellTestName={{WellTestName}} Date={{Date}}",
                    nameof(UpdateDailyRawWellTestDataAsync), entity.WellName, entity.WellTestName, entity.Date);

                // Rows are found by the incoming entity's Id, and entityInDb plays no part.
                var dailyRawWellTests = await _dailyRawWellTestService.Get().Where(x => x.DailyWellTestId == entity.Id).ToListAsync();
                foreach (var dailyRawWellTest in dailyRawWellTests)
                {
                    dailyRawWellTest.WellName = entity.WellName;
                    dailyRawWellTest.WellTestName = entity.WellTestName;
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged without rethrowing, so OnUpdateAsync still reaches the
                // base call. This includes a null entity failing at the name check.
                _logger.LogError(ex, $"Method={{Method}} Error={{Error}}", nameof(UpdateDailyRawWellTestDataAsync), ex.Message);
            }
        }
    }
}
