/*
 * Five likelihood levels, A to E, numbered 0 to 4 in declaration order.
 */
namespace ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges
{
    public enum LikelihoodLevels
    {
        LikelihoodLevelA,
        LikelihoodLevelB,
        LikelihoodLevelC,
        LikelihoodLevelD,
        LikelihoodLevelE
    }
}
