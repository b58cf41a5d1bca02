/*
 * Wraps a single Approver as one entry in approval collections.
 */
namespace Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges
{
    public class ManagerApproval
    {
        public Approver Approver { get; set; }
    }
}
