/*
 * Builds the action-centre view of records waiting on someone's approval, and links status-history
 * entries back to their source records. GetActiveRecords calls three private loaders in turn:
 * management of change, operation instruction and purchase requisition. Each loader queries its
 * repository for pending statuses or steps and, when emails are given, keeps only records whose
 * current stage names one of those addresses. Each then drops repeated ids and maps what is left
 * to ActiveRecord. GetStatusHistory reads stored history rows for one day. Both paths build links
 * through GetRecordUrl, which reads the configured base URLs.
 */
using Brinotro.Core.Clients.CentralizedDatabaseSystems;
using Brinotro.Core.Clients.ManagementOfChanges;
using Brinotro.Core.Clients.EPRFs;
using Brinotro.Core.Domain.Extensions;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.ActionCentre.Domain.Configurations;
using Brinotro.Service.ActionCentre.Domain.Extensions;
using Brinotro.Service.ActionCentre.Domain.Models;
using Brinotro.Service.ActionCentre.Domain.StatusHistories;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System.Collections.Generic;
using System.Linq;
using System;
using System.Text.Json.Serialization;
using System.Threading.Tasks;

namespace Brinotro.Service.ActionCentre.Domain.Services
{
    /// <summary>
    /// Holds no mutable state of its own; every call reads fresh data from the injected units of
    /// work and services, so results reflect the repositories at call time.
    /// </summary>
    public class ActionCentreService : IActionCentreService
    {
        /// <summary>
        /// Serves both the management of change and the operation instruction repositories.
        /// </summary>
        private readonly IManagementOfChangeUnitOfWork _managementOfChangeUnitOfWork;
        private readonly ICentralizedDatabaseSystemUnitOfWork _centralizedUnitOfWork;
        /// <summary>
        /// Supplies the purchase requisition form repository used by
        /// GetAndMapPurchaseRequisitionRecords.
        /// </summary>
        private readonly IEPRFUnitOfWork _purchaseUnitOfWork;
        /// <summary>
        /// Only GetStatusHistory reads this; it provides the stored history rows filtered by day.
        /// </summary>
        private readonly IGenericService<StatusHistory> _statusHistoryService;
        private readonly ILogger<ActionCentreService> _logger;
        /// <summary>
        /// Read through Value on every GetRecordUrl call; CDSBaseUrl covers the operation record
        /// types and EPRFBaseUrl covers purchase requisitions.
        /// </summary>
        private readonly IOptions<BaseUrlConfiguration> _baseUrlSettings;
        /// <summary>
        /// Provides the approver and delegation data passed to each purchase requisition's
        /// pending-approver lookup.
        /// </summary>
        private readonly IEPRFService _eprfService;

        public ActionCentreService(
            IManagementOfChangeUnitOfWork unitOfWork,
            ICentralizedDatabaseSystemUnitOfWork centralizedUnitOfWork,
            IEPRFUnitOfWork purchaseUnitOfWork,
            IGenericService<StatusHistory> statusHistoryService,
            ILogger<ActionCentreService> logger,
            IOptions<BaseUrlConfiguration> baseUrlSettings,
            IEPRFService eprfService)
        {
            _managementOfChangeUnitOfWork = unitOfWork;
            _centralizedUnitOfWork = centralizedUnitOfWork;
            _purchaseUnitOfWork = purchaseUnitOfWork;
            _statusHistoryService = statusHistoryService;
            _logger = logger;
            _baseUrlSettings = baseUrlSettings;
            _eprfService = eprfService;
        }

