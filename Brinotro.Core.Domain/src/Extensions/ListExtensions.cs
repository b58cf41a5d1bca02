/*
 * Reads the total count or the status code from a list only when it is a QueriedList; any other
 * list, or null, yields null.
 */
using Brinotro.Core.Domain.Queryables;

namespace Brinotro.Core.Domain.Extensions;

public static class ListExtensions
{
	public static int? TotalCount<TSource>(this IList<TSource>? source)
	{
		if (source is QueriedList<TSource> queryableList)
		{
			return queryableList.TotalCount;
		}

		return null;
	}


	public static int? StatusCode<TSource>(this IList<TSource>? source)
	{
		if (source is QueriedList<TSource> queryableList)
		{
			return queryableList.StatusCode;
		}

		return null;
	}
}
