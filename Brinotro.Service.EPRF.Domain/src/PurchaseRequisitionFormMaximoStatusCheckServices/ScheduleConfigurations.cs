/*
 * Holds the polling interval, in minutes, that the Maximo status check waits between passes.
 */
namespace Brinotro.Service.EPRF.Domain.PurchaseRequisitionFormMaximoStatusCheckServices
{
    public class ScheduleConfigurations
    {
        public int DelayInMinutes { get; set; }
    }
}
