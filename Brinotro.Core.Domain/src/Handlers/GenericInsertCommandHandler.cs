/*
 * Inserts the request's item through the generic service and returns the entity that comes back in
 * a success result. The two-parameter subclass only narrows the constructor to a
 * unit-of-work-bound service.
 */
using Brinotro.Core.Domain.Commands;
using Brinotro.Core.Domain.Results;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.Domain.Services;
using Brinotro.Core.Domain.UnitOfWorks;
using MediatR;

namespace Brinotro.Core.Domain.Handlers
{
    public class GenericInsertCommandHandler<T, TUnitOfWork> : GenericInsertCommandHandler<T> where T : class where TUnitOfWork : IUnitOfWork
    {
        public GenericInsertCommandHandler(IUnitGenericService<T, TUnitOfWork> genericService) : base(genericService)
        {
        }
    }

    public class GenericInsertCommandHandler<T> : IRequestHandler<GenericInsertCommand<T>, Result<T>> where T : class
    {
        private readonly IGenericService<T> service;

        public GenericInsertCommandHandler(IGenericService<T> genericService)
        {
            service = genericService;
        }

        public async Task<Result<T>> Handle(GenericInsertCommand<T> request, CancellationToken cancellationToken)
        {
            // A null item returns an error result before the service is touched.
            if (request.Item == null) return new ResultError<T>("Item is null.");
            // The request's Item is overwritten with what InsertAsync returns, so the caller's
            // request object ends up holding that entity too.
            request.Item = await service.InsertAsync(request.Item);

            return new ResultSuccess<T>(request.Item);
        }
    }
}
