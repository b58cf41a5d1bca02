using Microsoft.EntityFrameworkCore.ChangeTracking;

namespace Brinotro.Core.Domain.UnitOfWorks;

public interface IUnitOfWork
{
	IGenericRepository<T> GetGenericRepository<T>() where T : class;

	Task<int> SaveAsync(CancellationToken cancellationToken = default);

	/// <summary>
	/// The entries tracked for the next save; a store without change tracking returns none.
	/// </summary>
	IEnumerable<EntityEntry> GetEntityEntries();
}
