using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Reflection;
using Brinotro.Core.Domain.ErrorCodes;
using Brinotro.Core.Domain.Exceptions;
using Brinotro.Core.Domain.Extensions;
using Brinotro.Core.Domain.Handlers;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.Domain.UnitOfWorks;
using Brinotro.Core.Domain.Validations;
using Microsoft.AspNetCore.OData.Deltas;

namespace Brinotro.Core.Domain.Services;

/// <summary>
/// Saves entities through the unit of work. Around each save it runs, in this order: the entity's
/// own validation (when it implements <see cref="IValidation"/>), every handler's OnCreate/OnUpdate/
/// OnDelete, the change, the save, then the OnCreated/OnUpdated/OnDeleted hooks of the
/// <see cref="IHandler{T}"/>s, so a handler also registered as a collection handler sees each change once. A key with no stored row throws 404; a row
/// changed by someone else since it was read throws 409.
/// </summary>
public class GenericService<T> : IGenericService<T> where T : class
{
	protected readonly IUnitOfWork unitOfWork;
	protected readonly IHandlerFactory<T> handlerFactory;

	public GenericService(IUnitOfWork unitOfWork, IHandlerFactory<T> handlerFactory)
	{
		this.unitOfWork = unitOfWork;
		this.handlerFactory = handlerFactory;
	}

	protected IGenericRepository<T> Repository => unitOfWork.GetGenericRepository<T>();

	public virtual IQueryable<T> Get() => Repository.Get();

	public virtual async Task<T> InsertAsync(T entity)
	{
		if (entity is IValidation validation)
			await validation.ValidateCreateAsync(unitOfWork);

		foreach (var handler in Handlers)
			await handler.OnCreateAsync(entity);

		entity = Repository.Insert(entity);
		await SaveAsync();

		foreach (var handler in Handlers)
			await handler.OnCreatedAsync(entity);

		return entity;
	}

	public virtual async Task<T> UpdateAsync(T entity, object key)
	{
		var entityInDb = await FindAsync(key);
		SetKey(entity, key);
		return await UpdateCoreAsync(entity, entityInDb);
	}

	public virtual async Task<T> PatchAsync(object key, Delta<T> delta)
	{
		var entityInDb = await FindAsync(key);
		// A second copy of the stored row takes the changes, so the handlers still see the row as
		// it was stored.
		var entity = await FindAsync(key);
		delta.Patch(entity);
		return await UpdateCoreAsync(entity, entityInDb);
	}

	public virtual async Task DeleteByIdAsync(object key)
	{
		await DeleteAsync(await FindAsync(key));
	}

	public virtual async Task DeleteAsync(T entity)
	{
		if (entity is IValidation validation)
			await validation.ValidateDeleteAsync(unitOfWork);

		foreach (var handler in Handlers)
			await handler.OnDeleteAsync(entity);

		Repository.Delete(entity);
		await SaveAsync();

		foreach (var handler in Handlers)
			await handler.OnDeletedAsync(entity);
	}

	protected virtual async Task<T> UpdateCoreAsync(T entity, T entityInDb)
	{
		if (entity is IValidation validation)
			await validation.ValidateUpdateAsync(unitOfWork, entityInDb);

		foreach (var handler in Handlers)
			await handler.OnUpdateAsync(entity, entityInDb);

		entity = Repository.Update(entity);
		await SaveAsync();

		foreach (var handler in Handlers)
			await handler.OnUpdatedAsync(entity);

		return entity;
	}

	private IEnumerable<IHandler<T>> Handlers => handlerFactory.Handlers ?? Enumerable.Empty<IHandler<T>>();

	private async Task SaveAsync()
	{
		try
		{
			await unitOfWork.SaveAsync();
		}
		catch (Microsoft.EntityFrameworkCore.DbUpdateConcurrencyException exception)
		{
			throw new BrinotroException($"{typeof(T).Name} was changed or removed by another user.", 409);
		}
	}

	/// <summary>
	/// Reads the stored row with the key without tracking it; throws 404 when there is none.
	/// </summary>
	protected async Task<T> FindAsync(object key)
	{
		var keyProperty = KeyProperty;
		var parameter = Expression.Parameter(typeof(T), "x");
		var predicate = Expression.Lambda<Func<T, bool>>(
			Expression.Equal(Expression.Property(parameter, keyProperty), Expression.Constant(ConvertKey(key, keyProperty.PropertyType), keyProperty.PropertyType)),
			parameter);

		var entity = await Get().AsNoTracking().Where(predicate).FirstOrDefaultAsync();
		return entity ?? throw new BrinotroException($"{typeof(T).Name} with key {key} is not found.", 404, BrinotroErrorCode.NotFound);
	}

	private static void SetKey(T entity, object key)
	{
		var keyProperty = KeyProperty;
		if (keyProperty.CanWrite)
			keyProperty.SetValue(entity, ConvertKey(key, keyProperty.PropertyType));
	}

	/// <summary>
	/// The property marked [Key], else "Id", else "&lt;TypeName&gt;Id".
	/// </summary>
	private static PropertyInfo KeyProperty =>
		typeof(T).GetProperties().FirstOrDefault(x => x.GetCustomAttribute<KeyAttribute>() != null)
		?? typeof(T).GetProperty("Id")
		?? typeof(T).GetProperty(typeof(T).Name + "Id")
		?? throw new BrinotroException($"{typeof(T).Name} has no key property.", 500);

	private static object? ConvertKey(object key, Type keyType)
	{
		if (key == null || keyType.IsInstanceOfType(key)) return key;
		var type = Nullable.GetUnderlyingType(keyType) ?? keyType;
		if (key is IConvertible && typeof(IConvertible).IsAssignableFrom(type) && !type.IsEnum)
			return Convert.ChangeType(key, type);
		return TypeDescriptor.GetConverter(type).ConvertFromInvariantString(key.ToString()!);
	}
}
