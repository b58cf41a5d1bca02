/*
 * Defines the choice lists of the Identification section. Every member is numbered explicitly, so
 * reordering or inserting members leaves existing values, and any data stored as those numbers,
 * unchanged.
 */
namespace Brinotro.Service.ManagementOfChange.Domain.Identifications
{
    // Enums of the Identification section, as in the service model.

    public enum ReasonForChange
    {
        Deviation = 0,
        Deferment = 1,
        Improvement = 2,
        Deficiency = 3,
        Decommissioning = 4,
        Others = 5,
    }

    public enum DetailOfChange
    {
        FacilitiesImprovementPlan = 0,
        OperatingChangeAndNonRoutineOperations = 1,
        PlantControlAndSafetySystemChange = 2,
    }

    public enum CategoriesOfChange
    {
        Permanent = 0,
        Temporary = 1,
    }

    public enum PriorityOfChange
    {
        Normal = 0,
        Emergency = 1,
    }
}
