using Microsoft.OData.Client;

namespace Brinotro.Core.Infrastructure.OData.Extensions;

public static class ODataQueryableExtensions
{
	/// <summary>
	/// Sends an OData query built on a unit of work's repository and returns the service's response,
	/// whose rows can be enumerated once.
	/// </summary>
	public static async Task<QueryOperationResponse<T>> ToQueryOperationResponseAsync<T>(this IQueryable<T> source, CancellationToken cancellationToken = default)
	{
		return (QueryOperationResponse<T>)await ((DataServiceQuery<T>)source).ExecuteAsync(cancellationToken);
	}
}