        /// <summary>
        /// A null or empty emails list returns every pending record of the three kinds; a non-empty
        /// list narrows each kind to records whose current approver matches. Results come in a
        /// fixed order: management of change first, then operation instructions, then purchase
        /// requisitions. Each group keeps the order of its loader.
        /// </summary>
        public async Task<IEnumerable<ActiveRecord>> GetActiveRecords(List<string>? emails = null)
        {
            _logger.LogInformation("Starting GetActiveRecords with {EmailCount} emails", emails?.Count ?? 0);
            
            List<ActiveRecord> activeRecords = new();

            try
            {
                // The loaders are awaited one after another, not in parallel. If any of them
                // throws, the records already gathered are discarded and the exception reaches the
                // caller.
                var managementOfChangeRecords = await GetAndMapManagementOfChangeRecords(emails);
                activeRecords.AddRange(managementOfChangeRecords);
                _logger.LogInformation("Added {Count} Management of Change records", managementOfChangeRecords.Count());

                var opInstructionRecords = await GetAndMapOperationInstructionRecords(emails);
                activeRecords.AddRange(opInstructionRecords);
                _logger.LogInformation("Added {Count} Operation Instruction records", opInstructionRecords.Count());

                var purchaseRequisitionRecords = await GetAndMapPurchaseRequisitionRecords(emails);
                activeRecords.AddRange(purchaseRequisitionRecords);
                _logger.LogInformation("Added {Count} Purchase Requisition records", purchaseRequisitionRecords.Count());

                _logger.LogInformation("GetActiveRecords completed successfully with {TotalCount} total records", activeRecords.Count);
                return activeRecords;
            }
            catch (Exception ex)
            {
                // A null emails list is logged as an empty string. The original exception is
                // rethrown with its stack trace intact.
                _logger.LogError(ex, "Error occurred in GetActiveRecords with emails: {Emails}", string.Join(", ", emails ?? new List<string>()));
                throw;
            }
        }

        /// <summary>
        /// Returns one StatusHistoryRecord per stored history row whose Date equals the calendar
        /// day of the given date. The time part of the argument is ignored.
        /// </summary>
        public async Task<IEnumerable<StatusHistoryRecord>> GetStatusHistory(DateTime date)
        {
            _logger.LogInformation("Starting GetStatusHistory for date: {Date}", date.ToString("yyyy-MM-dd"));
            
            List<StatusHistoryRecord> statusHistoryRecords = new();

            try
            {
                // date.Date zeroes the time of day, so a call at any time of that day selects the
                // same rows. ToCollectionAsync runs the query and materialises the result before
                // mapping.
                var statusHistories = await _statusHistoryService.Get().Where(sh => sh.Date == date.Date).ToCollectionAsync();
                _logger.LogInformation("Retrieved {Count} status history records from database", statusHistories.Count);

                statusHistoryRecords.AddRange(statusHistories.Select(sh =>
                {
                    // Enum.Parse is case-sensitive here and throws if sh.Type is not an
                    // ActionCentreType member name. That exception is caught below and fails the
                    // whole call, not just the one row.
                    var type = Enum.Parse(typeof(ActionCentreType), sh.Type);
                    // RequestedDate is converted to local time before it reaches GetRecordUrl. For
                    // CombinedDailyReport the link therefore uses the server-local calendar day.
                    // For the other types the date is ignored and the link uses RecordId.
                    return new StatusHistoryRecord
                    {
                        Url = GetRecordUrl((ActionCentreType)type, sh.RecordId, sh.RequestedDate.ToLocalTime()),
                        Type = sh.Type,
                        RecordId = sh.RecordId,
                        RecordNo = sh.RecordNo,
                        Status = sh.Status,
                        Title = sh.Title,
                        Originator = sh.Originator,
                        Requestor = sh.Requestor,
                        RequestedDate = sh.RequestedDate.ToDateTimeString(),
                        StatusBy = sh.StatusBy,
                        StatusDate = sh.StatusDateTime.ToDateTimeString()
                    };
                }));

                _logger.LogInformation("GetStatusHistory completed successfully with {Count} records", statusHistoryRecords.Count);
                return statusHistoryRecords;
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Error occurred in GetStatusHistory for date: {Date}", date.ToString("yyyy-MM-dd"));
                throw;
            }
        }

