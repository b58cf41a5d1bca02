/*
 * Updates an entity through the generic service, passing the request's Id along with the item, and
 * returns what UpdateAsync gives back in a success result. The two-parameter subclass only binds
 * it to a unit-of-work-bound service.
 */
using Brinotro.Core.Domain.Commands;
using Brinotro.Core.Domain.Results;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.Domain.Services;
using Brinotro.Core.Domain.UnitOfWorks;
using MediatR;

namespace Brinotro.Core.Domain.Handlers
{
    public class GenericUpdateCommandHandler<T, TUnitOfWork> : GenericUpdateCommandHandler<T> where T : class where TUnitOfWork : IUnitOfWork
    {
        public GenericUpdateCommandHandler(IUnitGenericService<T, TUnitOfWork> genericService) : base(genericService)
        {
        }
    }

    public class GenericUpdateCommandHandler<T> : IRequestHandler<GenericUpdateCommand<T>, Result<T>> where T : class
    {
        private readonly IGenericService<T> service;

        public GenericUpdateCommandHandler(IGenericService<T> genericService)
        {
            service = genericService;
        }

        public async Task<Result<T>> Handle(GenericUpdateCommand<T> request, CancellationToken cancellationToken)
        {
            // Item is checked before Id, so a request missing both reports only the item error.
            if (request.Item == null) return new ResultError<T>("Item is null.");
            if (request.Id == null) return new ResultError<T>("Id is null.");

            // As with insert, the request's Item is replaced by the entity UpdateAsync returns.
            request.Item = await service.UpdateAsync(request.Item, request.Id);

            return new ResultSuccess<T>(request.Item);
        }
    }
}
