/*
 * Answers a FirstOrDefaultGenericQuery by taking the generic service's base queryable, letting the
 * request's optional delegate reshape it, and wrapping the first element in a success result. The
 * two-parameter subclass only narrows the constructor to a service tied to one unit of work.
 */
using Brinotro.Core.Domain.Extensions;
using Brinotro.Core.Domain.Queries;
using Brinotro.Core.Domain.Results;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.Domain.Services;
using Brinotro.Core.Domain.UnitOfWorks;
using MediatR;

namespace Brinotro.Core.Domain.Handlers
{
    public class FirstOrDefaultGenericQueryHandler<T, TUnitOfWork> : FirstOrDefaultGenericQueryHandler<T> where T : class where TUnitOfWork : IUnitOfWork
    {
        public FirstOrDefaultGenericQueryHandler(IUnitGenericService<T, TUnitOfWork> genericService)
            : base(genericService)
        {
        }
    }

    public class FirstOrDefaultGenericQueryHandler<T> : IRequestHandler<FirstOrDefaultGenericQuery<T>, Result<T>> where T : class
    {
        private readonly IGenericService<T> service;

        public FirstOrDefaultGenericQueryHandler(IGenericService<T> genericService)
        {
            service = genericService;
        }

        public async Task<Result<T>> Handle(FirstOrDefaultGenericQuery<T> request, CancellationToken cancellationToken)
        {
            var queryable = service.Get();
            if (request.Delegate != null) queryable = request.Delegate(queryable);
            // The result is a success whatever the query yields, so finding no match is not
            // reported as an error.
            return new ResultSuccess<T>(await queryable.FirstOrDefaultAsync());
        }
    }
}
