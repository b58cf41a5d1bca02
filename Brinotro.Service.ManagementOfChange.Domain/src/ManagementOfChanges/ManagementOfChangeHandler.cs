/*
 * Runs side effects around saving management-of-change records. On create it stamps the creation
 * time and creator; after insert it replaces the tail of the record number with a per-facility,
 * per-year counter held in YearlyFacilityRecordNumber, and a process-wide semaphore serialises
 * that step. On update it reloads the stored record in a fresh scope, generates the authorisation
 * report once, and writes its reference back. Creation and close-out each start an unawaited task
 * that stores an in-app message and emails each recipient; failures there are logged and never
 * reach the caller.
 */
using Brinotro.Core.Domain.Extensions;
using Brinotro.Core.Domain.Handlers;
using Brinotro.Core.Domain.Services;
using NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages;
using UserODataService.Brinotro.Service.User.Domain.Users;
using Brinotro.Service.ManagementOfChange.Domain.Extensions;
using Brinotro.Service.ManagementOfChange.Domain.Identifications;
using Brinotro.Service.ManagementOfChange.Domain.ManagementOfChangeWatchService;
using Brinotro.Service.ManagementOfChange.Domain.Notifications;
using Brinotro.Service.ManagementOfChange.Domain.NotificationAPI;
using Brinotro.Service.ManagementOfChange.Domain.Reports;
using Brinotro.Service.ManagementOfChange.Domain.UnitOfWorks;
using Brinotro.Service.ManagementOfChange.Domain.Users;
using Brinotro.Core.Domain.Identities;
using Brinotro.Service.ManagementOfChange.Domain.YearlyFacilityRecordNumbers;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges
{
    public class ManagementOfChangeHandler : HandlerBase<ManagementOfChangeRecord>
    {
        private readonly IUserIdentity userIdentity;
        private readonly IUnitOfWork mocUnitOfWork;
        private readonly IServiceProvider serviceProvider;
        private readonly ILogger<ManagementOfChangeHandler> logger;
        private readonly IReportService reportService;
        /// <summary>
        /// Both values are read once from EmailConfigurations at construction. Blank entries in the
        /// recipients array are ignored when choosing who to notify.
        /// </summary>
        private string redirectLink;
        private string[] emailReceipients;
        /// <summary>
        /// Action keys that the switch in SendNotificationAsync matches to pick the title and body
        /// text.
        /// </summary>
        private const string RecordCreation = "Creation";
        private const string RecordClosure = "Closure";
        /// <summary>
        /// Static, so its single permit is shared by every handler instance in this process; it
        /// serialises the read, increment and save of yearly counters.
        /// </summary>
        private static readonly SemaphoreSlim recordNumberLock = new SemaphoreSlim(1, 1);

        /// <summary>
        /// Position titles that RetrieveNotificationReceipientAsync matches, after trimming, when
        /// no recipients are configured.
        /// </summary>
        private readonly string PSMEngineer = "PSM Engineer";
        private readonly string HeadOfOperationAssurance = "Head Operation Assurance";
        private readonly string ManagerOperation = "Manager, Operation";

        public ManagementOfChangeHandler(IUserIdentity userIdentity,
            IUnitOfWork mocUnitOfWork,
            IServiceProvider serviceProvider,
            ILogger<ManagementOfChangeHandler> logger,
            IReportService reportService,
            IOptions<EmailConfigurations> emailConfigurations)
        {
            this.userIdentity = userIdentity;
            this.mocUnitOfWork = mocUnitOfWork;
            this.serviceProvider = serviceProvider;
            this.logger = logger;
            this.reportService = reportService;
            this.redirectLink = emailConfigurations.Value.EmailRedirectionLink;
            this.emailReceipients = emailConfigurations.Value.Receipients;
        }

        public async override Task OnCreateAsync(ManagementOfChangeRecord entity)
        {
            // Stamped here so that OnCreatedAsync can take the counter year from it and
            // notifications can name the creator.
            entity.CreatedDateTime = DateTimeOffset.UtcNow;
            entity.CreatedBy = userIdentity.UniqueName;

            // A record without a manual number stores an empty string instead of whatever value
            // was supplied.
            if (!entity.HasManualRecordNumber)
            {
                entity.ManualRecordNumber = string.Empty;
            }

            await base.OnCreateAsync(entity);
        }

        public override async Task OnCreatedAsync(ManagementOfChangeRecord entity)
        {
            // Keeps all but the last 14 characters as the prefix. For a 20-character number, the
            // first 6 characters stay and the padded counter is appended. A number shorter than 14
            // characters makes Substring throw ArgumentOutOfRangeException.
            var recordNumberPrefix = entity.RecordNumber.Substring(0, entity.RecordNumber.Length - 14);
            var recordNumber = 0L;

            // Held across the lookup, increment and save so that two creations cannot take the
            // same counter value. The finally block releases it even if saving fails.
            await recordNumberLock.WaitAsync();
            try
            {
            // One counter row per facility and year; the year is taken from CreatedDateTime
            // converted to the server's local time zone.
            var record = await this.mocUnitOfWork.GetGenericRepository<YearlyFacilityRecordNumber>()
                    .Get()
                    .Where(x => x.Year == entity.CreatedDateTime.ToLocalTime().Year && x.ManagementOfChangeFacility == entity.ManagementOfChangeField)
                    .FirstOrDefaultAsync();
            // First record for this facility and year: recordNumber goes from 0 to 1, giving the
            // suffix "001", and a counter row starting at 1 is inserted.
            if (record == null)
            {

                entity.RecordNumber = recordNumberPrefix + (++recordNumber).ToString().PadLeft(3, '0');
                var yearlyRecord = new YearlyFacilityRecordNumber
                {
                    ManagementOfChangeFacility = entity.ManagementOfChangeField,
                    CurrentRecordNumber = recordNumber,
                    Year = entity.CreatedDateTime.ToLocalTime().Year,
                };
                this.mocUnitOfWork.GetGenericRepository<YearlyFacilityRecordNumber>().Insert(yearlyRecord);
            }
            else
            {
                // Read, increment and save run as separate steps; the lock keeps records created
                // together from reading the same counter value.
                record.CurrentRecordNumber++;
                // PadLeft only widens the number: counter 7 becomes "007", while 1234 stays
                // "1234".
                entity.RecordNumber = recordNumberPrefix + (record.CurrentRecordNumber).ToString().PadLeft(3, '0');
            }
            // Saves the counter insert or increment while the lock is still held.
            await this.mocUnitOfWork.SaveAsync();
            }
            finally
            {
                recordNumberLock.Release();
            }

            // A separate scope gives the background task its own service instances. The task is
            // not awaited, so creation finishes without waiting for notifications.
            var scopeService = serviceProvider.CreateScope();
            _ = Task.Run(async () =>
            {
                await SendNotificationAsync(scopeService, entity, action: RecordCreation);
            });

            await base.OnCreatedAsync(entity);
        }

        public override async Task OnUpdatedAsync(ManagementOfChangeRecord entity)
        {
            // A fresh scope and unit of work read the record as stored, apart from the instance
            // passed in.
            using var scope = this.serviceProvider.CreateScope();

            var unitOfWork = scope.ServiceProvider.GetRequiredService<IUnitOfWork>();

            var repository = unitOfWork.GetGenericRepository<ManagementOfChangeRecord>();

            var currentData =
                await repository.Get()
                .Where(x => x.Id == entity.Id)
                .FirstOrDefaultAsync();

            // A report is generated once per record: only when it is not deleted, has reached the
            // Authorisation and Approval stage (or a later step), and has no report reference yet
            // (Guid.Empty).
            if (currentData != null
                && currentData.ManagementOfChangeStatus != ManagementOfChangeStatus.Deleted
                && currentData.ManagementOfChangeCurrentStep >= ManagementOfChangeCurrentStep.AuthorisationAndApprovalSubmitForApproval
                && currentData.AuthorisationAndApproval != null
                && currentData.AuthorisationAndApproval.ReportReferenceId == Guid.Empty)
            {
                this.logger.LogInformation("Generating Report for MOC. Id={Id}", currentData.Id);

                // The returned reference goes onto both the stage and its latest history entry, so
                // the last approval action links to this report.
                var referenceId = await this.reportService.GenerateManagementOfChangeReportAsync(currentData);

                currentData.AuthorisationAndApproval.ReportReferenceId = referenceId;

                if (currentData.AuthorisationAndApproval.ApprovalHistories.Any())
                {
                    currentData.AuthorisationAndApproval.ApprovalHistories.Last().ReportReferenceId = referenceId;
                }

                repository.Update(currentData);
                await unitOfWork.SaveAsync();

                this.logger.LogInformation("Report generated successfully. ReferenceId={ReferenceId}", referenceId);

                // Copies the report reference and the refreshed xmin onto the caller's entity so
                // that it matches the row just saved.
                entity.AuthorisationAndApproval = currentData.AuthorisationAndApproval;
                entity.xmin = currentData.xmin;
            }

            // Every update that leaves the status at ClosedOut queues a closure notification and
            // stamps ClosureNotificationSentAt, not only the update that closes the record.
            if (entity.ManagementOfChangeStatus == ManagementOfChangeStatus.ClosedOut)
            {
                var scopeService = serviceProvider.CreateScope();
                _ = Task.Run(async () =>
                {
                    await SendNotificationAsync(scopeService, entity, action: RecordClosure);
                });

                // Stamped when the task is queued, before any email has been sent.
                entity.ClosureNotificationSentAt = DateTimeOffset.UtcNow;
            }

            await base.OnUpdatedAsync(entity);
        }

        private async Task SendNotificationAsync(IServiceScope serviceScope, ManagementOfChangeRecord record, string action)
        {
            try
            {
                // Resolved from the scope handed in, so these instances do not depend on the
                // request scope that started the task.
                var userService = serviceScope.ServiceProvider.GetRequiredService<IUnitGenericService<User, IUserUnitOfWork>>();
                var notificationService = serviceScope.ServiceProvider.GetRequiredService<IUnitGenericService<Message, INotificationUnitOfWork>>();
                var notificationAPIService = serviceScope.ServiceProvider.GetRequiredService<INotificationService>();

                // Configured recipients win whenever at least one is non-blank; otherwise users
                // holding the three positions are looked up. The creator is then added, so the
                // creator appears twice if already in the list.
                var receipients = emailReceipients.Any(x => !string.IsNullOrWhiteSpace(x))
                                 ? emailReceipients.Where(x => !string.IsNullOrWhiteSpace(x)).ToList()
                                 : (await RetrieveNotificationReceipientAsync(userService)).ToList();

                receipients.Add(record.CreatedBy);

                // Title and body show the manual number when one is used. The stored message's
                // Subject below always uses RecordNumber.
                var recordNumber = record.HasManualRecordNumber ? record.ManualRecordNumber : record.RecordNumber;
                string content = string.Empty;
                string contentTitle = string.Empty;

                // An action other than the two constants leaves title and body empty.
                switch (action)
                {
                    case RecordCreation:
                        contentTitle = $"Management of change record {recordNumber} created";
                        content = $"There is a new management of change record {recordNumber} created by {record.CreatedBy}";
                        break;
                    case RecordClosure:
                        contentTitle = $"Management of change record {recordNumber} closed";
                        content = $"Management of change record {recordNumber} has been closed";
                        break;
                }

                // One in-app message lists every recipient, including blank entries; the emails
                // below skip blank entries.
                await notificationService.InsertAsync(new Message { Subject = record.RecordNumber, Content = content, Users = new System.Collections.ObjectModel.Collection<string>(receipients) });

                foreach (var receipient in receipients.Where(x => !string.IsNullOrWhiteSpace(x)))
                {
                    // UserName is the text before the first '@'. An address without '@' makes
                    // Substring throw; the catch logs it, and no later recipient gets an email.
                    IDictionary<string, string> requestParameterDictionary = new Dictionary<string, string>
                    {
                        { "UserName", receipient.Substring(0,receipient.IndexOf('@')) },
                        { "Title", contentTitle },
                        { "Message", content },
                        { "RedirectionLink", redirectLink }
                    };

                    var sendEmailRequest = new SendEmailRequest
                    {
                        Sender = "notifications@mail.example",
                        Receipient = receipient,
                        Subject = contentTitle,
                        RequestParameterDictionary = requestParameterDictionary
                    };

                    // Emails are sent one at a time, so any failure stops all later sends.
                    await notificationAPIService.SendEmailAsync(sendEmailRequest);
                };
            }
            catch (Exception ex)
            {
                // Every failure ends here, because nothing awaits the task that runs this method.
                this.logger.LogError(ex, "Error in sending notification for {RecordId}", record.Id);
            }

        }

        /// <summary>
        /// Returns the Email of each user whose trimmed Position exactly equals one of the three
        /// titles.
        /// </summary>
        private async Task<ICollection<string>> RetrieveNotificationReceipientAsync(IUnitGenericService<User, IUserUnitOfWork> userService)
        {
            var users = await userService.Get()
                .Where(x =>
                    x.Position.Trim() == PSMEngineer ||
                    x.Position.Trim() == HeadOfOperationAssurance ||
                    x.Position.Trim() == ManagerOperation
                )
                .ToCollectionAsync();

            return users.Select(x => x.Email).ToList();
        }
    }
}
