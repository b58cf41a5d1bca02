/*
 * Undefined is the zero default and is a separate value from None, which is 1; Acknowledged is 2.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Acknowledgements
{
    public enum AcknowledgementStatus
    {
        Undefined,
        None,
        Acknowledged,
    }
}
