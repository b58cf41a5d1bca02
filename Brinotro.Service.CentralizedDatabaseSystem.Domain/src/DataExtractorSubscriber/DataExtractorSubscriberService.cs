/*
 * Message handler for one extracted report type. OnMessage runs every registered
 * IProcessExtractedDataService<T> on the model inside a fresh DI scope, and retries the whole
 * batch with jittered backoff whenever any processor throws.
 */
using System.Diagnostics;
using Microsoft.Extensions.DependencyInjection;
using Polly;
using Polly.Contrib.WaitAndRetry;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.DataExtractorSubscriber
{
    public class DataExtractorSubscriberService<T>(ILogger<DataExtractorSubscriberService<T>> logger, IServiceProvider serviceProvider) : IDataExtractorSubscriberService<T> where T : class
    {
        /// <summary>
        /// Number of retries after the first attempt, so a message is tried at most four times
        /// before OnMessage rethrows.
        /// </summary>
        private const int RetryLimit = 3;

        private readonly ILogger<DataExtractorSubscriberService<T>> logger = logger;
        private readonly IServiceProvider _serviceProvider = serviceProvider;

        public async Task OnMessage(T model, string routingKey, CancellationToken cancellationToken)
        {
            try
            {
                logger.LogDebug("Message received. RoutingKey={RoutingKey} Model={@Model}", routingKey, model);
                // Awaited, so the message completes only after processing; a failure that outlasts
                // all retries reaches this catch and is passed on to the caller.
                await UpsertExtractedDataAsync(model);
            }
            catch (Exception ex)
            {
                logger.LogError(ex, nameof(OnMessage));
                throw;
            }
        }

        private async Task<bool> UpsertExtractedDataAsync(T model)
        {
            using var activity = new Activity(nameof(UpsertExtractedDataAsync)).Start();
            // Randomised delays around a one-second median, which spread out the retries of
            // messages that fail at the same time.
            IEnumerable<TimeSpan> delay = Backoff.DecorrelatedJitterBackoffV2(TimeSpan.FromSeconds(1), RetryLimit);
            return await Policy
                .Handle<Exception>()
                .WaitAndRetryAsync(delay,
                    onRetry: (exception, retryCount, context) =>
                        logger.LogError(exception, "Error in {Method}. Retry={RetryCount}", nameof(UpsertExtractedDataAsync), retryCount))
                .ExecuteAsync(async () =>
                {
                    // A new scope is created for each attempt, so a retry gets fresh scoped
                    // services rather than the ones left behind by the failed attempt.
                    using var scope = _serviceProvider.CreateScope();
                    // One processor throwing retries all of them, so processors must tolerate
                    // running the same report again.
                    // They share this scope's DbContext, so they run one after another.
                    var results = new List<bool>();
                    foreach (var processExtractedDataService in scope.ServiceProvider.GetRequiredService<IEnumerable<IProcessExtractedDataService<T>>>())
                        results.Add(await ExecuteAsync(processExtractedDataService, model));
                    // True only when every processor validated and upserted. With no processors
                    // registered the list is empty and All returns true. OnMessage does not use
                    // this value.
                    return results.All(x => x);
                });
        }

        private async Task<bool> ExecuteAsync(IProcessExtractedDataService<T> processExtractedDataService, T model)
        {
            try
            {
                // A model that fails validation is skipped by this processor without an exception.
                // It is therefore not retried and only makes the result false.
                if (await processExtractedDataService.ValidateAsync(model))
                {
                    return await processExtractedDataService.UpsertExtractedDataAsync(model);
                }
            }
            catch (Exception ex)
            {
                logger.LogError(ex, nameof(ExecuteAsync));
                throw;
            }

            return false;
        }
    }
}
