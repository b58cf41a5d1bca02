/*
 * Client shapes of a Management of Change record. The keyed entity carries numbers, status, step
 * and four kinds of approval stage: Endorsement, AuthorisationAndApproval, CloseOut and each
 * Extension. Every stage has the same two lists: ManagerApprovals, which name approvers by email,
 * and ApprovalHistories, which hold the actions taken. The shared types live in the
 * ManagementOfChanges namespace, and the stage namespaces refer to them by full name. Each
 * namespace, without the ManagementOfChangeODataService. prefix, has to equal the server's so that
 * the Container's resolvers map the types.
 */
namespace ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges
{
    /// <summary>
    /// Client view of the Management of Change service's ManagementOfChangeRecord, with the
    /// properties the Action Centre reads. It is also read from the record-updated message, so the
    /// names must match the server's property names exactly.
    /// </summary>
    [global::Microsoft.OData.Client.Key("Id")]
    public class ManagementOfChangeRecord : global::Microsoft.OData.Client.BaseEntityType
    {
        public long Id { get; set; }
        public string TitleOfChange { get; set; }
        public string RecordNumber { get; set; }
        /// <summary>
        /// Sits beside the generated RecordNumber. HasManualRecordNumber is a plain bool, so a
        /// payload without it reads as false.
        /// </summary>
        public string ManualRecordNumber { get; set; }
        public bool HasManualRecordNumber { get; set; }
        /// <summary>
        /// Not nullable, so a missing value reads as default(DateTimeOffset).
        /// </summary>
        public global::System.DateTimeOffset CreatedDateTime { get; set; }
        public string CreatedBy { get; set; }
        public ManagementOfChangeStatus ManagementOfChangeStatus { get; set; }
        public ManagementOfChangeCurrentStep ManagementOfChangeCurrentStep { get; set; }
        /// <summary>
        /// Endorsement, AuthorisationAndApproval and CloseOut are references with no initializer
        /// and stay null unless the payload sets them.
        /// </summary>
        public global::ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.Endorsements.Endorsement Endorsement { get; set; }
        public global::ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.AuthorisationAndApprovals.AuthorisationAndApproval AuthorisationAndApproval { get; set; }
        /// <summary>
        /// A record can hold several extensions, each with its own approvals and history; with no
        /// initializer this collection can be null.
        /// </summary>
        public global::System.Collections.ObjectModel.Collection<global::ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.Extensions.Extension> Extensions { get; set; }
        public global::ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.CloseOuts.CloseOut CloseOut { get; set; }
    }

    /// <summary>
    /// One approver expected for a stage, identified by the Approver's Email.
    /// </summary>
    public class ManagerApproval
    {
        public Approver Approver { get; set; }
    }

    public class Approver
    {
        public string Email { get; set; }
    }

    /// <summary>
    /// One action taken on a section; the Action Centre compares entries by Date, ApprovalAction
    /// and ActionBy.
    /// </summary>
    public class ApprovalHistory
    {
        /// <summary>
        /// Not nullable, so an entry read without a date carries default(DateTimeOffset).
        /// </summary>
        public global::System.DateTimeOffset Date { get; set; }
        public ApprovalAction ApprovalAction { get; set; }
        public string ActionBy { get; set; }
    }
}

namespace ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.Endorsements
{
    /// <summary>
    /// Endorsement, AuthorisationAndApproval and CloseOut share this exact pair of lists, and both
    /// lists have no initializer.
    /// </summary>
    public class Endorsement
    {
        public global::System.Collections.ObjectModel.Collection<global::ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.ManagerApproval> ManagerApprovals { get; set; }
        public global::System.Collections.ObjectModel.Collection<global::ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.ApprovalHistory> ApprovalHistories { get; set; }
    }
}

namespace ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.AuthorisationAndApprovals
{
    public class AuthorisationAndApproval
    {
        public global::System.Collections.ObjectModel.Collection<global::ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.ManagerApproval> ManagerApprovals { get; set; }
        public global::System.Collections.ObjectModel.Collection<global::ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.ApprovalHistory> ApprovalHistories { get; set; }
    }
}

namespace ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.CloseOuts
{
    public class CloseOut
    {
        public global::System.Collections.ObjectModel.Collection<global::ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.ManagerApproval> ManagerApprovals { get; set; }
        public global::System.Collections.ObjectModel.Collection<global::ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.ApprovalHistory> ApprovalHistories { get; set; }
    }
}

namespace ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.Extensions
{
    /// <summary>
    /// Unlike the other stages, an extension is one of many in the record's Extensions collection.
    /// </summary>
    public class Extension
    {
        /// <summary>
        /// Tells one extension of the record from another.
        /// </summary>
        public int ExtensionNo { get; set; }
        public global::System.Collections.ObjectModel.Collection<global::ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.ManagerApproval> ManagerApprovals { get; set; }
        public global::System.Collections.ObjectModel.Collection<global::ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.ApprovalHistory> ApprovalHistories { get; set; }
    }
}
