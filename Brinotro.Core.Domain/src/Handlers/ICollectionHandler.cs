/*
 * The batch counterpart of IHandler: hooks before and after creating, updating and deleting a
 * collection. OnUpdateAsync can also receive the stored versions.
 */
namespace Brinotro.Core.Domain.Handlers
{
    public interface ICollectionHandler<T> where T : class
    {
        Task OnCreateAsync(ICollection<T> entity);

        Task OnCreatedAsync(ICollection<T> entity);

        Task OnUpdateAsync(ICollection<T> entity, ICollection<T>? entityInDb = null);

        Task OnUpdatedAsync(ICollection<T> entity);

        Task OnDeleteAsync(ICollection<T> entity);

        Task OnDeletedAsync(ICollection<T> entity);
    }
}
