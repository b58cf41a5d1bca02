/*
 * Gives per-type access to the IHandler and ICollectionHandler registrations in the
 * dependency-injection container, resolving them from the service provider again on each property
 * read rather than caching them.
 */
using Microsoft.Extensions.DependencyInjection;

namespace Brinotro.Core.Domain.Handlers
{
    public class HandlerFactory<T> : IHandlerFactory<T> where T : class
    {
        private readonly IServiceProvider serviceProvider;

        public HandlerFactory(IServiceProvider serviceProvider)
        {
            // A null provider fails at construction rather than at the first handler lookup.
            this.serviceProvider = serviceProvider ?? throw new ArgumentNullException(nameof(serviceProvider));
        }

        public IEnumerable<IHandler<T>> Handlers => serviceProvider.GetService<IEnumerable<IHandler<T>>>();
        public IEnumerable<ICollectionHandler<T>> CollectionHandlers => serviceProvider.GetService<IEnumerable<ICollectionHandler<T>>>();
    }
}
