using System.Collections;
using System.Linq.Expressions;
using Brinotro.Core.Domain.Exceptions;
using Brinotro.Core.Domain.Queryables;
using Microsoft.EntityFrameworkCore;
using Microsoft.OData.Client;

namespace Brinotro.Core.Domain.Extensions;

/// <summary>
/// Each helper checks for an OData DataServiceQuery first, then a non-async LINQ source, and
/// otherwise uses the Entity Framework Core async operator, so one call site can serve a remote
/// service, an in-memory list or a database.
/// </summary>
public static class IQueryableExtensions
{
	/// <summary>
	/// Creates a <see cref="QueriedList{T}"/> from an <see cref="IQueryable{T}"/> by enumerating it asynchronously.
	/// </summary>
	/// <param name="source">The source.</param>
	/// <param name="includeCount">includes the count.</param>
	/// <param name="cancellationToken">
	/// A <see cref="CancellationToken"/> to observe while waiting for the task to complete.
	/// </param>
	/// <returns>
	/// Returns a <see cref="Task"/> that represents the asynchronous operation, containing <see cref="QueriedList{T}"/>
	/// that contains elements from the input sequence.
	/// </returns>
	/// <exception cref="ArgumentNullException">source is null.</exception>
	public static async Task<QueriedList<TSource>> ToQueriedListAsync<TSource>(this IQueryable<TSource> source, bool includeCount = true, CancellationToken cancellationToken = default)
	{
		// OData path: the count arrives in the same response as the page, so no separate count
		// request is sent.
		if (source is DataServiceQuery<TSource> dataserviceQuery)
		{
			dataserviceQuery = dataserviceQuery.IncludeCount(includeCount);

			var response = await dataserviceQuery.ExecuteAsync(cancellationToken) as QueryOperationResponse<TSource>;
			var entities = response?.ToList() ?? new List<TSource>();
			// When the count is not requested the list length stands in as the total, so an OData
			// result always carries a total.
			int? totalCount = includeCount ? (int)response!.Count : entities.Count;
			return new QueriedList<TSource>(entities, totalCount, response?.StatusCode);
		}

		// Plain in-memory queryables cannot run EF async operators, so they are enumerated
		// synchronously and the list length becomes the total.
		if (source is not IAsyncEnumerable<TSource>)
		{
			var entities = source.ToList();
			return new QueriedList<TSource>(entities, entities.Count);
		}

		// The count stays null when not requested, which tells callers apart from a real total of
		// zero.
		int? count = null;
		if (includeCount)
			count = await source.CountAsync(cancellationToken);

		// When a count of zero is known, the second database round trip is skipped and an empty
		// list is returned.
		var queriedEntities = !includeCount || count > 0
			? await source.ToListAsync(cancellationToken)
			: new List<TSource>();

		return new QueriedList<TSource>(queriedEntities, count);
	}


	/// <summary>
	/// Executes an OData query, optionally including the total count; any other queryable is returned as it is.
	/// </summary>
	/// <param name="source">The source.</param>
	/// <param name="includeCount">includes the count.</param>
	/// <param name="cancellationToken">
	/// A <see cref="CancellationToken"/>; it is not passed on to the query.
	/// </param>
	/// <returns>
	/// Returns a <see cref="Task"/> that represents the asynchronous operation, containing the entities
	/// and, when requested for an OData query, the total count.
	/// </returns>
	public static async Task<(IEnumerable entities, int? totalCount)> ExecuteAsync(this IQueryable source, bool includeCount = true,
		CancellationToken cancellationToken = default)
	{
		if (source is DataServiceQuery dataserviceQuery)
		{
			// The non-generic DataServiceQuery has no IncludeCount, so the call is dispatched at
			// runtime against the concrete generic type.
			dataserviceQuery = ((dynamic)dataserviceQuery).IncludeCount(includeCount);
			// The cancellation token is not passed here, so this request runs to completion even
			// if cancellation is requested.
			var response = await dataserviceQuery.ExecuteAsync() as QueryOperationResponse;
			int? totalCount = includeCount ? (int)response!.Count : null;

			// The response itself is returned as the entity sequence; for non-OData sources the
			// queryable is returned unexecuted with a null count.
			return (response, totalCount);
		}

		return (source, null);
	}

