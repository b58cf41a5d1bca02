/*
 * Runs condensate escape detection over a time window and returns a start and end pair, or null.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.CondensateEscapes;

public interface ICondensateEscapeService
{
    Task<(DateTimeOffset startTime, DateTimeOffset endTime)?> ExecuteCondensateEscapeDetectionAsync(
        DateTimeOffset startTime, DateTimeOffset endTime);
}
