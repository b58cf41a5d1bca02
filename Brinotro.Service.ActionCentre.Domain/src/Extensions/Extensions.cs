/*
 * Builds the comma-separated email addresses of whoever must act next on a record, picking them by
 * the record's current status or step, and formats timestamps as local text. Each overload
 * switches on one status field and reads the approvers from the record itself, or from a lookup
 * the caller passes in. Any status that has no pending approver yields an empty string, so callers
 * can treat "nobody pending" and "unknown status" alike.
 */
using Brinotro.Service.ActionCentre.Domain.Models;
using System.Net.Http.Headers;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace Brinotro.Service.ActionCentre.Domain.Extensions
{
    public static class Extensions
    {

        /// <summary>
        /// Each pending status maps to its own approval stage. A missing stage or a missing
        /// approval list falls back to an empty list, and approvals without an Approver are
        /// skipped, so two approvers a@x and b@x give "a@x,b@x" and none gives "".
        /// </summary>
        public static string GetPendingApproverEmails(this ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.ManagementOfChangeRecord record)
        {
            switch (record.ManagementOfChangeStatus)
            {
                case ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.ManagementOfChangeStatus.PendingForLineManagerApproval:
                    var endorsementEmails = (record.Endorsement?.ManagerApprovals?.Where(ma => ma.Approver != null).Select(ma => ma.Approver.Email).ToList()) ?? new List<string>();
                    return string.Join(",", endorsementEmails);
                case ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.ManagementOfChangeStatus.PendingForAuthorityApproval:
                    var authorisationEmails = (record.AuthorisationAndApproval?.ManagerApprovals?.Where(ma => ma.Approver != null).Select(ma => ma.Approver.Email).ToList()) ?? new List<string>();
                    return string.Join(",", authorisationEmails);
                case ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.ManagementOfChangeStatus.PendingForCloseOut:
                    var closeOutEmails = (record.CloseOut?.ManagerApprovals?.Where(ma => ma.Approver != null).Select(ma => ma.Approver.Email).ToList()) ?? new List<string>();
                    return string.Join(",", closeOutEmails);
                case ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.ManagementOfChangeStatus.Extension:
                    // Only the most recent extension's approvals count. A null or empty Extensions
                    // list makes LastOrDefault yield null, which ends in an empty string.
                    var extensionEmails = (record.Extensions?.LastOrDefault()?.ManagerApprovals?.Where(ma => ma.Approver != null).Select(ma => ma.Approver.Email).ToList()) ?? new List<string>();
                    return string.Join(",", extensionEmails);
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// The EndorsedBy or ApprovedBy value is returned unchanged rather than joined, so whatever
        /// that field holds, null included, comes back as is.
        /// </summary>
        public static string GetPendingApproverEmails(this ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.OperationInstructions.OperationInstructionRecord record)
        {
            switch (record.OperationInstructionCurrentStep)
            {
                case ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.OperationInstructions.OperationInstructionCurrentStep.EndorsementPendingForApproval:
                    return record.EndorsedBy;
                case ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.OperationInstructions.OperationInstructionCurrentStep.ApprovalPendingForApproval:
                    return record.ApprovedBy;
                default:
                    return string.Empty;
            }
        }


        /// <summary>
        /// The approver lists come from the caller's approvers response rather than from the
        /// record, so approvers must be non-null for the first three steps or the property access
        /// throws. The focal-person step instead reads each item's PersonInCharge. No Distinct is
        /// applied, so items sharing a person repeat that email.
        /// </summary>
        public static string GetPendingApproverEmails(this EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.PurchaseRequisitionForm record, Brinotro.Core.Clients.EPRFAPI.ApproversAndDelegationResponse approvers)
        {
            switch (record.CurrentStep)
            {
                case EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.PurchaseRequisitionFormStep.EndorsementPendingForApproval:

                    return (string.Join(",", approvers.OffshoreInstallationManagers.Select(x => x.Email)));
                case EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.PurchaseRequisitionFormStep.OperationEngineerEvaluationPendingForApproval:

                    return (string.Join(",", approvers.OperationEngineers.Select(x => x.Email)));


                case EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.PurchaseRequisitionFormStep.OperationManagerPendingForApproval:

                    return (string.Join(",", approvers.OperationManagers.Select(x => x.Email)));

                case EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.PurchaseRequisitionFormStep.FocalPersonAssigned:

                    return (string.Join(",", record.PurchaseRequisitionFormDetail.Items.Select(x => x.PersonInCharge.Email)));
            }

            // Every step not matched above falls through to here.
            return string.Empty;
        }

        public static string ToDateTimeString(this DateTimeOffset dateTime)
        {
            // Converts to the server's local time zone before formatting on a 12-hour clock with
            // an AM/PM marker, so a local time of 14:05 appears as "02:05 PM" after the date.
            return dateTime.ToLocalTime().ToString("yyyy-MM-dd hh:mm tt");
        }


    }
}
