/*
 * Two change priorities: Normal is 0, the default, Emergency 1.
 */
namespace ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.Identifications;

public enum PriorityOfChange
{
    Normal,
    Emergency
}
