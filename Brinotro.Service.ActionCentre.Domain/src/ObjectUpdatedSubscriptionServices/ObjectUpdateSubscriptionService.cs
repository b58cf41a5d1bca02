/*
 * Turns object-updated messages for four record types (CombinedDailyReport,
 * ManagementOfChangeRecord, OperationInstructionRecord and PurchaseRequisitionForm) into
 * StatusHistory rows that trace each record's approval progress. ProcessObjectUpdateAsync picks
 * the type from the routing key and deserializes the payload into it. ProcessHistoryUpdateAsync
 * then reads the newest stored row for that record. If a row exists it calls
 * ProcessStatusHistoryAsync, which builds candidate rows and keeps those whose step/status pair
 * differs from that newest row. If no row exists it calls ProcessAllStatusHistoryAsync, which
 * rebuilds every stage visible in the record. Every row carries a JSON snapshot of the record,
 * which a later incremental pass reads back to find new approval entries, and every level logs and
 * rethrows failures.
 */
using System.Text.Json;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.ActionCentre.Domain.Extensions;
using Brinotro.Service.ActionCentre.Domain.Models;
using Brinotro.Service.ActionCentre.Domain.StatusHistories;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports;
using EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms;
using ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges;
using ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.OperationInstructions;
using Microsoft.EntityFrameworkCore;
using ApprovalStatus = EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.ApprovalStatus;
using Microsoft.Extensions.Logging;

namespace Brinotro.Service.ActionCentre.Domain.ObjectUpdatedSubscriptionServices;

