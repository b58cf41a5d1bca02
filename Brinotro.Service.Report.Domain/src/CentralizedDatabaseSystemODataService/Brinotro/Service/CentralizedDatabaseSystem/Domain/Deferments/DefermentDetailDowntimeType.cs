/*
 * Downtime types PD1 to PD3 take the values 0 to 2, and UPD1 and UPD2 take 3 and 4.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments
{
    public enum DefermentDetailDowntimeType
    {
        PD1,
        PD2,
        PD3,
        UPD1,
        UPD2,        
    }
}
