/*
 * Primary causes: NA is 0 and so the default, and the five named causes take the values 1 to 5.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments
{
    public enum DefermentDetailPrimaryCause
    {
        NA,
        Well,
        Operations,
        Rotating,
        Process,
        External,
    }
}
