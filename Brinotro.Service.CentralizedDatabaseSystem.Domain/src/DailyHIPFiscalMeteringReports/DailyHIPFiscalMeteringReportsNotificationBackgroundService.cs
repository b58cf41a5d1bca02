/*
 * Waits until the next 7:30 in host-local time, then checks the latest report for the previous
 * day. Unless that report is Approved, it e-mails every distinct recipient address. The message
 * says the report was not received when no report exists, and otherwise that it awaits approval.
 * Each run uses its own scope. NotifyAsync can also be called directly with any date, and returns
 * how many e-mails it sent.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CDSLoginReminderServices;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.NotificationAPI;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Notifications;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Options;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyHIPFiscalMeteringReports;

/// <summary>
/// Every morning at 7:30 local time (as CDSLoginReminderService), e-mails the
/// DailyHIPFiscalMeteringReportNotificationRecipient addresses when yesterday's HIP fiscal metering
/// report is not approved yet.
/// </summary>
public class DailyHIPFiscalMeteringReportsNotificationBackgroundService : BackgroundService
{
    private readonly ILogger _logger;
    private readonly IServiceProvider _services;
    /// <summary>
    /// Read once at construction and passed to every e-mail as its RedirectionLink parameter.
    /// </summary>
    private readonly string? redirectionLink;

    public DailyHIPFiscalMeteringReportsNotificationBackgroundService(ILogger<DailyHIPFiscalMeteringReportsNotificationBackgroundService> logger, IServiceProvider services, IOptions<EmailConfigurations> emailConfigurations)
    {
        _logger = logger;
        _services = services;
        redirectionLink = emailConfigurations.Value.EmailRedirectionLink;
    }

    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        _logger.LogInformation("Service={Service} Type={Type} Hosted Service running.", GetType().Name, GetType().Namespace);

        while (!stoppingToken.IsCancellationRequested)
        {
            // DateTime.Now uses local time, so the 7:30 schedule follows the host's time zone.
            var current = DateTime.Now;
            var nextRun = current.Date.AddHours(7).AddMinutes(30);
            // At or after 7:30 the run moves to tomorrow. For example, a start at 8:00 waits 23.5
            // hours, and a start at 7:00 waits 30 minutes.
            if (nextRun <= current)
            {
                nextRun = nextRun.AddDays(1);
            }

            await Task.Delay(nextRun - current, stoppingToken);

            try
            {
                // The date is read after the delay, so it is the day before the run day and not
                // the day before the service started.
                await NotifyAsync(DateTime.Now.Date.AddDays(-1), stoppingToken);
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Service={Service} Type={Type} Hosted Service is running into error.", GetType().Name, GetType().Namespace);
            }
        }
    }

    /// <summary>
    /// Sends the reminder for the report of reportDate; returns the number of e-mails sent.
    /// </summary>
    public async Task<int> NotifyAsync(DateTime reportDate, CancellationToken cancellationToken = default)
    {
        using var scope = _services.CreateScope();
        var reportService = scope.ServiceProvider.GetRequiredService<IGenericService<DailyHIPFiscalMeteringReport>>();
        var recipientService = scope.ServiceProvider.GetRequiredService<IGenericService<DailyHIPFiscalMeteringReportNotificationRecipient>>();
        var notificationService = scope.ServiceProvider.GetRequiredService<INotificationService>();

        var report = await reportService.Get().AsNoTracking()
            .Where(x => x.Date == reportDate.Date && x.IsLatest)
            .FirstOrDefaultAsync(cancellationToken);
        // Only an Approved latest report stops the mails. A missing report continues with the
        // not-received message.
        if (report?.Status == DailyHIPFiscalMeteringReportStatus.Approved)
        {
            return 0;
        }

        // Addresses from all recipient rows are flattened, blanks are dropped and exact duplicates
        // are removed, so each address gets at most one mail per run.
        var recipients = (await recipientService.Get().AsNoTracking().ToListAsync(cancellationToken))
            .SelectMany(x => x.RecipientEmails ?? [])
            .Where(x => !string.IsNullOrWhiteSpace(x))
            .Distinct()
            .ToList();

        foreach (var recipient in recipients)
        {
            _logger.LogInformation("Calling Send Email API - Receipient={Receipient}", recipient);
            // Mails are sent one after another. If a send throws, the remaining recipients are
            // skipped and the error reaches the handler in ExecuteAsync.
            await notificationService.SendEmailAsync(new SendEmailRequest
            {
                Sender = "",
                Receipient = recipient,
                Subject = "Daily HIP Fiscal Metering Report",
                RequestParameterDictionary = new Dictionary<string, string>
                {
                    { "UserName", recipient },
                    { "Title", "Daily HIP Fiscal Metering Report" },
                    { "Message", report == null
                        ? $"The daily HIP fiscal metering report of {reportDate:dd/MM/yyyy} has not been received yet."
                        : $"The daily HIP fiscal metering report of {reportDate:dd/MM/yyyy} is waiting for approval. <br/> Please login into the system to review it." },
                    { "RedirectionLink", redirectionLink! }
                }
            }, cancellationToken);
        }

        // This returns 0 both when the report is approved and when no addresses are configured.
        return recipients.Count;
    }
}