/// <summary>
/// Receives the StatusHistory store and a logger through the primary constructor and keeps no other
/// state, so each call works only from the incoming message and the rows already stored.
/// </summary>
public class ObjectUpdateSubscriptionService(
    IGenericService<StatusHistory> statusHistoryService,
    ILogger<ObjectUpdateSubscriptionService> logger) : IObjectUpdateSubscriptionService
{
    /// <summary>
    /// The routing key must equal one of the four type names exactly, because the switch is an
    /// ordinal string match on nameof values. The message can be any object the serializer can
    /// write, and each case turns it into the named type. An unknown key is logged as a warning and
    /// the method returns normally, so the caller sees no failure for messages it does not handle.
    /// </summary>
    public async Task ProcessObjectUpdateAsync(object message, string routingKey)
    {
        logger.LogInformation("Starting ProcessObjectUpdateAsync with routing key: {RoutingKey}", routingKey);

        try
        {
            // Cases use nameof, so the accepted keys are the unqualified type names. Renaming one
            // of these types changes which routing key is accepted here and in both switch
            // statements further down.
            switch (routingKey)
            {
                case nameof(CombinedDailyReport):
                    logger.LogDebug("Processing CombinedDailyReport message");
                    // Serializing the object and reading it back converts whatever runtime type
                    // the message has, such as a loosely typed JSON value, into the typed record.
                    // Serialize uses the runtime type, so all of its public properties are
                    // written. Deserialize with default options then matches property names
                    // case-sensitively, and any property it cannot match is left at the type's
                    // default.
                    var combinedDailyReport = JsonSerializer.Deserialize<CombinedDailyReport>(
                        JsonSerializer.Serialize(message));
                    // Deserialize returns null only when the JSON is the literal null, for example
                    // when the message itself is null. Malformed or mistyped JSON throws instead
                    // and is caught below.
                    if (combinedDailyReport != null)
                    {
                        logger.LogDebug("Successfully deserialized CombinedDailyReport with Id: {Id}", combinedDailyReport.Id);
                        // The typed record travels on as object together with the same routing
                        // key. Both methods it reaches switch on the key again and cast, so the
                        // key and the runtime type must stay paired.
                        await ProcessHistoryUpdateAsync(combinedDailyReport, routingKey);
                    }
                    else
                    {
                        logger.LogWarning("Failed to deserialize CombinedDailyReport message");
                    }
                    break;
                case nameof(ManagementOfChangeRecord):
                    logger.LogDebug("Processing ManagementOfChangeRecord message");
                    // Same conversion as for CombinedDailyReport. The approval sections of this
                    // type are later read through null-conditional access, so sections absent from
                    // the payload simply add no rows.
                    var moc = JsonSerializer.Deserialize<ManagementOfChangeRecord>(
                        JsonSerializer.Serialize(message));
                    if (moc != null)
                    {
                        logger.LogDebug("Successfully deserialized ManagementOfChangeRecord with Id: {Id}", moc.Id);
                        await ProcessHistoryUpdateAsync(moc, routingKey);
                    }
                    else
                    {
                        logger.LogWarning("Failed to deserialize ManagementOfChangeRecord message");
                    }
                    break;
                case nameof(OperationInstructionRecord):
                    logger.LogDebug("Processing OperationInstructionRecord message");
                    // Same conversion. The status and step enums read later come back from the
                    // JSON as whatever values it carries.
                    var oi = JsonSerializer.Deserialize<OperationInstructionRecord>(
                        JsonSerializer.Serialize(message));
                    if (oi != null)
                    {
                        logger.LogDebug("Successfully deserialized OperationInstructionRecord with Id: {Id}", oi.Id);
                        await ProcessHistoryUpdateAsync(oi, routingKey);
                    }
                    else
                    {
                        logger.LogWarning("Failed to deserialize OperationInstructionRecord message");
                    }
                    break;
                case nameof(PurchaseRequisitionForm):
                    logger.LogDebug("Processing PurchaseRequisitionForm message");
                    // Same conversion. ApprovalStatus is nullable here, and later code falls back
                    // to Status whenever it is null.
                    var prf = JsonSerializer.Deserialize<PurchaseRequisitionForm>(
                        JsonSerializer.Serialize(message));
                    if (prf != null)
                    {
                        logger.LogDebug("Successfully deserialized PurchaseRequisitionForm with Id: {Id}", prf.Id);
                        await ProcessHistoryUpdateAsync(prf, routingKey);
                    }
                    else
                    {
                        logger.LogWarning("Failed to deserialize PurchaseRequisitionForm message");
                    }
                    break;
                default:
                    // An unrecognised key is not an error. Nothing is written, and the completion
                    // log entry below still runs.
                    logger.LogWarning("Unknown routing key: {RoutingKey}", routingKey);
                    break;
            }

            logger.LogInformation("ProcessObjectUpdateAsync completed for routing key: {RoutingKey}", routingKey);
        }
        catch (Exception ex)
        {
            // The failure is logged with its routing key and rethrown with throw;, which keeps the
            // original stack trace. Each inner method logs and rethrows too, so an exception
            // raised by InsertAsync produces three error entries: one from the method building
            // rows, one from ProcessHistoryUpdateAsync and one here.
            logger.LogError(ex, "Error occurred in ProcessObjectUpdateAsync for routing key: {RoutingKey}", routingKey);
            throw;
        }
    }

    /// <summary>
    /// Resolves the record id and the Type string the rows are stored under, then reads the newest
    /// stored row and picks between the incremental and full paths. The precondition is that obj's
    /// runtime type matches the routing key; otherwise the cast throws InvalidCastException, which
    /// is logged and rethrown.
    /// </summary>
    private async Task ProcessHistoryUpdateAsync(object obj, string routingKey)
    {
        logger.LogInformation("Starting ProcessHistoryUpdateAsync for routing key: {RoutingKey}", routingKey);

        try
        {
            // Every case that does not return assigns recordId, so it is always set before the
            // query runs.
            long recordId;
            // The rows are stored under the ActionCentreType name, which differs from the routing
            // key for the MOC and OI records.
            var type = routingKey;
            // Accepts the same four keys as the caller. The default branch is reached only if this
            // method is called with a key the caller did not filter, and it returns without
            // touching the store.
            switch (routingKey)
            {
                case nameof(CombinedDailyReport):
                    // CombinedDailyReport rows are looked up under the routing key itself, while
                    // they are written under ActionCentreType.CombinedDailyReport's name. The
                    // lookup finds them only while those two strings are equal.
                    var cdr = (CombinedDailyReport)obj;
                    recordId = cdr.Id;
                    logger.LogDebug("Extracted recordId {RecordId} from CombinedDailyReport", recordId);
                    break;
                case nameof(ManagementOfChangeRecord):
                    var moc = (ManagementOfChangeRecord)obj;
                    recordId = moc.Id;
                    // Enum ToString gives the member name, so rows for this record type are looked
                    // up under that name and not under the routing key.
                    type = ActionCentreType.ManagementOfChange.ToString();
                    logger.LogDebug("Extracted recordId {RecordId} from ManagementOfChangeRecord", recordId);
                    break;
                case nameof(OperationInstructionRecord):
                    var oi = (OperationInstructionRecord)obj;
                    recordId = oi.Id;
                    // Same mapping for OperationInstructionRecord, whose rows are written under
                    // ActionCentreType.OperationInstruction's name.
                    type = ActionCentreType.OperationInstruction.ToString();
                    logger.LogDebug("Extracted recordId {RecordId} from OperationInstructionRecord", recordId);
                    break;
                case nameof(PurchaseRequisitionForm):
                    var prf = (PurchaseRequisitionForm)obj;
                    // Like CombinedDailyReport, this type keeps the routing key as its lookup Type
                    // and depends on it matching ActionCentreType.PurchaseRequisitionForm's name.
                    recordId = prf.Id;
                    logger.LogDebug("Extracted recordId {RecordId} from PurchaseRequisitionForm", recordId);
                    break;
                default:
                    logger.LogWarning("Unknown routing key in ProcessHistoryUpdateAsync: {RoutingKey}", routingKey);
                    return;
            }

            // Get() must return a queryable that EF Core can run asynchronously. Filtering,
            // ordering and taking the first row are all done by that provider, and only one row
            // comes back.
            logger.LogDebug("Querying existing history for recordId {RecordId} and type {Type}", recordId, type);
            // The latest row is the baseline for change detection. Date holds only a calendar
            // day, so rows of the same day are ordered by StatusDateTime, and rows sharing that
            // too by Id, the last written first.
            var existingHistory = await statusHistoryService.Get()
                .Where(x => x.RecordId == recordId && x.Type == type)
                .OrderByDescending(x => x.Date)
                .ThenByDescending(x => x.StatusDateTime)
                .ThenByDescending(x => x.Id)
                .FirstOrDefaultAsync();

            // A non-null row means this record has been seen before, so only changes since then
            // are written. For example, the first message for record 42 goes to the full rebuild,
            // and every later message for record 42 is compared against the newest row.
            if (existingHistory != null)
            {
                logger.LogDebug("Found existing history record with Id {HistoryId}, processing status history", existingHistory.Id);
                await ProcessStatusHistoryAsync(obj, routingKey, existingHistory);
                logger.LogInformation("Done processing StatusHistory for {Type} with RecordId {RecordId}", routingKey, recordId);
            }
            else
            {
                logger.LogDebug("No existing history found, processing all status history");
                // The first sighting of a record writes every stage that can be read from its
                // current state, with no comparison at all.
                await ProcessAllStatusHistoryAsync(obj, routingKey);
                logger.LogInformation("Done processing all StatusHistory for {Type} with RecordId {RecordId}", routingKey, recordId);
            }
        }
        catch (Exception exception)
        {
            logger.LogError(exception, "Error occurred in ProcessHistoryUpdateAsync for routing key: {RoutingKey}", routingKey);
            throw;
        }
    }

    /// <summary>
    /// Builds candidate rows for the current record and keeps each one whose CurrentStep or Status
    /// differs from the newest stored row. Only that one row is consulted. An older row with the
    /// same pair does not block a candidate, so flipping from Approved to Rejected and back to
    /// Approved writes three rows.
    /// </summary>
    private async Task ProcessStatusHistoryAsync(object obj, string routingKey, StatusHistory existingHistory)
    {
        logger.LogInformation("Starting ProcessStatusHistoryAsync for routing key: {RoutingKey}", routingKey);

        try
        {
            // Holds only the rows that survived comparison. They are inserted after the switch, in
            // the order they were added.
            var histories = new List<StatusHistory>();

            switch (routingKey)
            {
                case nameof(CombinedDailyReport):
                    logger.LogDebug("Processing CombinedDailyReport status history");
                    var cdr = (CombinedDailyReport)obj;
                    // Without LastApproval nothing is written for this message, whatever else
                    // changed in the report.
                    if (cdr.LastApproval is not null)
                    {
                        // Only the most recent approval is considered, and earlier entries in
                        // Approvals are not revisited on this path.
                        var status = cdr.LastApproval.IsRejected ? CombinedDailyReportStatus.Rejected.ToString()  : CombinedDailyReportStatus.Approved.ToString();
                        // Date is the host's local calendar day of the approval, while
                        // StatusDateTime keeps the instant itself. An approval at 23:30 UTC on a
                        // host at UTC+2 therefore gets the following day as its Date.
                        var history = new StatusHistory
                        {
                            Type = ActionCentreType.CombinedDailyReport.ToString(),
                            RecordId = cdr.Id,
                            Date = cdr.LastApproval.ApprovedDateTime.ToLocalTime().Date,
                            StatusDateTime = cdr.LastApproval.ApprovedDateTime,
                            CurrentStep = status,
                            Status = status,
                            RecordNo = cdr.Date.ToDateTimeString(),
                            Title = $"Combined Daily Report {cdr.Date.ToLocalTime():yyyy-MM-dd} - Rev: {cdr.Revision}",
                            Originator = "System",
                            Requestor = "System",
                            StatusBy = cdr.LastApproval.ApprovedBy,
                            RequestedDate = cdr.Date,
                            OriginalObjectJson = JsonSerializer.Serialize(obj)
                        };
                        // Because only the pair is compared, a second approval that follows an
                        // earlier approval is skipped even when someone else gave it. Only a
                        // change between Approved and Rejected adds a row.
                        if (existingHistory.CurrentStep != history.CurrentStep || existingHistory.Status != history.Status)
                        {
                            histories.Add(history);
                            logger.LogDebug("Added new history record for CombinedDailyReport");
                        }
                        else
                        {
                            logger.LogDebug("No status change detected for CombinedDailyReport");
                        }
                    }
                    else
                    {
                        logger.LogDebug("No LastApproval found for CombinedDailyReport");
                    }
                    break;
                case nameof(ManagementOfChangeRecord):
                    logger.LogDebug("Processing ManagementOfChangeRecord status history");
                    var moc = (ManagementOfChangeRecord)obj;
                    // The newest row's OriginalObjectJson holds the record as it was when that row
                    // was written, and approval entries already present in it count as recorded.
                    // Every row written in one pass serializes the same current object, so
                    // whichever becomes newest carries the full state of that pass. When a pass
                    // inserts nothing, the snapshot is not refreshed, and the same entries are
                    // found new again next time.
                    var originalMoc = JsonSerializer.Deserialize<ManagementOfChangeRecord>(existingHistory.OriginalObjectJson);
                    // Collects every candidate first. The comparison against the newest row is
                    // applied to all of them together after the last section.
                    var tempHistories = new List<StatusHistory>();

                    // The three lifecycle checks test different statuses, so at most one of them
                    // adds a candidate. Draft and New count only at the InitialCreation step,
                    // while Deleted counts at any step.
                    if (moc.ManagementOfChangeStatus == ManagementOfChangeStatus.Draft &&
                        moc.ManagementOfChangeCurrentStep == ManagementOfChangeCurrentStep.InitialCreation)
                    {
                        logger.LogDebug("Adding initial Draft status for ManagementOfChangeRecord");
                        // These lifecycle rows are stamped with the processing time from the local
                        // clock, not with any time taken from the record, and Date here keeps the
                        // time of day.
                        var draftHistory = new StatusHistory
                        {
                            Type = ActionCentreType.ManagementOfChange.ToString(),
                            RecordId = moc.Id,
                            Date = DateTime.Now,
                            StatusDateTime = DateTimeOffset.Now.ToUniversalTime(),
                            CurrentStep = moc.ManagementOfChangeCurrentStep.ToString(),
                            Status = moc.ManagementOfChangeStatus.ToString(),
                            RecordNo = moc.HasManualRecordNumber ? moc.ManualRecordNumber : moc.RecordNumber,
                            Title = moc.TitleOfChange,
                            Originator = moc.CreatedBy,
                            StatusBy = moc.CreatedBy,
                            RequestedDate = moc.CreatedDateTime,
                            OriginalObjectJson = JsonSerializer.Serialize(obj)
                        };
                        tempHistories.Add(draftHistory);
                    }

                    // A record that is New at InitialCreation gets a candidate whose CurrentStep
                    // is "InitialCreation" and whose Status is "New". It is dropped if the newest
                    // row already holds exactly that pair.
                    if (moc.ManagementOfChangeStatus == ManagementOfChangeStatus.New &&
                        moc.ManagementOfChangeCurrentStep == ManagementOfChangeCurrentStep.InitialCreation)
                    {
                        logger.LogDebug("Adding New status for ManagementOfChangeRecord");
                        var newHistory = new StatusHistory
                        {
                            Type = ActionCentreType.ManagementOfChange.ToString(),
                            RecordId = moc.Id,
                            Date = DateTime.Now,
                            StatusDateTime = DateTimeOffset.Now.ToUniversalTime(),
                            CurrentStep = moc.ManagementOfChangeCurrentStep.ToString(),
                            Status = moc.ManagementOfChangeStatus.ToString(),
                            RecordNo = moc.HasManualRecordNumber ? moc.ManualRecordNumber : moc.RecordNumber,
                            Title = moc.TitleOfChange,
                            Originator = moc.CreatedBy,
                            StatusBy = moc.CreatedBy,
                            RequestedDate = moc.CreatedDateTime,
                            OriginalObjectJson = JsonSerializer.Serialize(obj)
                        };
                        tempHistories.Add(newHistory);
                    }

                    // Every message for a deleted record produces this candidate. It is written
                    // only when the newest row does not already carry the record's current step
                    // together with the Status "Deleted".
                    if (moc.ManagementOfChangeStatus == ManagementOfChangeStatus.Deleted)
                    {
                        logger.LogDebug("Adding Deleted status for ManagementOfChangeRecord");
                        var deletedHistory = new StatusHistory
                        {
                            Type = ActionCentreType.ManagementOfChange.ToString(),
                            RecordId = moc.Id,
                            Date = DateTime.Now,
                            StatusDateTime = DateTimeOffset.Now.ToUniversalTime(),
                            CurrentStep = moc.ManagementOfChangeCurrentStep.ToString(),
                            Status = moc.ManagementOfChangeStatus.ToString(),
                            RecordNo = moc.HasManualRecordNumber ? moc.ManualRecordNumber : moc.RecordNumber,
                            Title = moc.TitleOfChange,
                            Originator = moc.CreatedBy,
                            StatusBy = moc.CreatedBy,
                            RequestedDate = moc.CreatedDateTime,
                            OriginalObjectJson = JsonSerializer.Serialize(obj)
                        };
                        tempHistories.Add(deletedHistory);
                    }

                    // Endorsement entries are compared with the snapshot's endorsement entries,
                    // and only entries missing from the snapshot become candidates.
                    if (moc.Endorsement?.ApprovalHistories != null)
                    {
                        logger.LogDebug("Processing Endorsement approval histories for ManagementOfChangeRecord");
                        // If the snapshot has no endorsement section or no entries, the previous
                        // list is empty and every current entry counts as new.
                        var previousEndorsementHistories = originalMoc.Endorsement?.ApprovalHistories?.ToList() ?? new List<ApprovalHistory>();
                        // Two entries are the same when Date, ApprovalAction and ActionBy all
                        // match; other fields are ignored. If the snapshot holds an entry once and
                        // the current list holds two identical copies of it, both copies are
                        // filtered out. The query is deferred and runs each time it is enumerated.
                        var newEndorsementHistories = moc.Endorsement.ApprovalHistories
                            .Where(h => !previousEndorsementHistories.Any(ph =>
                                ph.Date == h.Date &&
                                ph.ApprovalAction == h.ApprovalAction &&
                                ph.ActionBy == h.ActionBy));

                        // Each new entry becomes one candidate whose step and status are both
                        // "Endorsement - " followed by the entry's ApprovalAction, and the row is
                        // attributed to the entry's ActionBy.
                        foreach (var h in newEndorsementHistories)
                        {
                            var currentStepText = $"Endorsement - {h.ApprovalAction}";
                            // These rows are dated by the entry's own timestamp, not the
                            // processing time. A newly seen entry with an older timestamp
                            // therefore sorts behind existing rows in the newest-row query and
                            // does not become the next baseline.
                            var history = new StatusHistory
                            {
                                Type = ActionCentreType.ManagementOfChange.ToString(),
                                RecordId = moc.Id,
                                Date = h.Date.ToLocalTime().Date,
                                StatusDateTime = h.Date.ToUniversalTime(),
                                CurrentStep = currentStepText,
                                Status = currentStepText,
                                RecordNo = moc.HasManualRecordNumber ? moc.ManualRecordNumber : moc.RecordNumber,
                                Title = moc.TitleOfChange,
                                Originator = moc.CreatedBy,
                                StatusBy = h.ActionBy,
                                RequestedDate = moc.CreatedDateTime,
                                OriginalObjectJson = JsonSerializer.Serialize(obj)
                            };
                            tempHistories.Add(history);
                        }
                        // Count() runs the deferred filter again over both lists. The number
                        // logged is how many candidates the section produced, before the
                        // comparison with the newest row removes any.
                        logger.LogDebug("Added {Count} new Endorsement histories", newEndorsementHistories.Count());
                    }

                    if (moc.AuthorisationAndApproval?.ApprovalHistories != null)
                    {
                        logger.LogDebug("Processing AuthorisationAndApproval approval histories for ManagementOfChangeRecord");
                        // Same diff as for Endorsement, applied to the authorisation-and-approval
                        // entries and producing "AuthorisationAndApproval - " step texts.
                        var previousAuthHistories = originalMoc.AuthorisationAndApproval?.ApprovalHistories?.ToList() ?? new List<ApprovalHistory>();
                        var newAuthHistories = moc.AuthorisationAndApproval.ApprovalHistories
                            .Where(h => !previousAuthHistories.Any(ph =>
                                ph.Date == h.Date &&
                                ph.ApprovalAction == h.ApprovalAction &&
                                ph.ActionBy == h.ActionBy));

                        foreach (var h in newAuthHistories)
                        {
                            var currentStepText = $"AuthorisationAndApproval - {h.ApprovalAction}";
                            var history = new StatusHistory
                            {
                                Type = ActionCentreType.ManagementOfChange.ToString(),
                                RecordId = moc.Id,
                                Date = h.Date.ToLocalTime().Date,
                                StatusDateTime = h.Date.ToUniversalTime(),
                                CurrentStep = currentStepText,
                                Status = currentStepText,
                                RecordNo = moc.HasManualRecordNumber ? moc.ManualRecordNumber : moc.RecordNumber,
                                Title = moc.TitleOfChange,
                                Originator = moc.CreatedBy,
                                StatusBy = h.ActionBy,
                                RequestedDate = moc.CreatedDateTime,
                                OriginalObjectJson = JsonSerializer.Serialize(obj)
                            };
                            tempHistories.Add(history);
                        }
                        // Logs candidates, not inserted rows, and re-evaluates the deferred filter
                        // just as the endorsement count does.
                        logger.LogDebug("Added {Count} new AuthorisationAndApproval histories", newAuthHistories.Count());
                    }

                    if (moc.Extensions != null)
                    {
                        logger.LogDebug("Processing Extensions for ManagementOfChangeRecord");
                        // Extensions are paired with the snapshot by ExtensionNo. An extension
                        // absent from the snapshot has an empty previous list, so all of its
                        // entries become candidates. If the snapshot holds two extensions with one
                        // number, only the first is used.
                        foreach (var extension in moc.Extensions)
                        {
                            var previousExtension = originalMoc.Extensions?.FirstOrDefault(pe => pe.ExtensionNo == extension.ExtensionNo);
                            var previousExtensionHistories = previousExtension?.ApprovalHistories?.ToList() ?? new List<ApprovalHistory>();

                            // A null entry list on the current extension yields no candidates.
                            // Unlike the other sections, the result is materialized here with
                            // ToList.
                            var newExtensionHistories = extension.ApprovalHistories?
                                .Where(h => !previousExtensionHistories.Any(ph =>
                                    ph.Date == h.Date &&
                                    ph.ApprovalAction == h.ApprovalAction &&
                                    ph.ActionBy == h.ActionBy))
                                .ToList() ?? new List<ApprovalHistory>();

                            foreach (var h in newExtensionHistories)
                            {
                                // The step text carries the extension number, so entry X on
                                // extension 2 reads "Extension 2 - X". Entries with the same
                                // action on different extensions therefore stay distinct.
                                var currentStepText = $"Extension {extension.ExtensionNo} - {h.ApprovalAction}";
                                var history = new StatusHistory
                                {
                                    Type = ActionCentreType.ManagementOfChange.ToString(),
                                    RecordId = moc.Id,
                                    Date = h.Date.ToLocalTime().Date,
                                    StatusDateTime = h.Date.ToUniversalTime(),
                                    CurrentStep = currentStepText,
                                    Status = currentStepText,
                                    RecordNo = moc.HasManualRecordNumber ? moc.ManualRecordNumber : moc.RecordNumber,
                                    Title = moc.TitleOfChange,
                                    Originator = moc.CreatedBy,
                                    StatusBy = h.ActionBy,
                                    RequestedDate = moc.CreatedDateTime,
                                    OriginalObjectJson = JsonSerializer.Serialize(obj)
                                };
                                tempHistories.Add(history);
                            }

                        }
                        logger.LogDebug("Processed extensions for ManagementOfChangeRecord");
                    }

                    if (moc.CloseOut?.ApprovalHistories != null)
                    {
                        logger.LogDebug("Processing CloseOut approval histories for ManagementOfChangeRecord");
                        // Same diff for the close-out entries, producing "CloseOut - " step texts.
                        var previousCloseOutHistories = originalMoc.CloseOut?.ApprovalHistories?.ToList() ?? new List<ApprovalHistory>();
                        var newCloseOutHistories = moc.CloseOut.ApprovalHistories
                            .Where(h => !previousCloseOutHistories.Any(ph =>
                                ph.Date == h.Date &&
                                ph.ApprovalAction == h.ApprovalAction &&
                                ph.ActionBy == h.ActionBy));

                        foreach (var h in newCloseOutHistories)
                        {
                            var currentStepText = $"CloseOut - {h.ApprovalAction}";
                            var history = new StatusHistory
                            {
                                Type = ActionCentreType.ManagementOfChange.ToString(),
                                RecordId = moc.Id,
                                Date = h.Date.ToLocalTime().Date,
                                StatusDateTime = h.Date.ToUniversalTime(),
                                CurrentStep = currentStepText,
                                Status = currentStepText,
                                RecordNo = moc.HasManualRecordNumber ? moc.ManualRecordNumber : moc.RecordNumber,
                                Title = moc.TitleOfChange,
                                Originator = moc.CreatedBy,
                                StatusBy = h.ActionBy,
                                RequestedDate = moc.CreatedDateTime,
                                OriginalObjectJson = JsonSerializer.Serialize(obj)
                            };
                            tempHistories.Add(history);
                        }
                        // As with the other sections, the count is taken before the comparison
                        // with the newest row.
                        logger.LogDebug("Added {Count} new CloseOut histories", newCloseOutHistories.Count());
                    }

                    logger.LogDebug("Comparing {Count} temporary histories with existing history for ManagementOfChangeRecord", tempHistories.Count);
                    // Each candidate is compared only with the same newest row, never with the
                    // other candidates. If the newest row is "Endorsement - Approved", a second
                    // endorser's approval with that text is dropped, while
                    // "AuthorisationAndApproval - Approved" in the same batch is kept.
                    foreach (var history in tempHistories)
                    {
                        if (existingHistory.CurrentStep != history.CurrentStep || existingHistory.Status != history.Status)
                        {
                            histories.Add(history);
                            logger.LogDebug("Added history record with status {Status} and step {Step}", history.Status, history.CurrentStep);
                        }
                        else
                        {
                            logger.LogDebug("Skipped duplicate history record with status {Status} and step {Step}", history.Status, history.CurrentStep);
                        }
                    }
                    break;
                case nameof(OperationInstructionRecord):
                    logger.LogDebug("Processing OperationInstructionRecord status history");
                    var oi = (OperationInstructionRecord)obj;
                    // Derives a readable status label from the status and step pair. The enums are
                    // compared by their ToString names against string literals, so renaming a
                    // member sends that pair silently to the last branch.
                    string oiCurrentStep;
                    if (((oi.OperationInstructionStatus.ToString()=="PendingForApproval" && oi.OperationInstructionCurrentStep.ToString()=="EndorsementPendingForApproval")) ||
                        ((oi.OperationInstructionStatus.ToString()=="Approved" && oi.OperationInstructionCurrentStep.ToString()=="ApprovalSubmitForApproval")) ||
                        ((oi.OperationInstructionStatus.ToString()=="Rejected" && oi.OperationInstructionCurrentStep.ToString()=="EndorsementSubmitForApproval")))
                    {
                        // For example, PendingForApproval at EndorsementPendingForApproval gives
                        // "Endorsement - PendingForApproval". Rejected at
                        // EndorsementSubmitForApproval gives "Endorsement - Rejected".
                        oiCurrentStep = $"Endorsement - {oi.OperationInstructionStatus}";
                    }
                    else if ((oi.OperationInstructionStatus.ToString()=="PendingForApproval" &&
                             oi.OperationInstructionCurrentStep.ToString()=="ApprovalPendingForApproval") ||
                            (oi.OperationInstructionStatus.ToString()=="Completed" &&
                             oi.OperationInstructionCurrentStep.ToString()=="Completed") ||
                            (oi.OperationInstructionStatus.ToString()=="Rejected" &&
                             oi.OperationInstructionCurrentStep.ToString()=="ApprovalSubmitForApproval"))
                    {
                        // For example, Completed at Completed gives "Authorised Approval -
                        // Completed". Rejected at ApprovalSubmitForApproval gives "Authorised
                        // Approval - Rejected", while Rejected at EndorsementSubmitForApproval
                        // falls under the endorsement branch above.
                        oiCurrentStep = $"Authorised Approval - {oi.OperationInstructionStatus}";
                    }
                    else if (oi.OperationInstructionStatus.ToString()=="Closed" &&
                             oi.OperationInstructionCurrentStep.ToString()=="Completed")
                    {
                        // Closed at Completed gives the plain status name, as every unmatched pair
                        // does below.
                        oiCurrentStep = oi.OperationInstructionStatus.ToString();
                    }
                    else
                    {
                        oiCurrentStep = oi.OperationInstructionStatus.ToString();
                    }

                    // Falls back to the current UTC time when UpdatedAt is null. Date is then the
                    // local calendar day of that instant.
                    var oiDate = oi.UpdatedAt ?? DateTimeOffset.UtcNow;

                    // CurrentStep stores the raw step name and Status stores the derived label, so
                    // a change in either one passes the comparison. For example,
                    // PendingForApproval at EndorsementPendingForApproval stores
                    // "EndorsementPendingForApproval" and "Endorsement - PendingForApproval".
                    var oiHistory = new StatusHistory
                    {
                        Type = ActionCentreType.OperationInstruction.ToString(),
                        RecordId = oi.Id,
                        Date = oiDate.ToLocalTime().Date,
                        StatusDateTime = oiDate,
                        CurrentStep = oi.OperationInstructionCurrentStep.ToString(),
                        Status = oiCurrentStep,
                        RecordNo = oi.HasManualOperationInstructionNo ? oi.ManualOperationInstructionNo : oi.OperationInstructionNo,
                        Title = oi.TitleOfChange,
                        Originator = oi.CreatedBy,
                        Requestor = oi.CreatedBy,
                        StatusBy = oi.LastActionBy,
                        RequestedDate = oi.CreatedDateTime,
                        OriginalObjectJson = JsonSerializer.Serialize(obj)
                    };
                    // A repeated message in the same state produces the same pair and is skipped,
                    // even if other fields such as LastActionBy changed.
                    if (existingHistory.CurrentStep != oiHistory.CurrentStep || existingHistory.Status != oiHistory.Status)
                    {
                        histories.Add(oiHistory);
                        logger.LogDebug("Added new history record for OperationInstructionRecord");
                    }
                    else
                    {
                        logger.LogDebug("No status change detected for OperationInstructionRecord");
                    }
                    break;
                case nameof(PurchaseRequisitionForm):
                    logger.LogDebug("Processing PurchaseRequisitionForm status history");
                    var prf = (PurchaseRequisitionForm)obj;

                    // Same fallback to the current UTC time when UpdatedAt is null.
                    var prfDate = prf.UpdatedAt ?? DateTimeOffset.UtcNow;

                    // At any step other than FocalPersonAssigned, Status is the ApprovalStatus
                    // name, or the Status name when ApprovalStatus is null. At FocalPersonAssigned
                    // it is always the Status name, even when ApprovalStatus is set.
                    var prfHistory = new StatusHistory
                    {
                        Type = ActionCentreType.PurchaseRequisitionForm.ToString(),
                        RecordId = prf.Id,
                        Date = prfDate.ToLocalTime().Date,
                        StatusDateTime = prfDate,
                        CurrentStep = prf.CurrentStep.ToString(),
                        Status = prf.CurrentStep != PurchaseRequisitionFormStep.FocalPersonAssigned
                                 ? prf.ApprovalStatus?.ToString() ?? prf.Status.ToString()
                                 : prf.Status.ToString(),
                        RecordNo = prf.RecordNumber,
                        Title = prf.Title,
                        Originator = prf.OriginatorEmail,
                        Requestor = prf.OriginatorEmail,
                        StatusBy = prf.LastActionBy,
                        RequestedDate = prf.CreatedDateTime,
                        OriginalObjectJson = JsonSerializer.Serialize(obj)
                    };
                    // Only the step and the chosen status string are compared, so approval changes
                    // that leave both unchanged add no row.
                    if (existingHistory.CurrentStep != prfHistory.CurrentStep || existingHistory.Status != prfHistory.Status)
                    {
                        histories.Add(prfHistory);
                        logger.LogDebug("Added new history record for PurchaseRequisitionForm");
                    }
                    else
                    {
                        logger.LogDebug("No status change detected for PurchaseRequisitionForm");
                    }
                    break;
                default:
                    logger.LogWarning("Unknown routing key in ProcessStatusHistoryAsync: {RoutingKey}", routingKey);
                    break;
            }

            logger.LogDebug("Inserting {Count} history records to database", histories.Count);
            // Rows are inserted one at a time in the order they were collected, and each insert is
            // awaited before the next. An empty list writes nothing and still logs a count of
            // zero.
            foreach (var history in histories)
            {
                await statusHistoryService.InsertAsync(history);
            }
            logger.LogInformation("Inserted {Count} StatusHistory records for {Type}", histories.Count, routingKey);
        }
        catch (Exception exception)
        {
            logger.LogError(exception, "Error occurred in ProcessStatusHistoryAsync for routing key: {RoutingKey}", routingKey);
            throw;
        }
    }

    /// <summary>
    /// Builds a row for every stage that the current record shows, with no comparison and no
    /// snapshot. It runs only when no row exists for the record, and every row it writes carries
    /// the same JSON snapshot of the current object.
    /// </summary>
    private async Task ProcessAllStatusHistoryAsync(object obj, string routingKey)
    {
        logger.LogInformation("Starting ProcessAllStatusHistoryAsync for routing key: {RoutingKey}", routingKey);

        try
        {
            var histories = new List<StatusHistory>();

            switch (routingKey)
            {
                case nameof(CombinedDailyReport):
                    logger.LogDebug("Processing CombinedDailyReport all status history");
                    var cdr = (CombinedDailyReport)obj;
                    // An approvals list that is null or empty produces a single Pending row.
                    // Otherwise one row is written per approval.
                    if (cdr.Approvals != null && cdr.Approvals.Count > 0)
                    {
                        logger.LogDebug("Processing {Count} approvals for CombinedDailyReport", cdr.Approvals.Count);
                        // Rows follow the list order and each is dated by its own
                        // ApprovedDateTime. Consecutive approvals with the same outcome are all
                        // kept here, unlike on the incremental path.
                        foreach (var approval in cdr.Approvals)
                        {
                            // These literal strings are what later incremental passes compare
                            // against. Those passes build their pair from
                            // CombinedDailyReportStatus names, so the two match only while the
                            // enum members are named Rejected and Approved.
                            var status = approval.IsRejected ? "Rejected" : "Approved";
                            var history = new StatusHistory
                            {
                                Type = ActionCentreType.CombinedDailyReport.ToString(),
                                RecordId = cdr.Id,
                                Date = approval.ApprovedDateTime.ToLocalTime().Date,
                                StatusDateTime = approval.ApprovedDateTime,
                                CurrentStep = status,
                                Status = status,
                                RecordNo = cdr.Date.ToDateTimeString(),
                                Title = $"Combined Daily Report {cdr.Date.ToLocalTime():yyyy-MM-dd} - Rev: {cdr.Revision}",
                                Originator = "System",
                                Requestor = "System",
                                StatusBy = approval.ApprovedBy,
                                RequestedDate = cdr.Date,
                                OriginalObjectJson = JsonSerializer.Serialize(obj)
                            };
                            histories.Add(history);
                        }
                    }
                    else
                    {
                        logger.LogDebug("No approvals found, adding pending status for CombinedDailyReport");
                        // The pending row is dated by LastUpdatedDateTime and attributed to
                        // "System", since no approver exists yet.
                        var history = new StatusHistory
                        {
                            Type = ActionCentreType.CombinedDailyReport.ToString(),
                            RecordId = cdr.Id,
                            Date = cdr.LastUpdatedDateTime.ToLocalTime().Date,
                            StatusDateTime = cdr.LastUpdatedDateTime,
                            CurrentStep = CombinedDailyReportStatus.Pending.ToString(),
                            Status = CombinedDailyReportStatus.Pending.ToString(),
                            RecordNo = cdr.Date.ToDateTimeString(),
                            Title = $"Combined Daily Report {cdr.Date.ToLocalTime():yyyy-MM-dd} - Rev: {cdr.Revision}",
                            Originator = "System",
                            Requestor = "System",
                            StatusBy = "System",
                            RequestedDate = cdr.Date,
                            OriginalObjectJson = JsonSerializer.Serialize(obj)
                        };
                        histories.Add(history);
                    }
                    break;
                case nameof(ManagementOfChangeRecord):
                    logger.LogDebug("Processing ManagementOfChangeRecord all status history");
                    var moc = (ManagementOfChangeRecord)obj;

                    // Lifecycle rows are considered only when the endorsement entries are null. An
                    // empty endorsement list counts as present, so a Draft record with an empty
                    // list skips this block and is left to the fallback at the end.
                    if (moc.Endorsement?.ApprovalHistories == null)
                    {

                        if (moc.ManagementOfChangeStatus == ManagementOfChangeStatus.Draft &&
                            moc.ManagementOfChangeCurrentStep == ManagementOfChangeCurrentStep.InitialCreation)
                        {
                            logger.LogDebug("Adding initial Draft status for ManagementOfChangeRecord");
                            // Same Draft-at-InitialCreation row as on the incremental path,
                            // stamped with the processing time.
                            histories.Add(new StatusHistory
                            {
                                Type = ActionCentreType.ManagementOfChange.ToString(),
                                RecordId = moc.Id,
                                Date = DateTime.Now,
                                StatusDateTime = DateTimeOffset.Now.ToUniversalTime(),
                                CurrentStep = moc.ManagementOfChangeCurrentStep.ToString(),
                                Status = moc.ManagementOfChangeStatus.ToString(),
                                RecordNo = moc.HasManualRecordNumber ? moc.ManualRecordNumber : moc.RecordNumber,
                                Title = moc.TitleOfChange,
                                Originator = moc.CreatedBy,
                                StatusBy = moc.CreatedBy,
                                RequestedDate = moc.CreatedDateTime,
                                OriginalObjectJson = JsonSerializer.Serialize(obj)
                            });
                        }

                        if (moc.ManagementOfChangeStatus == ManagementOfChangeStatus.New &&
                            moc.ManagementOfChangeCurrentStep == ManagementOfChangeCurrentStep.InitialCreation)
                        {
                            logger.LogDebug("Adding New status for ManagementOfChangeRecord");
                            // Same New-at-InitialCreation row as on the incremental path.
                            histories.Add(new StatusHistory
                            {
                                Type = ActionCentreType.ManagementOfChange.ToString(),
                                RecordId = moc.Id,
                                Date = DateTime.Now,
                                StatusDateTime = DateTimeOffset.Now.ToUniversalTime(),
                                CurrentStep = moc.ManagementOfChangeCurrentStep.ToString(),
                                Status = moc.ManagementOfChangeStatus.ToString(),
                                RecordNo = moc.HasManualRecordNumber ? moc.ManualRecordNumber : moc.RecordNumber,
                                Title = moc.TitleOfChange,
                                Originator = moc.CreatedBy,
                                StatusBy = moc.CreatedBy,
                                RequestedDate = moc.CreatedDateTime,
                                OriginalObjectJson = JsonSerializer.Serialize(obj)
                            });
                        }

                        if (moc.ManagementOfChangeStatus == ManagementOfChangeStatus.Deleted)
                        {
                            logger.LogDebug("Adding Deleted status for ManagementOfChangeRecord");
                            // A record deleted before any endorsement entry exists gets a Deleted
                            // row here. Once endorsement entries exist, the deletion is not
                            // recorded on this path.
                            histories.Add(new StatusHistory
                            {
                                Type = ActionCentreType.ManagementOfChange.ToString(),
                                RecordId = moc.Id,
                                Date = DateTime.Now,
                                StatusDateTime = DateTimeOffset.Now.ToUniversalTime(),
                                CurrentStep = moc.ManagementOfChangeCurrentStep.ToString(),
                                Status = moc.ManagementOfChangeStatus.ToString(),
                                RecordNo = moc.HasManualRecordNumber ? moc.ManualRecordNumber : moc.RecordNumber,
                                Title = moc.TitleOfChange,
                                Originator = moc.CreatedBy,
                                StatusBy = moc.CreatedBy,
                                RequestedDate = moc.CreatedDateTime,
                                OriginalObjectJson = JsonSerializer.Serialize(obj)
                            });
                        }
                    }

                    if (moc.Endorsement?.ApprovalHistories != null)
                    {
                        logger.LogDebug("Processing Endorsement approval histories for ManagementOfChangeRecord");
                        // Every endorsement entry is written, because nothing is stored yet to
                        // diff against.
                        foreach (var h in moc.Endorsement.ApprovalHistories)
                        {
                            var currentStepText = $"Endorsement - {h.ApprovalAction}";
                            var history = new StatusHistory
                            {
                                Type = ActionCentreType.ManagementOfChange.ToString(),
                                RecordId = moc.Id,
                                Date = h.Date.ToLocalTime().Date,
                                StatusDateTime = h.Date.ToUniversalTime(),
                                CurrentStep = currentStepText,
                                Status = currentStepText,
                                RecordNo = moc.HasManualRecordNumber ? moc.ManualRecordNumber : moc.RecordNumber,
                                Title = moc.TitleOfChange,
                                Originator = moc.CreatedBy,
                                StatusBy = h.ActionBy,
                                RequestedDate = moc.CreatedDateTime,
                                OriginalObjectJson = JsonSerializer.Serialize(obj)
                            };
                            histories.Add(history);
                        }
                        // Count here is the list's own count property, so it equals the number of
                        // rows this section added.
                        logger.LogDebug("Added {Count} Endorsement histories", moc.Endorsement.ApprovalHistories.Count);
                    }

                    if (moc.AuthorisationAndApproval?.ApprovalHistories != null)
                    {
                        logger.LogDebug("Processing AuthorisationAndApproval approval histories for ManagementOfChangeRecord");
                        // Every authorisation-and-approval entry becomes a row, using the same
                        // step text format as the incremental path so that later comparisons line
                        // up.
                        foreach (var h in moc.AuthorisationAndApproval.ApprovalHistories)
                        {
                            var currentStepText = $"AuthorisationAndApproval - {h.ApprovalAction}";
                            var history = new StatusHistory
                            {
                                Type = ActionCentreType.ManagementOfChange.ToString(),
                                RecordId = moc.Id,
                                Date = h.Date.ToLocalTime().Date,
                                StatusDateTime = h.Date.ToUniversalTime(),
                                CurrentStep = currentStepText,
                                Status = currentStepText,
                                RecordNo = moc.HasManualRecordNumber ? moc.ManualRecordNumber : moc.RecordNumber,
                                Title = moc.TitleOfChange,
                                Originator = moc.CreatedBy,
                                StatusBy = h.ActionBy,
                                RequestedDate = moc.CreatedDateTime,
                                OriginalObjectJson = JsonSerializer.Serialize(obj)
                            };
                            histories.Add(history);
                        }
                        logger.LogDebug("Added {Count} AuthorisationAndApproval histories", moc.AuthorisationAndApproval.ApprovalHistories.Count);
                    }

                    if (moc.Extensions != null)
                    {
                        logger.LogDebug("Processing Extensions for ManagementOfChangeRecord");
                        // Extensions without an entry list are skipped individually. The rest
                        // write one row per entry, labelled with the extension number.
                        foreach (var extension in moc.Extensions)
                        {
                            if (extension.ApprovalHistories != null)
                            {
                                foreach (var h in extension.ApprovalHistories)
                                {
                                    var currentStepText = $"Extension {extension.ExtensionNo} - {h.ApprovalAction}";
                                    var history = new StatusHistory
                                    {
                                        Type = ActionCentreType.ManagementOfChange.ToString(),
                                        RecordId = moc.Id,
                                        Date = h.Date.ToLocalTime().Date,
                                        StatusDateTime = h.Date.ToUniversalTime(),
                                        CurrentStep = currentStepText,
                                        Status = currentStepText,
                                        RecordNo = moc.HasManualRecordNumber ? moc.ManualRecordNumber : moc.RecordNumber,
                                        Title = moc.TitleOfChange,
                                        Originator = moc.CreatedBy,
                                        StatusBy = h.ActionBy,
                                        RequestedDate = moc.CreatedDateTime,
                                        OriginalObjectJson = JsonSerializer.Serialize(obj)
                                    };
                                    histories.Add(history);
                                }
                            }
                        }
                        logger.LogDebug("Processed extensions for ManagementOfChangeRecord");
                    }

                    if (moc.CloseOut?.ApprovalHistories != null)
                    {
                        logger.LogDebug("Processing CloseOut approval histories for ManagementOfChangeRecord");
                        // All close-out entries are written, labelled "CloseOut - " followed by
                        // the action.
                        foreach (var h in moc.CloseOut.ApprovalHistories)
                        {
                            var currentStepText = $"CloseOut - {h.ApprovalAction}";
                            var history = new StatusHistory
                            {
                                Type = ActionCentreType.ManagementOfChange.ToString(),
                                RecordId = moc.Id,
                                Date = h.Date.ToLocalTime().Date,
                                StatusDateTime = h.Date.ToUniversalTime(),
                                CurrentStep = currentStepText,
                                Status = currentStepText,
                                RecordNo = moc.HasManualRecordNumber ? moc.ManualRecordNumber : moc.RecordNumber,
                                Title = moc.TitleOfChange,
                                Originator = moc.CreatedBy,
                                StatusBy = h.ActionBy,
                                RequestedDate = moc.CreatedDateTime,
                                OriginalObjectJson = JsonSerializer.Serialize(obj)
                            };
                            histories.Add(history);
                        }
                        logger.LogDebug("Added {Count} CloseOut histories", moc.CloseOut.ApprovalHistories.Count);
                    }

                    // The fallback runs when no section produced a row. For example, a record that
                    // is New but past InitialCreation, with no approval sections, gets one row
                    // dated by CreatedDateTime carrying its current step and status. So does a
                    // Draft record whose endorsement list is empty.
                    if (histories.Count == 0)
                    {
                        logger.LogDebug("No approval histories found, adding default status for ManagementOfChangeRecord");
                        histories.Add(new StatusHistory
                        {
                            Type = ActionCentreType.ManagementOfChange.ToString(),
                            RecordId = moc.Id,
                            Date = moc.CreatedDateTime.ToLocalTime().Date,
                            StatusDateTime = moc.CreatedDateTime,
                            CurrentStep = moc.ManagementOfChangeCurrentStep.ToString(),
                            Status = moc.ManagementOfChangeStatus.ToString(),
                            RecordNo = moc.HasManualRecordNumber ? moc.ManualRecordNumber : moc.RecordNumber,
                            Title = moc.TitleOfChange,
                            Originator = moc.CreatedBy,
                            StatusBy = moc.CreatedBy,
                            RequestedDate = moc.CreatedDateTime,
                            OriginalObjectJson = JsonSerializer.Serialize(obj)
                        });
                    }
                    break;
                case nameof(OperationInstructionRecord):
                    logger.LogDebug("Processing OperationInstructionRecord all status history");
                    var oi = (OperationInstructionRecord)obj;
                    // Up to four rows are built from the signatures and the final status, each
                    // checked independently. If none applies, nothing is inserted, and the next
                    // message for this record again finds no history and comes back to this path.
                    if (!string.IsNullOrWhiteSpace(oi.PreparedBy))
                    {
                        logger.LogDebug("Adding PreparedBy history for OperationInstructionRecord");
                        // The preparer's row is dated by CreatedDateTime and always records
                        // InitialCreation with New, whatever the record's current status.
                        histories.Add(new StatusHistory
                        {
                            Type = ActionCentreType.OperationInstruction.ToString(),
                            RecordId = oi.Id,
                            Date = oi.CreatedDateTime.ToLocalTime().Date,
                            StatusDateTime = oi.CreatedDateTime,
                            CurrentStep = OperationInstructionCurrentStep.InitialCreation.ToString(),
                            Status = OperationInstructionStatus.New.ToString(),
                            RecordNo = oi.HasManualOperationInstructionNo ? oi.ManualOperationInstructionNo : oi.OperationInstructionNo,
                            Title = oi.TitleOfChange,
                            Originator = oi.CreatedBy,
                            Requestor = oi.CreatedBy,
                            StatusBy = oi.PreparedBy,
                            RequestedDate = oi.CreatedDateTime,
                            OriginalObjectJson = JsonSerializer.Serialize(obj)
                        });
                    }
                    if (!string.IsNullOrWhiteSpace(oi.EndorserSignature))
                    {
                        logger.LogDebug("Adding EndorserSignature history for OperationInstructionRecord");
                        // This row's pair, "ApprovalSubmitForApproval" with "Endorsement -
                        // Approved", equals what the incremental mapping derives for Approved at
                        // ApprovalSubmitForApproval. An incremental message in that state is
                        // therefore skipped if this row is the newest.
                        histories.Add(new StatusHistory
                        {
                            Type = ActionCentreType.OperationInstruction.ToString(),
                            RecordId = oi.Id,
                            Date = oi.EndorsedByDateTime.ToLocalTime().Date,
                            StatusDateTime = oi.EndorsedByDateTime,
                            CurrentStep = OperationInstructionCurrentStep.ApprovalSubmitForApproval.ToString(),
                            Status = "Endorsement - Approved",
                            RecordNo = oi.HasManualOperationInstructionNo ? oi.ManualOperationInstructionNo : oi.OperationInstructionNo,
                            Title = oi.TitleOfChange,
                            Originator = oi.CreatedBy,
                            Requestor = oi.CreatedBy,
                            StatusBy = oi.EndorserSignature,
                            RequestedDate = oi.CreatedDateTime,
                            OriginalObjectJson = JsonSerializer.Serialize(obj)
                        });
                    }
                    if (!string.IsNullOrWhiteSpace(oi.ApproverSignature))
                    {
                        logger.LogDebug("Adding ApproverSignature history for OperationInstructionRecord");
                        // The pair "Completed" with "Authorised Approval - Completed" equals the
                        // incremental mapping for Completed at Completed, so the same alignment
                        // holds for the approver's row.
                        histories.Add(new StatusHistory
                        {
                            Type = ActionCentreType.OperationInstruction.ToString(),
                            RecordId = oi.Id,
                            Date = oi.ApprovedByDateTime.ToLocalTime().Date,
                            StatusDateTime = oi.ApprovedByDateTime,
                            CurrentStep = OperationInstructionCurrentStep.Completed.ToString(),
                            Status = "Authorised Approval - Completed",
                            RecordNo = oi.HasManualOperationInstructionNo ? oi.ManualOperationInstructionNo : oi.OperationInstructionNo,
                            Title = oi.TitleOfChange,
                            Originator = oi.CreatedBy,
                            Requestor = oi.CreatedBy,
                            StatusBy = oi.ApproverSignature,
                            RequestedDate = oi.CreatedDateTime,
                            OriginalObjectJson = JsonSerializer.Serialize(obj)
                        });
                    }
                    // Closed and Deleted are both recorded under the Completed step and attributed
                    // to the record's creator.
                    if (oi.OperationInstructionStatus == OperationInstructionStatus.Closed || oi.OperationInstructionStatus == OperationInstructionStatus.Deleted)
                    {
                        logger.LogDebug("Adding Closed/Deleted history for OperationInstructionRecord");
                        // ?? binds tighter than ?:, so UpdatedAt with its UTC-now fallback is used
                        // only for Deleted. A Closed record always uses ClosedDateTime.
                        var closedDate = oi.OperationInstructionStatus == OperationInstructionStatus.Closed
                            ? oi.ClosedDateTime
                            : oi.UpdatedAt ?? DateTimeOffset.UtcNow;
                        histories.Add(new StatusHistory
                        {
                            Type = ActionCentreType.OperationInstruction.ToString(),
                            RecordId = oi.Id,
                            Date = closedDate.ToLocalTime().Date,
                            StatusDateTime = closedDate,
                            CurrentStep = OperationInstructionCurrentStep.Completed.ToString(),
                            Status = oi.OperationInstructionStatus.ToString(),
                            RecordNo = oi.HasManualOperationInstructionNo ? oi.ManualOperationInstructionNo : oi.OperationInstructionNo,
                            Title = oi.TitleOfChange,
                            Originator = oi.CreatedBy,
                            Requestor = oi.CreatedBy,
                            StatusBy = oi.CreatedBy,
                            RequestedDate = oi.CreatedDateTime,
                            OriginalObjectJson = JsonSerializer.Serialize(obj)
                        });
                    }

                    break;
                case nameof(PurchaseRequisitionForm):
                    logger.LogDebug("Processing PurchaseRequisitionForm all status history");
                    var prf = (PurchaseRequisitionForm)obj;
                    // A stage is written only when its detail object exists and its Signature is
                    // non-empty. All of these rows use CreatedDateTime, so they tie on Date and
                    // StatusDateTime, and the newest-row query then separates them only by Id.
                    if (prf.PurchaseRequisitionFormDetail?.Endorsement != null && !string.IsNullOrEmpty(prf.PurchaseRequisitionFormDetail.Endorsement.Signature))
                    {
                        logger.LogDebug("Adding Endorsement history for PurchaseRequisitionForm");
                        var history = new StatusHistory
                        {
                            Type = ActionCentreType.PurchaseRequisitionForm.ToString(),
                            RecordId = prf.Id,
                            Date = prf.CreatedDateTime.ToLocalTime().Date,
                            StatusDateTime = prf.CreatedDateTime,
                            CurrentStep = PurchaseRequisitionFormStep.EndorsementPendingForApproval.ToString(),
                            Status = ApprovalStatus.OIMApproved.ToString(),
                            RecordNo = prf.RecordNumber,
                            Title = prf.Title,
                            Originator = prf.OriginatorEmail,
                            Requestor = prf.OriginatorEmail,
                            StatusBy = prf.PurchaseRequisitionFormDetail.Endorsement.PersonInCharge.Email,
                            RequestedDate = prf.CreatedDateTime,
                            OriginalObjectJson = JsonSerializer.Serialize(obj)
                        };
                        histories.Add(history);
                    }
                    // The operation engineer's signature gives its own row with the
                    // OperationEngineerApproved status from the aliased enum.
                    if (prf.PurchaseRequisitionFormDetail?.OperationEngineerEvaluation != null && !string.IsNullOrEmpty(prf.PurchaseRequisitionFormDetail.OperationEngineerEvaluation.Signature))
                    {
                        logger.LogDebug("Adding OperationEngineerEvaluation history for PurchaseRequisitionForm");
                        var history = new StatusHistory
                        {
                            Type = ActionCentreType.PurchaseRequisitionForm.ToString(),
                            RecordId = prf.Id,
                            Date = prf.CreatedDateTime.ToLocalTime().Date,
                            StatusDateTime = prf.CreatedDateTime,
                            CurrentStep = PurchaseRequisitionFormStep.OperationEngineerEvaluationPendingForApproval.ToString(),
                            Status = ApprovalStatus.OperationEngineerApproved.ToString(),
                            RecordNo = prf.RecordNumber,
                            Title = prf.Title,
                            Originator = prf.OriginatorEmail,
                            Requestor = prf.OriginatorEmail,
                            StatusBy = prf.PurchaseRequisitionFormDetail.OperationEngineerEvaluation.PersonInCharge.Email,
                            RequestedDate = prf.CreatedDateTime,
                            OriginalObjectJson = JsonSerializer.Serialize(obj)
                        };
                        histories.Add(history);
                    }
                    // The operation manager's signature adds a third row under the same rules.
                    // With every signature present, three rows share one timestamp.
                    if (prf.PurchaseRequisitionFormDetail?.OperationManagerApproval != null && !string.IsNullOrEmpty(prf.PurchaseRequisitionFormDetail.OperationManagerApproval.Signature))
                    {
                        logger.LogDebug("Adding OperationManagerApproval history for PurchaseRequisitionForm");
                        var history = new StatusHistory
                        {
                            Type = ActionCentreType.PurchaseRequisitionForm.ToString(),
                            RecordId = prf.Id,
                            Date = prf.CreatedDateTime.ToLocalTime().Date,
                            StatusDateTime = prf.CreatedDateTime,
                            CurrentStep = PurchaseRequisitionFormStep.OperationManagerPendingForApproval.ToString(),
                            Status = ApprovalStatus.OperationManagerApproved.ToString(),
                            RecordNo = prf.RecordNumber,
                            Title = prf.Title,
                            Originator = prf.OriginatorEmail,
                            Requestor = prf.OriginatorEmail,
                            StatusBy = prf.PurchaseRequisitionFormDetail.OperationManagerApproval.PersonInCharge.Email,
                            RequestedDate = prf.CreatedDateTime,
                            OriginalObjectJson = JsonSerializer.Serialize(obj)
                        };
                        histories.Add(history);
                    }
                    // The completion row needs both Closed status and the Completed step.
                    // It reads the focal person's email through the detail object without a null
                    // check.
                    if (prf.Status == Status.Closed && prf.CurrentStep == PurchaseRequisitionFormStep.Completed)
                    {
                        // The completion row is attributed to the focal person's email and, like
                        // the other rows here, is dated by CreatedDateTime rather than by the time
                        // the form was closed.
                        logger.LogDebug("Adding FocalPersonWorkProcess history for PurchaseRequisitionForm");
                        var history = new StatusHistory
                        {
                            Type = ActionCentreType.PurchaseRequisitionForm.ToString(),
                            RecordId = prf.Id,
                            Date = prf.CreatedDateTime.ToLocalTime().Date,
                            StatusDateTime = prf.CreatedDateTime,
                            CurrentStep = PurchaseRequisitionFormStep.Completed.ToString(),
                            Status = prf.Status.ToString(),
                            RecordNo = prf.RecordNumber,
                            Title = prf.Title,
                            Originator = prf.OriginatorEmail,
                            Requestor = prf.OriginatorEmail,
                            StatusBy = prf.PurchaseRequisitionFormDetail.FocalPersonWorkProcess.PersonInCharge.Email,
                            RequestedDate = prf.CreatedDateTime,
                            OriginalObjectJson = JsonSerializer.Serialize(obj)
                        };
                        histories.Add(history);
                    }
                    // Cancellation is recorded under the Completed step and attributed to
                    // the originator.
                    if (prf.Status == Status.Canceled)
                    {
                        logger.LogDebug("Adding FormCancellationDetail history for PurchaseRequisitionForm");
                        var history = new StatusHistory
                        {
                            Type = ActionCentreType.PurchaseRequisitionForm.ToString(),
                            RecordId = prf.Id,
                            Date = prf.CreatedDateTime.ToLocalTime().Date,
                            StatusDateTime = prf.CreatedDateTime,
                            CurrentStep = PurchaseRequisitionFormStep.Completed.ToString(),
                            Status = prf.Status.ToString(),
                            RecordNo = prf.RecordNumber,
                            Title = prf.Title,
                            Originator = prf.OriginatorEmail,
                            Requestor = prf.OriginatorEmail,
                            StatusBy = prf.OriginatorEmail,
                            RequestedDate = prf.CreatedDateTime,
                            OriginalObjectJson = JsonSerializer.Serialize(obj)
                        };
                        histories.Add(history);
                    }
                    // The fallback runs when no signature, completion or cancellation row applies,
                    // for example on a freshly created form. Its Status is the ApprovalStatus
                    // name, or the Status name when that is null.
                    if (histories.Count == 0)
                    {
                        logger.LogDebug("No specific histories found, adding default status for PurchaseRequisitionForm");
                        histories.Add(new StatusHistory
                        {
                            Type = ActionCentreType.PurchaseRequisitionForm.ToString(),
                            RecordId = prf.Id,
                            Date = prf.CreatedDateTime.ToLocalTime().Date,
                            StatusDateTime = prf.CreatedDateTime,
                            CurrentStep = prf.CurrentStep.ToString(),
                            Status = prf.ApprovalStatus?.ToString() ?? prf.Status.ToString(),
                            RecordNo = prf.RecordNumber,
                            Title = prf.Title,
                            Originator = prf.OriginatorEmail,
                            Requestor = prf.OriginatorEmail,
                            StatusBy = prf.OriginatorEmail,
                            RequestedDate = prf.CreatedDateTime,
                            OriginalObjectJson = JsonSerializer.Serialize(obj)
                        });
                    }
                    break;
                default:
                    logger.LogWarning("Unknown routing key in ProcessAllStatusHistoryAsync: {RoutingKey}", routingKey);
                    break;
            }

            logger.LogDebug("Inserting {Count} history records to database", histories.Count);
            // Inserted in the order built. For PurchaseRequisitionForm the rows share one
            // timestamp, so this order decides which one the Id tiebreak treats as newest.
            foreach (var history in histories)
            {
                await statusHistoryService.InsertAsync(history);
            }
            logger.LogInformation("Inserted {Count} StatusHistory records for {Type}", histories.Count, routingKey);
        }
        catch (Exception exception)
        {
            // Logged and rethrown, so the failure reaches ProcessHistoryUpdateAsync and the entry
            // point, each of which logs it again.
            logger.LogError(exception, "Error occurred in ProcessAllStatusHistoryAsync for routing key: {RoutingKey}", routingKey);
            throw;
        }
    }
}