	/// <summary>
	/// Creates a <see cref="ICollection{T}"/> from an <see cref="IQueryable{T}"/> by enumerating it asynchronously.
	/// </summary>
	/// <param name="source">The source.</param>
	/// <param name="includeCount">includes the count.</param>
	/// <param name="cancellationToken">
	/// A <see cref="CancellationToken"/> to observe while waiting for the task to complete.
	/// </param>
	/// <returns>
	/// Returns a <see cref="Task"/> that represents the asynchronous operation, containing <see cref="ICollection{T}"/>
	/// that contains elements from the input sequence.
	/// </returns>
	/// <exception cref="ArgumentNullException">source is null.</exception>
	public static async Task<ICollection<TSource>> ToCollectionAsync<TSource>(this IQueryable<TSource> source, bool includeCount = false,
		CancellationToken cancellationToken = default)
	{
		return await source.ToQueriedListAsync(includeCount, cancellationToken);
	}
	/// <summary>
	/// The non-generic queryable is cast with "as"; if its element type is not TSource the
	/// extension receives null.
	/// </summary>
	public static async Task<ICollection<TSource>> ToCollectionAsync<TSource>(this IQueryable source, bool includeCount = false,
		CancellationToken cancellationToken = default)
	{
		return await (source as IQueryable<TSource>).ToQueriedListAsync(includeCount, cancellationToken);
	}

	/// <summary>
	/// Creates a <see cref="ICollection{T}"/> from an <see cref="IQueryable{T}"/> by enumerating it asynchronously.
	/// </summary>
	/// <param name="source">The source.</param>
	/// <param name="includeCount">includes the count.</param>
	/// <param name="cancellationToken">
	/// A <see cref="CancellationToken"/> to observe while waiting for the task to complete.
	/// </param>
	/// <returns>
	/// Returns a <see cref="Task"/> that represents the asynchronous operation, containing <see cref="ICollection{T}"/>
	/// that contains elements from the input sequence.
	/// </returns>
	/// <exception cref="ArgumentNullException">source is null.</exception>
	public static async Task<(ICollection<TSource>, int? totalCount)> ToCollectionIncludeCountAsync<TSource>(
		this IQueryable<TSource> source, bool includeCount = true,
		CancellationToken cancellationToken = default)
	{
		var result = await source.ToQueriedListAsync(includeCount, cancellationToken);
		// The list is returned together with its TotalCount, which is null when the count was not
		// requested for a database source.
		return (result, result.TotalCount);
	}

	/// <summary>
	/// Asynchronously returns the first element of a sequence or null if no element is found.
	/// </summary>
	/// <param name="source">The source.</param>
	/// <param name="cancellationToken">
	/// A <see cref="CancellationToken"/> to observe while waiting for the task to complete.
	/// </param>
	/// <returns>
	/// Returns a Task that represents the asynchronous operation, containing tan element of type TSource from the start of source, or null if source
	/// does not contain any elements.
	/// </returns>
	/// <exception cref="ArgumentNullException">source is null.</exception>
	public static async Task<TSource?> FirstOrDefaultAsync<TSource>(
		this IQueryable<TSource> source,
		CancellationToken cancellationToken = default)

	{
		if (source is DataServiceQuery<TSource> dataserviceQuery)
		{
			// Take(1) limits the service to one row and the count is turned off, so only that row
			// is transferred.
			dataserviceQuery = dataserviceQuery.Take(1) as DataServiceQuery<TSource>;
			dataserviceQuery = dataserviceQuery.IncludeCount(false);

			var response = await dataserviceQuery.ExecuteAsync(cancellationToken);
			return (response as QueryOperationResponse<TSource>).FirstOrDefault();
		}

		if (source is not IAsyncEnumerable<TSource>)
			return source.FirstOrDefault();

		return await EntityFrameworkQueryableExtensions.FirstOrDefaultAsync(source, cancellationToken);
	}

