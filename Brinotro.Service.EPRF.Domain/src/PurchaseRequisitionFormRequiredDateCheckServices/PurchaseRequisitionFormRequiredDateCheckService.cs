/*
 * Runs as a hosted background job that, at startup and then at each local midnight, scans purchase
 * requisition forms that are at the focal-person-assigned step, not delivered and not closed, and
 * sends reminders about their items. ExecuteAsync owns the timing loop and logs errors from each
 * run. DoWorkAsync opens a new DI scope per run and resolves the form, message, user, email and
 * Maximo services from it. For each form it first reminds item owners to fill in missing order
 * numbers or delivery dates, then warns several parties about overdue items, and finally saves the
 * form. Failures are caught per form, so one bad form does not stop the others.
 */
using System.Collections.ObjectModel;
using System.Diagnostics;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.Domain.Services;
using Brinotro.Core.Infrastructure.OData.Extensions;
using Brinotro.Service.EPRF.Domain.Maximo;
using Brinotro.Service.EPRF.Domain.Notifications;
using Brinotro.Service.EPRF.Domain.NotificationAPI;
using Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms;
using Brinotro.Service.EPRF.Domain.Users;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages;

namespace Brinotro.Service.EPRF.Domain.PurchaseRequisitionFormRequiredDateCheckServices;

