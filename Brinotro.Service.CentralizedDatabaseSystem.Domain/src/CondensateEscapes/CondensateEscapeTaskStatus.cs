/*
 * States of a condensate escape task; Undefined is the zero default.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.CondensateEscapes;

public enum CondensateEscapeTaskStatus
{
    Undefined,
    Pending,
    InProgress
}
