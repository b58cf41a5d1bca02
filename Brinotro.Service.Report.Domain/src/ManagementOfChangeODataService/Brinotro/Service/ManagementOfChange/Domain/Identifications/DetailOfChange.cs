/*
 * Three kinds of change detail, numbered 0 to 2 in declaration order.
 */
namespace ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.Identifications;

public enum DetailOfChange
{
    FacilitiesImprovementPlan,
    OperatingChangeAndNonRoutineOperations,
    PlantControlAndSafetySystemChange
}
