/*
 * Runs a GenericQuery. It starts from the generic service's base queryable, lets the request's
 * optional delegate reshape it, and materializes the result as a collection wrapped in a success
 * result. The two-parameter subclass only narrows the constructor to a service tied to one unit of
 * work.
 */
using Brinotro.Core.Domain.Extensions;
using Brinotro.Core.Domain.Queries;
using Brinotro.Core.Domain.Results;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.Domain.Services;
using Brinotro.Core.Domain.UnitOfWorks;
using MediatR;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Core.Domain.Handlers
{
    public class GenericQueryHandler<T, TUnitOfWork> : GenericQueryHandler<T> where T : class where TUnitOfWork : IUnitOfWork
    {
        public GenericQueryHandler(IUnitGenericService<T, TUnitOfWork> genericService) : base(genericService)
        {
        }
    }

    public class GenericQueryHandler<T> : IRequestHandler<GenericQuery<T>, Result<ICollection<T>>> where T : class
    {
        private readonly IGenericService<T> service;

        public GenericQueryHandler(IGenericService<T> genericService)
        {
            service = genericService;
        }

        public async Task<Result<ICollection<T>>> Handle(GenericQuery<T> request, CancellationToken cancellationToken)
        {
            var queryable = service.Get();
            if (request.Delegate != null) queryable = request.Delegate(queryable);

            // IncludeCount is passed straight through to ToCollectionAsync, and the result is a
            // success even when the collection is empty.
            return new ResultSuccess<ICollection<T>>(await queryable.ToCollectionAsync(request.IncludeCount));
        }
    }
}
