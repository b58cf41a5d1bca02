/*
 * Declares the query, insert, update and delete operations a repository offers for one entity
 * type.
 */
namespace Brinotro.Core.Domain.UnitOfWorks;

public interface IGenericRepository<T> where T : class
{
	IQueryable<T> Get();

	IQueryable<T> GetAll();

	T Insert(T entity);

	T Update(T entity);

	void Delete(T entity);

	void Delete(IEnumerable<T> entities);
}
