/*
 * Four risk levels, LowRisk 0 up to VeryHighRisk 3.
 */
namespace ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges
{
    public enum RiskLevels
    {
        LowRisk,
        MediumRisk,
        HighRisk,
        VeryHighRisk
    }
}
