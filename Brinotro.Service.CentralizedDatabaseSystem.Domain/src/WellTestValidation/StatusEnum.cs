/*
 * Well test statuses, implicitly numbered; an unset value is New.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation;

public enum StatusEnum
{
    New,

    Completed,

    AcceptedForInfo,

    AcceptedForAllocation,

    Rejected,

    Failed,

    SelectedForValidation
}
