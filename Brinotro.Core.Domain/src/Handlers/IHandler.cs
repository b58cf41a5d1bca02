/*
 * Per-entity hooks around create, update and delete. OnUpdateAsync can also receive the stored
 * entity, which defaults to null.
 */
namespace Brinotro.Core.Domain.Handlers
{
    public interface IHandler<T> where T : class
    {
        Task OnCreateAsync(T entity);

        Task OnCreatedAsync(T entity);

        Task OnUpdateAsync(T entity, T? entityInDb = null);

        Task OnUpdatedAsync(T entity);

        Task OnDeleteAsync(T entity);

        Task OnDeletedAsync(T entity);
    }
}
