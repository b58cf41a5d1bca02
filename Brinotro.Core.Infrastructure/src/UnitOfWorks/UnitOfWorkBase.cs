using Brinotro.Core.Domain.UnitOfWorks;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;

namespace Brinotro.Core.Infrastructure.UnitOfWorks;

/// <summary>
/// Unit of work over one DbContext: every repository it hands out writes through that context, and
/// one save writes them all.
/// </summary>
public abstract class UnitOfWorkBase : IUnitOfWork
{
	protected readonly DbContext _dbContext;
	private readonly Dictionary<Type, object> repositories = new();

	protected UnitOfWorkBase(DbContext dbContext)
	{
		_dbContext = dbContext;
	}

	public IGenericRepository<T> GetGenericRepository<T>() where T : class
	{
		if (!repositories.TryGetValue(typeof(T), out var repository))
			repositories[typeof(T)] = repository = new DbGenericRepository<T>(_dbContext);
		return (IGenericRepository<T>)repository;
	}

	public Task<int> SaveAsync(CancellationToken cancellationToken = default) => _dbContext.SaveChangesAsync(cancellationToken);

	public IEnumerable<EntityEntry> GetEntityEntries() => _dbContext.ChangeTracker.Entries();
}
