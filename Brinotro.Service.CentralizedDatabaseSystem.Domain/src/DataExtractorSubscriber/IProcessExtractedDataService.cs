/*
 * Validates extracted data of type T and upserts it; each method reports its outcome as a bool.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.DataExtractorSubscriber;

public interface IProcessExtractedDataService<in T>
    where T : class
{
    Task<bool> ValidateAsync(T model, CancellationToken cancellationToken = default);
    Task<bool> UpsertExtractedDataAsync(T model, CancellationToken cancellationToken = default);
}
