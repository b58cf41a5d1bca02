using Brinotro.Core.Domain.UnitOfWorks;

namespace Brinotro.Core.Clients.CentralizedDatabaseSystems;

/// <summary>
/// OData unit of work over the Centralized Database System service; repositories come from
/// GetGenericRepository.
/// </summary>
public interface ICentralizedDatabaseSystemUnitOfWork : IUnitOfWork
{
}
