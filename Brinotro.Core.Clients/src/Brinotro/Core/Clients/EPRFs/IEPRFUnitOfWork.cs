using Brinotro.Core.Domain.UnitOfWorks;

namespace Brinotro.Core.Clients.EPRFs;

/// <summary>
/// OData unit of work over the EPRF service; repositories come from GetGenericRepository.
/// </summary>
public interface IEPRFUnitOfWork : IUnitOfWork
{
}
