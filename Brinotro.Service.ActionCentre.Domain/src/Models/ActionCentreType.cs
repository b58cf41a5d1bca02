/*
 * Four record kinds. CombinedDailyReport is zero and so is the default value.
 */
namespace Brinotro.Service.ActionCentre.Domain.Models
{
    public enum ActionCentreType
    {
        CombinedDailyReport,
        ManagementOfChange,
        OperationInstruction,
        PurchaseRequisitionForm
    }
}
