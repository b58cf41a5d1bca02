/*
 * Runs a daily background job that emails a login reminder to users whose trimmed Position equals
 * the OIM constant and who have no login in the last 15 minutes. ExecuteAsync owns the schedule:
 * it works out the time until the next 07:30 local time, runs DoWorkAsync when a run is due, then
 * sleeps. DoWorkAsync opens a fresh DI scope for each run, loads the matching users, looks up each
 * user's latest Login activity and calls the notification service once for each user to be
 * reminded. The only state kept between runs is the redirection link, read from options when the
 * service is constructed.
 */
using Brinotro.Core.Domain.Extensions;
using Brinotro.Core.Domain.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Notifications;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.NotificationAPI;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Users;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using UserODataService.Brinotro.Service.User.Domain.Users;
using User = UserODataService.Brinotro.Service.User.Domain.Users.User;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.CDSLoginReminderServices
{
    /// <summary>
    /// Options class bound through IOptions; its link is copied once into the service when it is
    /// constructed and goes into every reminder email.
    /// </summary>
    public class EmailConfigurations
    {
        public string? EmailRedirectionLink { get; set; }
    }

    public class CDSLoginReminderService : BackgroundService
    {
        private readonly ILogger _logger;
        private readonly IServiceProvider _services;
        /// <summary>
        /// Compared with each user's Position after trimming, so surrounding whitespace in the
        /// stored value does not stop a match.
        /// </summary>
        private const string OIM = "Offshore Installation Manager";
        private string? redirectionLink;

        public CDSLoginReminderService(ILogger<CDSLoginReminderService> logger, IServiceProvider services, IOptions<EmailConfigurations> emailConfigurations)
        {
            _logger = logger;
            _services = services;
            redirectionLink = emailConfigurations.Value.EmailRedirectionLink;
        }

        protected override async Task ExecuteAsync(CancellationToken stoppingToken)
        {
            // Starts a diagnostics Activity, which is stopped when it is disposed at the end of
            // the method.
            using var activity = new System.Diagnostics.Activity(nameof(ExecuteAsync)).Start();

            // The doubled braces survive interpolation as literal {Service} and {Type}, so they
            // act as structured-logging placeholders filled by the two arguments.
            _logger.LogInformation($"Service={{Service}} Type={{Type}} Hosted Service running.", this.GetType().Name, this.GetType().Namespace);

            // The loop sleeps until the next 7:30 local time and sends each time it wakes from that
            // wait, or at start-up within the 7:30 minute.
            var runDue = false;
            while (!stoppingToken.IsCancellationRequested)
            {
                var current = DateTime.Now; // Get Current Time        
                // This is always the next day's 07:30, even when today's 07:30 is still ahead, so
                // a service started at 07:00 waits about 24.5 hours before its first scheduled
                // send.
                var nextRun = current.AddDays(1).Date.AddHours(7).AddMinutes(30); // Get Tomorrow 7:30AM time  

                // Subtracting in UTC keeps the wait right when a daylight-saving change falls
                // before the next run. The value is in milliseconds, and at about one day it stays
                // well within int range.
                var secondsUntilTomorrow = (nextRun.ToUniversalTime() - current.ToUniversalTime()).TotalMilliseconds; // Get Total MilliSeconds until Tomorrow  7:30AM

                try
                {
                    // A wake-up from the scheduled wait always sends, even if it is a little late.
                    if (runDue || (current.Hour == 7 && current.Minute == 30))
                    {
                        await DoWorkAsync(stoppingToken);
                    }
                }
                catch (Exception ex)
                {
                    // Catches failures outside DoWorkAsync's own try, such as a service that
                    // cannot be resolved from the scope, so the loop keeps running.
                    _logger.LogError(ex, $"Service={{Service}} Type={{Type}} Hosted Service is running into error.", this.GetType().Name, this.GetType().Namespace);
                }
                // On cancellation Task.Delay throws OperationCanceledException; this is outside
                // the try, so it ends ExecuteAsync instead of being logged as an error.
                await Task.Delay(Convert.ToInt32(secondsUntilTomorrow), stoppingToken);
                // After the first wait every iteration sends, so later runs do not depend on
                // waking inside the 07:30 minute.
                runDue = true;
            }
        }

        private async Task DoWorkAsync(CancellationToken cancellationToken)
        {
            using var activity = new System.Diagnostics.Activity(nameof(DoWorkAsync)).Start();
            _logger.LogInformation($"Service={{Service}} Type={{Type}} is working.", this.GetType().Name, this.GetType().Namespace);

            // A new scope per run gives fresh scoped services for that run and disposes them when
            // the method returns.
            using var scope = _services.CreateScope();
            var userService = scope.ServiceProvider.GetRequiredService<IUnitGenericService<User, IUserUnitOfWork>>();
            var userActivityService = scope.ServiceProvider.GetRequiredService<IUnitGenericService<UserActivity, IUserUnitOfWork>>();
            var notificationAPIService = scope.ServiceProvider.GetRequiredService<INotificationService>();

            try
            {
                var response = await userService.Get()
                        .Where(x => x.Position.Trim() == OIM)
                        .ToCollectionAsync();
                // This count covers every matched user, before the recent-login check below.
                _logger.LogInformation("Numbers of not login user {count}", response.Count());
                foreach (var user in response)
                {
                    // One query per user, giving the newest Login activity by CreatedDateTime, or
                    // null if the user has no login recorded.
                    var lastLogin = await userActivityService.Get()
                        .Where(x => x.Username == user.Username)
                        .Where(x => x.ActivityType == ActivityType.Login)
                        .OrderByDescending(x => x.CreatedDateTime)
                        .FirstOrDefaultAsync();

                    if (lastLogin != null)
                    {
                        // A login 10 minutes before the check skips the user; a login older than
                        // 15 minutes, or none at all, leads to an email.
                        if ((DateTimeOffset.UtcNow - lastLogin.CreatedDateTime).TotalMinutes <= 15) continue;
                    }
                    _logger.LogInformation("Calling Send Email API - Receipient={receipient}", user.Email);

                    var requestParameter = new SendEmailRequest()
                    {
                        Sender = "test@mail.example",
                        Receipient = user.Email,
                        Subject = "Login Reminder",
                        RequestParameterDictionary = new Dictionary<string, string>()
                        {
                            { "UserName", user.Username!},
                            { "Title", "User Inactive"},
                            { "Message", "We have detected you are not active in the system today. <br/> Please login into the system"},
                            { "RedirectionLink",  redirectionLink!}
                        }
                    };

                    // Emails are sent one at a time. An exception here jumps to the catch below,
                    // so users later in the list get no email on that run.
                    await notificationAPIService.SendEmailAsync(requestParameter);
                }
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, $"Service={{Service}} Type={{Type}} Method{{Method}} Error={{Error}}.", this.GetType().Name, this.GetType().Namespace, nameof(DoWorkAsync), ex.Message);
            }
        }
    }
}