public class PurchaseRequisitionFormRequiredDateCheckService : BackgroundService
{
    private readonly ILogger _logger;
    private readonly IServiceProvider _services;
    /// <summary>
    /// Compared case-insensitively against each item's Maximo order status, so "complete" and
    /// "Complete" also count as finished and exclude the item from overdue warnings.
    /// </summary>
    private const string Complete = "COMPLETE";
    /// <summary>
    /// Read once in the constructor and used as the base of every email's RedirectionLink, with
    /// "?search=" and the record number added.
    /// </summary>
    string redirectionLink;
    /// <summary>
    /// The email options are read here a single time, so the link stays the same for the life of
    /// the hosted service.
    /// </summary>
    public PurchaseRequisitionFormRequiredDateCheckService(
        ILogger<PurchaseRequisitionFormRequiredDateCheckService> logger,
        IServiceProvider services, IOptions<EmailConfigurations> emailConfigurations)
    {
        _logger = logger;
        _services = services;
        redirectionLink = emailConfigurations.Value.EmailRedirectionLink;
    }
    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        // Starts a tracing activity that covers the whole loop until the service stops.
        using var activity = new Activity(nameof(ExecuteAsync)).Start();
        _logger.LogInformation(
            "Service={Service} Type={Type} Hosted Service running.",
            GetType().Name,
            GetType().Namespace);
        // DoWorkAsync runs once right away, before the first delay, and then once per day.
        while (!stoppingToken.IsCancellationRequested)
        {
            // Any exception from a run is logged and the loop goes on, so one failed run does not
            // stop later daily runs.
            try
            {
                await DoWorkAsync(stoppingToken);
            }
            catch (Exception ex)
            {
                _logger.LogError(
                    ex,
                    "Service={Service} Type={Type} Hosted Service is running into error.",
                    GetType().Name,
                    GetType().Namespace);
            }
            // Local time is used only to find the next midnight. For example, at 22:30 the delay
            // is 1.5 hours, or 5,400,000 ms. The delay is never more than one day, 86,400,000 ms,
            // so it fits in an int. The delay sits outside the try, so a stop request during the
            // wait cancels it and ends the loop.
            var now = DateTime.Now;

            // get the next day or time at 12:00:00 am    
            await Task.Delay(Convert.ToInt32((now.AddDays(1).Date - now).TotalMilliseconds),
                stoppingToken);
        }
    }
    private async Task DoWorkAsync(CancellationToken cancellationToken)
    {
        using var activity = new Activity(nameof(DoWorkAsync)).Start();
        _logger.LogInformation("Service={Service} Type={Type} is working.", GetType().Name,
             GetType().Namespace);
        // Reset for each form, so only a form that had something sent for it gets
        // LastNotificationTime stamped.
        var hasSendEmail = false;
        // A new scope is created for each run because the hosted service lives for the whole
        // application while the services below are scoped. The scope is disposed when the run
        // ends.
        using var scope = _services.CreateScope();
        var purchaseRequisitionFormService = scope.ServiceProvider
            .GetRequiredService<IGenericService<PurchaseRequisitionForm>>();

        var notificationService = scope.ServiceProvider
            .GetRequiredService<IUnitGenericService<Message, INotificationUnitOfWork>>();

        var userService = scope.ServiceProvider
            .GetRequiredService<IUnitGenericService<UserODataService.Brinotro.Service.User.Domain.Users.User, IUserUnitOfWork>>();

        var emailService = scope.ServiceProvider
            .GetRequiredService<INotificationService>();

        var maximoService = scope.ServiceProvider
             .GetRequiredService<IMaximoService>();
        var identity = scope.ServiceProvider
            .GetRequiredService<Core.Domain.Identities.IUserIdentity>();
        // The identity is set on this scope's instance before any query or update in the run.
        identity.UniqueName = "System";
        activity.AddTag("UserIdentity", identity);

        // The forms are loaded into a list up front, so the per-form loop below can await other
        // calls without keeping the query open.
        List<PurchaseRequisitionForm> purchaseRequisitionForms = await purchaseRequisitionFormService.Get()
            .Where(x => x.CurrentStep == PurchaseRequisitionFormStep.FocalPersonAssigned)
            .Where(x =>
        x.MaximoPurchaseOrderStatus != MaximoStatus.Delivered)
        .Where(x => x.Status != Status.Closed)
        .ToListAsync();

        // Positions are trimmed before comparison, so padded values such as " Technical Assistant
        // " still match. Only the emails are kept.
        var technicalAssistants = await userService.Get()
            .Where(x => x.Position.Trim() == "Technical Assistant")
            .OrderByDescending(x => x.Name).ToQueryOperationResponseAsync();

        // One collection instance is built per run and passed as the Users list of every
        // technical-assistant message in this run.
        Collection<string> technicalAssistantEmails = new Collection<string>(technicalAssistants.Select(x => x.Email).ToList());

        // Each form is handled inside its own try, so an exception skips only the rest of that
        // form, including its save.
        foreach (var eprf in purchaseRequisitionForms)
        {
            try
            {
                hasSendEmail = false;
                _logger.LogInformation("Checking EPRF. RecordNumber={RecordNumber}",
                    eprf.RecordNumber);

                // The flag is sticky. Once set it stays true, even if RequiredDateTime is later
                // moved forward. For example, a required date of yesterday sets it now, and it is
                // saved at the end of this form.
                eprf.IsExceedRequiredDate = eprf.IsExceedRequiredDate || (eprf.RequiredDateTime.HasValue && DateTimeOffset.UtcNow > eprf.RequiredDateTime.Value);
                //Send email to remind PIC for updated the MSR or PO number
                foreach (var item in eprf.PurchaseRequisitionFormDetail.Items)
                {

                    // An item counts as incomplete when its order number is null, empty or
                    // whitespace, or when its target delivery date is missing.
                    if (string.IsNullOrWhiteSpace(item.MaximoPurchaseOrderNumber) ||
                        item.TargetDeliveryDateTime is null)
                    {

                        // Reminders start only for forms older than 14 days and are spaced more
                        // than 3 days apart. For example, a form created 20 days ago and last
                        // notified 2 days ago is skipped; if it was notified 4 days ago, a
                        // reminder is sent. LastNotificationTime is stamped only after all items
                        // are checked, so in one run every incomplete item on a qualifying form
                        // gets its own reminder.
                        if ((DateTimeOffset.UtcNow - eprf.CreatedDateTime).TotalDays > 14 && (eprf.LastNotificationTime is null || (DateTimeOffset.UtcNow - eprf.LastNotificationTime.Value).TotalDays > 3 ))
                        {

                            _logger.LogInformation("Sending Reminder for EPRF. RecordNumber={RecordNumber}",
                                eprf.RecordNumber);

                            // The in-app message goes only to the item's person in charge. Its
                            // link is just the search query, not the configured base link.
                            await notificationService.InsertAsync(new Message()
                            {
                                Subject = eprf.RecordNumber,
                                MessageDetail = new MessageDetail
                                {
                                    Link = "?search=" + eprf.RecordNumber
                                },
                                Content =
                                    $"Please fill in the MSR/PO/PPO Number and the Target Delivery Date for the item!",
                                Users = new Collection<string>()
                                    {item.PersonInCharge.Email},
                            });

                            // The email matches the in-app message but adds the configured
                            // redirection link.
                            var request = new SendEmailRequest()
                            {
                                Sender = "test@gmail.com",
                                Receipient = item.PersonInCharge.Email,
                                Subject =
                                    $"MSR/PO/PPO Number and the Target Delivery Date missing for {eprf.RecordNumber}",
                                RequestParameterDictionary = new Dictionary<string, string>
                                {
                                    { "UserName", item.PersonInCharge.Name },
                                    {
                                        "Title", $"Information missing"
                                    },
                                    {
                                        "Message",
                                        $"There are missing info for MSR/PO/PPO Number and the Target Delivery Date for the form {eprf.RecordNumber}. <br/> Please fill in the required information for the item."
                                    },
                                    {
                                        "RedirectionLink",
                                        $"{redirectionLink}?search={eprf.RecordNumber}"
                                    }
                                }
                            };
                            await emailService.SendEmailAsync(request);
                            // Marks the form so its LastNotificationTime is stamped after the item
                            // loops.
                            hasSendEmail = true;
                        }

                    }
                }
                //Send email that exceed required date and target delivery date

                foreach (var item in eprf.PurchaseRequisitionFormDetail.Items.Where(x => !x.IsItemReceived && (x.MaximoPurchaseOrderStatus is null || !x.MaximoPurchaseOrderStatus.Equals(Complete,StringComparison.OrdinalIgnoreCase))))
                {
                    // This path does not check LastNotificationTime, so an item that stays overdue
                    // triggers these messages on every daily run. It needs both the form-level
                    // flag and a target date already in the past. Items that have been received or
                    // whose order status is COMPLETE were already filtered out.
                    if (eprf.IsExceedRequiredDate && item.TargetDeliveryDateTime.HasValue &&
                        DateTimeOffset.UtcNow > item.TargetDeliveryDateTime.Value)
                    {
                        // One message reaches the originator, the endorsement and
                        // operation-engineer persons in charge, and the item's person in charge.
                        await notificationService.InsertAsync(new Message()
                        {
                            Subject = eprf.RecordNumber,
                            MessageDetail = new MessageDetail
                            {
                                Link = "?search=" + eprf.RecordNumber
                            },
                            Content =
                                $"The required date and target delivery date for your purchase requisition form has been exceeded, Focal person please folow up for this form!",
                            Users = new Collection<string>()
                                {eprf.OriginatorEmail, eprf.PurchaseRequisitionFormDetail.Endorsement.PersonInCharge.Email, eprf.PurchaseRequisitionFormDetail.OperationEngineerEvaluation.PersonInCharge.Email, item.PersonInCharge.Email},
                        });

                        if (technicalAssistantEmails != null && technicalAssistantEmails.Count > 0)
                        {
                             // Awaited, so any failure here is caught by the per-form try, and
                             // this insert finishes before the next call uses the same scoped service.
                             await notificationService.InsertAsync(new Message()
                            {
                                Subject = eprf.RecordNumber,
                                MessageDetail = new MessageDetail
                                {
                                    Link = "?search=" + eprf.RecordNumber
                                },
                                Content =
                                    $"The required date and target delivery date for your purchase requisition form has been exceeded, Focal person please folow up for this form!",
                                Users = technicalAssistantEmails
                            });
                        }

                        // Unlike the in-app messages, the email goes only to the item's person in
                        // charge.
                        var request = new SendEmailRequest()
                        {
                            Sender = "test@gmail.com",
                            Receipient = item.PersonInCharge.Email,
                            Subject = $"Order required date and target delivery date for {eprf.RecordNumber} exceeded",
                            RequestParameterDictionary = new Dictionary<string, string>
                                {
                                    { "UserName", item.PersonInCharge.Name },
                                    {
                                        "Title", $"Date exceeded"
                                    },
                                    {
                                        "Message",
                                        $"The required date and target delivery date for purchase requisition form {eprf.RecordNumber} has been exceeded. <br/> Focal person please folow up for this form!"
                                    },
                                    {
                                        "RedirectionLink",
                                        $"{redirectionLink}?search={eprf.RecordNumber}"
                                    }
                                }
                        };
                        await emailService.SendEmailAsync(request);
                        // Marks the form so its LastNotificationTime is stamped after the item
                        // loops.
                        hasSendEmail = true;
                    }
                }
                // Keeps the old time when nothing was sent for this form.
                eprf.LastNotificationTime = hasSendEmail ? DateTimeOffset.UtcNow : eprf.LastNotificationTime;
                // The save runs even when nothing was sent, so a newly set IsExceedRequiredDate is
                // stored either way.
                await purchaseRequisitionFormService.UpdateAsync(eprf, eprf.Id);


            }
            catch (Exception ex)
            {
                // Logs the failing form's error, including the method name and message, and the
                // loop moves on to the next form.
                _logger.LogError(
                    ex,
                    $"Service={{Service}} Type={{Type}} Method{{Method}} Error={{Error}}.",
                    GetType().Name,
                    GetType().Namespace,
                    nameof(DoWorkAsync),
                    ex.Message);
            }
        }
    }

}
