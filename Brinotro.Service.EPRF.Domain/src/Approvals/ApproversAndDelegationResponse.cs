using Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms;

namespace Brinotro.Service.EPRF.Domain.Approvals
{
    /// <summary>
    /// The approvers of each role, delegates first, as returned by GetApproversAndDelegation.
    /// </summary>
    public class ApproversAndDelegationResponse
    {
        public List<PersonInCharge> OffshoreInstallationManagers { get; set; } = new();

        public List<PersonInCharge> OperationEngineers { get; set; } = new();

        public List<PersonInCharge> OperationManagers { get; set; } = new();
    }
}
