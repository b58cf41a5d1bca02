/*
 * Three fields numbered 0 to 2; HIP is 0, Others 2.
 */
namespace ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges
{
    public enum ManagementOfChangeField
    {
        HIP,
        LWP,
        Others
    }
}
