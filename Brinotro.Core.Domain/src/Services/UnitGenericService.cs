/*
 * Ties the generic service to one concrete unit of work type, so DI injects that unit of work
 * instead of the default IUnitOfWork.
 */
using Brinotro.Core.Domain.Handlers;
using Brinotro.Core.Domain.UnitOfWorks;

namespace Brinotro.Core.Domain.Services;

public class UnitGenericService<T, TUnitOfWork> : GenericService<T>, IUnitGenericService<T, TUnitOfWork> where T : class where TUnitOfWork : IUnitOfWork
{
	public UnitGenericService(TUnitOfWork unitOfWork, IHandlerFactory<T> handlerFactory) : base(unitOfWork, handlerFactory)
	{
	}
}
