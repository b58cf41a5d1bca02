/*
 * A hosted loop that, once the application has started, checks change records daily and emails
 * reminders for those past expiry. Each run opens its own DI scope and loads candidate records
 * through the unit of work. It sends mail through INotificationService, then advances each
 * reminded record's count and last-sent time and saves it before moving to the next record. A
 * failed run is logged, and the loop waits a day before trying again.
 */
using Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges;
using Brinotro.Service.ManagementOfChange.Domain.NotificationAPI;
using Brinotro.Service.ManagementOfChange.Domain.Notifications;
using Brinotro.Service.ManagementOfChange.Domain.UnitOfWorks;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace Brinotro.Service.ManagementOfChange.Domain.ManagementOfChangeWatchService
{
    /// <summary>
    /// Once a day, reminds the creator (and the configured recipients) of every open record whose
    /// expiry date has passed. A record gets at most one reminder a day
    /// (LastReminderNotificationSentAt) and at most five in all (ManagementOfReminderCount).
    /// Startup registers it only when BackgroundServiceConfigurations.IsDisabled is not set.
    /// </summary>
    public class ManagementOfChangeWatchService : BackgroundService
    {
        private readonly ILogger _logger;
        private readonly IServiceProvider _services;
        /// <summary>
        /// Both email settings are read once, at construction, so changing them needs a restart. A
        /// null recipient list becomes empty, so the later filtering needs no null check.
        /// </summary>
        private readonly string redirectionLink;
        private readonly string[] emailReceipients;
        private readonly IHostApplicationLifetime _lifetime;

        public ManagementOfChangeWatchService(ILogger<ManagementOfChangeWatchService> logger, IServiceProvider services, IOptions<EmailConfigurations> emailConfigurations,
            IHostApplicationLifetime lifetime)
        {
            _logger = logger;
            _services = services;
            _lifetime = lifetime;
            redirectionLink = emailConfigurations.Value.EmailRedirectionLink;
            emailReceipients = emailConfigurations.Value.Receipients ?? Array.Empty<string>();
        }

        protected override async Task ExecuteAsync(CancellationToken stoppingToken)
        {
            _logger.LogInformation("Service={Service} Type={Type} Hosted Service running.", this.GetType().Name, this.GetType().Namespace);

            // The first run waits for the started application, whose start creates the schema.
            var started = new TaskCompletionSource();
            // Register runs the callback immediately if the application has already started, and
            // the TrySet calls tolerate both callbacks firing; if stopping comes first, the await
            // throws and ExecuteAsync ends without a run.
            using (_lifetime.ApplicationStarted.Register(() => started.TrySetResult()))
            using (stoppingToken.Register(() => started.TrySetCanceled()))
            {
                await started.Task;
            }

            while (!stoppingToken.IsCancellationRequested)
            {
                try
                {
                    await DoWorkAsync(stoppingToken);
                }
                catch (Exception ex)
                {
                    _logger.LogError(ex, "Service={Service} Type={Type} Hosted Service is running into error.", this.GetType().Name, this.GetType().Namespace);
                }

                // The one-day wait starts after each run ends, so run times drift later by each
                // run's length. Cancellation during the wait throws out of ExecuteAsync and ends
                // the loop.
                await Task.Delay(TimeSpan.FromDays(1), stoppingToken);
            }
        }

        private async Task DoWorkAsync(CancellationToken cancellationToken)
        {
            // Each run gets a fresh scope, so the scoped unit of work and notification service are
            // new every day and disposed afterwards.
            using var scope = _services.CreateScope();
            var unitOfWork = scope.ServiceProvider.GetRequiredService<IUnitOfWork>();
            var notificationAPIService = scope.ServiceProvider.GetRequiredService<INotificationService>();
            var now = DateTimeOffset.UtcNow;

            // The status and reminder-count filters run in the database; the expiry and last-sent
            // checks below run in memory on the loaded list.
            var openRecords = await unitOfWork.GetGenericRepository<ManagementOfChangeRecord>().Get()
                .Where(x => x.ManagementOfChangeStatus != ManagementOfChangeStatus.ClosedOut
                    && x.ManagementOfChangeStatus != ManagementOfChangeStatus.Deleted
                    && x.ManagementOfChangeStatus != ManagementOfChangeStatus.Rejected
                    && x.ManagementOfReminderCount < ManagementOfReminderCount.FifthReminder)
                .ToListAsync(cancellationToken);

            var dueRecords = openRecords
                .Where(x => x.Identification != null && x.Identification.ExpiryDate <= now)
                .Where(x => x.LastReminderNotificationSentAt == null || now - x.LastReminderNotificationSentAt.Value >= TimeSpan.FromDays(1))
                .ToList();

            _logger.LogInformation("Numbers of expired open records to remind {count}", dueRecords.Count);

            foreach (var record in dueRecords)
            {
                var recordNumber = record.HasManualRecordNumber ? record.ManualRecordNumber : record.RecordNumber;
                var contentTitle = $"Management of change record {recordNumber} reminder";
                var content = $"Management of change record {recordNumber} expired on {record.Identification.ExpiryDate:dd MMM yyyy} and is still open. <br/> Please extend or close it out";

                // Configured recipients come first, then the creator. For example, configured
                // "a@b" and a blank entry, plus creator "a@b", yield one mail to "a@b".
                var receipients = emailReceipients.Where(x => !string.IsNullOrWhiteSpace(x)).ToList();
                receipients.Add(record.CreatedBy);

                // Distinct compares strings exactly, so copies that differ only in case each get a
                // mail. The '@' check guarantees that IndexOf finds a position, so the UserName
                // substring never throws; "a@b" gives "a".
                foreach (var receipient in receipients.Where(x => !string.IsNullOrWhiteSpace(x) && x.Contains('@')).Distinct())
                {
                    // A failed send throws out of the run before this record is saved, so the
                    // record is selected again the next day; records handled earlier in the loop
                    // keep their saved counts.
                    await notificationAPIService.SendEmailAsync(new SendEmailRequest
                    {
                        Sender = "notifications@mail.example",
                        Receipient = receipient,
                        Subject = contentTitle,
                        RequestParameterDictionary = new Dictionary<string, string>
                        {
                            { "UserName", receipient.Substring(0, receipient.IndexOf('@')) },
                            { "Title", contentTitle },
                            { "Message", content },
                            { "RedirectionLink", redirectionLink }
                        }
                    }, cancellationToken);
                }

                // The ++ operator on the enum moves to the next numeric value. Saving after each
                // record keeps every reminder counted even if a later record fails.
                record.ManagementOfReminderCount++;
                record.LastReminderNotificationSentAt = now;
                await unitOfWork.SaveAsync(cancellationToken);
            }
        }
    }
}
