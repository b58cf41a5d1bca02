using Brinotro.Core.Domain.UnitOfWorks;

namespace Brinotro.Core.Clients.ManagementOfChanges;

/// <summary>
/// OData unit of work over the Management of Change service; repositories come from
/// GetGenericRepository.
/// </summary>
public interface IManagementOfChangeUnitOfWork : IUnitOfWork
{
}