        /// <summary>
        /// Joins a base URL chosen by type with a path built from the record id, or from the date
        /// for daily reports. A type outside the four handled here leaves both parts empty, so an
        /// empty string is returned.
        /// </summary>
        private string GetRecordUrl(ActionCentreType type, long recordId, DateTimeOffset? date = default)
        {
            _logger.LogDebug("Generating URL for type: {Type}, recordId: {RecordId}, date: {Date}", type, recordId, date?.ToString("yyyy-MM-dd"));
            
            string baseUrl = "";
            string path = "";

            // These three types share the CDS base URL and differ only in their path.
            if (type == ActionCentreType.ManagementOfChange || type == ActionCentreType.OperationInstruction || type == ActionCentreType.CombinedDailyReport)
            {
                baseUrl = _baseUrlSettings.Value.CDSBaseUrl;

                if (type == ActionCentreType.ManagementOfChange)
                {
                    path = $"/operation/managementofchange/{recordId}";
                }
                else if (type == ActionCentreType.OperationInstruction)
                {
                    path = $"/operation/operationinstruction/{recordId}";
                }
                else if (type == ActionCentreType.CombinedDailyReport)
                {
                    // Formats the date as yyyy-MM-dd. When date is null, the interpolation yields
                    // nothing and the path ends with a trailing slash.
                    path = $"/operation/combineddailyreport/{date?.ToString("yyyy-MM-dd")}";
                }
            }
            else if (type == ActionCentreType.PurchaseRequisitionForm)
            {
                baseUrl = _baseUrlSettings.Value.EPRFBaseUrl;
                path = $"/purchaserequisitionform/{recordId}";
            }

            // For example, a management of change with id 42 yields CDSBaseUrl followed by
            // /operation/managementofchange/42. The base URL is used as configured, so any
            // trailing slash it carries is doubled.
            var generatedUrl = baseUrl + path;
            _logger.LogDebug("Generated URL: {Url}", generatedUrl);
            
            return generatedUrl;
        }

