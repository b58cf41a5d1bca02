/*
 * Power generation and distribution unit of work; the base is fully qualified because the bare
 * name here would mean this interface itself.
 */
using Brinotro.Core.Domain.UnitOfWorks;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.PowerGenerationAndDistributions;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.UnitOfWorks;

public interface IUnitOfWork : Brinotro.Core.Domain.UnitOfWorks.IUnitOfWork
{
    IGenericRepository<DailyPowerGenerationAndDistribution> PowerGenerationAndDistributionRepository { get; }
}
