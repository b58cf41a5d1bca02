/*
 * Three fields numbered 0 to 2: HIP, LWP and SK10.
 */
namespace ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.OperationInstructions
{
    public enum OperationInstructionField
    {
        HIP,
        LWP,
        SK10
    }
}
