/*
 * Declares the query, insert, update, patch and delete operations a generic entity service offers.
 */
using Microsoft.AspNetCore.OData.Deltas;

namespace Brinotro.Core.Domain.OData.Services;

public interface IGenericService<T> where T : class
{
	IQueryable<T> Get();

	Task<T> InsertAsync(T entity);

	Task<T> UpdateAsync(T entity, object key);

	Task<T> PatchAsync(object key, Delta<T> delta);

	Task DeleteByIdAsync(object key);

	Task DeleteAsync(T entity);
}
