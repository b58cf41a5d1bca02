/*
 * Asks for a single entity and carries an optional delegate that the handler applies to the base
 * queryable before taking the first element. The two-parameter variant only adds a unit-of-work
 * type argument and forwards the delegate.
 */
using Brinotro.Core.Domain.Results;
using MediatR;
using System;
using System.Linq;

namespace Brinotro.Core.Domain.Queries
{
    public class FirstOrDefaultGenericQuery<T, TUnitOfWork> : FirstOrDefaultGenericQuery<T>
    {
        public FirstOrDefaultGenericQuery(Func<IQueryable<T>, IQueryable<T>>? queryableDelegate) 
            : base(queryableDelegate)
        {

        }
    }

    public class FirstOrDefaultGenericQuery<T> : IRequest<Result<T>>
    {
        public Func<IQueryable<T>, IQueryable<T>>? Delegate { get; set; }

        public FirstOrDefaultGenericQuery(Func<IQueryable<T>, IQueryable<T>>? queryableDelegate)
        {
            Delegate = queryableDelegate;
        }
    }
}
