/*
 * Gives access to daily power generation and distribution records through a repository built over
 * the centralized database context, which the constructor passes to the base class.
 */
using Brinotro.Core.Infrastructure.UnitOfWorks;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CentralizedDatabaseSystems;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.PowerGenerationAndDistributions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.UnitOfWorks;

namespace Brinotro.Service.CentralizedDatabaseSystem.Infrastructure.UnitOfWorks;

public class UnitOfWork : UnitOfWorkBase, IUnitOfWork
{
    private Core.Domain.UnitOfWorks.IGenericRepository<DailyPowerGenerationAndDistribution> _powerGenerationAndDistribution;

    public UnitOfWork(CentralizedDatabaseSystemDbContext dbContext) : base(dbContext)
    {
    }
    
    /// <summary>
    /// The null-coalescing assignment creates the repository only on first read; every later read
    /// reuses the cached instance, so all callers work against the context shared with the base
    /// class.
    /// </summary>
    public Core.Domain.UnitOfWorks.IGenericRepository<DailyPowerGenerationAndDistribution> PowerGenerationAndDistributionRepository => _powerGenerationAndDistribution ??= new DbGenericRepository<DailyPowerGenerationAndDistribution>(_dbContext);
}