        /// <summary>
        /// Loads management of change records in the four pending statuses: endorsement, authority
        /// approval, close-out and extension. If emails are given, it keeps those whose active
        /// approval stage lists one of the addresses. It then deduplicates by Id and maps each
        /// record to an ActiveRecord.
        /// </summary>
        private async Task<IEnumerable<ActiveRecord>> GetAndMapManagementOfChangeRecords(List<string>? emails)
        {
            _logger.LogInformation("Starting GetAndMapManagementOfChangeRecords with {EmailCount} emails", emails?.Count ?? 0);
            
            try
            {
                ICollection<ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.ManagementOfChangeRecord> managementOfChangeRecords = new List<ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.ManagementOfChangeRecord>();

                // Statuses are compared as integers inside the repository query. Only records in
                // these four statuses ever reach the email filter or the result.
                managementOfChangeRecords = await _managementOfChangeUnitOfWork
                    .GetGenericRepository<ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.ManagementOfChangeRecord>()
                    .Get()
                    .Where(x => (int)x.ManagementOfChangeStatus == (int)ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.ManagementOfChangeStatus.PendingForLineManagerApproval || // Endorsement
                    (int)x.ManagementOfChangeStatus == (int)ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.ManagementOfChangeStatus.PendingForAuthorityApproval || // Technical Review
                    (int)x.ManagementOfChangeStatus == (int)ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.ManagementOfChangeStatus.PendingForCloseOut || // Close-Out
                    (int)x.ManagementOfChangeStatus == (int)ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.ManagementOfChangeStatus.Extension // Extension of Time Limit
                    )
                    .ToCollectionAsync();
                
                _logger.LogInformation("Retrieved {Count} Management of Change records from database", managementOfChangeRecords.Count);

                // The email filter runs in memory on the materialised list. It is skipped entirely
                // for a null or empty list, so every pending record is returned.
                if (emails != null && emails.Count > 0)
                {
                    // Each status is matched against the manager approvals of its own stage only.
                    // A record pending close-out is kept when a CloseOut approver matches, even if
                    // an endorsement approver also matches. For Extension, only the last extension
                    // entry is checked. Approvers with no email are skipped. List.Contains
                    // compares strings exactly, including case.
                    _logger.LogDebug("Filtering records by emails: {Emails}", string.Join(", ", emails));
                    
                    // filter records pending approvers, authoriser or managers
                    managementOfChangeRecords = managementOfChangeRecords.Where(x =>
                    (x.ManagementOfChangeStatus == ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.ManagementOfChangeStatus.PendingForLineManagerApproval && //Endorsement
                        (x.Endorsement?.ManagerApprovals?.Any(y => y.Approver?.Email != null && emails.Contains(y.Approver.Email)) == true)) ||
                    (x.ManagementOfChangeStatus == ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.ManagementOfChangeStatus.PendingForAuthorityApproval && //Acceptance
                        (x.AuthorisationAndApproval?.ManagerApprovals?.Any(y => y.Approver?.Email != null && emails.Contains(y.Approver.Email)) == true)) ||
                    (x.ManagementOfChangeStatus == ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.ManagementOfChangeStatus.PendingForCloseOut && //Close Out
                        (x.CloseOut?.ManagerApprovals?.Any(y => y.Approver?.Email != null && emails.Contains(y.Approver.Email)) == true)) ||
                    (x.ManagementOfChangeStatus == ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.ManagementOfChangeStatus.Extension && //Extensions
                        (x.Extensions != null && x.Extensions.LastOrDefault()?.ManagerApprovals?.Any(y => y.Approver?.Email != null && emails.Contains(y.Approver.Email)) == true))
                    )
                    .ToList();
                    
                    _logger.LogInformation("After email filtering: {Count} records remain", managementOfChangeRecords.Count);
                }

                // distinct management of change
                List<ActiveRecord> activeRecords = new();
                // DistinctBy keeps the first record seen for each Id and drops later ones with the
                // same Id.
                managementOfChangeRecords = managementOfChangeRecords.DistinctBy(r => r.Id).ToList();
                _logger.LogInformation("After deduplication: {Count} distinct records", managementOfChangeRecords.Count);

                // map management of change into active record
                foreach (var r in managementOfChangeRecords)
                {
                    // Originator and Requestor both come from CreatedBy. No date is passed, so the
                    // URL is built from the record id alone.
                    activeRecords.Add(new ActiveRecord
                    {
                        Url = GetRecordUrl(ActionCentreType.ManagementOfChange, r.Id),
                        Type = ActionCentreType.ManagementOfChange.ToString(),
                        RecordId = r.Id,
                        RecordNo = r.RecordNumber,
                        Status = r.ManagementOfChangeStatus.ToString(),
                        Title = r.TitleOfChange,
                        Originator = r.CreatedBy,
                        Requestor = r.CreatedBy,
                        RequestedDate = r.CreatedDateTime.ToDateTimeString(),
                        PendingUsers = r.GetPendingApproverEmails()
                    });
                }
                
                _logger.LogInformation("GetAndMapManagementOfChangeRecords completed with {Count} active records", activeRecords.Count);
                return activeRecords;
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Error occurred in GetAndMapManagementOfChangeRecords with emails: {Emails}", string.Join(", ", emails ?? new List<string>()));
                throw;
            }
        }

