namespace Brinotro.Core.Domain.Handlers
{
    /// <summary>
    /// Base class for handlers.
    /// Implements <see cref="IHandler{T}" /> and <see cref="ICollectionHandler{T}" /> so that the sequence of handlers are not broken.
    /// Override methods to add handling of class events
    /// </summary>
    /// <typeparam name="T">The type of the database analog.</typeparam>
    public abstract class HandlerBase<T> : IHandler<T>, ICollectionHandler<T> where T : class
    {
        #region IHandler
        /// <summary>
        /// Method called on entity creation; called before adding changes to system for future saving
        /// </summary>
        /// <param name="entity"></param>
        public virtual Task OnCreateAsync(T entity) => Task.CompletedTask;

        /// <summary>
        /// Method called on entity creation; called after changes being saved
        /// </summary>
        /// <param name="entity"></param>
        public virtual Task OnCreatedAsync(T entity) => Task.CompletedTask;

        /// <summary>
        /// Method called on entity deletion; called before removing changes to system for future saving
        /// </summary>
        /// <param name="entity"></param>
        public virtual Task OnDeleteAsync(T entity) => Task.CompletedTask;

        /// <summary>
        /// Method called on entity deletion; called after changes being saved
        /// </summary>
        /// <param name="entity"></param>
        public virtual Task OnDeletedAsync(T entity) => Task.CompletedTask;

        /// <summary>
        /// Method called on entity updation; called before adding changes to system for future saving
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="entityInDb"></param>
        public virtual Task OnUpdateAsync(T entity, T? entityInDb = null) => Task.CompletedTask;

        /// <summary>
        /// Method called on entity updation; called after changes being saved
        /// </summary>
        /// <param name="entity"></param>
        public virtual Task OnUpdatedAsync(T entity) => Task.CompletedTask;
        #endregion

        #region ICollectionHandler
        public virtual Task OnCreateAsync(ICollection<T> entity) => Task.CompletedTask;

        public virtual Task OnCreatedAsync(ICollection<T> entity) => Task.CompletedTask;

        public virtual Task OnDeleteAsync(ICollection<T> entity) => Task.CompletedTask;

        public virtual Task OnDeletedAsync(ICollection<T> entity) => Task.CompletedTask;

        /// <summary>
        /// entityInDb defaults to null, so overrides must allow no stored copy.
        /// </summary>
        public virtual Task OnUpdateAsync(ICollection<T> entity, ICollection<T>? entityInDb = null) => Task.CompletedTask;

        public virtual Task OnUpdatedAsync(ICollection<T> entity) => Task.CompletedTask;

        #endregion
    }

}
