namespace Brinotro.Core.Domain.Handlers
{
    /// <summary>
    /// Base class for collection handlers.
    /// Implements <see cref="ICollectionHandler{T}" /> so that the sequence of collection handlers are not broken.
    /// Override methods to add handling of collection events
    /// </summary>
    /// <typeparam name="T">The type of the database analog.</typeparam>
    public abstract class CollectionHandlerBase<T> : ICollectionHandler<T> where T : class
    {
        public virtual Task OnCreateAsync(ICollection<T> entity) => Task.CompletedTask;

        public virtual Task OnCreatedAsync(ICollection<T> entity) => Task.CompletedTask;

        public virtual Task OnDeleteAsync(ICollection<T> entity) => Task.CompletedTask;

        public virtual Task OnDeletedAsync(ICollection<T> entity) => Task.CompletedTask;

        public virtual Task OnUpdateAsync(ICollection<T> entity, ICollection<T>? entityInDb = default) => Task.CompletedTask;

        public virtual Task OnUpdatedAsync(ICollection<T> entity) => Task.CompletedTask;
    }
}
