/*
 * Update actions for well test validation records, explicitly numbered zero through three.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation;

public enum UpdateActionEnum
{
    AcceptForInfo = 0,
    AcceptForAllocation = 1,
    Reject = 2,
    RunModel = 3
}
