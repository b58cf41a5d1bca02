/*
 * Six reasons for a change, numbered 0 to 5, Others last.
 */
namespace ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.Identifications;

public enum ReasonForChange
{
    Deviation,
    Deferment,
    Improvement,
    Deficiency,
    Decommissioning,
    Others
}
