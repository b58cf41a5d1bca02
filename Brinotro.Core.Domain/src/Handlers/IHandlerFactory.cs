/*
 * Exposes the per-entity handlers and the collection handlers to run for entity type T.
 */
namespace Brinotro.Core.Domain.Handlers
{
    public interface IHandlerFactory<T> where T : class
    {
        IEnumerable<IHandler<T>> Handlers { get; }

        IEnumerable<ICollectionHandler<T>> CollectionHandlers { get; }
    }
}
