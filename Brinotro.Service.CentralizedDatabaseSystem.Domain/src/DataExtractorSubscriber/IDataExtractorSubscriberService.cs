/*
 * Handles a received T with its routing key; because T is contravariant, a handler for a base type
 * can serve derived types.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.DataExtractorSubscriber;

public interface IDataExtractorSubscriberService<in T>
    where T : class
{
    Task OnMessage(T model, string routingKey, CancellationToken cancellationToken);
}
