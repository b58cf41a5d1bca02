/*
 * Asks for a collection of entities and carries an optional delegate that reshapes the base
 * queryable, plus a flag that is handed on for counting. The two-parameter variant adds a
 * unit-of-work type argument.
 */
using Brinotro.Core.Domain.Results;
using MediatR;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Brinotro.Core.Domain.Queries
{
    public class GenericQuery<T, TUnitOfWork> : GenericQuery<T>
    {
        /// <summary>
        /// This variant always passes false, so IncludeCount can only be turned on afterwards
        /// through its setter.
        /// </summary>
        public GenericQuery(Func<IQueryable<T>, IQueryable<T>>? queryableDelegate) 
            : base(queryableDelegate, false)
        {
        }
    }

    public class GenericQuery<T> : IRequest<Result<ICollection<T>>>
    {
        public Func<IQueryable<T>, IQueryable<T>>? Delegate { get; set; }

        public bool IncludeCount { get; set; }

        public GenericQuery(Func<IQueryable<T>, IQueryable<T>>? queryableDelegate, bool includeCount = false)
        {
            Delegate = queryableDelegate;
            IncludeCount = includeCount;
        }
    }
}