	/// <summary>
	/// Asynchronously returns the number of elements in a sequence.
	/// </summary>
	/// <param name="source">The source.</param>
	/// <param name="cancellationToken">
	/// A <see cref="CancellationToken"/> to observe while waiting for the task to complete.
	/// </param>
	/// <returns>
	/// Returns a Task that represents the asynchronous operation, containing the number of elements in the source sequence.
	/// </returns>
	/// <exception cref="ArgumentNullException">source is null.</exception>
	public static async Task<int> CountAsync<TSource>(
		this IQueryable<TSource> source,
		CancellationToken cancellationToken = default)
	{
		if (source is DataServiceQuery<TSource> dataserviceQuery)
		{
			// Take(0) requests no rows; only the server-side count is read from the response, so
			// the count option must stay on.
			dataserviceQuery = dataserviceQuery.Take(0) as DataServiceQuery<TSource>;
			dataserviceQuery = dataserviceQuery.IncludeCount(true);

			return (int)(await dataserviceQuery.ExecuteAsync(cancellationToken) as QueryOperationResponse<TSource>).Count!;
		}

		if (source is not IAsyncEnumerable<TSource>)
			return source.Count();

		return await EntityFrameworkQueryableExtensions.CountAsync(source, cancellationToken);
	}

	/// <summary>
	/// Asynchronously determines whether any element of a sequence exists.
	/// </summary>
	/// <param name="source">The source.</param>
	/// <param name="cancellationToken">
	/// A <see cref="CancellationToken"/> to observe while waiting for the task to complete.
	/// </param>
	/// <returns>
	/// Returns a Task that represents the asynchronous operation, containing true if the source sequence is not empty; otherwise, false.
	/// </returns>
	/// <exception cref="ArgumentNullException">source is null.</exception>
	public static async Task<bool> AnyAsync<TSource>(
		this IQueryable<TSource> source,
		CancellationToken cancellationToken = default)
	{
		if (source is DataServiceQuery<TSource> dataserviceQuery)
		{
			// Same zero-row count request as CountAsync; existence is taken as a count above zero.
			dataserviceQuery = dataserviceQuery.Take(0) as DataServiceQuery<TSource>;
			dataserviceQuery = dataserviceQuery.IncludeCount(true);

			var count = (await dataserviceQuery.ExecuteAsync(cancellationToken) as QueryOperationResponse<TSource>).Count;

			return count > 0;
		}

		if (source is not IAsyncEnumerable<TSource>)
			return source.Any();

		return await EntityFrameworkQueryableExtensions.AnyAsync(source, cancellationToken);
	}


	/// <summary>
	/// Only OData queries are changed; any other queryable is returned untouched.
	/// </summary>
	public static IQueryable<T> IncludeCount<T>(
		this IQueryable<T> queryable,
		bool includeCount = true)
	{
		var dataserviceQuery = queryable as DataServiceQuery<T>;
		if (dataserviceQuery is not null)
			queryable = dataserviceQuery.IncludeCount(includeCount);
		return queryable;
	}


	/// <summary>
	/// Eager loading maps to $expand for OData and to EF Core Include for database queries.
	/// </summary>
	public static IQueryable<TEntity> Include<TEntity, TProperty>(
		this IQueryable<TEntity> source,
		Expression<Func<TEntity, TProperty>> navigationPropertyPath)
		where TEntity : class
	{
		if (source is DataServiceQuery<TEntity> dsResult)
		{
			return dsResult.Expand(navigationPropertyPath);
		}
		else
			return EntityFrameworkQueryableExtensions.Include(source, navigationPropertyPath);
	}

	public static IQueryable<TSource> AsNoTracking<TSource>(this IQueryable<TSource> source)
		where TSource : class
	{
		if (source is DataServiceQuery<TSource> dsResult)
		{
			// Setting NoTracking on the shared context affects every later query made through that
			// context, not only this one.
			dsResult.Context.MergeOption = MergeOption.NoTracking;
			return dsResult;
		}
		else
			return EntityFrameworkQueryableExtensions.AsNoTracking(source);
	}
}
