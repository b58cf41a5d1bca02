/*
 * Hosted service that registers one message-queue subscription per extracted report type once at
 * startup, then idles until the host stops. ExecuteAsync calls DoWorkAsync, which awaits
 * SubscribeAsync for each type in turn, so a type whose subscription keeps failing holds back
 * every type listed after it. SubscribeAsync resolves the matching
 * IDataExtractorSubscriberService<T> and hands its OnMessage to the queue client as the handler,
 * retrying the subscription with exponential backoff. The exchange name and the subscription name
 * prefix come from DataExtractorSubscriberBackgroundServiceConfigurations, bound through IOptions.
 */
using System.Diagnostics;
using Brinotro.Core.Domain.MessageQueues;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Options;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasChromatographyAnalysisReport;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasMeteringReport;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyOilMeteringReport;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyReportSummaryReports;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CondensateStreamReport;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasProductionDeliverySchedules;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.FPSOHelangDailyReport;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.FPSOLabDailyReport;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.FPSOProductionDBReport;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.HIPLabReports;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.InstrumentDailyReport;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.MusterListAndERTReport;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.PEMonthlyReport;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.PIMSAndMETReport;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.ProcessDailyReport;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.RawWellTestReport;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.SK10DailyProductionOperationsReport;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.SOSDailyOperationReport;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.VendorDailyProgressReport;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.VendorReport;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestReport;
using Polly;
using Polly.Contrib.WaitAndRetry;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.QAQCDailyProductionReport;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.DataExtractorSubscriber
{
    /// <summary>
    /// Settings bound through IOptions. DataExtractorExchange is passed to every subscription as
    /// the exchange, and SubscriptionId is the prefix of every subscription name.
    /// </summary>
    public class DataExtractorSubscriberBackgroundServiceConfigurations
    {
        public string DataExtractorExchange { get; set; }
        public string SubscriptionId { get; set; }
    }

    public class DataExtractorSubscriberBackgroundService(IServiceProvider services, ILogger<DataExtractorSubscriberBackgroundService> logger,
        IMessageQueueClient messageQueueClient, IOptions<DataExtractorSubscriberBackgroundServiceConfigurations> dataExtractorSubscriberBackgroundServiceConfigurations
        ) : BackgroundService
    {
        /// <summary>
        /// Length of each idle wait in ExecuteAsync. The delay also takes the stopping token, so
        /// stopping does not have to wait out the full 6 seconds.
        /// </summary>
        private const int BackgroundDelayInMilliseconds = 6000;

        private readonly IServiceProvider _services = services;
        private readonly ILogger _logger = logger;
        private readonly IMessageQueueClient messageQueueClient = messageQueueClient;
        /// <summary>
        /// The options value is read once in the constructor, so every subscription made by this
        /// instance uses the same exchange and prefix.
        /// </summary>
        private readonly DataExtractorSubscriberBackgroundServiceConfigurations dataExtractorSubscriberBackgroundServiceConfigurations = dataExtractorSubscriberBackgroundServiceConfigurations.Value;

        protected override async Task ExecuteAsync(CancellationToken stoppingToken)
        {
            using var activity = new Activity(nameof(ExecuteAsync)).Start();
            try
            {

                _logger.LogInformation("Service={Service} Hosted Service running.", this.GetType().Name);

                // Yielding makes ExecuteAsync return an incomplete task before any subscription
                // work starts. Host startup can then continue instead of waiting for all
                // subscriptions and their retries.
                await Task.Yield();

                // Subscriptions are made only once. If one still fails after all its retries, the
                // exception leaves ExecuteAsync here and the idle loop below is never reached.
                await DoWorkAsync(stoppingToken);

                // Keeps ExecuteAsync running after the handlers are registered. When the token is
                // cancelled, Task.Delay throws OperationCanceledException and the method ends.
                while (!stoppingToken.IsCancellationRequested)
                {
                    await Task.Delay(BackgroundDelayInMilliseconds, stoppingToken);
                }
            }
            finally { }
        }

        /// <summary>
        /// Subscribes each report type one after another. Each subscription, including its retries,
        /// must finish before the next one starts.
        /// </summary>
        protected async Task DoWorkAsync(CancellationToken stoppingToken)
        {
            using var activity = new Activity(nameof(DoWorkAsync)).Start();
            try
            {
                _logger.LogInformation("Service={Service} is working.", this.GetType().Name);

                //Helang
                await SubscribeAsync<FPSOHelangDailyReport.FPSOHelangDailyReport>(stoppingToken);

                ////SOS
                await SubscribeAsync<SOSDailyOperationReport.SOSDailyOperationReport>(stoppingToken);

                ////PIMSAndMET
                await SubscribeAsync<PIMSAndMETReport.PIMSAndMETReport>(stoppingToken);

                ////FPSOLab
                await SubscribeAsync<FPSOLabDailyReport.FPSOLabDailyReport>(stoppingToken);

                ////ProcessDailyReport
                await SubscribeAsync<ProcessDailyReport.ProcessDailyReport>(stoppingToken);

                ////InstrumentDailyReport
                await SubscribeAsync<InstrumentDailyReport.InstrumentDailyReport>(stoppingToken);

                //DailyGasProductionDeliverySchedule
                await SubscribeAsync<NinetyDailyGasProductionDelivery>(stoppingToken);

                ////PEMonthlyReport
                await SubscribeAsync<PEMonthlyReport.PEMonthlyReport>(stoppingToken);

                //VendorReport
                await SubscribeAsync<VendorReport.VendorReport>(stoppingToken);

                //Deferment
                await SubscribeAsync<DefermentDetailReport>(stoppingToken);

                ////FPSODB
                await SubscribeAsync<FPSOProductionDBReport.FPSOProductionDBReport>(stoppingToken);

                ////CondensateStream
                await SubscribeAsync<CondensateStreamReport.CondensateStreamReport>(stoppingToken);

                ////WellTest
                await SubscribeAsync<Brinotro.Service.TheiaDocumentExtractor.Domain.Amq.WellTestReport.Results.WellTestReport>(stoppingToken);

                //DailyGasDeliveryAndMetering
                await SubscribeAsync<DailyGasMeteringReport.DailyGasMeteringReport>(stoppingToken);

                //DailyProduction
                await SubscribeAsync<QAQCDailyProductionReport.QAQCDailyProductionReport>(stoppingToken);

                //AvailabilityAndReliability
                await SubscribeAsync<AvailabilityAndReliabilityReport.AvailabilityAndReliabilityReport>(stoppingToken);

                ////MusterListAndERT
                await SubscribeAsync<MusterListAndERTReport.MusterListAndERTReport>(stoppingToken);

                ////SK10
                await SubscribeAsync<SK10DailyProductionOperationsReport.SK10DailyProductionOperationsReport>(stoppingToken);

                //VendorDailyProgressReport
                await SubscribeAsync<VendorDailyProgressReport.VendorDailyProgressReport>(stoppingToken);

                //RawWellTest
                await SubscribeAsync<RawWellTestReport.RawWellTestReport>(stoppingToken);

                //DailyReportSummary
                await SubscribeAsync<DailyReportSummaryReport>(stoppingToken);

                await SubscribeAsync<DailyOilMeteringReport.DailyOilMeteringReport>(stoppingToken);

                ////DailyGasChromatographyAnalysisReport
                await SubscribeAsync<DailyGasChromatographyAnalysisReport.DailyGasChromatographyAnalysisReport>(stoppingToken);

                //HIPLabReport
                await SubscribeAsync<ExtractedHIPLabReport>(stoppingToken);

            }
            finally { }
        }

        /// <summary>
        /// Subscribes the handler for T under the name SubscriptionId-&gt;TypeName; for example, a
        /// prefix of cds and a T of VendorReport give cds-&gt;VendorReport. typeof(T).Name has no
        /// namespace, so two report types with the same short name would get the same subscription
        /// name and the same value in the fourth argument.
        /// </summary>
        private async Task SubscribeAsync<T>(CancellationToken cancellationToken) where T : class
        {
            // This is resolved before the retry policy, so a missing registration throws at once
            // rather than being retried. The service comes from the root provider, and this one
            // instance's OnMessage serves every message of this type.
            var subscriberService = _services.GetRequiredService<IDataExtractorSubscriberService<T>>();
            var typeName = typeof(T).Name;

            // Delays are 5, 10, 20 seconds and so on, doubling up to 2560 seconds. That is ten
            // retries, so up to eleven attempts in total, with about 85 minutes of waiting before
            // the last one.
            var retryPolicy = Backoff.ExponentialBackoff(
            TimeSpan.FromSeconds(5), retryCount: 10, factor: 2);

            // Any exception from the queue client is logged as a warning, with the coming delay
            // and the attempt number, and then retried. Once the delays run out, Polly rethrows
            // the last exception to DoWorkAsync.
            await Policy.Handle<Exception>()
                .WaitAndRetryAsync(retryPolicy,
                (exception, timeSpan, retryAttempt, context) =>
                    _logger.LogWarning(exception, """
                        Failed to subscribe to {Type}, retrying in {Delay}s (attempt {Attempt})
                        """, typeof(T).Name, timeSpan.TotalSeconds, retryAttempt))
                .ExecuteAsync(async () =>
                    await messageQueueClient.SubscribeAsync<T>(
                            $"{dataExtractorSubscriberBackgroundServiceConfigurations.SubscriptionId}->{typeName}",
                            subscriberService.OnMessage,
                            dataExtractorSubscriberBackgroundServiceConfigurations.DataExtractorExchange,
                            typeName,
                            cancellationToken
                        ));
        }
    }
}
