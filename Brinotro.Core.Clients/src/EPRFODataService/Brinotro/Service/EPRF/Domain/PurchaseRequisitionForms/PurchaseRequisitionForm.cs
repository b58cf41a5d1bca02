/*
 * Client shapes of an EPRF purchase requisition form: the keyed entity carries status, step and
 * dates, and its detail holds line items and four sign-off sections. Each sign-off pairs a
 * Signature with a PersonInCharge. The other namespaces reuse the PersonInCharge declared here.
 * Each namespace, without the EPRFODataService. prefix, has to equal the server's so that the
 * Container's resolvers map the types.
 */
namespace EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms
{
    /// <summary>
    /// Client view of the EPRF service's PurchaseRequisitionForm, with the properties the Action
    /// Centre reads. It is also read from the form-updated message, so the names must match the
    /// server's property names exactly.
    /// </summary>
    [global::Microsoft.OData.Client.Key("Id")]
    public class PurchaseRequisitionForm : global::Microsoft.OData.Client.BaseEntityType
    {
        public long Id { get; set; }
        public string Title { get; set; }
        public string RecordNumber { get; set; }
        /// <summary>
        /// Not nullable, so a payload without it reads as default(DateTimeOffset), not null.
        /// </summary>
        public global::System.DateTimeOffset CreatedDateTime { get; set; }
        public string OriginatorEmail { get; set; }
        public string LastActionBy { get; set; }
        /// <summary>
        /// Nullable, unlike CreatedDateTime, so a missing value stays null.
        /// </summary>
        public global::System.Nullable<global::System.DateTimeOffset> UpdatedAt { get; set; }
        public Status Status { get; set; }
        /// <summary>
        /// Nullable, so an absent value stays null instead of becoming the enum's first member.
        /// </summary>
        public global::System.Nullable<ApprovalStatus> ApprovalStatus { get; set; }
        public PurchaseRequisitionFormStep CurrentStep { get; set; }
        /// <summary>
        /// A reference with no initializer, so it is null unless the payload sets it.
        /// </summary>
        public PurchaseRequisitionFormDetail PurchaseRequisitionFormDetail { get; set; }
    }

    public class PurchaseRequisitionFormDetail
    {
        /// <summary>
        /// Starts as an empty collection, so it is not null when nothing assigns it.
        /// </summary>
        public global::System.Collections.ObjectModel.Collection<Item> Items { get; set; } = new global::System.Collections.ObjectModel.Collection<Item>();
        /// <summary>
        /// The four sign-off sections have no initializer, unlike Items, and stay null until set.
        /// </summary>
        public global::EPRFODataService.Brinotro.Service.EPRF.Domain.Endorsements.Endorsement Endorsement { get; set; }
        public global::EPRFODataService.Brinotro.Service.EPRF.Domain.OperationEngineerEvaluations.OperationEngineerEvaluation OperationEngineerEvaluation { get; set; }
        public global::EPRFODataService.Brinotro.Service.EPRF.Domain.OperationManagerApprovals.OperationManagerApproval OperationManagerApproval { get; set; }
        public global::EPRFODataService.Brinotro.Service.EPRF.Domain.FocalPersonWorkProcesses.FocalPersonWorkProcess FocalPersonWorkProcess { get; set; }
    }

    /// <summary>
    /// A line item that only carries the person responsible for it.
    /// </summary>
    public class Item
    {
        public PersonInCharge PersonInCharge { get; set; }
    }

    /// <summary>
    /// Not the same class as Brinotro.Core.Clients.EPRFAPI.PersonInCharge, even though the name and
    /// the Email member match.
    /// </summary>
    public class PersonInCharge
    {
        public string Email { get; set; }
    }
}

namespace EPRFODataService.Brinotro.Service.EPRF.Domain.Endorsements
{
    /// <summary>
    /// Same shape as the other three sign-off classes: a Signature and the PersonInCharge from the
    /// PurchaseRequisitionForms namespace.
    /// </summary>
    public class Endorsement
    {
        public string Signature { get; set; }
        public global::EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.PersonInCharge PersonInCharge { get; set; }
    }
}

namespace EPRFODataService.Brinotro.Service.EPRF.Domain.OperationEngineerEvaluations
{
    public class OperationEngineerEvaluation
    {
        public string Signature { get; set; }
        public global::EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.PersonInCharge PersonInCharge { get; set; }
    }
}

namespace EPRFODataService.Brinotro.Service.EPRF.Domain.OperationManagerApprovals
{
    public class OperationManagerApproval
    {
        public string Signature { get; set; }
        public global::EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.PersonInCharge PersonInCharge { get; set; }
    }
}

namespace EPRFODataService.Brinotro.Service.EPRF.Domain.FocalPersonWorkProcesses
{
    public class FocalPersonWorkProcess
    {
        public string Signature { get; set; }
        public global::EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.PersonInCharge PersonInCharge { get; set; }
    }
}
