/*
 * Fills ScavengeTemperatureL4 on a new DailyRollsRoyceRB211EngineAdditionalParamMonitoring before
 * it is created. It asks the uniformance service for one day of samples of the tag tied to the
 * engine name and stores their average. Missing data and any exception are only logged, so
 * creation goes ahead with the value the entity already had.
 */
using Brinotro.Core.Domain;
using Brinotro.Core.Domain.Handlers;
using Brinotro.Core.Domain.Services;
using Brinotro.Core.Domain.UnitOfWorks;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.RollsRoyceGasEngineAndKawasakiCompressionSystems
{
    /// <summary>
    /// Handler for creating a new instance of <see cref="DailyRollsRoyceRB211EngineAdditionalParamMonitoring"/>.
    /// </summary>
    public class DailyRollsRoyceRB211EngineAdditionalParamMonitoringHandler : HandlerBase<DailyRollsRoyceRB211EngineAdditionalParamMonitoring>
    {
        /// <summary>
        /// Tag requested for each engine; the switch below picks one by matching
        /// RollsRoyceRB211EngineName against "A" or "B".
        /// </summary>
        private const string TCA_A26QGBRS = "TCA_A26QGBRS";
        private const string TCB_A26QGBRS = "TCB_A26QGBRS";
        private const string TCA = "A";
        private const string TCB = "B";
        private readonly ILogger<DailyRollsRoyceRB211EngineAdditionalParamMonitoringHandler> _logger;
        private readonly IGenericService<DailyRollsRoyceRB211EngineAdditionalParamMonitoring> _service;
        private readonly IUniformanceService _uniformanceService;
        private readonly Helper _helper;
        /// <summary>
        /// Initializes a new instance of the <see cref="DailyRollsRoyceRB211EngineAdditionalParamMonitoringHandler"/> class.
        /// </summary>
        public DailyRollsRoyceRB211EngineAdditionalParamMonitoringHandler(IGenericService<DailyRollsRoyceRB211EngineAdditionalParamMonitoring> service, ILogger<DailyRollsRoyceRB211EngineAdditionalParamMonitoringHandler> logger, IUniformanceService uniformanceService, Helper helper)
        {
            _service = service;
            _logger = logger;
            _uniformanceService = uniformanceService;
            _helper = helper;
        }

        public override async Task OnCreateAsync(DailyRollsRoyceRB211EngineAdditionalParamMonitoring entity)
        {
            _logger.LogInformation("Method={Method} OnCreate for DailyRollsRoyceRB211EngineAdditionalParamMonitoring", nameof(OnCreateAsync));
            // Runs before base.OnCreateAsync so the base step gets the entity with the averaged
            // value already set.
            await GetUniformanceValueAsync(entity);
            await base.OnCreateAsync(entity);
        }

        private async Task GetUniformanceValueAsync(DailyRollsRoyceRB211EngineAdditionalParamMonitoring entity)
        {
            _logger.LogInformation("Method={Method} Start Calling uniformance to get property value for DailyRollsRoyceRB211EngineAdditionalParamMonitoring", nameof(GetUniformanceValueAsync));

            try
            {
                // Stays empty when the engine name is neither "A" nor "B"; the request below is
                // still sent with that empty tag.
                string tagName = string.Empty;
                // The window runs from the converted Date to one day later, e.g. a start of 00:00
                // on one day ends at 00:00 the next.
                DateTimeOffset startDate = _helper.ConvertUTCTime(entity.Date);
                DateTimeOffset endDate = _helper.ConvertUTCTime(entity.Date).AddDays(1);


                switch (entity.RollsRoyceRB211EngineName)
                {
                    case TCA:
                        tagName = TCA_A26QGBRS;
                        break;
                    case TCB:
                        tagName = TCB_A26QGBRS;
                        break;
                }

                // Only the first item of the response is used; a null response becomes null
                // through ?. rather than throwing.
                var uniformanceResponse = (await _uniformanceService.GetDataWithStartEndDateAsync(
                                          tagName: tagName,
                                          startDate: startDate,
                                          endDate: endDate,
                                          reductionData: ReductionData.Array
                ))?.FirstOrDefault();

                // Both checks keep Average from running on no samples; e.g. samples 40, 42 and 44
                // store 42.
                if (uniformanceResponse is not null && uniformanceResponse.Value.Any())
                {
                    entity.ScavengeTemperatureL4 = uniformanceResponse.Value.Average();
                }
                else
                {
                    _logger.LogWarning("Method={Method} No uniformance value found for DailyRollsRoyceRB211EngineAdditionalParamMonitoring with TagName={TagName}, StartDate={StartDate}, EndDate={EndDate}",
                        nameof(GetUniformanceValueAsync), tagName, startDate, endDate);
                }

            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so a failed lookup leaves
                // ScavengeTemperatureL4 unchanged and OnCreateAsync continues to the base step.
                _logger.LogError(ex, "Method={Method} Error on getting uniformance value DailyRollsRoyceRB211EngineAdditionalParamMonitoring", nameof(GetUniformanceValueAsync));
            }
        }
    }
}
