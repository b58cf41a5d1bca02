/*
 * Ticket states; Undefined is the zero default, separate from None.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.CondensateEscapes;

public enum TicketStatus
{
    Undefined,
    None,
    Approved
}
