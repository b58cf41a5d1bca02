using Brinotro.Core.Domain.UnitOfWorks;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Core.Infrastructure.UnitOfWorks;

/// <summary>
/// Repository over one DbSet of the context; changes are written by the unit of work's save.
/// </summary>
public class DbGenericRepository<T> : IGenericRepository<T> where T : class
{
	protected readonly DbContext _dbContext;

	public DbGenericRepository(DbContext dbContext)
	{
		_dbContext = dbContext;
	}

	public virtual IQueryable<T> Get() => _dbContext.Set<T>();

	public virtual IQueryable<T> GetAll() => _dbContext.Set<T>();

	public virtual T Insert(T entity) => _dbContext.Set<T>().Add(entity).Entity;

	public virtual T Update(T entity)
	{
		ReleaseOtherInstance(entity);
		return _dbContext.Set<T>().Update(entity).Entity;
	}

	public virtual void Delete(T entity)
	{
		ReleaseOtherInstance(entity);
		_dbContext.Set<T>().Remove(entity);
	}

	public virtual void Delete(IEnumerable<T> entities)
	{
		foreach (var entity in entities.ToList())
			Delete(entity);
	}

	/// <summary>
	/// Another instance tracked under the same key (one inserted or read earlier in this unit of
	/// work) is let go first, so the given instance is the one saved.
	/// </summary>
	private void ReleaseOtherInstance(T entity)
	{
		var key = _dbContext.Model.FindEntityType(typeof(T))?.FindPrimaryKey();
		if (key == null || _dbContext.Entry(entity).State != EntityState.Detached) return;

		var keyValues = key.Properties.Select(x => x.PropertyInfo?.GetValue(entity)).ToList();
		var tracked = _dbContext.ChangeTracker.Entries<T>().FirstOrDefault(x =>
			key.Properties.Select(p => x.Property(p.Name).CurrentValue).SequenceEqual(keyValues));
		if (tracked != null) tracked.State = EntityState.Detached;
	}
}
