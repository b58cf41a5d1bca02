/*
 * Deletes the request's item through the generic service and reports the outcome as a Result. The
 * two-parameter subclass only binds the handler to a service tied to one unit of work.
 */
using Brinotro.Core.Domain.Commands;
using Brinotro.Core.Domain.Results;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.Domain.Services;
using Brinotro.Core.Domain.UnitOfWorks;
using MediatR;

namespace Brinotro.Core.Domain.Handlers
{
    public class GenericDeleteCommandHandler<T, TUnitOfWork> : GenericDeleteCommandHandler<T> where T : class where TUnitOfWork : IUnitOfWork
    {
        public GenericDeleteCommandHandler(IUnitGenericService<T, TUnitOfWork> genericService) : base(genericService)
        {
        }
    }

    public class GenericDeleteCommandHandler<T> : IRequestHandler<GenericDeleteCommand<T>, Result> where T : class
    {
        private readonly IGenericService<T> service;

        public GenericDeleteCommandHandler(IGenericService<T> genericService)
        {
            service = genericService;
        }

        public async Task<Result> Handle(GenericDeleteCommand<T> request, CancellationToken cancellationToken)
        {
            // A null item stops here with an error result, so DeleteAsync is never called with
            // null.
            if (request.Item == null) return new ResultError("Item is null.");
            await service.DeleteAsync(request.Item);

            // Success carries no value, and any exception from DeleteAsync propagates instead of
            // becoming a ResultError.
            return new ResultSuccess();
        }
    }
}
