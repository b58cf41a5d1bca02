/*
 * Runs fault detection over a start-to-end time window.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.FaultDetections;

public interface IFaultDetectionService
{
    Task ExecuteFaultDetectionAsync(DateTimeOffset startTime, DateTimeOffset endTime);
}
