/*
 * Five downtime categories numbered 0 to 4, with PD as the zero default.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments
{
    public enum DefermentDetailDowntimeCategory
    {
        PD,
        UPD,
        Low,
        ExternalDownstream,
        CommercialConstraints,
    }
}