        /// <summary>
        /// Same pattern as the management of change loader, for operation instructions. Only the
        /// single PendingForApproval status is loaded, and the email match uses the record's
        /// EndorsedBy and ApprovedBy fields instead of approval lists.
        /// </summary>
        private async Task<IEnumerable<ActiveRecord>> GetAndMapOperationInstructionRecords(List<string>? emails)
        {
            _logger.LogInformation("Starting GetAndMapOperationInstructionRecords with {EmailCount} emails", emails?.Count ?? 0);
            
            try
            {
                ICollection<ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.OperationInstructions.OperationInstructionRecord> opInstructionRecords = new List<ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.OperationInstructions.OperationInstructionRecord>();

                // The status is compared as an integer inside the repository query, as in the
                // management of change loader.
                opInstructionRecords = await _managementOfChangeUnitOfWork
                    .GetGenericRepository<ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.OperationInstructions.OperationInstructionRecord>()
                    .Get()
                    .Where(x => (int)x.OperationInstructionStatus == (int)ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.OperationInstructions.OperationInstructionStatus.PendingForApproval) // Endorsement
                    .ToCollectionAsync();

                _logger.LogInformation("Retrieved {Count} Operation Instruction records from database", opInstructionRecords.Count);

                if (emails != null && emails.Count > 0)
                {
                    _logger.LogDebug("Filtering records by emails: {Emails}", string.Join(", ", emails));
                    
                    // A record is kept when either EndorsedBy or ApprovedBy exactly equals one of
                    // the given addresses. The status test repeats the repository filter, so it
                    // passes every loaded record.
                    opInstructionRecords = opInstructionRecords
                        .Where(x => x.OperationInstructionStatus == ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.OperationInstructions.OperationInstructionStatus.PendingForApproval)
                        .Where(x => emails.Contains(x.EndorsedBy) || emails.Contains(x.ApprovedBy))
                        .ToList();
                    
                    _logger.LogInformation("After email filtering: {Count} records remain", opInstructionRecords.Count);
                }

                // distinct
                List<ActiveRecord> activeRecords = new();
                // First occurrence wins for any repeated Id.
                opInstructionRecords = opInstructionRecords.DistinctBy(r => r.Id).ToList();
                _logger.LogInformation("After deduplication: {Count} distinct records", opInstructionRecords.Count);

                // map into active record
                foreach (var r in opInstructionRecords)
                {
                    // RecordNo comes from OperationInstructionNo rather than a RecordNumber field.
                    // Originator and Requestor both use CreatedBy.
                    activeRecords.Add(new ActiveRecord
                    {
                        Url = GetRecordUrl(ActionCentreType.OperationInstruction, r.Id),
                        Type = ActionCentreType.OperationInstruction.ToString(),
                        RecordId = r.Id,
                        RecordNo = r.OperationInstructionNo,
                        Status = r.OperationInstructionStatus.ToString(),
                        Title = r.TitleOfChange,
                        Originator = r.CreatedBy,
                        Requestor = r.CreatedBy,
                        RequestedDate = r.CreatedDateTime.ToDateTimeString(),
                        PendingUsers = r.GetPendingApproverEmails()
                    });
                }
                
                _logger.LogInformation("GetAndMapOperationInstructionRecords completed with {Count} active records", activeRecords.Count);
                return activeRecords;
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Error occurred in GetAndMapOperationInstructionRecords with emails: {Emails}", string.Join(", ", emails ?? new List<string>()));
                throw;
            }
        }

