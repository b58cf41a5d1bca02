/*
 * Defines four routing-key strings, each equal to its constant's name. Two of them end in Record,
 * which the matching ActionCentreType members do not.
 */
namespace Brinotro.Service.ActionCentre.Domain.Constants
{
    public static class RoutingKeys
    {
        public const string CombinedDailyReport = "CombinedDailyReport";
        public const string ManagementOfChangeRecord = "ManagementOfChangeRecord";
        public const string OperationInstructionRecord = "OperationInstructionRecord";
        public const string PurchaseRequisitionForm = "PurchaseRequisitionForm";
    }
}
