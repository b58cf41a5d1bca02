using Brinotro.Core.Domain.UnitOfWorks;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.OData.Client;

namespace Brinotro.Core.Infrastructure.OData.UnitOfWorks;

/// <summary>
/// Unit of work over a remote OData service: repositories queue changes on the one client context
/// and a save sends them. Each type's entity set is named after the type.
/// </summary>
public abstract class ODataUnitOfWorkBase : IUnitOfWork
{
	protected readonly DataServiceContext _context;
	private readonly Dictionary<Type, object> repositories = new();

	protected ODataUnitOfWorkBase(DataServiceContext context)
	{
		_context = context;
	}

	public IGenericRepository<T> GetGenericRepository<T>() where T : class
	{
		if (!repositories.TryGetValue(typeof(T), out var repository))
			repositories[typeof(T)] = repository = new ODataGenericRepository<T>(_context);
		return (IGenericRepository<T>)repository;
	}

	public async Task<int> SaveAsync(CancellationToken cancellationToken = default)
	{
		var response = await _context.SaveChangesAsync(cancellationToken);
		return response.Count();
	}

	/// <summary>
	/// The OData context keeps no EF change tracker, so there are no entries.
	/// </summary>
	public IEnumerable<EntityEntry> GetEntityEntries() => Enumerable.Empty<EntityEntry>();
}

public class ODataGenericRepository<T> : IGenericRepository<T> where T : class
{
	private readonly DataServiceContext context;
	private readonly string entitySetName = typeof(T).Name;

	public ODataGenericRepository(DataServiceContext context)
	{
		this.context = context;
	}

	public IQueryable<T> Get() => context.CreateQuery<T>(entitySetName);

	public IQueryable<T> GetAll() => context.CreateQuery<T>(entitySetName);

	public T Insert(T entity)
	{
		context.AddObject(entitySetName, entity);
		return entity;
	}

	public T Update(T entity)
	{
		Attach(entity);
		context.UpdateObject(entity);
		return entity;
	}

	public void Delete(T entity)
	{
		Attach(entity);
		context.DeleteObject(entity);
	}

	public void Delete(IEnumerable<T> entities)
	{
		foreach (var entity in entities.ToList())
			Delete(entity);
	}

	/// <summary>
	/// Entities read without tracking are attached first, so the context can address them.
	/// </summary>
	private void Attach(T entity)
	{
		if (context.GetEntityDescriptor(entity) == null)
			context.AttachTo(entitySetName, entity);
	}
}
