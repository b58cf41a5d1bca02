/*
 * States of an acknowledgement; Undefined is the zero default, separate from None.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Acknowledgements;

public enum AcknowledgementStatus
{
    Undefined,
    None,
    Acknowledged,
    Rejected
}
