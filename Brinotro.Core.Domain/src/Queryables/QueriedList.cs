/*
 * Holds a list of query results that can report a total count larger than the items it holds, plus
 * an optional status code.
 */
namespace Brinotro.Core.Domain.Queryables
{
    public class QueriedList<T> : List<T>
    {
        public QueriedList(List<T> list, int? totalCount = null, int? statusCode = null)
        {
            AddRange(list);
            TotalCount = totalCount;
            StatusCode = statusCode;
        }

        /// <summary>
        /// new hides rather than overrides. As QueriedList, 10 items with TotalCount 250 give 250,
        /// but through List&lt;T&gt; or an interface they give 10.
        /// </summary>
        public new int Count =>TotalCount ?? base.Count;
        public int? TotalCount { get; set; }

        public int? StatusCode { get; set; }
    }
}
