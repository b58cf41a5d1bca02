/*
 * Runs a hosted background loop that polls Maximo for the purchase order receipt status of open
 * requisition forms and marks a form Delivered once every item is complete. Each pass opens a
 * fresh DI scope, loads eligible forms and technical assistant users, queries Maximo once per
 * distinct outstanding order number, and copies each status onto the matching items. It then
 * derives the form-level status. Forms that become Delivered trigger in-app messages and an
 * originator email before the form is saved. Errors are caught per form and per pass.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.Domain.Services;
using Brinotro.Core.Infrastructure.OData;
using Brinotro.Core.Infrastructure.OData.Extensions;
using Brinotro.Service.EPRF.Domain.Maximo;
using Brinotro.Service.EPRF.Domain.Notifications;
using Brinotro.Service.EPRF.Domain.NotificationAPI;
using Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms;
using Brinotro.Service.EPRF.Domain.PurchaseRequisitionFormRequiredDateCheckServices;
using Brinotro.Service.EPRF.Domain.Users;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages;
using System.Collections.ObjectModel;
using System.Diagnostics;
using UserODataService.Brinotro.Service.User.Domain.Users;

namespace Brinotro.Service.EPRF.Domain.PurchaseRequisitionFormMaximoStatusCheckServices
{
    public class PurchaseRequisitionFormMaximoStatusCheckService : BackgroundService
    {
        private readonly ILogger _logger;
        private readonly IServiceProvider _services;
        /// <summary>
        /// Maximo status meaning an order is fully received; every comparison against it ignores
        /// case, so "complete" also matches.
        /// </summary>
        private const string Complete = "COMPLETE";
        /// <summary>
        /// Both values are copied from options once in the constructor, so the running loop never
        /// sees later option changes.
        /// </summary>
        private int delayInMinutes;
        private string redirectionLink;

        public PurchaseRequisitionFormMaximoStatusCheckService(ILogger<PurchaseRequisitionFormMaximoStatusCheckService> logger,
            IServiceProvider services,
            IOptions<ScheduleConfigurations> scheduleConfigurations,
            IOptions<EmailConfigurations> emailConfigurations)
        {
            _logger = logger;
            _services = services;
            delayInMinutes = scheduleConfigurations.Value.DelayInMinutes;
            redirectionLink = emailConfigurations.Value.EmailRedirectionLink;
        }

        /// <summary>
        /// Loops until the host stops: each pass calls DoWorkAsync, logs and swallows any exception
        /// so the service keeps running, then waits.
        /// </summary>
        protected override async Task ExecuteAsync(CancellationToken stoppingToken)
        {
            using var activity = new Activity(nameof(ExecuteAsync)).Start();
            _logger.LogInformation("Service={Service} Type={Type} Hosted Service running.", GetType().Name, GetType().Namespace);
            while (!stoppingToken.IsCancellationRequested)
            {
                try
                {
                    await DoWorkAsync(stoppingToken);
                }
                catch (Exception ex)
                {
                    _logger.LogError(ex, "Service={Service} Type={Type} Hosted Service is running into error.", GetType().Name, GetType().Namespace);
                }
                // The wait also follows failed passes. With DelayInMinutes = 5 this is 5 × 60,000
                // = 300,000 ms. Cancellation during the wait throws out of the loop, which ends
                // the service.
                await Task.Delay((int)TimeSpan.FromMinutes(delayInMinutes).TotalMilliseconds, stoppingToken);
            }
        }

        private async Task DoWorkAsync(CancellationToken cancellationToken)
        {
            using var activity = new Activity(nameof(DoWorkAsync)).Start();
            _logger.LogInformation("Service={Service} Type={Type} is working.", GetType().Name, GetType().Namespace);

            // A new scope per pass gives fresh scoped services, and disposing it at method end
            // releases them, rather than holding them in the long-lived hosted service.
            using var scope = _services.CreateScope();
            var purchaseRequisitionFormService = scope.ServiceProvider.GetRequiredService<Core.Domain.OData.Services.IGenericService<PurchaseRequisitionForm>>();
            var notificationUnitOfWork = scope.ServiceProvider.GetRequiredService<IUnitGenericService<Message, INotificationUnitOfWork>>();
            var userUnitOfWork = scope.ServiceProvider.GetRequiredService<IUnitGenericService<User, IUserUnitOfWork>>();
            var notificationService = scope.ServiceProvider.GetRequiredService<INotificationService>();
            var maximoService = scope.ServiceProvider.GetRequiredService<IMaximoService>();

            var userIdentity = scope.ServiceProvider.GetRequiredService<Core.Domain.Identities.IUserIdentity>();
            // The identity resolved from this scope is named System before any data calls, so work
            // done in this pass runs under that name.
            userIdentity.UniqueName = "System";
            activity.AddTag("UserIdentity", userIdentity);

            // Only forms at the FocalPersonAssigned step that are neither Delivered nor Closed are
            // checked; once a form is saved as Delivered it drops out of later passes.
            var purchaseRequisitionForms = await purchaseRequisitionFormService.Get()
                .Where(x => x.CurrentStep == PurchaseRequisitionFormStep.FocalPersonAssigned)
                .Where(x => x.MaximoPurchaseOrderStatus != PurchaseRequisitionForms.MaximoStatus.Delivered)
                .Where(x => x.Status != Status.Closed)
                .ToListAsync();

            // Position must equal "Technical Assistant" exactly after trimming; the matching
            // users' emails become one shared recipient list for every completed form in this
            // pass.
            var users = await userUnitOfWork.Get()
                    .Where(x => x.Position.Trim() == "Technical Assistant")
                    .OrderByDescending(x => x.Name)
                    .ToQueryOperationResponseAsync();
            Collection<string>? technicalAssistantEmails = new(users.Select(x => x.Email).ToList());

            foreach (var purchaseRequisitionForm in purchaseRequisitionForms)
            {
                // The try wraps each form, so a failing Maximo call, notification or save only
                // skips that form.
                try
                {
                    // Picks items that have an order number and are not yet Complete, deduplicated
                    // by number, so each outstanding order is queried once per form and already
                    // complete ones are not re-queried.
                    foreach (var purchaseOrderNumber in purchaseRequisitionForm.PurchaseRequisitionFormDetail.Items
                        .Where(x => x.MaximoPurchaseOrderNumber != null && (x.MaximoPurchaseOrderStatus == null || !(x.MaximoPurchaseOrderStatus.Equals(Complete, StringComparison.OrdinalIgnoreCase))))
                        .DistinctBy(x => x.MaximoPurchaseOrderNumber).Select(x => x.MaximoPurchaseOrderNumber).ToList())
                    {
                        var orderStatus = await maximoService.GetMaxPOReceiptStatusAsync(purchaseOrderNumber);

                        UpdateMaximoOrderStatus(purchaseRequisitionForm.PurchaseRequisitionFormDetail.Items, purchaseOrderNumber, orderStatus);
                    }
                    // The form-level status is recomputed only when at least one item carries an
                    // order number; otherwise the stored status is left unchanged.
                    if (purchaseRequisitionForm.PurchaseRequisitionFormDetail.Items.Any(x => !string.IsNullOrEmpty(x.MaximoPurchaseOrderNumber)))
                    { 
                        // Delivered requires every item, including any without an order number, to
                        // have status Complete; otherwise the status resets to the enum default.
                        // Example: statuses "Complete" and "partial" give the default, while
                        // "COMPLETE" and "complete" give Delivered.
                        purchaseRequisitionForm.MaximoPurchaseOrderStatus = purchaseRequisitionForm.PurchaseRequisitionFormDetail.Items.All
                            (x => x.MaximoPurchaseOrderStatus != null && (x.MaximoPurchaseOrderStatus.Equals(Complete, StringComparison.OrdinalIgnoreCase))) ? PurchaseRequisitionForms.MaximoStatus.Delivered : default(PurchaseRequisitionForms.MaximoStatus);
                    }
                    if (purchaseRequisitionForm.MaximoPurchaseOrderStatus == PurchaseRequisitionForms.MaximoStatus.Delivered)
                    {
                        _logger.LogInformation("Sending complete notification EPRF. RecordNumber={RecordNumber}", purchaseRequisitionForm.RecordNumber);

                        // Three recipients get this in-app message: the originator, the
                        // endorsement person in charge and the operation engineer person in
                        // charge. The link is only a search query string holding the record
                        // number.
                        await notificationUnitOfWork.InsertAsync(new Message()
                        {
                            Subject = purchaseRequisitionForm.RecordNumber,
                            MessageDetail = new MessageDetail()
                            {
                                Link = "?search=" + purchaseRequisitionForm.RecordNumber
                            },
                            Content = $"The order for your purchase requisition form has been complete",
                            Users = new Collection<string>() { purchaseRequisitionForm.OriginatorEmail, purchaseRequisitionForm.PurchaseRequisitionFormDetail.Endorsement.PersonInCharge.Email, purchaseRequisitionForm.PurchaseRequisitionFormDetail.OperationEngineerEvaluation.PersonInCharge.Email }
                        });
                        // The assistants' message is sent only when at least one technical
                        // assistant was found.
                        if (technicalAssistantEmails != null && technicalAssistantEmails.Count > 0)
                        {

                            await notificationUnitOfWork.InsertAsync(new Message()
                            {
                                Subject = purchaseRequisitionForm.RecordNumber,
                                MessageDetail = new MessageDetail()
                                {
                                    Link = "?search=" + purchaseRequisitionForm.RecordNumber
                                },
                                Content = $"This purchase requisition form has been completed!",
                                Users = technicalAssistantEmails
                            });
                        }
                        // The email goes to the originator alone, with the configured redirection
                        // link prefixed to the same search query.
                        SendEmailRequest? sendEmail = new()
                        {
                            Sender = "test@gmail.com",
                            Receipient = purchaseRequisitionForm.OriginatorEmail,
                            Subject = $"Order for {purchaseRequisitionForm.RecordNumber} completed",
                            RequestParameterDictionary = new Dictionary<string, string>() {
                                { "UserName", purchaseRequisitionForm.CreatedBy },
                                { "Title", "Order completed" },
                                { "Message", $"The order for purchase requisition form {purchaseRequisitionForm.RecordNumber} has been complete."},
                                { "RedirectionLink", redirectionLink + "?search=" + purchaseRequisitionForm.RecordNumber }
                            }
                        };
                        await notificationService.SendEmailAsync(sendEmail);
                    }
                    // Saved on every pass, even when no status changed. If any notification above
                    // throws, this save is skipped, the Delivered status stays unsaved and the
                    // form is checked again next pass.
                    await purchaseRequisitionFormService.UpdateAsync(purchaseRequisitionForm, purchaseRequisitionForm.Id);
                }
                catch (Exception ex)
                {
                    _logger.LogError(ex, "Service={Service} Type={Type} Method{Method} Error={Error}.", this.GetType().Name, this.GetType().Namespace, nameof(DoWorkAsync), ex.Message);
                }
            }
        }

        /// <summary>
        /// Writes the Maximo status onto every item whose order number matches exactly
        /// (case-sensitive string equality), overwriting any earlier status; items with other
        /// numbers are untouched.
        /// </summary>
        private void UpdateMaximoOrderStatus(ICollection<PurchaseRequisitionForms.Item> items, string orderNumber, string orderStatus)
        {
            foreach (var item in items)
            {
                if (item.MaximoPurchaseOrderNumber == orderNumber)
                {
                    item.MaximoPurchaseOrderStatus = orderStatus;
                }
            }
        }
    }
}