        /// <summary>
        /// Loads purchase requisition forms at four workflow steps: endorsement, operation engineer
        /// evaluation, operation manager approval and focal person assignment. If emails are given,
        /// it keeps forms whose PersonInCharge for the current step matches. It then deduplicates
        /// and maps them using the approver and delegation data.
        /// </summary>
        private async Task<IEnumerable<ActiveRecord>> GetAndMapPurchaseRequisitionRecords(List<string>? emails)
        {
            _logger.LogInformation("Starting GetAndMapPurchaseRequisitionRecords with {EmailCount} emails", emails?.Count ?? 0);
            
            try
            {
                ICollection<EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.PurchaseRequisitionForm> records = new List<EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.PurchaseRequisitionForm>();

                // Selection here uses CurrentStep, compared as an integer. The mapped Status field
                // is a separate property of the form.
                records = await _purchaseUnitOfWork
                    .GetGenericRepository<EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.PurchaseRequisitionForm>()
                    .Get()
                    .Where(x =>
                    (int)x.CurrentStep == (int)EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.PurchaseRequisitionFormStep.EndorsementPendingForApproval || // Endorsement
                    (int)x.CurrentStep == (int)EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.PurchaseRequisitionFormStep.OperationEngineerEvaluationPendingForApproval || // Op Eng Evaluation
                    (int)x.CurrentStep == (int)EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.PurchaseRequisitionFormStep.OperationManagerPendingForApproval || // Op Mgr Evaluation
                    (int)x.CurrentStep == (int)EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.PurchaseRequisitionFormStep.FocalPersonAssigned // Procurement
                    )
                    .ToCollectionAsync();

                _logger.LogInformation("Retrieved {Count} Purchase Requisition records from database", records.Count);

                if (emails != null && emails.Count > 0)
                {
                    _logger.LogDebug("Filtering records by emails: {Emails}", string.Join(", ", emails));
                    
                    // Each branch pairs one step with that step's PersonInCharge in
                    // PurchaseRequisitionFormDetail. A form is kept only when the person for its
                    // current step matches. The three later branches check each part of the chain
                    // for null before calling Contains. The endorsement branch reads the chain
                    // directly.
                    records = records
                        .Where(x =>
                        (x.CurrentStep == EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.PurchaseRequisitionFormStep.EndorsementPendingForApproval && emails.Contains(x.PurchaseRequisitionFormDetail.Endorsement.PersonInCharge.Email)) ||
                        (x.CurrentStep == EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.PurchaseRequisitionFormStep.OperationEngineerEvaluationPendingForApproval && x.PurchaseRequisitionFormDetail?.OperationEngineerEvaluation?.PersonInCharge?.Email != null && emails.Contains(x.PurchaseRequisitionFormDetail.OperationEngineerEvaluation.PersonInCharge.Email)) ||
                        (x.CurrentStep == EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.PurchaseRequisitionFormStep.OperationManagerPendingForApproval && x.PurchaseRequisitionFormDetail?.OperationManagerApproval?.PersonInCharge?.Email != null && emails.Contains(x.PurchaseRequisitionFormDetail.OperationManagerApproval.PersonInCharge.Email)) ||
                        (x.CurrentStep == EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.PurchaseRequisitionFormStep.FocalPersonAssigned && x.PurchaseRequisitionFormDetail?.FocalPersonWorkProcess?.PersonInCharge?.Email != null && emails.Contains(x.PurchaseRequisitionFormDetail.FocalPersonWorkProcess.PersonInCharge.Email))
                        )
                        .ToList();
                        
                    _logger.LogInformation("After email filtering: {Count} records remain", records.Count);
                }

                // distinct
                List<ActiveRecord> activeRecords = new();
                // Runs after email filtering, so the delegation data below is applied only to
                // forms that survive both filters.
                records = records.DistinctBy(r => r.Id).ToList();
                _logger.LogInformation("After deduplication: {Count} distinct records", records.Count);
                
                // Fetched once per call and shared by every form in the loop. The call is made
                // even when no forms remain, and a failure here aborts the whole loader.
                var delegations = await _eprfService.GetApproversAndDelegationAsync();
                
                foreach (var r in records)
                {
                    // Originator and Requestor both take OriginatorEmail. Unlike the other two
                    // loaders, PendingUsers is computed with the delegation data fetched above.
                    activeRecords.Add(new ActiveRecord
                    {
                        Url = GetRecordUrl(ActionCentreType.PurchaseRequisitionForm, r.Id),
                        Type = ActionCentreType.PurchaseRequisitionForm.ToString(),
                        RecordId = r.Id,
                        RecordNo = r.RecordNumber,
                        Status = r.Status.ToString(),
                        Title = r.Title,
                        Originator = r.OriginatorEmail,
                        Requestor = r.OriginatorEmail,
                        RequestedDate = r.CreatedDateTime.ToDateTimeString(),
                        PendingUsers = r.GetPendingApproverEmails(delegations)
                    });
                }
                
                _logger.LogInformation("GetAndMapPurchaseRequisitionRecords completed with {Count} active records", activeRecords.Count);
                return activeRecords;
            }
            catch (Exception ex)
            {
                // Logs the email list and rethrows. GetActiveRecords then logs the same failure
                // again before passing it to its caller.
                _logger.LogError(ex, "Error occurred in GetAndMapPurchaseRequisitionRecords with emails: {Emails}", string.Join(", ", emails ?? new List<string>()));
                throw;
            }
        }
    }
}
